/*
 * Shared error and debug helpers. DAGFaultf always throws an Exception, using the raw format
 * string as the message if String.Format fails. DAGAssert faults with the caller's file and line,
 * taken from stack frame 1.
 */
namespace DAGns_Dag
{
using System;
using System.Diagnostics;
abstract class DAGlib {
	public static void DAGFaultf(string fmt, params object[] args) {
		string	_message = fmt;
		try {
			_message = String.Format(fmt, args);
		} catch (Exception) {
			_message = fmt;
		} finally {
			throw new Exception(_message);
		}
	}

	public static void DAGAssert(bool test) {
		if(test)
			return;
		StackFrame	frame = new StackFrame(1, true);
		DAGFaultf("DAG Failure at {0}:{1}",
				frame.GetFileName(),
				frame.GetFileLineNumber());
	}
	public static void DAGDebugf(string fmt, params object[] args) {
		Console.Write(fmt, args);
	}
}

struct BufPointer {
	public byte[] buffer;
	public int offset;
	public BufPointer(byte[] buf, int off) {
		buffer = buf;
		offset = off;
	}
}
} //namespace

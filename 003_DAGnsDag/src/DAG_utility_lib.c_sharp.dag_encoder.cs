/*
 * Static helpers that write single values through a DAGformatter: booleans as one byte; floats,
 * sets and enumerations as 64-bit values; characters as a zero word followed by the code; strings
 * and byte arrays with length prefixes; and integers as a signed byte count followed by the bytes.
 * Every member is private and static, so these encoders can only be called from inside this
 * abstract class.
 */
namespace DAGns_Dag
{
using System;

public abstract class DAGencoder {
	 //static functions
	static private void encode_boolean(DAGformatter formatter, bool val) {
		formatter.WriteInt8((byte)(val ? 1:0));
	}

	static private void encode_integer(DAGformatter formatter, long val) {
		// Magnitude bytes go out least significant first. For example, -300 has magnitude 0x12C,
		// which writes 0x2C then 0x01 with a count of -2; zero writes no bytes and a count of 0.
		int		count = 0;
		long	val64 = val;

		if(val64 < 0L)
			val64 = -val64;

		int		countSendOffset = formatter.AllocateCount();
		while(val64 != 0) {
			formatter.WriteInt8((byte)(val64 & 0xff));
			val64 = (long)((ulong)val64 >> 8);
			count++;
		}
		if(val < 0)
			count = -count;
		formatter.UpdateCount(countSendOffset, count);
	}

	private	static void encode_float(DAGformatter formatter, long val) {
		formatter.WriteInt64(val);
	}
	private	static void encode_float(DAGformatter formatter, double val) {
		formatter.WriteInt64(BitConverter.DoubleToInt64Bits(val));
	}

	private static void encode_character(DAGformatter formatter, char val) {
		formatter.WriteInt32(0);
		formatter.WriteInt32(val);
	}
	
	private static void encode_string(DAGformatter formatter, string val) {
		formatter.WriteInt8((byte)DAGeCoderConstants.DAGkCoderStringWords);
		formatter.WriteInt32(val.Length);
		formatter.WriteInt32(0);      /* width */
		formatter.WriteString(val);
	}
	private static void encode_duration(DAGformatter formatter, TimeSpan val) {
		formatter.WriteInt64(BitConverter.DoubleToInt64Bits(val.TotalMilliseconds));
	}
	private static void encode_byte(DAGformatter formatter, byte[] val) {
		formatter.WriteInt32(val.Length);
		formatter.Write(val, 0, val.Length);
	}
	private static void encode_set(DAGformatter formatter, long val) {
		formatter.WriteInt64(val);
	}
	private static void encode_enumeration(DAGformatter formatter, long val) {
		formatter.WriteInt64(val);
	}
	private static void encode_data(DAGformatter formatter, byte[] val) {
		formatter.WriteInt32(val.Length);
		formatter.Write(val, 0, val.Length);
	}
}

} //namespace

/*
 * Binary encoding and decoding for the DAG protocol. DAGformatter appends a handshake, object
 * headers and typed values to its stream, and sends type and method IDs out through the
 * translator. DAGformatter_client adds request operations (create, method, assign, count, get, put
 * and arguments) that are built from field references. DAGdeformatter reads the same layouts back,
 * translating type IDs in and checking them, and DAGdeformatter_client checks the reply opcode and
 * type before a result is decoded. Each decode reads fields in exactly the order the matching
 * encode wrote them, so the two sides must change together.
 */
namespace DAGns_Dag
{
using System;
class DAGformatter : DAGstream {
	/// <summary>
	/// Counts open object headers: Encode_object_start raises it and Encode_object_end lowers it,
	/// faulting when more ends than starts arrive.
	/// </summary>
	protected int	m_balance; // Until something else needed
	/// <summary>
	/// Maps local type and method IDs to wire numbers; it stays null with the parameterless
	/// constructor, so it must be set before any object, constructor or method is encoded.
	/// </summary>
	protected DAGtranslator	m_translator;

	protected void fault_imbalance() {
		DAGlib.DAGFaultf("DAGformatter: imbalanced encoding detected");
	}
	public DAGformatter() {}
	public DAGformatter(DAGtranslator xlator) { m_translator = xlator; }
	public DAGformatter(DAGtranslator xlator, DAGstream orig) : base(orig) {
		m_translator = xlator;
	}
	public new void Reset() {
		m_balance = 0;
		base.Reset();
	}
	/// <summary>
	/// Writes six 32-bit fields and five 64-bit fields, 64 bytes in all, which is the minimum
	/// ReadHandshake accepts; the last three 64-bit fields are always zero.
	/// </summary>
	public void WriteHandshake(long connguid, 
			DAGeCoderConstants opcode, int firstversion, int currentversion, int nameTableCount) {

		WriteInt32((int)DAGeCoderConstants.DAGkCoderRENRILIOTordelinMagic);
		WriteInt32((int)DAGeCoderConstants.DAGkCoderInitMagic);
		WriteInt32(firstversion);
		WriteInt32(currentversion);
		WriteInt32((int)opcode);
		WriteInt32(40);
		WriteInt64(connguid);
		WriteInt64(nameTableCount);
		WriteInt64(0);
		WriteInt64(0);
		WriteInt64(0);
	}
	public void Encode_object_start(int tID, int count)  {
		++m_balance;
		WriteInt32(m_translator.TypeXlateOut(tID));
		WriteInt32(count);
	}
	public void Encode_object_end() {
		if(--m_balance < 0)
			fault_imbalance();
	}
	public int Data() {
		return Used();
	}
	public void Encode_boolean(DAG_boolean val) {
		WriteInt8((byte)((bool)val ? 1:0));
	}
	/// <summary>
	/// Reserves a count slot, writes the magnitude's bytes least significant first, then patches
	/// the slot with the byte count, negated for a negative value. Decode_integer reads that count
	/// as a 32-bit value and rejects more than 8. Example: 256 becomes count 2 with bytes 0x00,
	/// 0x01.
	/// </summary>
	public void Encode_integer(DAG_integer val) {
		int			count = 0;
		long		val64 = (long)val;

		if(val64 < 0L)
			val64 = -val64;

		int		countSendOffset = AllocateCount();
		while(val64 != 0) {
			WriteInt8((byte)(val64 & 0xff));
			val64 = (long)((ulong)val64 >> 8);
			count++;
		}
		if((long)val < 0)
			count = -count;
		UpdateCount(countSendOffset, count);
	}
	public void Encode_float(DAG_float val) {
		WriteInt64(BitConverter.DoubleToInt64Bits((double)val));
	}
	public void Encode_character(DAG_character val) {
		WriteInt32(0);
		WriteInt32((char)val);
	}
	/// <summary>
	/// Always writes the word-sized string marker, the character count and a zero width; the
	/// decoder also accepts byte and 4-byte forms.
	/// </summary>
	public void Encode_string(DAG_string val) {
		WriteInt8((byte)DAGeCoderConstants.DAGkCoderStringWords);
		WriteInt32(((string)val).Length);
		WriteInt32(0);
		WriteString((string)val);
	}
	/// <summary>
	/// DateTime.MinValue is sent as 0 so that it comes back as MinValue from Decode_date; any other
	/// value goes out as the file time from ToFileTimeUtc.
	/// </summary>
	public void Encode_date(DAG_date val) {
		if((DateTime)val == DateTime.MinValue) {
			WriteInt64(0);
		}
		else {
			DateTime	td = (DateTime)val;
			WriteInt64(td.ToFileTimeUtc());
		}
	}
	public void Encode_duration(DAG_duration val) {
		WriteInt64((long)val);
	}
	public void Encode_data(DAG_data val) {
		WriteInt32(((byte[])val).Length);
		Write((byte[])val, 0, ((byte[])val).Length);
	}
	public void Encode_set(DAG_set val) {
		WriteInt64((long)(ulong)val);
	}
	public void Encode_enumeration(long val) {
		WriteInt64(val);
	}
	public void Encode_enumeration(DAG_enumeration val) {
		WriteInt64((long)(ulong)val);
	}
	/// <summary>
	/// Writes the exception opcode where a result would go, so Decode_exception can tell an error
	/// reply from a value by peeking at the first word.
	/// </summary>
	public void Encode_exception(DAG_exception val) {
		WriteInt32((int)DAGeOperation.DAGkOpException);
		WriteInt32(val.id());
		Encode_string((DAG_string)val.Description());
	}
	/// <summary>
	/// Writes the translated type and then the object ID, the layout Decode_object reads back.
	/// </summary>
	public void Encode_object(int oID, int tID) {
		WriteInt32(m_translator.TypeXlateOut(tID));
		WriteInt32(oID);
	}
}

class DAGformatter_client : DAGformatter {
	public DAGformatter_client(DAGtranslator xlator) : base(xlator) {}
	public void Encode_constructor_start(int consID, int nargs) {
		WriteInt32((int)DAGeOperation.DAGkOpCreate);
		WriteInt32(m_translator.TypeXlateOut(consID));
		WriteInt32(nargs);
	}
	/// <summary>
	/// Writes type, object ID, chain length plus adj, then the chain links; adj reserves room for
	/// links the caller appends afterwards, as Encode_method_start does with the method ID.
	/// </summary>
	public void Encode_DAGfieldref(DAGfieldref reff, int adj) {

		WriteInt32(m_translator.TypeXlateOut(reff.m_tID));
		WriteInt32(reff.m_objID);
		WriteInt32(reff.m_chaincount + adj);
		for(int i = 0; i < reff.m_chaincount; i++) {
			WriteInt32(reff.m_chain[i]);
		}
	}
	public void Encode_method_start(DAGproxy proxy, int methID, int nargs) {
		WriteInt32((int)DAGeOperation.DAGkOpMethod);
		Encode_DAGfieldref(proxy._self, 1);
		// The method ID is negated, matching how DAGfieldref stores translated type IDs as
		// negative links. For a field with chain [3], a method call sends count 2, link 3, then
		// the negative method ID.
		WriteInt32(-m_translator.TypeXlateOut(methID));
		WriteInt32(nargs);
	}
	public void Encode_assign(DAGproxy dest, DAGproxy src) {
		WriteInt32((int)DAGeOperation.DAGkOpAssign);
		// The source reference goes out before the destination.
		Encode_DAGfieldref(src._self, 0);
		Encode_DAGfieldref(dest._self, 0);
	}
	public void Encode_count(DAGproxy proxy) {
		WriteInt32((int)DAGeOperation.DAGkOpCount);
		Encode_DAGfieldref(proxy._self, 0);
	}
	public DAGformatter_client Encode_put_start(DAGproxy dest) {
		WriteInt32((int)DAGeOperation.DAGkOpPutProperty);
		Encode_DAGfieldref(dest._self, 0);
		// A put is always followed by a value argument with index 0, and the returned formatter
		// lets the caller encode that value next.
		Encode_valarg_start(0);
		return this;
	}
	public void Encode_get(DAGproxy src) {
		WriteInt32((int)DAGeOperation.DAGkOpGetProperty);
		Encode_DAGfieldref(src._self, 0);
	}
	public void Encode_refarg(DAGproxy proxy, int nth) {
		WriteInt32((int)DAGeOperation.DAGkOpArgReference);
		WriteInt32(nth);
		Encode_DAGfieldref(proxy._self, 0);
	}
	public DAGformatter_client Encode_valarg_start(int nth) {
		WriteInt32((int)DAGeOperation.DAGkOpArgValue);
		WriteInt32(nth);
		return this;
	}
}


class DAGdeformatter : DAGstream {
	private int	m_balance; // Until something else needed
	protected DAGtranslator	m_translator;

	void fault_imbalance() {
	}
	public DAGdeformatter() {
		m_translator = null;
	}

	public DAGdeformatter(DAGtranslator xlator) {
		m_translator = xlator;
	}
	public DAGdeformatter(DAGtranslator xlator, DAGstream orig) : base(orig) {
		m_translator = xlator;
	}
	/// <summary>
	/// Returns 0 instead of an opcode when fewer than 64 bytes are present or either magic word
	/// differs; the out values then keep their defaults, with nameTableCount set to -1. On success
	/// the stream is moved to the offset ReadSizeNext returned, not left after the last field read.
	/// </summary>
	public DAGeCoderConstants ReadHandshake(out long connguidp, out int firstversion, out int currentversion, out int nameTableCount) {
		connguidp = 0;
		firstversion = 0;
		currentversion = 0;
		nameTableCount = -1;
		if(Used() < 64 || ReadInt32() != (int)DAGeCoderConstants.DAGkCoderRENRILIOTordelinMagic || ReadInt32() != (int)DAGeCoderConstants.DAGkCoderInitMagic)
			return 0;

		firstversion = ReadInt32();
		currentversion = ReadInt32();
		DAGeCoderConstants	opcode = (DAGeCoderConstants)ReadInt32();
		int		recordnext = ReadSizeNext();
		connguidp = ReadInt64();
		nameTableCount = (int)ReadInt64();
		Position(recordnext);
		return opcode;
	}
	/// <summary>
	/// Returns DAGkOpNothing without reading when no bytes remain; otherwise it consumes the next
	/// 32-bit opcode.
	/// </summary>
	public DAGeOperation QueryOp() {
		if(Remaining() == 0)
			return DAGeOperation.DAGkOpNothing;
		return (DAGeOperation)ReadInt32();
	}
	public void Decode_object_start(int tID, out int countp) {
		++m_balance;
		int	_tid;
		// The wire type is translated in before the comparison, so tID is the local ID.
		if((_tid = m_translator.TypeXlateIn(ReadInt32())) != tID)
			DAGlib.DAGFaultf("DAGdeformatter.Decode_object_start: expected type {0} but got {1}",
					tID, _tid);
		countp = ReadInt32();
	}
	public void Decode_object_start(int tID) {
		int	_countp;
		Decode_object_start(tID, out _countp);
	}
	public void Decode_object_end() {
		if(--m_balance < 0)
			fault_imbalance();
	}
	public DAG_boolean Decode_boolean() {
		return (DAG_boolean)(ReadInt8() != 0);
	}
	public DAG_integer Decode_integer() {
		// The sign of the 32-bit count carries the value's sign, and more than 8 bytes faults,
		// which throws. Example: count -2 with bytes 0x2C, 0x01 gives 0x12C = 300, which is
		// returned as -300.
		int	len = ReadInt32();
		bool	neg = false;
		if(len < 0) {
			len = -len;
			neg = true;
		}
		if (len > 8) {
			DAGlib.DAGFaultf("DAGdeformatter.Decode_integer: integer too large for this implementation ({0} vs {1})",
					len, 8);
		}
		long	acu = 0;
		int		i;
		for(i = 0; i < len; i++) {
			acu |= ((long)ReadInt8() << i*8);
		}
		if(neg) {
			acu = -acu;
		}
		return (DAG_integer)acu;
	}
	public DAG_float Decode_float() {
		return (DAG_float) BitConverter.Int64BitsToDouble(ReadInt64());
	}
	public DAG_character Decode_character() {
		ReadInt32();	// width
		return (DAG_character)(char)ReadInt32();
	}
	public DAG_string Decode_string() {
		DAGeCoderConstants  size_spec = (DAGeCoderConstants)ReadInt8();
		int		chars = ReadInt32();
		ReadInt32();	// width
		// Bytes per character are 2 for word strings, 1 for byte strings and 4 for any other
		// marker. The length check uses this so that a count larger than the remaining data faults
		// before reading; for example, 5 word characters need 10 bytes.
		long	unit = (size_spec == DAGeCoderConstants.DAGkCoderStringWords) ? 2L :
				(size_spec == DAGeCoderConstants.DAGkCoderStringBytes) ? 1L : 4L;
		if(chars < 0 || (long)chars * unit > (long)Remaining()) {
			DAGlib.DAGFaultf("DAGdeformatter.Decode_string: invalid string length {0}", chars);
		}
		if(size_spec == DAGeCoderConstants.DAGkCoderStringWords) {
			return (DAG_string)ReadString(chars*2);
		}
		else {
			char[]	rv;
			if(chars==0) {
				return (DAG_string)"";
			}
			rv = new char[chars];
			for(int i = 0; i < chars; i++) {
				if(size_spec == DAGeCoderConstants.DAGkCoderStringBytes) {
					rv[i] = (char)ReadInt8();
				}
				else {
					rv[i] = (char)ReadInt32();
				}
			}
			return (DAG_string)new string(rv, 0, chars);
		}
	}
	public DAG_date Decode_date() {
		// 0 stands for DateTime.MinValue; any other value is read as a UTC file time and converted
		// to local time, so the decoded Kind is Local.
		long	retrotime = ReadInt64();
		if(retrotime == 0) {
			return (DAG_date)DateTime.MinValue;
		}
		DateTime	td = DateTime.FromFileTimeUtc(retrotime);
		return (DAG_date)td.ToLocalTime();
	}
	public DAG_duration Decode_duration() {
		return (DAG_duration)ReadInt64();
	}
	public DAG_data Decode_data() {
		int	dlen = ReadInt32();
		// Negative lengths, and lengths beyond the remaining bytes, fault before the buffer is
		// allocated.
		if(dlen < 0 || (long)dlen > (long)Remaining()) {
			DAGlib.DAGFaultf("DAGdeformatter.Decode_data: invalid data length {0}", dlen);
		}
		byte[] re = new byte[dlen];
		Read(re, 0, dlen);
		return (DAG_data)re;
	}
	public DAG_set Decode_set() {
		return (DAG_set)(ulong)ReadInt64();
	}
	public DAG_enumeration Decode_enumeration() {
		return (DAG_enumeration)(ulong)ReadInt64();
	}
	public Boolean Decode_exception(out DAG_exception exc) {
		// Peeks rather than reads, so a non-exception reply is left untouched for the normal
		// result decoder.
		if(PeekInt32() != (int)DAGeOperation.DAGkOpException) {
			exc = null;
			return false;
		}
		ReadInt32();
		int		excid = ReadInt32();
		string	descr = (string)Decode_string();
		exc = new DAG_exception(descr, excid);
		return true;
	}
  public DAG_object Decode_object() {
	int  tid;
	int  oid;
	tid = m_translator.TypeXlateIn(ReadInt32());
	oid = ReadInt32();
	return new DAG_object(oid, tid);
  }
}

class DAGdeformatter_client : DAGdeformatter {
	public DAGdeformatter_client(DAGtranslator xlator) : base(xlator) {}

	/// <summary>
	/// Checks the reply opcode and the translated result type, then returns this so the caller
	/// decodes the value itself.
	/// </summary>
	public DAGdeformatter_client Decode_valresult_start(int tID) {
		DAGeOperation	ops;

		if((ops = (DAGeOperation)ReadInt32()) != DAGeOperation.DAGkOpReturnValue)
			DAGlib.DAGFaultf("DAGdeformatter_client.Decode_vresult: expected DAGkOpReturnValue but got {0}", ops);
		int	_tid;
		if((_tid = m_translator.TypeXlateIn(ReadInt32())) != tID)
			DAGlib.DAGFaultf("DAGdeformatter_client.Decode_vresult: expected type {0} but got {1}"
				, tID, _tid);
		return this;
	}
  /// <summary>
  /// Expects the object-return opcode, then reads the type and object ID through Decode_object.
  /// </summary>
  public DAG_object Decode_refresult() {
	DAGeOperation  ops;
	if((ops = (DAGeOperation)ReadInt32()) != DAGeOperation.DAGkOpReturnObject) {
	    DAGlib.DAGFaultf("DAGdeformatter_client.Decode_vresult: expected DAGkOpReturnObject but got {0}"
		    , ops);
	}
	return Decode_object();
  }
}
} // Namespace DAGns_Dag

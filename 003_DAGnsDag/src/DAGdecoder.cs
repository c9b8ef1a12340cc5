/*
 * Reads primitive values from a DAGdeformatter stream, with one static helper per wire kind. Each
 * helper consumes exactly the bytes its value occupies, so calls must follow the order in which
 * the values were written.
 */
using System;

namespace DAGns_Dag
{
	public abstract class DAGdecoder
	{
		private static bool decode_boolean(DAGdeformatter deformatter)
		{
			if (deformatter.ReadInt8() == 0)
				return false;
			return true;
		}

		/// <summary>
		/// The leading Int32 is a signed byte count: its sign gives the value's sign, and its
		/// magnitude gives the number of little-endian bytes that follow. For example, size -2 with
		/// bytes 0x34, 0x12 builds 0x1234 = 4660 and returns -4660. A count of zero reads no bytes
		/// and returns 0.
		/// </summary>
		private static long decode_integer(DAGdeformatter deformatter)
		{
			int size = deformatter.ReadInt32 ();
			bool negative = false;
			long res;
			int i;
			if (size < 0)
			{
				size = -size;
				negative = true;
			}
			// More than 8 bytes cannot fit in a long, so DAGFaultf is called with the size and the
			// limit.
			if (size > 8)
				DAGlib.DAGFaultf ("DAGdeformatter.Decode_integer: integer too large for this implementation ({0} vs {1})", size, 8);
			res = 0;
			for (i = 0; i < size; i += 1)
				res |= ((long)deformatter.ReadInt8 ()) << (i * 8);
			if (negative)
				res = -res;
			return res;
		}

		private static double decode_float(DAGdeformatter deformatter)
		{
			return BitConverter.Int64BitsToDouble(deformatter.ReadInt64());
		}

		private static char decode_character(DAGdeformatter deformatter)
		{
			// The first Int32 is read and discarded; the character code is in the second.
			deformatter.ReadInt32 ();
			return (char)deformatter.ReadInt32 ();
		}

		private static string decode_string(DAGdeformatter deformatter)
		{
			// A form byte, a character count and one ignored Int32 come before the text. The form
			// picks whether each character is read as one byte or as one Int32. The words form
			// instead passes size * 2 to ReadString.
			DAGeCoderConstants form = (DAGeCoderConstants) deformatter.ReadInt8 ();
			int size = deformatter.ReadInt32 ();
			deformatter.ReadInt32 ();
			if (form == DAGeCoderConstants.DAGkCoderStringWords)
				return deformatter.ReadString (size * 2);
			char[] array = new char[size];
			int i;
			for (i = 0; i < size; i += 1)
				if (form == DAGeCoderConstants.DAGkCoderStringBytes)
					array[i] = (char) deformatter.ReadInt8 ();
				else
					array[i] = (char) deformatter.ReadInt32 ();
			return new String (array, 0, size);
		}

		private static Byte[] decode_data(DAGdeformatter deformatter)
		{
			// Length-prefixed: an Int32 count, then that many raw bytes.
			int size = deformatter.ReadInt32();
			Byte[] res = new Byte[size];
			deformatter.Read(res, 0, size);
			return res;
		}

		private static ulong decode_set(DAGdeformatter deformatter)
		{
			return (ulong) deformatter.ReadInt64 ();
		}

		private static ulong decode_enumeration(DAGdeformatter deformatter)
		{
			return (ulong) deformatter.ReadInt64 ();
		}
	}
}

/*
 * Wraps each wire value kind in a small class holding one field. Static _encode and _decode hand
 * the work to the matching DAGformatter or DAGdeformatter method, and implicit conversions go to
 * and from the plain .NET type. DAG_enumeration adds value equality, DAG_object carries an object
 * ID and type ID pair, and DAG_exception carries a description and a numeric id.
 */
using System;

namespace DAGns_Dag
{
	internal class DAG_boolean : DAGvalue
	{
		private Boolean m_value;

		public DAG_boolean()
		{
		}

		public DAG_boolean(Boolean arg)
		{
			m_value = arg;
		}

		public static void _encode (DAGformatter dfout, DAG_boolean obj)
		{
			dfout.Encode_boolean(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_boolean obj)
		{
			obj = ddin.Decode_boolean();
		}

		/// <summary>
		/// Converting a null wrapper back to the plain type dereferences it and throws
		/// NullReferenceException; the same holds for every such conversion below.
		/// </summary>
		public static implicit operator Boolean (DAG_boolean _rhs)
		{
			return _rhs.m_value;
		}

		/// <summary>
		/// Each conversion into a wrapper allocates a new object.
		/// </summary>
		public static implicit operator DAG_boolean (Boolean _rhs)
		{
			return new DAG_boolean(_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}

	internal class DAG_integer : DAGvalue
	{
		private Int64 m_value;

		public DAG_integer()
		{
		}

		public DAG_integer(Int64 val)
		{
			m_value = val;
		}

		public static void _encode (DAGformatter dfout, DAG_integer obj)
		{
			dfout.Encode_integer(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_integer obj)
		{
			obj = ddin.Decode_integer();
		}

		public static implicit operator Int64 (DAG_integer _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_integer (Int64 _rhs)
		{
			return new DAG_integer(_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}

	internal class DAG_float : DAGvalue
	{
		private Double m_value;

		public DAG_float()
		{
		}

		public DAG_float(Double val)
		{
			m_value = val;
		}

		public static void _encode (DAGformatter dfout, DAG_float obj)
		{
			dfout.Encode_float(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_float obj)
		{
			obj = ddin.Decode_float();
		}

		public static implicit operator Double (DAG_float _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_float (Double _rhs)
		{
			return new DAG_float(_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}

	internal class DAG_character : DAGvalue
	{
		private Char m_value;

		public DAG_character()
		{
		}

		public DAG_character(Char val)
		{
			m_value = val;
		}

		public static void _encode (DAGformatter dfout, DAG_character obj)
		{
			dfout.Encode_character(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_character obj)
		{
			obj = ddin.Decode_character();
		}

		public static implicit operator Char (DAG_character _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_character (Char _rhs)
		{
			return new DAG_character(_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}

	internal class DAG_string : DAGvalue
	{
		private String m_value;

		public DAG_string()
		{
		}

		public DAG_string(String val)
		{
			m_value = val;
		}

		public static void _encode (DAGformatter dfout, DAG_string obj)
		{
			dfout.Encode_string(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_string obj)
		{
			obj = ddin.Decode_string();
		}

		public static implicit operator String (DAG_string _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_string (String _rhs)
		{
			return new DAG_string(_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}

	internal class DAG_date : DAGvalue
	{
		private DateTime m_localTime;

		public DAG_date(DateTime localTime)
		{
			// Keeps the tick count and relabels it as Local, so a UTC or unspecified input is
			// treated as local without shifting the clock value; 12:00 UTC becomes 12:00 Local.
			m_localTime = new DateTime(localTime.Ticks, DateTimeKind.Local);
		}

		public static void _encode (DAGformatter dfout, DAG_date obj)
		{
			dfout.Encode_date(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_date obj)
		{
			obj = ddin.Decode_date();
		}

		public static implicit operator DAG_date (DateTime localTime)
		{
			return new DAG_date(localTime);
		}

		public static implicit operator DateTime (DAG_date _rhs)
		{
			return _rhs.m_localTime;
		}

		public override String ToString()
		{
			return m_localTime.ToString();
		}
	}

	internal class DAG_duration : DAGvalue
	{
		private Int64 m_value;

		public DAG_duration()
		{
		}

		public DAG_duration(Int64 val)
		{
			m_value = val;
		}

		public static void _encode (DAGformatter dfout, DAG_duration obj)
		{
			dfout.Encode_duration(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_duration obj)
		{
			obj = ddin.Decode_duration();
		}

		public static implicit operator Int64 (DAG_duration _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_duration (Int64 _rhs)
		{
			return new DAG_duration(_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}
	}			
	
	internal class DAG_data : DAGvalue
	{
		/// <summary>
		/// Holds the caller's array reference, and the conversion returns that same reference, so
		/// later changes to the array show through the wrapper.
		/// </summary>
		private Byte[] m_value;

		public DAG_data()
		{
		}

		public DAG_data(Byte[] val)
		{
			m_value = val;
		}

		public static void _encode (DAGformatter dfout, DAG_data obj)
		{
			dfout.Encode_data(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_data obj)
		{
			obj = ddin.Decode_data();
		}

		public static implicit operator Byte[] (DAG_data _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_data (Byte[] _rhs)
		{
			return new DAG_data(_rhs);
		}
	}

	internal class DAG_set : DAGvalue
	{
		/// <summary>
		/// Holds a set value as a ulong, matching the decoder's reinterpretation of a 64-bit
		/// integer.
		/// </summary>
		private ulong m_value;

		public DAG_set()
		{
		}
		
		public DAG_set(ulong arg)
		{
			m_value = arg;
		}

		public static void _encode (DAGformatter dfout, DAG_set obj)
		{
			dfout.Encode_set(obj);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_set obj)
		{
			obj = ddin.Decode_set();
		}

		public static implicit operator ulong (DAG_set _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_set (ulong _rhs)
		{
			return new DAG_set (_rhs);
		}
	}

	internal class DAG_enumeration : DAGvalue
	{
		/// <summary>
		/// Holds an enumeration value as a ulong, read the same way as a set.
		/// </summary>
		private ulong m_value;

		public DAG_enumeration()
		{
		}
		
		public DAG_enumeration(ulong arg)
		{
			m_value = arg;
		}

		public static void _encode (DAGformatter dfout, DAG_enumeration obj)
		{
			dfout.Encode_enumeration(obj);
		}

		public static void _decode (DAGdeformatter ddin, ref DAG_enumeration obj)
		{
			obj = ddin.Decode_enumeration ();
		}

		public static implicit operator ulong (DAG_enumeration _rhs)
		{
			return _rhs.m_value;
		}

		public static implicit operator DAG_enumeration(ulong _rhs)
		{
			return new DAG_enumeration (_rhs);
		}

		public override String ToString()
		{
			return m_value.ToString();
		}

		public static bool operator==(DAG_enumeration enum1, DAG_enumeration enum2)
		{
			// Casting to object makes these checks compare references instead of calling this
			// operator again. Two nulls are equal, a single null is not, and otherwise the stored
			// values are compared.
			if ((object)enum1 == null || (object)enum2 == null)
				return (object)enum1 == (object)enum2;
			return enum1.m_value == enum2.m_value;
		}

		public static bool operator!=(DAG_enumeration enum1, DAG_enumeration enum2)
		{
			// Defined through == so that the two operators always agree.
			return !(enum1 == enum2);
		}
	}

	internal class DAG_exception : Exception
	{
		private String m_description;
		/// <summary>
		/// Stays 0 unless the two-argument constructor is used. Description returns the same text
		/// that is passed to the base Exception.
		/// </summary>
		private int m_xid;   //exception ID

		public DAG_exception()
		{
		}

		public DAG_exception(String str, int id) : base(str)
		{
			m_description = str;
			m_xid = id;
		}

		public DAG_exception(String str) : base(str)
		{
			m_description = str;
		}

		public String Description()
		{
			return m_description;
		}

		public int id ()
		{
			return m_xid;
		}
	}

	internal class DAG_object : DAGvalue
	{
		/// <summary>
		/// The parameterless constructor leaves both IDs 0, the same pair that _encode writes for a
		/// null proxy.
		/// </summary>
		private int m_oid;
		private int m_tid;

		public DAG_object ()
		{
		}

		public DAG_object (int oID, int tID)
		{
			m_oid = oID;
			m_tid = tID;
		}

		public  int oID { get { return m_oid; } }
		public  int tID { get { return m_tid; } }

		public static void _encode (DAGformatter dfout, DAGproxy obj)
		{
			// Writes the proxy's object and type IDs; a null proxy is written as the pair 0, 0.
			if (obj != null)
				dfout.Encode_object (obj._self.ObjectID (), obj._self.TypeID());
			else
				dfout.Encode_object (0, 0);
		}

		public static void _decode (DAGdeformatter ddin, out DAG_object obj)
		{
			// Decoding yields a DAG_object holding the two IDs, not the proxy type that _encode
			// accepts.
			obj = ddin.Decode_object ();
		}

	}
}

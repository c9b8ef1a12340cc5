/*
 * Presents a remote client-information record as typed properties and supports whole-record
 * assignment. The constructor binds one property wrapper per field to the inherited _self
 * reference, each with its own negative number. Every getter turns its wrapper into the value type
 * with an explicit cast, and every setter passes the value to that wrapper's _Set. The class-level
 * _Set is the only member that builds a request itself: it encodes an assignment from another
 * instance into this one and sends it without reading a reply.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for class DAGrdagacc_api::ClientInfo */
	class RClientInfo : DAGproxy
	{
		/* data members */
		private DAGproperty_DAG_boolean _valid;
		private DAGproperty_eClientPlatform _platform;
		private DAGproperty_DAG_integer _featuref;
		private DAGproperty_DAG_integer _optionf;
		private DAGproperty_DAG_integer _statusf;
		private DAGproperty_DAG_integer _priority;
		private DAGproperty_DAG_integer _speed;
		private DAGproperty_DAG_integer _tzinfo;
		private DAGproperty_DAG_integer _ckoffset;
		private DAGproperty_DAG_integer _echoTime;
		private DAGproperty_DAG_integer _connTime;
		private DAGproperty_DAG_integer _idleTime;
		private DAGproperty_DAG_integer _rsrv2;
		private DAGproperty_DAG_date _lastConn;
		private DAGproperty_DAG_string _serNo;
		private DAGproperty_DAG_string _resAddr;
		private DAGproperty_DAG_string _activity;
		private DAGproperty_DAG_string _name;
		private DAGproperty_DAG_string _reserver;
		private DAGproperty_DAG_string _opname;
		private DAGproperty_DAG_string _versname;
		private DAGproperty_DAG_string _hardware;
		private DAGproperty_DAG_string _software;

		/* data property access methods */
		public DAG_boolean valid { get { return (DAG_boolean)_valid; } set { _valid._Set(value); } }
		/// <summary>
		/// The platform field has its own wrapper type, and its getter relies on that wrapper's
		/// conversion to eClientPlatform; like every property here, the class holds no value field
		/// of its own, so reads and writes go through the wrapper.
		/// </summary>
		public eClientPlatform platform { get { return (eClientPlatform)_platform; } set { _platform._Set(value); } }
		public DAG_integer featuref { get { return (DAG_integer)_featuref; } set { _featuref._Set(value); } }
		public DAG_integer optionf { get { return (DAG_integer)_optionf; } set { _optionf._Set(value); } }
		public DAG_integer statusf { get { return (DAG_integer)_statusf; } set { _statusf._Set(value); } }
		public DAG_integer priority { get { return (DAG_integer)_priority; } set { _priority._Set(value); } }
		public DAG_integer speed { get { return (DAG_integer)_speed; } set { _speed._Set(value); } }
		public DAG_integer tzinfo { get { return (DAG_integer)_tzinfo; } set { _tzinfo._Set(value); } }
		public DAG_integer ckoffset { get { return (DAG_integer)_ckoffset; } set { _ckoffset._Set(value); } }
		public DAG_integer echoTime { get { return (DAG_integer)_echoTime; } set { _echoTime._Set(value); } }
		public DAG_integer connTime { get { return (DAG_integer)_connTime; } set { _connTime._Set(value); } }
		public DAG_integer idleTime { get { return (DAG_integer)_idleTime; } set { _idleTime._Set(value); } }
		public DAG_integer rsrv2 { get { return (DAG_integer)_rsrv2; } set { _rsrv2._Set(value); } }
		public DAG_date lastConn { get { return (DAG_date)_lastConn; } set { _lastConn._Set(value); } }
		public DAG_string serNo { get { return (DAG_string)_serNo; } set { _serNo._Set(value); } }
		public DAG_string resAddr { get { return (DAG_string)_resAddr; } set { _resAddr._Set(value); } }
		public DAG_string activity { get { return (DAG_string)_activity; } set { _activity._Set(value); } }
		public DAG_string name { get { return (DAG_string)_name; } set { _name._Set(value); } }
		public DAG_string reserver { get { return (DAG_string)_reserver; } set { _reserver._Set(value); } }
		public DAG_string opname { get { return (DAG_string)_opname; } set { _opname._Set(value); } }
		public DAG_string versname { get { return (DAG_string)_versname; } set { _versname._Set(value); } }
		public DAG_string hardware { get { return (DAG_string)_hardware; } set { _hardware._Set(value); } }
		public DAG_string software { get { return (DAG_string)_software; } set { _software._Set(value); } }

		/* class constructors */
		public RClientInfo(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			// The base constructor runs first, so _self is ready here. Each wrapper gets a
			// distinct negative number, from -1209 to -1231 in field order. A field added to the
			// class needs a wrapper created here too, or its accessors would dereference a null
			// field.
			_valid = new DAGproperty_DAG_boolean(_self, -1209);
			_platform = new DAGproperty_eClientPlatform(_self, -1210);
			_featuref = new DAGproperty_DAG_integer(_self, -1211);
			_optionf = new DAGproperty_DAG_integer(_self, -1212);
			_statusf = new DAGproperty_DAG_integer(_self, -1213);
			_priority = new DAGproperty_DAG_integer(_self, -1214);
			_speed = new DAGproperty_DAG_integer(_self, -1215);
			_tzinfo = new DAGproperty_DAG_integer(_self, -1216);
			_ckoffset = new DAGproperty_DAG_integer(_self, -1217);
			_echoTime = new DAGproperty_DAG_integer(_self, -1218);
			_connTime = new DAGproperty_DAG_integer(_self, -1219);
			_idleTime = new DAGproperty_DAG_integer(_self, -1220);
			_rsrv2 = new DAGproperty_DAG_integer(_self, -1221);
			_lastConn = new DAGproperty_DAG_date(_self, -1222);
			_serNo = new DAGproperty_DAG_string(_self, -1223);
			_resAddr = new DAGproperty_DAG_string(_self, -1224);
			_activity = new DAGproperty_DAG_string(_self, -1225);
			_name = new DAGproperty_DAG_string(_self, -1226);
			_reserver = new DAGproperty_DAG_string(_self, -1227);
			_opname = new DAGproperty_DAG_string(_self, -1228);
			_versname = new DAGproperty_DAG_string(_self, -1229);
			_hardware = new DAGproperty_DAG_string(_self, -1230);
			_software = new DAGproperty_DAG_string(_self, -1231);
		}
		/// <summary>
		/// Shorter constructor that supplies 1208 as the type ID and otherwise defers to the
		/// three-argument one.
		/// </summary>
		public RClientInfo(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1208) {}
		/// <summary>
		/// Copies rhs into this record remotely. A fresh request is built on the client that owns
		/// _self, the formatter encodes an assignment with this as target and rhs as source, and
		/// CallVoid sends it without decoding a result.
		/// </summary>
		public void _Set(RClientInfo _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}
	}
}

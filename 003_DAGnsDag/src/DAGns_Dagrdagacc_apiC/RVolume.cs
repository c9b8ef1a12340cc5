/*
 * Represents a remote storage volume, built on RObject, through eight typed properties bound to
 * _self. Getters cast each wrapper to its value type, and setters delegate to the wrapper. _Set
 * copies another volume into this one with a single request. RTreeObject returns arrays of this
 * type and takes it as an argument.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for class DAGrdagacc_api::Volume */
	class RVolume : RObject
	{
		/* data members */
		private DAGproperty_DAG_integer _TotalSize;
		private DAGproperty_DAG_integer _FreeSpace;
		private DAGproperty_DAG_boolean _Removable;
		private DAGproperty_DAG_integer _UsePercent;
		private DAGproperty_DAG_string _DupePath;
		private DAGproperty_DAG_boolean _SystemVolume;
		private DAGproperty_DAG_boolean _Offline;
		private DAGproperty_DAG_string _UniqueID;

		/* data property access methods */
		public DAG_integer TotalSize { get { return (DAG_integer)_TotalSize; } set { _TotalSize._Set(value); } }
		public DAG_integer FreeSpace { get { return (DAG_integer)_FreeSpace; } set { _FreeSpace._Set(value); } }
		public DAG_boolean Removable { get { return (DAG_boolean)_Removable; } set { _Removable._Set(value); } }
		public DAG_integer UsePercent { get { return (DAG_integer)_UsePercent; } set { _UsePercent._Set(value); } }
		public DAG_string DupePath { get { return (DAG_string)_DupePath; } set { _DupePath._Set(value); } }
		public DAG_boolean SystemVolume { get { return (DAG_boolean)_SystemVolume; } set { _SystemVolume._Set(value); } }
		public DAG_boolean Offline { get { return (DAG_boolean)_Offline; } set { _Offline._Set(value); } }
		public DAG_string UniqueID { get { return (DAG_string)_UniqueID; } set { _UniqueID._Set(value); } }

		/* class constructors */
		public RVolume(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			// Wrappers take the numbers -1233 to -1240 in field order; they must be created here,
			// since every accessor dereferences its wrapper field.
			_TotalSize = new DAGproperty_DAG_integer(_self, -1233);
			_FreeSpace = new DAGproperty_DAG_integer(_self, -1234);
			_Removable = new DAGproperty_DAG_boolean(_self, -1235);
			_UsePercent = new DAGproperty_DAG_integer(_self, -1236);
			_DupePath = new DAGproperty_DAG_string(_self, -1237);
			_SystemVolume = new DAGproperty_DAG_boolean(_self, -1238);
			_Offline = new DAGproperty_DAG_boolean(_self, -1239);
			_UniqueID = new DAGproperty_DAG_string(_self, -1240);
		}
		/// <summary>
		/// Supplies 1232 as the type ID, the same tag RTreeObject.GetSelectedVolumes uses to decode
		/// RVolume arrays.
		/// </summary>
		public RVolume(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1232) {}
		/// <summary>
		/// Encodes an assignment from rhs into this volume and sends it through CallVoid, so any
		/// failure shows up only as whatever CallVoid raises.
		/// </summary>
		public void _Set(RVolume _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}
	}
}

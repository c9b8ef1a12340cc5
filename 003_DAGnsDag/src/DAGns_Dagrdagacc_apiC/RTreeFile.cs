/*
 * Represents a remote file entry in a tree. It inherits the node properties and requests of
 * RTreeNode and adds size, modification and conflict properties. Rename sends the new name and
 * returns the boolean the remote side replies with.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for class DAGrdagacc_api::TreeFile */
	class RTreeFile : RTreeNode
	{
		/* data members */
		private DAGproperty_DAG_integer _Size;
		private DAGproperty_DAG_date _Modified;
		private DAGproperty_DAG_boolean _Conflict;
		private DAGproperty_DAG_integer _ConflictSize;
		private DAGproperty_DAG_date _ConflictModified;

		/* data property access methods */
		public DAG_integer Size { get { return (DAG_integer)_Size; } set { _Size._Set(value); } }
		public DAG_date Modified { get { return (DAG_date)_Modified; } set { _Modified._Set(value); } }
		public DAG_boolean Conflict { get { return (DAG_boolean)_Conflict; } set { _Conflict._Set(value); } }
		public DAG_integer ConflictSize { get { return (DAG_integer)_ConflictSize; } set { _ConflictSize._Set(value); } }
		public DAG_date ConflictModified { get { return (DAG_date)_ConflictModified; } set { _ConflictModified._Set(value); } }

		/* class constructors */
		public RTreeFile(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			// RTreeNode's constructor runs first, so the inherited name and path wrappers already
			// exist when these five are added.
			_Size = new DAGproperty_DAG_integer(_self, -1346);
			_Modified = new DAGproperty_DAG_date(_self, -1347);
			_Conflict = new DAGproperty_DAG_boolean(_self, -1348);
			_ConflictSize = new DAGproperty_DAG_integer(_self, -1349);
			_ConflictModified = new DAGproperty_DAG_date(_self, -1350);
		}
		public RTreeFile(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1345) {}
		public void _Set(RTreeFile _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}

		/// <summary>
		/// Trace: method number 1351 is started with an argument count of 1, newname is encoded as
		/// argument 0, CallSync waits for the reply, and its result is decoded as a boolean tagged
		/// 1.
		/// </summary>
		public bool Rename(DAG_string newname)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* class RTreeFile: DAG_boolean Rename(in DAG_string newname)*/
			_fmt.Encode_method_start(this, 1351, 1);
			// The argument index must stay below the count given to Encode_method_start; a second
			// argument would need count 2 and index 1, as in RTreeObject.Compare.
			DAG_string._encode(_fmt.Encode_valarg_start(0), newname);
			DAGdeformatter_client _dfmt = _req.CallSync();
			bool _rslt = (bool)_dfmt.Decode_valresult_start(1).Decode_boolean();
			return _rslt;
		}
	}
}

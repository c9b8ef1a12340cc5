/*
 * Represents a remote folder entry in a tree. It extends RTreeNode with three boolean properties
 * and can fetch its children as an array of node proxies, decoded in one synchronous request.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for class DAGrdagacc_api::TreeFolder */
	class RTreeFolder : RTreeNode
	{
		/* data members */
		private DAGproperty_DAG_boolean _Partial;
		private DAGproperty_DAG_boolean _System;
		private DAGproperty_DAG_boolean _HasConflict;

		/* data property access methods */
		public DAG_boolean Partial { get { return (DAG_boolean)_Partial; } set { _Partial._Set(value); } }
		public DAG_boolean System { get { return (DAG_boolean)_System; } set { _System._Set(value); } }
		public DAG_boolean HasConflict { get { return (DAG_boolean)_HasConflict; } set { _HasConflict._Set(value); } }

		/* class constructors */
		public RTreeFolder(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			_Partial = new DAGproperty_DAG_boolean(_self, -1340);
			_System = new DAGproperty_DAG_boolean(_self, -1343);
			_HasConflict = new DAGproperty_DAG_boolean(_self, -1344);
		}
		public RTreeFolder(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1339) {}
		public void _Set(RTreeFolder _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}

		/// <summary>
		/// Encodes method 1341 with no arguments and blocks on CallSync. The reply is decoded as an
		/// array of RTreeNode using the tag 1317, the same number RTreeNode's shorter constructor
		/// uses as its type ID.
		/// </summary>
		public RTreeNode[] GetChildNodes()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* class RTreeFolder: RTreeNode* GetChildNodes()*/
			_fmt.Encode_method_start(this, 1341, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeNode[] _rslt;
			// The client from _self is passed in so the decoded array elements are tied to the
			// same client connection.
			DAGvalueArrays._decode(_self.Client(), _dfmt.Decode_valresult_start(1317), out _rslt);
			return _rslt;
		}
	}
}

/*
 * Represents one remote entry in a tree and is the base that RTreeFile and RTreeFolder extend. Six
 * properties are wrappers bound to _self. GetTree and GetParent each send a synchronous request
 * and resolve the returned reference into a proxy object.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for interface DAGrdagacc_api::TreeNode */
	class RTreeNode : DAGproxy
	{
		/* data members */
		private DAGproperty_DAG_string _Name;
		private DAGproperty_DAG_integer _Depth;
		private DAGproperty_DAG_boolean _Selected;
		private DAGproperty_DAG_boolean _Match;
		private DAGproperty_DAG_string _Path;
		private DAGproperty_DAG_string _VirtualPath;

		/* data property access methods */
		public DAG_string Name { get { return (DAG_string)_Name; } set { _Name._Set(value); } }
		public DAG_integer Depth { get { return (DAG_integer)_Depth; } set { _Depth._Set(value); } }
		public DAG_boolean Selected { get { return (DAG_boolean)_Selected; } set { _Selected._Set(value); } }
		public DAG_boolean Match { get { return (DAG_boolean)_Match; } set { _Match._Set(value); } }
		public DAG_string Path { get { return (DAG_string)_Path; } set { _Path._Set(value); } }
		public DAG_string VirtualPath { get { return (DAG_string)_VirtualPath; } set { _VirtualPath._Set(value); } }

		/* class constructors */
		public RTreeNode(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			// Derived classes run this constructor first, so these six wrappers exist in every
			// file and folder proxy as well.
			_Name = new DAGproperty_DAG_string(_self, -1322);
			_Depth = new DAGproperty_DAG_integer(_self, -1323);
			_Selected = new DAGproperty_DAG_boolean(_self, -1324);
			_Match = new DAGproperty_DAG_boolean(_self, -1325);
			_Path = new DAGproperty_DAG_string(_self, -1326);
			_VirtualPath = new DAGproperty_DAG_string(_self, -1327);
		}
		public RTreeNode(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1317) {}
		public void _Set(RTreeNode _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}

		/// <summary>
		/// Method 1318 takes no arguments; the reply carries an object reference, which the request
		/// resolves. The as cast yields null when the resolved object is null or is not an
		/// RTreeObject, so callers should check the result.
		/// </summary>
		public RTreeObject GetTree()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeNode: RTreeObject GetTree()*/
			_fmt.Encode_method_start(this, 1318, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeObject _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeObject;
			return _rslt;
		}

		/// <summary>
		/// Same pattern with method 1320; a null result means either no reference came back or the
		/// resolved object is not an RTreeNode.
		/// </summary>
		public RTreeNode GetParent()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeNode: RTreeNode GetParent()*/
			_fmt.Encode_method_start(this, 1320, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeNode _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeNode;
			return _rslt;
		}
	}
}

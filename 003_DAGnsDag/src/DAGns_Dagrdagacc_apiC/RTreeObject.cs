/*
 * Represents a remote tree as a whole and has no properties of its own, only requests. Every
 * method opens a new request on the client behind _self, encodes a method number with an argument
 * count, and either sends with CallVoid or waits on CallSync. It then decodes a boolean, an
 * integer, an array tagged with a type number, or an object reference resolved and cast with as.
 * The folder getters return RTreeFolder proxies that lead on to RTreeNode children, so navigation
 * starts here.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for interface DAGrdagacc_api::TreeObject */
	class RTreeObject : DAGproxy
	{
		/* class constructors */
		public RTreeObject(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{

		}
		/// <summary>
		/// The constructor body is empty because this class has no property wrappers to create;
		/// this overload supplies 1279 as the type ID.
		/// </summary>
		public RTreeObject(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1279) {}
		public void _Set(RTreeObject _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}

		/// <summary>
		/// Method 1280 with no arguments. The returned reference is resolved and cast with as, so
		/// the result is null when nothing comes back or the object is not an RTreeFolder.
		/// </summary>
		public RTreeFolder GetRoot()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder GetRoot()*/
			_fmt.Encode_method_start(this, 1280, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeFolder;
			return _rslt;
		}

		/// <summary>
		/// Same shape as GetRoot with method 1282; the getters that follow differ only in method
		/// number and share the same null-on-mismatch rule.
		/// </summary>
		public RTreeFolder GetDesktop()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder GetDesktop()*/
			_fmt.Encode_method_start(this, 1282, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeFolder;
			return _rslt;
		}

		public RTreeFolder GetMyDocuments()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder GetMyDocuments()*/
			_fmt.Encode_method_start(this, 1284, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeFolder;
			return _rslt;
		}

		public RTreeFolder GetRealDesktop()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder GetRealDesktop()*/
			_fmt.Encode_method_start(this, 1286, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeFolder;
			return _rslt;
		}

		public RTreeFolder GetRealMyDocuments()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder GetRealMyDocuments()*/
			_fmt.Encode_method_start(this, 1288, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeFolder;
			return _rslt;
		}

		public RTreeFolder GetMyComputer()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder GetMyComputer()*/
			_fmt.Encode_method_start(this, 1290, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder _rslt = _req.ResolveObjectRef(_dfmt.Decode_refresult()) as RTreeFolder;
			return _rslt;
		}
		
		/// <summary>
		/// Method 1292; the array is decoded with tag 1232, which matches RVolume's default type
		/// ID.
		/// </summary>
		public RVolume[] GetSelectedVolumes()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RVolume* GetSelectedVolumes()*/
			_fmt.Encode_method_start(this, 1292, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RVolume[] _rslt;
			// Passing the client from _self binds each decoded RVolume to the same connection as
			// this tree.
			DAGvalueArrays._decode(_self.Client(), _dfmt.Decode_valresult_start(1232), out _rslt);
			return _rslt;
		}

		/// <summary>
		/// Method 1294 with one argument: search is encoded as argument 0, and the reply is decoded
		/// as an RTreeNode array tagged 1317.
		/// </summary>
		public RTreeNode[] Find(DAG_string search)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeNode* Find(in DAG_string search)*/
			_fmt.Encode_method_start(this, 1294, 1);
			DAG_string._encode(_fmt.Encode_valarg_start(0), search);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeNode[] _rslt;
			DAGvalueArrays._decode(_self.Client(), _dfmt.Decode_valresult_start(1317), out _rslt);
			return _rslt;
		}

		/// <summary>
		/// Method 1297 with an argument count of 2; client goes in as argument 0 and destination as
		/// argument 1, and their order must match those indexes. CallVoid returns no result.
		/// </summary>
		public void Compare(DAG_string client, DAG_string destination)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: void Compare(in DAG_string client, in DAG_string destination)*/
			_fmt.Encode_method_start(this, 1297, 2);
			DAG_string._encode(_fmt.Encode_valarg_start(0), client);
			DAG_string._encode(_fmt.Encode_valarg_start(1), destination);
			_req.CallVoid();
		}

		/// <summary>
		/// Method 1301; the bool is encoded as argument 0, and the call returns without a reply
		/// value.
		/// </summary>
		public void ResetSelections(bool backup)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: void ResetSelections(in DAG_boolean backup)*/
			_fmt.Encode_method_start(this, 1301, 1);
			DAG_boolean._encode(_fmt.Encode_valarg_start(0), backup);
			_req.CallVoid();
		}

		/// <summary>
		/// Overload using method 1304: vol is encoded by reference as argument 0 rather than by
		/// value, and the reply is decoded as a boolean tagged 1.
		/// </summary>
		public bool GetSystemStateSelected(RVolume vol)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: DAG_boolean GetSystemStateSelected(in RVolume vol)*/
			_fmt.Encode_method_start(this, 1304, 1);
			_fmt.Encode_refarg(vol, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			bool _rslt = (bool)_dfmt.Decode_valresult_start(1).Decode_boolean();
			return _rslt;
		}

		/// <summary>
		/// Parameterless overload with its own method number, 1307, so the two overloads are
		/// separate remote calls, not one call with an optional argument.
		/// </summary>
		public bool GetSystemStateSelected()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: DAG_boolean GetSystemStateSelected()*/
			_fmt.Encode_method_start(this, 1307, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			bool _rslt = (bool)_dfmt.Decode_valresult_start(1).Decode_boolean();
			return _rslt;
		}

		/// <summary>
		/// Sends method 1309 with no arguments and no reply; nothing on this proxy changes locally
		/// after the call.
		/// </summary>
		public void Release()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: void Release()*/
			_fmt.Encode_method_start(this, 1309, 0);
			_req.CallVoid();
		}

		/// <summary>
		/// Method 1311; the reply is decoded as an RTreeFolder array tagged 1339, RTreeFolder's
		/// default type ID.
		/// </summary>
		public RTreeFolder[] CreateRTreeFolderArray()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeFolder* CreateRTreeFolderArray()*/
			_fmt.Encode_method_start(this, 1311, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeFolder[] _rslt;
			DAGvalueArrays._decode(_self.Client(), _dfmt.Decode_valresult_start(1339), out _rslt);
			return _rslt;
		}

		/// <summary>
		/// Method 1313; the array uses tag 1279, the same type ID as this class's shorter
		/// constructor.
		/// </summary>
		public RTreeObject[] CreateTreeObjectArray()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: RTreeObject* CreateTreeObjectArray()*/
			_fmt.Encode_method_start(this, 1313, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			RTreeObject[] _rslt;
			DAGvalueArrays._decode(_self.Client(), _dfmt.Decode_valresult_start(1279), out _rslt);
			return _rslt;
		}

		/// <summary>
		/// Method 1315; the reply is decoded as an integer tagged 2 and cast to long.
		/// </summary>
		public long SelectedCount()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RTreeObject: DAG_integer SelectedCount()*/
			_fmt.Encode_method_start(this, 1315, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			long _rslt = (long)_dfmt.Decode_valresult_start(2).Decode_integer();
			return _rslt;
		}
	}
}

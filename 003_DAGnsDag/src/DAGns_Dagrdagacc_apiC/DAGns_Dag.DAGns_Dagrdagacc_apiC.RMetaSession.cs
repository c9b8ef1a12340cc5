/*
 * A remote proxy whose calls become requests built on the client of its field reference. _Set
 * encodes an assignment of another proxy to this one and sends it with CallVoid; GetSession sends
 * one integer argument synchronously and resolves the returned reference.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
    internal class RMetaSession : DAGproxy
    {
        public RMetaSession(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
        {
        }
        
        /// <summary>
        /// Without an explicit type ID, 1000 is passed to the base constructor.
        /// </summary>
        public RMetaSession(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1000)
        {
        }
        
        public void _Set(RMetaSession _rhs)
        {
            DAGrequest _dr = new DAGrequest(_self.Client());
            _dr.Formatter().Encode_assign(this, _rhs);
            _dr.CallVoid();
        }
        
        public RSession GetSession(long sessID)
        {
            DAGrequest _dr = new DAGrequest(_self.Client());
            DAGformatter_client _ff = _dr.Formatter();
            _ff.Encode_method_start(this, 1003, 1);
            DAG_integer._encode(_ff.Encode_valarg_start(0), ((DAG_integer)(sessID)));
            DAGdeformatter_client _rff = _dr.CallSync();
            // Because of the as cast, a result that is not an RSession comes back as null instead
            // of throwing.
            RSession _fret = _dr.ResolveObjectRef(_rff.Decode_refresult()) as RSession;
            return _fret;
        }
    }
}

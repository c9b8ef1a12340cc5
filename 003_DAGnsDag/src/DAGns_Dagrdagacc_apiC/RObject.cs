
/*
 * Client-side proxy for a remote object with two properties, an integer and a string, each read
 * and written through a property object bound to this proxy. Its methods build a DAGrequest on the
 * proxy's client, encode the call, send it, and decode any reply into RObject proxies.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
  internal class RObject : DAGproxy {

    private DAGproperty_DAG_integer _ChangeCounter;
    private DAGproperty_DAG_string _Name;

    public DAG_integer ChangeCounter {
      get { return _ChangeCounter; }
      set { _ChangeCounter._Set(value); }
    }

    public DAG_string Name {
      get { return _Name; }
      set { _Name._Set(value); }
    }

    /// <summary>
    /// _self is inherited from DAGproxy and is read only in this body, after the base constructor
    /// has run.
    /// </summary>
    public RObject(DAGfieldref _parRef, int _link, int _typeID): base(_parRef, _link, _typeID) {
      _ChangeCounter = new DAGproperty_DAG_integer(_self, -1182);
      _Name = new DAGproperty_DAG_string(_self, -1183);
    }

    public RObject(DAGfieldref _parRef, int _link): this(_parRef, _link, 1174) {
    }

    public void _Set(RObject _rhs) {
      DAGrequest _request = new DAGrequest(_self.Client());
      _request.Formatter().Encode_assign(this, _rhs);
      _request.CallVoid();
    }

    public RObject GetParent() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1178, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      // If the resolved reference is not an RObject, as yields null rather than throwing.
      RObject __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RObject;
      return __result;
    }

    public RObject[] GetChildren() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1180, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RObject[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1174), out __result);
      return __result;
    }
  }
}

/*
 * Array proxies for RTreeFolder and RRestorePoint elements. Each instance either wraps a local
 * array in _value or refers to a remote array field through _self. Reads and writes use the local
 * array when there is one; otherwise they become count, get, put or assign requests. Elements are
 * addressed by chain links starting at 1. The type IDs 1339 and 1354 are the same ones CreateProxy
 * maps to RTreeFolder and RRestorePoint. Apart from the element type, the two classes are
 * identical.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
class DAG_1d_RTreeFolder : DAGproxy {
	public DAG_1d_RTreeFolder(DAGfieldref _parRef, int _link): base(_parRef, _link, 1339) {}
	public DAG_1d_RTreeFolder(RTreeFolder[] _val): base((object)_val) {} 
 
	public int	Length {
	  get {
		// Sends a count request, expects result type 2 and decodes it as DAG_integer.
		DAGrequest	re = new DAGrequest(_self.Client());
		re.Formatter().Encode_count(this);
		DAGdeformatter_client	res = re.CallSync();
		DAG_integer	_count;
		DAG_integer._decode(res.Decode_valresult_start(2), out _count);
		return (int)(long)_count;
	  }
	} 
	public RTreeFolder this[int _index] {
		get {
 
			// Index 0 maps to link 1, so element i is link i+1.
			return new RTreeFolder(_self, _index+1);
		} 
		set {
			new RTreeFolder(_self, _index+1)._Set(value);
		} 
	} 
	public static implicit operator RTreeFolder[] (DAG_1d_RTreeFolder _rhs) {
 
	  // A wrapped local array is returned as it is; otherwise the whole array is fetched with a
	  // get request.
	  if (_rhs._value != null)
	  {
		return (RTreeFolder[]) _rhs._value;
	  }
	  else
	  {
		DAGrequest	re = new DAGrequest(_rhs._self.Client());
		re.Formatter().Encode_get(_rhs);
		DAGdeformatter_client	res = re.CallSync();
		RTreeFolder[] val;
		DAGvalueArrays._decode(_rhs._self.Client(), res.Decode_valresult_start(1339), out val);
		return val;
	  }
	} 
	public void _Set(RTreeFolder[] _rhs) {
	  if (_value != null)
	  {
		_value = _rhs;
	  }
	  else
	  {
		DAGrequest	re = new DAGrequest(_self.Client());
		DAGvalueArrays._encode(re.Formatter().Encode_put_start(this), _rhs);
		re.CallSync();
	  }
	}  

	public static implicit operator DAG_1d_RTreeFolder (RTreeFolder[] _rhs) {
		return new DAG_1d_RTreeFolder(_rhs);
	} 

	/// <summary>
	/// Handles three cases: a local target takes rhs converted to an array, a local rhs is sent to
	/// the remote field with a put, and two remote fields are assigned on the server with no reply
	/// read.
	/// </summary>
	public void _Set(DAG_1d_RTreeFolder _rhs) {
		if(_value != null) {
			_value = (RTreeFolder[])_rhs;
			return;
		}
		if(_rhs._value != null) {
			_Set((RTreeFolder[])_rhs._value); return; 
		}
		DAGrequest	re = new DAGrequest(_self.Client());
		re.Formatter().Encode_assign(this, _rhs);
		re.CallVoid();
	}
} //DAG_1d_RTreeFolder


class DAG_1d_RRestorePoint : DAGproxy {
	public DAG_1d_RRestorePoint(DAGfieldref _parRef, int _link): base(_parRef, _link, 1354) {}
	public DAG_1d_RRestorePoint(RRestorePoint[] _val): base((object)_val) {} 
 
	public int	Length {
	  get {
		DAGrequest	re = new DAGrequest(_self.Client());
		re.Formatter().Encode_count(this);
		DAGdeformatter_client	res = re.CallSync();
		DAG_integer	_count;
		DAG_integer._decode(res.Decode_valresult_start(2), out _count);
		return (int)(long)_count;
	  }
	} 
	public RRestorePoint this[int _index] {
		get {
 
			// The same 1-based mapping applies here: index 2 is link 3.
			return new RRestorePoint(_self, _index+1);
		} 
		set {
			new RRestorePoint(_self, _index+1)._Set(value);
		} 
	} 
	public static implicit operator RRestorePoint[] (DAG_1d_RRestorePoint _rhs) {
 
	  if (_rhs._value != null)
	  {
		return (RRestorePoint[]) _rhs._value;
	  }
	  else
	  {
		DAGrequest	re = new DAGrequest(_rhs._self.Client());
		re.Formatter().Encode_get(_rhs);
		DAGdeformatter_client	res = re.CallSync();
		RRestorePoint[] val;
		DAGvalueArrays._decode(_rhs._self.Client(), res.Decode_valresult_start(1354), out val);
		return val;
	  }
	} 
	public void _Set(RRestorePoint[] _rhs) {
	  if (_value != null)
	  {
		_value = _rhs;
	  }
	  else
	  {
		DAGrequest	re = new DAGrequest(_self.Client());
		DAGvalueArrays._encode(re.Formatter().Encode_put_start(this), _rhs);
		re.CallSync();
	  }
	}  

	public static implicit operator DAG_1d_RRestorePoint (RRestorePoint[] _rhs) {
		return new DAG_1d_RRestorePoint(_rhs);
	} 

	public void _Set(DAG_1d_RRestorePoint _rhs) {
		if(_value != null) {
			_value = (RRestorePoint[])_rhs;
			return;
		}
		if(_rhs._value != null) {
			_Set((RRestorePoint[])_rhs._value); return; 
		}
		DAGrequest	re = new DAGrequest(_self.Client());
		re.Formatter().Encode_assign(this, _rhs);
		re.CallVoid();
	}
} //DAG_1d_RRestorePoint

}//namespace

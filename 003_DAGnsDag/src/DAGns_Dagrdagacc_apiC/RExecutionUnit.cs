/*
 * Drives a remote running unit of work, built on RObject. Its thirteen properties are wrappers
 * bound to _self that report or set progress values such as time, file and byte counts. Two
 * methods build their own requests: Stop sends a call with no reply, and GetExecutionType waits
 * for a synchronous reply and decodes an enumeration from it. Each call creates a new request, so
 * no request state carries between calls.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for interface DAGrdagacc_api::ExecutionUnit */
	class RExecutionUnit : RObject
	{
		/* data members */
		private DAGproperty_DAG_boolean _Executing;
		private DAGproperty_DAG_duration _RemainingTime;
		private DAGproperty_DAG_integer _PercentComplete;
		private DAGproperty_DAG_integer _TotalFiles;
		private DAGproperty_DAG_integer _RemainingFiles;
		private DAGproperty_DAG_integer _TotalBytes;
		private DAGproperty_DAG_integer _RemainingBytes;
		private DAGproperty_DAG_string _CurrentFile;
		private DAGproperty_DAG_string _CurrentTask;
		private DAGproperty_DAG_boolean _Verifying;
		private DAGproperty_DAG_string _Source;
		private DAGproperty_DAG_string _Dest;
		private DAGproperty_DAG_integer _HistId;

		/* data property access methods */
		public DAG_boolean Executing { get { return (DAG_boolean)_Executing; } set { _Executing._Set(value); } }
		public DAG_duration RemainingTime { get { return (DAG_duration)_RemainingTime; } set { _RemainingTime._Set(value); } }
		public DAG_integer PercentComplete { get { return (DAG_integer)_PercentComplete; } set { _PercentComplete._Set(value); } }
		public DAG_integer TotalFiles { get { return (DAG_integer)_TotalFiles; } set { _TotalFiles._Set(value); } }
		public DAG_integer RemainingFiles { get { return (DAG_integer)_RemainingFiles; } set { _RemainingFiles._Set(value); } }
		public DAG_integer TotalBytes { get { return (DAG_integer)_TotalBytes; } set { _TotalBytes._Set(value); } }
		public DAG_integer RemainingBytes { get { return (DAG_integer)_RemainingBytes; } set { _RemainingBytes._Set(value); } }
		public DAG_string CurrentFile { get { return (DAG_string)_CurrentFile; } set { _CurrentFile._Set(value); } }
		public DAG_string CurrentTask { get { return (DAG_string)_CurrentTask; } set { _CurrentTask._Set(value); } }
		public DAG_boolean Verifying { get { return (DAG_boolean)_Verifying; } set { _Verifying._Set(value); } }
		public DAG_string Source { get { return (DAG_string)_Source; } set { _Source._Set(value); } }
		public DAG_string Dest { get { return (DAG_string)_Dest; } set { _Dest._Set(value); } }
		public DAG_integer HistId { get { return (DAG_integer)_HistId; } set { _HistId._Set(value); } }

		/* class constructors */
		public RExecutionUnit(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			// The numbers are not contiguous: -1255 is followed by -1260, so each wrapper's number
			// has to be kept exactly as written rather than counted on from the previous one.
			_Executing = new DAGproperty_DAG_boolean(_self, -1247);
			_RemainingTime = new DAGproperty_DAG_duration(_self, -1248);
			_PercentComplete = new DAGproperty_DAG_integer(_self, -1249);
			_TotalFiles = new DAGproperty_DAG_integer(_self, -1250);
			_RemainingFiles = new DAGproperty_DAG_integer(_self, -1251);
			_TotalBytes = new DAGproperty_DAG_integer(_self, -1252);
			_RemainingBytes = new DAGproperty_DAG_integer(_self, -1253);
			_CurrentFile = new DAGproperty_DAG_string(_self, -1254);
			_CurrentTask = new DAGproperty_DAG_string(_self, -1255);
			_Verifying = new DAGproperty_DAG_boolean(_self, -1260);
			_Source = new DAGproperty_DAG_string(_self, -1261);
			_Dest = new DAGproperty_DAG_string(_self, -1262);
			_HistId = new DAGproperty_DAG_integer(_self, -1263);

		}
		public RExecutionUnit(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1246) {}
		public void _Set(RExecutionUnit _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}

		/// <summary>
		/// Sends method number 1256 with an argument count of 0 and encodes no arguments; CallVoid
		/// returns nothing, so the caller gets no confirmation from this method.
		/// </summary>
		public void Stop()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RExecutionUnit: void Stop()*/
			_fmt.Encode_method_start(this, 1256, 0);
			_req.CallVoid();
		}

		/// <summary>
		/// Encodes method number 1258 with no arguments, then CallSync blocks for the reply
		/// deformatter, from which the result is read as an enumeration value tagged 1241.
		/// </summary>
		public ExecutionType GetExecutionType()
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			DAGformatter_client _fmt = _req.Formatter();
			/* interface RExecutionUnit: eExecutionType GetExecutionType()*/
			_fmt.Encode_method_start(this, 1258, 0);
			DAGdeformatter_client _dfmt = _req.CallSync();
			// The decoded value goes through uint, then int, then ExecutionType. In C#'s default
			// unchecked context a value above int.MaxValue wraps to a negative int here instead of
			// throwing, and the enum cast accepts it even if no named member matches.
			ExecutionType _rslt = (ExecutionType)(int)(uint)_dfmt.Decode_valresult_start(1241).Decode_enumeration();
			return _rslt;
		}
	}
}

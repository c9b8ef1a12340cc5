/*
 * Exposes a remote execution-history entry, built on RObject, as five typed properties, each
 * backed by a wrapper bound to _self. Getters cast the wrapper to the value type and setters
 * delegate to the wrapper, while _Set assigns a whole other entry through one request.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/* proxy class declaration for interface DAGrdagacc_api::ExecutionHistory */
	class RExecutionHistory : RObject
	{
		/* data members */
		private DAGproperty_DAG_date _ExecutionTime;
		private DAGproperty_DAG_integer _NumErrors;
		private DAGproperty_DAG_integer _NumWarnings;
		private DAGproperty_DAG_string _OperationLog;
		private DAGproperty_DAG_boolean _DiskFull;

		/* data property access methods */
		public DAG_date ExecutionTime { get { return (DAG_date)_ExecutionTime; } set { _ExecutionTime._Set(value); } }
		public DAG_integer NumErrors { get { return (DAG_integer)_NumErrors; } set { _NumErrors._Set(value); } }
		public DAG_integer NumWarnings { get { return (DAG_integer)_NumWarnings; } set { _NumWarnings._Set(value); } }
		public DAG_string OperationLog { get { return (DAG_string)_OperationLog; } set { _OperationLog._Set(value); } }
		public DAG_boolean DiskFull { get { return (DAG_boolean)_DiskFull; } set { _DiskFull._Set(value); } }

		/* class constructors */
		public RExecutionHistory(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID)
		{
			// Wrappers take the numbers -1265 to -1269 in field order; 1264, the default type ID
			// below, sits just before them.
			_ExecutionTime = new DAGproperty_DAG_date(_self, -1265);
			_NumErrors = new DAGproperty_DAG_integer(_self, -1266);
			_NumWarnings = new DAGproperty_DAG_integer(_self, -1267);
			_OperationLog = new DAGproperty_DAG_string(_self, -1268);
			_DiskFull = new DAGproperty_DAG_boolean(_self, -1269);
		}
		public RExecutionHistory(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1264) {}
		/// <summary>
		/// Builds one request on the owning client, encodes an assignment from rhs into this entry
		/// and sends it with no reply decoded.
		/// </summary>
		public void _Set(RExecutionHistory _rhs)
		{
			DAGrequest _req = new DAGrequest(_self.Client());
			_req.Formatter().Encode_assign(this, _rhs);
			_req.CallVoid();
		}
	}
}

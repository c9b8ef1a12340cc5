/*
 * Numbers the operations the DAG code exchanges; members have no explicit values, so they count up
 * from zero and inserting or reordering one shifts every later code.
 */
namespace DAGns_Dag
{
    public enum DAGeOperation : int
    {
        DAGkOpNothing,
        DAGkOpReference,
        DAGkOpCreate,
        DAGkOpAssign, // 3
        DAGkOpCount,
        DAGkOpPutProperty,
        DAGkOpGetProperty,
        DAGkOpDereference, // 7
        DAGkOpMethod,
        DAGkOpArgValue,
        DAGkOpArgReference,
        DAGkOpReturnValue, // 11
        DAGkOpReturnObject,
        DAGkOpReturnVoid,
        DAGkOpException, // 14
        DAGkOpNameTable,
        DAGkOpTypeTree,
        DAGkOpInitialize,
        DAGkOpCustomException
    }
}

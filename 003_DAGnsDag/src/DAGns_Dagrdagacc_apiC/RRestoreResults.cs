/*
 * Restore outcome codes counting up from kRestoreSuccess = 1, so kRestoreNoArc is 6.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC {
    public enum RRestoreResults : int {
        kRestoreSuccess = 1,
        kRestoreDestinationUnavailable,
        kRestoreNoCompare,
        kRestoreNoExecutionUnit,
        kRestoreNoScript,
	kRestoreNoArc
    }
}

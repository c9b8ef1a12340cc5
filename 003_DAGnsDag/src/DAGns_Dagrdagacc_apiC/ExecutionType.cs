/*
 * Numbers four execution kinds from 1, leaving 0 unnamed.
 */
using DAGns_Dag;

namespace DAGns_Dag.DAGns_Dagrdagacc_apiC {
    public enum ExecutionType : int {
        Backup = 1, Duplicate = 2, Grooming = 3, Recatalog = 4
    }
}

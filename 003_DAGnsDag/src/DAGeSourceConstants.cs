/*
 * Holds one limit, DAGkScMaxChainDepth, set to 2.
 */
namespace DAGns_Dag
{
    public enum DAGeSourceConstants : int
    {
        DAGkScMaxChainDepth = 2
    }
}

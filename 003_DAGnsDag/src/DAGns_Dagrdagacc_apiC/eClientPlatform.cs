/*
 * Numbers client platforms from 1 upward; 0 has no name.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC {
    public enum eClientPlatform : int {
        clientPlatUnknown = 1, clientPlatWindows, clientPlatMacOS9, clientPlatUNIX,
        clientPlatMacOSX, clientPlatNetware
    }
}

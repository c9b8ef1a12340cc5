/*
 * Each flag is a single bit, one per power of two from 0x1 to 0x8000, so a status word can combine
 * several with bitwise OR and test each with AND.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC {
    public enum RClientStatusFlags : int {
        kNetOnline         = 0x00000001,
        kNetKnown          = 0x00000002,
        kNetLocConflict    = 0x00000004,
        kNetSarPresent     = 0x00000008,
        kNetSarFixed       = 0x00000010,
        kNetPswdChanged    = 0x00000020,
        kNetOpen           = 0x00000040,
        kNetAuthentic      = 0x00000080,
        kNetShutdown       = 0x00000100,
        kNetReserved       = 0x00000200, 
        kNetExclusive      = 0x00000400,
        kNetOff            = 0x00000800,
        kNetRO             = 0x00001000,
        kNetRemConflict    = 0x00002000,
        kNetUsesCertificate= 0x00004000,
        kNetNotLoggedIn    = 0x00008000
    }
}

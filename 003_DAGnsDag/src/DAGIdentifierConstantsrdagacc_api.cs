using System;

namespace DAGns_Dag
{
    /// <summary>
    /// Guid is the connection scope id; VersFirst and VersCurrent are the interface's version range.
    /// </summary>
    public enum DAGIdentifierConstantsrdagacc_api : int
    {
        Guid     = 100,
        VersFirst = 1101,
        VersCurrent = 1102
    }
}

using System;

namespace DAGns_Dag
{
    /// <summary>
    /// Numbering starts at 1101 so that VersCurrent can be compared directly with VersFirst.
    /// </summary>
    public enum DAGIdentifierConstantsrdagacc_api : int
    {
        Guid     = 100,
        VersFirst = 1101,
        VersCurrent = 1102
    }
}

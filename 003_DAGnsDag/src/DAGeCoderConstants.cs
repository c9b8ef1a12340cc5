namespace DAGns_Dag
{
    /// <summary>
    /// These constants mix string kinds, magic words, opcodes and a size limit in one enum.
    /// </summary>
    public enum DAGeCoderConstants : int
    {
        DAGkCoderStringBytes = 1,
        DAGkCoderStringWords = 2,
        DAGkCoderStringLongs = 3,
        DAGkCoderRENRILIOTordelinMagic = 0x456D6344,
        DAGkCoderInitMagic = 0x44414721, // "DAG!"
        DAGkCoderInitRecvTypes =          1, // Connecting side does receive first
        DAGkCoderInitSendTypes =          2, // Accepting side does receive first
        DAGkCoderInitMinLength =         64, // Minimum length of a DAGtype source or compile
        DAGkCoderInitOpRequestConnect =           2,
        DAGkCoderInitOpRequestConnectEncrypted =  1,
        DAGkCoderInitOpRespondAccept =  101,
        DAGkCoderInitOpRespondReject =  102,
        DAGkCoderInitOpEncryptProtocalMismatch =  103,
        /// <summary>
        /// Sixteen megabytes, the largest stream size named here.
        /// </summary>
        DAGkCoderStreamMaxSize = 16777216
    }
}

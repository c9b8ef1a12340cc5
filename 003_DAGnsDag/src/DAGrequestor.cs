namespace DAGns_Dag
{
/// <summary>
/// The channel under a DAGclient: the handshake, then framed requests and replies.
/// </summary>
abstract class DAGrequestor {
	public abstract void Connect(DAGaddress addr);
	public abstract DAGeCoderConstants Handshake(ref long scopeid, ref int firstversion, ref int currentversion, ref int nameTableCount);
	public abstract int SetReadTimeout(int milliseconds);
	public abstract void Request(int reqid, DAGstream formatter, DAGstream deformatter);
	public abstract void Disconnect();
	public abstract bool IsConnected();
}
}

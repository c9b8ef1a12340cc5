/*
 * Wraps one remote call. The constructor takes a fresh request ID and writes the request header,
 * and the caller then encodes the operation through Formatter(). CallVoid sends it without
 * decoding a reply; CallSync sends it, throws any server exception and returns the deformatter
 * ready to read the result.
 */
namespace DAGns_Dag
{
using System.Net.Sockets;

class DAGrequest {
	private DAGclient m_client;
	private DAGformatter_client m_formatter;
	private DAGdeformatter_client m_deformatter;
	private DAGtranslator m_translator;
	private DAGproxyTable m_proxies;
	private int m_reqid;

	public DAGrequest(DAGclient client) {
		m_client = client;
		m_translator = client.Translator();
		m_proxies = client.m_proxyTable;

		m_reqid = client.nextTid();
		m_formatter = new DAGformatter_client(m_translator);
		m_deformatter = new DAGdeformatter_client(m_translator);
		m_formatter.WriteInt32(0);
		m_formatter.WriteInt32(m_reqid);
	}
	public DAGclient Client() {
		return m_client;
	}
	public void CallVoid() {
		m_client.m_channel.Request(m_reqid, m_formatter, null);
	}
	public DAGdeformatter_client CallSync() {
		m_client.m_channel.Request(m_reqid, m_formatter, m_deformatter);
		DAG_exception	exc;
		// A server error reply is rethrown as the decoded DAG_exception.
		if(m_deformatter.Decode_exception(out exc)) {
			DAGlib.DAGDebugf("DAG server exception: [{0}]\n", exc.Description());
			throw(exc);
		}
		return m_deformatter;
	}
//shortcut:
   public DAGproxy ResolveObjectRef(DAG_object otid) {
	   return m_client.CreateProxy(otid.oID, otid.tID);
   }
    public DAGformatter_client Formatter() { return m_formatter; }
    public DAGdeformatter_client Deformatter() { return m_deformatter; }
}

} //namespace

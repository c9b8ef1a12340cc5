/*
 * Client side of a DAG connection. Connect opens a channel, exchanges the handshake and checks
 * that the two version ranges overlap. It then calls typeinit, which sends an init request and,
 * when the server sends type descriptions, loads them into m_base and the new translator. Request
 * IDs come from nextTid, which typeinit and every DAGrequest share. Proxies for remote objects are
 * made by the subclass's CreateProxy and cached in m_proxyTable. Translator() returns null until
 * typeinit runs, so requests need a completed Connect.
 */
namespace DAGns_Dag
{
using System;
using System.Net.Sockets;
abstract class DAGclient {
    private DAGdynabase m_base;
    private DAGtranslator m_translator;
	private long m_scopeid;
	private int m_firstversion;
	private int m_currentversion;
	private int m_servercurversion;
	private int m_nameTableCount;
    private bool m_connected;
    private int m_lastreqid;

    internal DAGproxyTable m_proxyTable;
    internal DAGrequestor m_channel;

	protected abstract DAGtypeFormatter newTypeFormatter();
	protected abstract DAGtranslator newTypeTranslator();
    public abstract DAGproxy    CreateProxy(int objid, int wantTID);

	protected void typeinit(bool isVersionEqual) {
	    DAGtypeFormatter	formatter = newTypeFormatter();
	    DAGtypeDeformatter	deformatter = new DAGtypeDeformatter();
		int	reqid;
		bool	is_frozen;
		bool	typesSent;	

		reqid = nextTid();
		
		// Every request starts with a zero word and the request ID, the same header DAGrequest
		// writes.
		formatter.WriteInt32(0);
	    formatter.WriteInt32(reqid);
		// The second flag is set only when the current versions or the name-table counts differ.
		formatter.WriteInit(false, !isVersionEqual);

		if(!isVersionEqual) {
    		DAGlib.DAGDebugf("\n\nWarning: Some functionalities may not be available due to different versions!\n\n");
		}

		// The init exchange runs with a read timeout of 10000, and the previous timeout is put
		// back once Request returns.
		int		savedTimeout = m_channel.SetReadTimeout(10000);

	    m_channel.Request(reqid, formatter, deformatter);

		m_channel.SetReadTimeout(savedTimeout);

		deformatter.ReadInit(out is_frozen, out typesSent);

		m_translator = newTypeTranslator();
		if(typesSent) {
			deformatter.ReadTypes(m_base);
			m_translator.ImportTypes(m_base);
		}
	}
	/// <summary>
	/// Request IDs start at 1 and increase under a lock on the client; a negative stored value
	/// restarts the count at 1.
	/// </summary>
	internal int nextTid() {
 	    lock(this) {
			if(m_lastreqid < 0) {
				m_lastreqid = 0;
			}
			return ++m_lastreqid;
		}
	}

    public DAGclient(long scopeid, int firstVersion, int currentVersion, int nameTableCount) {
	    m_proxyTable = new DAGproxyTable();
	    m_proxyTable.SetClient(this);
	    m_base = new DAGdynabase();
		m_scopeid = scopeid;
		m_firstversion = firstVersion;
		m_currentversion = currentVersion;
		m_nameTableCount = nameTableCount;
    }
	public DAGtranslator Translator() {
	    return m_translator;
	}

    public DAGproxy ResolveObjectRef(DAG_object otid) {
	    return CreateProxy(otid.oID, otid.tID);
    }
	public int Connect(DAGaddress addr) {
		DAGrequestor	requestor = new WinRequestor(this);
		requestor.Connect(addr);

		return Connect(requestor);
	}
	/// <summary>
	/// Drops any existing channel first. The handshake overwrites its ref arguments with the peer's
	/// values, which are then compared with this client's own.
	/// </summary>
	int Connect(DAGrequestor chan) {
		Disconnect();
		m_channel = chan;
		if(!m_connected) {
			int	firstversion = m_firstversion;
			m_servercurversion = m_currentversion;
			int nametablecount = m_nameTableCount;

			DAGeCoderConstants	reply = m_channel.Handshake(ref m_scopeid, ref firstversion, ref m_servercurversion, ref nametablecount);
			if(reply == DAGeCoderConstants.DAGkCoderInitOpRespondAccept) {
				// The ranges must overlap: with ours running from 3 to 5, a peer whose first
				// version is 6, or whose current version is 2, faults.
				if(firstversion > m_currentversion || m_servercurversion < m_firstversion) {
					DAGlib.DAGFaultf("Incompatible DAG version(mine({0},{1})vs. peer({2},{3}) )", 
							m_firstversion, m_currentversion, firstversion, m_servercurversion);
				}
				if(m_servercurversion == m_currentversion) {
					if(nametablecount == 0) {
						DAGlib.DAGDebugf("Warning: Server has a older version!");
					}
					else if(nametablecount != m_nameTableCount) {
						DAGlib.DAGDebugf("Warning: DAG Version says equal({0}) but actually interface is different({1} != {2})!", m_currentversion,
								m_nameTableCount, nametablecount);
					}
				}
				typeinit((m_servercurversion == m_currentversion && nametablecount == m_nameTableCount));
			}
			else if(reply == DAGeCoderConstants.DAGkCoderInitOpRespondReject) {
				DAGlib.DAGFaultf("Incompatible DAG version");
			}
			else {
				DAGlib.DAGFaultf("Not a DAG connection");
			}
			m_connected = true;
		}
		// Returns 1 when the peer's current version equals ours, and 0 otherwise.
		if(m_servercurversion != m_currentversion)
			return 0;
		else
			return 1;
	}
	private void Disconnect(){
		if(m_channel != null) {
			m_channel.Disconnect();
			m_channel = null;
			m_connected = false;
		}
	}
	private bool IsConnected() {
        return m_channel != null && m_channel.IsConnected();
    }
} // DAGclient



} // Namespace DAGns_Dag

/*
 * Bookkeeping for remote object references. DAGproxyTable caches one proxy per object ID in a
 * synchronized Hashtable and leads back to the owning client. DAGfieldref names an object, or a
 * field inside it, as an object ID, a type ID and a chain of links extended from its parent.
 */
namespace DAGns_Dag
{
using System.Collections;
	class DAGproxyTable {
		DAGclient m_client;
		Hashtable m_dict;

		public DAGproxyTable() {
			m_dict = Hashtable.Synchronized(new Hashtable());
		}
		internal void SetClient(DAGclient _req) {
			m_client = _req;
		}

		public DAGproxy	GetProxy(int objid) {
			return (DAGproxy)m_dict[objid];
		}
		public void		AddProxy(int objid, DAGproxy obj) {
			// Hashtable.Add throws on a duplicate object ID, so callers check GetProxy first.
			m_dict.Add(objid, obj);
		}
		public DAGclient	Client() {
			return m_client;
		}
	} // DAGproxyTable

	class DAGfieldref {
		internal	DAGproxyTable	m_root;
		internal	int		m_objID;
		internal	int		m_tID;
		internal	int		m_chaincount;
		internal	int[]   m_chain;
		public DAGfieldref(DAGproxyTable _req, int _objID, int _tID) {
			m_chain = new int[2];
			m_root = _req;
			m_objID = _objID;
			m_chaincount = 0;
			m_tID = _tID;
		}
		public DAGfieldref(DAGfieldref _parent, int _link, int _tID) {
			m_chain = new int[2];
			m_root = _parent.m_root;
			m_objID = _parent.m_objID;
			m_chaincount = _parent.m_chaincount;
			for(int i = 0; i < m_chaincount; i++) {
				m_chain[i] = _parent.m_chain[i];
			}
			// Positive links are stored as given and negative ones as the negated translated type
			// ID; a zero link adds nothing, so the child keeps the parent's path.
			if(_link > 0) {
				m_chain[m_chaincount++] = _link;
			}
			else if(_link < 0) {
				m_chain[m_chaincount++] = -m_root.Client().Translator().TypeXlateOut(-_link);
			}
			m_tID = _tID;
		}
		public DAGclient	Client() {
			return m_root.Client();
		}
		public int	ObjectID() {
			return m_objID;
		}
		public int	TypeID() {
			return m_tID;
		}
		public int	ChainCount() {
			return m_chaincount;
		}
		public int	ChainLink(int index) {
			if(index >= 0 && index < m_chaincount) {
				return m_chain[index];
			}
			return 0;
		}
	}  // DAGfieldref

	class DAGvalue {}
}  // Namespace DAGns_Dag

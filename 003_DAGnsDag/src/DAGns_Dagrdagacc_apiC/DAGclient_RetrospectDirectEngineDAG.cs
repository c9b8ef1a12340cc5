/*
 * Client subclass for one generated interface. It supplies its own type formatter and translator,
 * and turns an object ID plus an expected type ID into a typed proxy. Types is built in the
 * constructor, before any Connect, so newTypeTranslator can use it when typeinit runs.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
using System.Net.Sockets;
class DAGclient_RetrospectDirectEngineDAG : DAGclient {

	public DAGtypes_RetrospectDirectEngineDAG  Types;

	protected override DAGtypeFormatter newTypeFormatter() {
		return new DAGtypeFormatter_RetrospectDirectEngineDAG();
	}
	protected override DAGtranslator newTypeTranslator() {
		return new DAGtranslator_RetrospectDirectEngineDAG(Types);
	}
// Constructor
    public DAGclient_RetrospectDirectEngineDAG() : base((long)DAGIdentifierConstantsrdagacc_api.Guid, (int)DAGIdentifierConstantsrdagacc_api.VersFirst, (int)DAGIdentifierConstantsrdagacc_api.VersCurrent, DAGtypes_RetrospectDirectEngineDAG.DAGNameTableCount) {
		Types = new DAGtypes_RetrospectDirectEngineDAG(this);
	}
    public override DAGproxy CreateProxy(int _objid, int _wantTID) {
	// Object ID 0 yields null. A proxy already cached for the ID is returned as it is, whatever
	// type is requested, so each remote object has one proxy.
	if(_objid == 0) return null;

	DAGproxy	re;
	if ((re=m_proxyTable.GetProxy(_objid)) != null) {
		return re;
	}
	// New proxies start from a root reference with an empty chain and link 0, and are registered
	// in the table after the switch.
	DAGfieldref	nref = new DAGfieldref(m_proxyTable, _objid, _wantTID);
	switch(_wantTID) {
		case 1000:
			re = new RMetaSession(nref, 0);
			break;
		case 1013:
			re = new RSession(nref, 0);
			break;
		case 1174:
			re = new RObject(nref, 0);
			break;
		case 1208:
			re = new RClientInfo(nref, 0);
			break;
		case 1232:
			re = new RVolume(nref, 0);
			break;
		case 1246:
			re = new RExecutionUnit(nref, 0);
			break;
		case 1264:
			re = new RExecutionHistory(nref, 0);
			break;
		case 1279:
			re = new RTreeObject(nref, 0);
			break;
		case 1317:
			re = new RTreeNode(nref, 0);
			break;
		case 1339:
			re = new RTreeFolder(nref, 0);
			break;
		case 1345:
			re = new RTreeFile(nref, 0);
			break;
		case 1354:
			re = new RRestorePoint(nref, 0);
			break;
		case 1382:
			re = new RScript(nref, 0);
			break;
		case 1390:
			re = new RArchive(nref, 0);
			break;
		default:
			DAGlib.DAGFaultf("unknown type {0} received when {1} expected", _objid, _wantTID);
			break;
	}
	m_proxyTable.AddProxy(_objid, re);
	return re;
    }
} //DAGclient_RetrospectDirectEngineDAG

} //namespace

/* Stands in for Exchange's ESE backup client library (esebcli2.dll): HrESEBackupRestoreGetNodes only.
 * The Exchange servers it knows are those named in the variable ESEBCLI2_SERVERS (separated by commas,
 * spaces or new lines; names match without regard to case). A NULL name means this computer. A known
 * server fills the node record as a machine node; any other fails as an unreachable server would. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

typedef uint16_t WCHAR;
typedef int32_t HRESULT;

#define BACKUP_NODE_TYPE_MACHINE 0x00000001
#define BACKUP_NODE_TYPE_DISPLAY 0x00000100
#define HR_RPC_S_SERVER_UNAVAILABLE ((HRESULT)0x800706BA)

typedef struct {
	uint32_t ulSize;
	void *pvData;
} ESE_ICON_DESCRIPTION;

typedef struct _BACKUP_NODE_TREE {
	WCHAR *wszName;
	uint32_t fFlags;
	ESE_ICON_DESCRIPTION iconDescription;
	struct _BACKUP_NODE_TREE *pNextNode;
	struct _BACKUP_NODE_TREE *pChildNode;
} BACKUP_NODE_TREE;

static WCHAR s_nodeName[256];

HRESULT HrESEBackupRestoreGetNodes(WCHAR *wszComputerName, BACKUP_NODE_TREE *pBackupNodeTree)
{
	char name[256], list[4096], *tok, *save;
	const char *servers = getenv("ESEBCLI2_SERVERS");
	size_t i;

	if (wszComputerName == NULL) {
		if (gethostname(name, sizeof(name)) != 0)
			return HR_RPC_S_SERVER_UNAVAILABLE;
		name[sizeof(name) - 1] = 0;
	} else {
		for (i = 0; wszComputerName[i] != 0 && i < sizeof(name) - 1; i++)
			name[i] = wszComputerName[i] < 0x80 ? (char)wszComputerName[i] : '?';
		name[i] = 0;
	}
	if (servers == NULL)
		return HR_RPC_S_SERVER_UNAVAILABLE;
	strncpy(list, servers, sizeof(list) - 1);
	list[sizeof(list) - 1] = 0;
	for (tok = strtok_r(list, ", \t\r\n", &save); tok != NULL; tok = strtok_r(NULL, ", \t\r\n", &save)) {
		if (strcasecmp(tok, name) != 0)
			continue;
		for (i = 0; tok[i] != 0 && i < 255; i++)
			s_nodeName[i] = (unsigned char)tok[i];
		s_nodeName[i] = 0;
		memset(pBackupNodeTree, 0, sizeof(*pBackupNodeTree));
		pBackupNodeTree->wszName = s_nodeName;
		pBackupNodeTree->fFlags = BACKUP_NODE_TYPE_MACHINE | BACKUP_NODE_TYPE_DISPLAY;
		return 0;
	}
	return HR_RPC_S_SERVER_UNAVAILABLE;
}

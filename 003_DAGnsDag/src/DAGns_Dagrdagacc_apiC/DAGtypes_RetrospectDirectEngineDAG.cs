/*
 * Builds the type objects for the RetrospectDirectEngineDAG interface. It holds a name table, one
 * metatype object per interface type with a DAGmetafield per member, and a few Create methods that
 * encode a constructor request and resolve its reply. Constructing
 * DAGtypes_RetrospectDirectEngineDAG creates two namespace objects, whose internal constructors
 * allocate every metatype and metafield, then hands one client to each of the 18 interface
 * metatypes. The four Create methods share one path: open a DAGrequest on that client, encode a
 * constructor code and its arguments, call CallSync, then resolve the returned reference through
 * the same client and cast it. DAGeName and DAGNameTable are parallel, so an enum value's integer
 * is its string's index.
 */
using DAGns_Dag;
using System;

namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
    /// <summary>
    /// Top-level class with no access modifier, so it is internal to its assembly even though its
    /// nested types are public. Each instance ties one DAGclient_RetrospectDirectEngineDAG to its
    /// own fresh set of metatype objects. Two instances built on different clients keep separate
    /// metatypes, while DAGNameTable, being static, is shared by both.
    /// </summary>
    class DAGtypes_RetrospectDirectEngineDAG : DAGtypes
    {
        /// <summary>
        /// Equals the number of DAGeName members (DAGkName_ through DAGkName_vol, values 0 to 267)
        /// and the number of strings in DAGNameTable. Adding or removing a name means changing this
        /// constant, the enum and the table together; otherwise every index past the changed point
        /// stops matching its string.
        /// </summary>
        public const Int32 DAGNameTableCount = 268;
        /// <summary>
        /// Metatypes for the built-in value kinds. Unlike the interface metatypes they have no
        /// _client field, and the constructor does not hand them the client.
        /// </summary>
        public  DAGnamespace_DAGbuiltin DAGbuiltin;
        /// <summary>
        /// Metatype for each interface type. Its Create methods only work after the constructor
        /// below has stored the client in them.
        /// </summary>
        public  DAGnamespace_RetrospectDirectEngineDAG RetrospectDirectEngineDAG;
        /// <summary>
        /// Order matters here. The namespace objects must exist before their metatypes' _client
        /// fields are assigned, because the namespace constructors are what allocate those
        /// metatypes; assigning first would throw NullReferenceException. The same client reference
        /// goes to all 18 interface metatypes, so every Create made through this instance builds
        /// its request on that one client.
        /// </summary>
        public DAGtypes_RetrospectDirectEngineDAG(DAGclient_RetrospectDirectEngineDAG client)
        {
            // Built-in metatypes need no client, so the constructor does nothing further with this
            // object.
            DAGbuiltin=new DAGnamespace_DAGbuiltin();
            // Its internal constructor allocates all 18 metatypes, each with _client still null
            // until the assignments that follow.
            RetrospectDirectEngineDAG=new DAGnamespace_RetrospectDirectEngineDAG();
            // Only the four metatypes with a Create method (RMetaSession, RSession, RObject,
            // RScript) read _client in this code. The others receive it too, so a Create added to
            // any of them later finds it already set.
            RetrospectDirectEngineDAG.MetaRMetaSession._client=client;
            RetrospectDirectEngineDAG.MetaRRestoreResults._client=client;
            RetrospectDirectEngineDAG.MetaRSession._client=client;
            RetrospectDirectEngineDAG.MetaRObject._client=client;
            // eClientPlatform is the only interface type here whose name starts in lowercase. Its
            // field is MetaeClientPlatform and its DAGeName value is 194.
            RetrospectDirectEngineDAG.MetaeClientPlatform._client=client;
            RetrospectDirectEngineDAG.MetaRClientStatusFlags._client=client;
            RetrospectDirectEngineDAG.MetaRClientInfo._client=client;
            RetrospectDirectEngineDAG.MetaRVolume._client=client;
            RetrospectDirectEngineDAG.MetaExecutionType._client=client;
            RetrospectDirectEngineDAG.MetaRExecutionUnit._client=client;
            RetrospectDirectEngineDAG.MetaRExecutionHistory._client=client;
            RetrospectDirectEngineDAG.MetaRTreeObject._client=client;
            RetrospectDirectEngineDAG.MetaRTreeNode._client=client;
            RetrospectDirectEngineDAG.MetaRTreeFolder._client=client;
            RetrospectDirectEngineDAG.MetaRTreeFile._client=client;
            RetrospectDirectEngineDAG.MetaRRestorePoint._client=client;
            RetrospectDirectEngineDAG.MetaRScript._client=client;
            // Last of the 18 assignments. A metatype added to
            // DAGnamespace_RetrospectDirectEngineDAG needs its own line here, or its _client stays
            // null and any Create on it would hand null to DAGrequest.
            RetrospectDirectEngineDAG.MetaRArchive._client=client;
        }
        /// <summary>
        /// Members are numbered implicitly from 0 in declaration order, and that integer is the
        /// index into DAGNameTable. For example, (int)DAGeName.DAGkName_Backup is 2 and
        /// DAGNameTable[2] is "Backup". Members must not be reordered, inserted or removed without
        /// the same change to the table.
        /// </summary>
        public enum DAGeName:int
        {
            /// <summary>
            /// Value 0, matching the table's first entry; the real names start at 1.
            /// </summary>
            DAGkName_,
            /// <summary>
            /// Value 1. Names are ordered by ordinal string comparison, so every uppercase-initial
            /// name (through VirtualPath) comes before every lowercase-initial one (from activity
            /// on). DOWSaturday sorts before Deferred because 'O' is below 'e', and ReLaunchEngine
            /// before Recatalog because 'L' is below 'c'.
            /// </summary>
            DAGkName_AutomaticScheduled,
            DAGkName_Backup,
            DAGkName_BackupScheduleDays,
            DAGkName_BackupScheduleTime,
            DAGkName_BackupSelectors,
            DAGkName_ChangeCounter,
            DAGkName_Changes,
            DAGkName_Check,
            DAGkName_CheckAdminPassword,
            DAGkName_CheckStatus,
            DAGkName_Compare,
            DAGkName_Conflict,
            DAGkName_ConflictModified,
            DAGkName_ConflictSize,
            DAGkName_CreateRTreeFolderArray,
            DAGkName_CreateTreeObjectArray,
            DAGkName_CurrentFile,
            DAGkName_CurrentTask,
            DAGkName_DOWFriday,
            DAGkName_DOWMonday,
            DAGkName_DOWSaturday,
            DAGkName_DOWSunday,
            DAGkName_DOWThursday,
            DAGkName_DOWTuesday,
            DAGkName_DOWWednesday,
            DAGkName_Deferred,
            DAGkName_DefineBackup,
            DAGkName_DefineDupe,
            DAGkName_Delete,
            DAGkName_DeleteRestorePoint,
            DAGkName_DeleteRestorePoints,
            DAGkName_Depth,
            DAGkName_Desktop,
            DAGkName_Dest,
            DAGkName_DiskFull,
            DAGkName_DupePath,
            DAGkName_DupeScheduleDays,
            DAGkName_DupeScheduleTime,
            DAGkName_DupeSelectors,
            DAGkName_Duplicate,
            DAGkName_End,
            DAGkName_Execute,
            DAGkName_Executing,
            DAGkName_ExecutionTime,
            DAGkName_ExecutionType,
            DAGkName_Find,
            DAGkName_FreeSpace,
            DAGkName_GetArchive,
            DAGkName_GetBackupDestinations,
            DAGkName_GetBackupHistory,
            DAGkName_GetBackupSources,
            DAGkName_GetChildNodes,
            DAGkName_GetChildren,
            DAGkName_GetClientBootPath,
            DAGkName_GetClients,
            DAGkName_GetCmdLine,
            DAGkName_GetCreated,
            DAGkName_GetDesktop,
            DAGkName_GetDupeDestinations,
            DAGkName_GetDupeSources,
            DAGkName_GetExecutionHistory,
            DAGkName_GetExecutionType,
            DAGkName_GetExecutionUnit,
            DAGkName_GetExecutionUnitArray,
            DAGkName_GetLastRestore,
            DAGkName_GetLiveTree,
            DAGkName_GetLocked,
            DAGkName_GetMyComputer,
            DAGkName_GetMyDocuments,
            DAGkName_GetNumErrors,
            DAGkName_GetNumRestorePoints,
            DAGkName_GetNumWarnings,
            DAGkName_GetOperationLog,
            DAGkName_GetParent,
            DAGkName_GetProgOptTxt,
            DAGkName_GetProgOptVal,
            DAGkName_GetRealDesktop,
            DAGkName_GetRealMyDocuments,
            DAGkName_GetRestorePoints,
            DAGkName_GetRoot,
            DAGkName_GetSelectedVolumes,
            DAGkName_GetSessToken,
            DAGkName_GetSession,
            DAGkName_GetSingleRestorePoint,
            DAGkName_GetSnapshotID,
            DAGkName_GetStartupStatus,
            DAGkName_GetSystemState,
            DAGkName_GetSystemStateSelected,
            DAGkName_GetTree,
            DAGkName_GroomLowWater,
            DAGkName_Grooming,
            DAGkName_HasConflict,
            DAGkName_HistId,
            DAGkName_IsRegistered,
            DAGkName_KeepAlive,
            DAGkName_LastBackup,
            DAGkName_LastBackupCheck,
            DAGkName_LastRegisterCheck,
            DAGkName_LicenseCode,
            DAGkName_LicenseExpiresOn,
            DAGkName_Match,
            DAGkName_Modified,
            DAGkName_Name,
            DAGkName_NextBackup,
            DAGkName_NumErrors,
            DAGkName_NumRestorePoints,
            DAGkName_NumWarnings,
            DAGkName_Offline,
            DAGkName_OperationLog,
            DAGkName_Owner,
            DAGkName_Partial,
            DAGkName_Path,
            DAGkName_PercentComplete,
            DAGkName_RArchive,
            DAGkName_RClientInfo,
            DAGkName_RClientStatusFlags,
            DAGkName_RExecutionHistory,
            DAGkName_RExecutionUnit,
            DAGkName_RMetaSession,
            DAGkName_RObject,
            DAGkName_RRestorePoint,
            DAGkName_RRestoreResults,
            DAGkName_RScript,
            DAGkName_RSession,
            DAGkName_RTreeFile,
            DAGkName_RTreeFolder,
            DAGkName_RTreeNode,
            DAGkName_RTreeObject,
            DAGkName_RVolume,
            DAGkName_ReLaunchEngine,
            DAGkName_Recatalog,
            DAGkName_Register,
            DAGkName_Release,
            DAGkName_ReleaseRestorePoints,
            DAGkName_ReleaseTree,
            DAGkName_RemainingBytes,
            DAGkName_RemainingFiles,
            DAGkName_RemainingTime,
            DAGkName_Removable,
            DAGkName_Rename,
            DAGkName_ResetSelections,
            DAGkName_RestoreClient,
            /// <summary>
            /// Value 143. The namespace's own name sits in the table next to member and type names
            /// such as RArchive through RVolume.
            /// </summary>
            DAGkName_RetrospectDirectEngineDAG,
            DAGkName_Run,
            DAGkName_SelAllFiles,
            DAGkName_SelAllOtherFiles,
            DAGkName_SelMovies,
            DAGkName_SelMusic,
            DAGkName_SelOfficeDocuments,
            DAGkName_SelPictures,
            DAGkName_SelSystemAndApplications,
            DAGkName_Selected,
            DAGkName_SelectedCount,
            DAGkName_SessionID,
            DAGkName_SetLocked,
            DAGkName_SetMyDocuments,
            DAGkName_SetPassword,
            DAGkName_SetRestorePointLock,
            DAGkName_Size,
            DAGkName_Source,
            DAGkName_Stop,
            DAGkName_StopAllExecUnits,
            DAGkName_StopEngine,
            DAGkName_System,
            DAGkName_SystemVolume,
            DAGkName_ToggleStopAll,
            DAGkName_TotalBytes,
            DAGkName_TotalFiles,
            DAGkName_TotalSize,
            DAGkName_UniqueID,
            DAGkName_UsePercent,
            DAGkName_VerifySessToken,
            DAGkName_Verifying,
            DAGkName_VirtualPath,
            DAGkName_activity,
            DAGkName_arcID,
            /// <summary>
            /// Value 177. Backup (2) and backup (177) are both present, as are Name/name,
            /// Owner/owner and Source/source. Any mapping from a string back to a DAGeName would
            /// therefore have to compare case-sensitively to pick the right one.
            /// </summary>
            DAGkName_backup,
            DAGkName_boolean,
            DAGkName_ckoffset,
            DAGkName_client,
            DAGkName_clientName,
            DAGkName_clientPlatMacOS9,
            DAGkName_clientPlatMacOSX,
            DAGkName_clientPlatNetware,
            DAGkName_clientPlatUNIX,
            DAGkName_clientPlatUnknown,
            DAGkName_clientPlatWindows,
            DAGkName_connTime,
            DAGkName_copyToNewFolder,
            DAGkName_customFolder,
            DAGkName_date,
            DAGkName_destination,
            DAGkName_destinations,
            /// <summary>
            /// Value 194, the table name for the type held in MetaeClientPlatform.
            /// </summary>
            DAGkName_eClientPlatform,
            DAGkName_echoTime,
            DAGkName_execHistId,
            DAGkName_featuref,
            DAGkName_folderPath,
            DAGkName_hardware,
            DAGkName_hash,
            DAGkName_idleTime,
            DAGkName_integer,
            DAGkName_ipAddress,
            DAGkName_kNetAuthentic,
            DAGkName_kNetExclusive,
            DAGkName_kNetKnown,
            DAGkName_kNetLocConflict,
            DAGkName_kNetNotLoggedIn,
            DAGkName_kNetOff,
            DAGkName_kNetOnline,
            DAGkName_kNetOpen,
            DAGkName_kNetPswdChanged,
            DAGkName_kNetRO,
            DAGkName_kNetRemConflict,
            DAGkName_kNetReserved,
            DAGkName_kNetSarFixed,
            DAGkName_kNetSarPresent,
            DAGkName_kNetShutdown,
            DAGkName_kNetUsesCertificate,
            DAGkName_kRestoreDestinationUnavailable,
            DAGkName_kRestoreNoArc,
            DAGkName_kRestoreNoCompare,
            DAGkName_kRestoreNoExecutionUnit,
            DAGkName_kRestoreNoScript,
            DAGkName_kRestoreSuccess,
            DAGkName_lastConn,
            DAGkName_lock,
            DAGkName_name,
            DAGkName_newPassword,
            DAGkName_newname,
            DAGkName_numDays,
            DAGkName_opname,
            DAGkName_optionf,
            /// <summary>
            /// owner here and parent just below match the parameter names of RSession.Create and of
            /// the RObject and RScript Create methods.
            /// </summary>
            DAGkName_owner,
            DAGkName_parent,
            DAGkName_password,
            DAGkName_platform,
            DAGkName_priority,
            DAGkName_regText,
            DAGkName_resAddr,
            DAGkName_reserver,
            DAGkName_reset,
            DAGkName_restoreEntire,
            DAGkName_rpt,
            DAGkName_rpts,
            DAGkName_rsrv2,
            DAGkName_scheduleDays,
            DAGkName_scheduleTime,
            DAGkName_search,
            DAGkName_selectors,
            DAGkName_serNo,
            DAGkName_sessID,
            DAGkName_sig,
            DAGkName_snapID,
            DAGkName_software,
            DAGkName_source,
            DAGkName_sources,
            DAGkName_speed,
            DAGkName_statusf,
            DAGkName_string,
            DAGkName_tid,
            DAGkName_token,
            DAGkName_tree,
            DAGkName_tzinfo,
            DAGkName_valid,
            DAGkName_versname,
            /// <summary>
            /// Value 267, the last member; DAGNameTableCount is one more than this.
            /// </summary>
            DAGkName_vol,
        }
        /// <summary>
        /// Static and public, so one array serves every instance and every caller. Index it with
        /// the integer of a DAGeName value: DAGNameTable[(int)DAGeName.DAGkName_vol] gives "vol".
        /// The entries must stay in the enum's order and their count must stay equal to
        /// DAGNameTableCount. The trailing comma after "vol" is allowed by C# array initializers
        /// and adds no element.
        /// </summary>
        public static String[] DAGNameTable=new String[]
        {"","AutomaticScheduled","Backup","BackupScheduleDays","BackupScheduleTime",
        "BackupSelectors","ChangeCounter","Changes","Check","CheckAdminPassword",
        "CheckStatus","Compare","Conflict","ConflictModified","ConflictSize",
        "CreateRTreeFolderArray","CreateTreeObjectArray","CurrentFile","CurrentTask",
        "DOWFriday","DOWMonday","DOWSaturday","DOWSunday","DOWThursday","DOWTuesday",
        "DOWWednesday","Deferred","DefineBackup","DefineDupe","Delete",
        "DeleteRestorePoint","DeleteRestorePoints","Depth","Desktop","Dest","DiskFull",
        "DupePath","DupeScheduleDays","DupeScheduleTime","DupeSelectors","Duplicate",
        "End","Execute","Executing","ExecutionTime","ExecutionType","Find",
        "FreeSpace","GetArchive","GetBackupDestinations","GetBackupHistory",
        "GetBackupSources","GetChildNodes","GetChildren","GetClientBootPath",
        "GetClients","GetCmdLine","GetCreated","GetDesktop","GetDupeDestinations",
        "GetDupeSources","GetExecutionHistory","GetExecutionType","GetExecutionUnit",
        "GetExecutionUnitArray","GetLastRestore","GetLiveTree","GetLocked",
        "GetMyComputer","GetMyDocuments","GetNumErrors","GetNumRestorePoints",
        "GetNumWarnings","GetOperationLog","GetParent","GetProgOptTxt","GetProgOptVal",
        "GetRealDesktop","GetRealMyDocuments","GetRestorePoints","GetRoot",
        "GetSelectedVolumes","GetSessToken","GetSession","GetSingleRestorePoint",
        "GetSnapshotID","GetStartupStatus","GetSystemState","GetSystemStateSelected",
        "GetTree","GroomLowWater","Grooming","HasConflict","HistId","IsRegistered",
        "KeepAlive","LastBackup","LastBackupCheck","LastRegisterCheck","LicenseCode",
        "LicenseExpiresOn","Match","Modified","Name","NextBackup","NumErrors",
        "NumRestorePoints","NumWarnings","Offline","OperationLog","Owner","Partial",
        "Path","PercentComplete","RArchive","RClientInfo","RClientStatusFlags",
        "RExecutionHistory","RExecutionUnit","RMetaSession","RObject","RRestorePoint",
        "RRestoreResults","RScript","RSession","RTreeFile","RTreeFolder","RTreeNode",
        "RTreeObject","RVolume","ReLaunchEngine","Recatalog","Register","Release",
        "ReleaseRestorePoints","ReleaseTree","RemainingBytes","RemainingFiles",
        "RemainingTime","Removable","Rename","ResetSelections","RestoreClient",
        "RetrospectDirectEngineDAG","Run","SelAllFiles","SelAllOtherFiles","SelMovies",
        "SelMusic","SelOfficeDocuments","SelPictures","SelSystemAndApplications",
        "Selected","SelectedCount","SessionID","SetLocked","SetMyDocuments",
        "SetPassword","SetRestorePointLock","Size","Source","Stop","StopAllExecUnits",
        "StopEngine","System","SystemVolume","ToggleStopAll","TotalBytes","TotalFiles",
        "TotalSize","UniqueID","UsePercent","VerifySessToken","Verifying","VirtualPath",
        "activity","arcID","backup","boolean","ckoffset","client","clientName",
        "clientPlatMacOS9","clientPlatMacOSX","clientPlatNetware","clientPlatUNIX",
        "clientPlatUnknown","clientPlatWindows","connTime","copyToNewFolder",
        "customFolder","date","destination","destinations","eClientPlatform","echoTime",
        "execHistId","featuref","folderPath","hardware","hash","idleTime","integer",
        "ipAddress","kNetAuthentic","kNetExclusive","kNetKnown","kNetLocConflict",
        "kNetNotLoggedIn","kNetOff","kNetOnline","kNetOpen","kNetPswdChanged","kNetRO",
        "kNetRemConflict","kNetReserved","kNetSarFixed","kNetSarPresent","kNetShutdown",
        "kNetUsesCertificate","kRestoreDestinationUnavailable","kRestoreNoArc",
        "kRestoreNoCompare","kRestoreNoExecutionUnit","kRestoreNoScript",
        "kRestoreSuccess","lastConn","lock","name","newPassword","newname","numDays",
        "opname","optionf","owner","parent","password","platform","priority","regText",
        "resAddr","reserver","reset","restoreEntire","rpt","rpts","rsrv2",
        "scheduleDays","scheduleTime","search","selectors","serNo","sessID","sig",
        "snapID","software","source","sources","speed","statusf","string","tid","token",
        "tree","tzinfo","valid","versname","vol",};
        /// <summary>
        /// Ten plain DAGmetatype objects, not subclassed and with no member fields. They hold
        /// nothing beyond what DAGmetatype itself provides, and unlike the interface metatypes they
        /// get no client.
        /// </summary>
        public class DAGnamespace_DAGbuiltin : DAGmetatype
        {
            /// <summary>
            /// boolean, integer, string and date also appear in DAGNameTable; float, character,
            /// duration, data, enumeration and set do not.
            /// </summary>
            public DAGmetatype MetaDAG_boolean;
            public DAGmetatype MetaDAG_integer;
            public DAGmetatype MetaDAG_float;
            public DAGmetatype MetaDAG_character;
            public DAGmetatype MetaDAG_string;
            public DAGmetatype MetaDAG_date;
            public DAGmetatype MetaDAG_duration;
            public DAGmetatype MetaDAG_data;
            public DAGmetatype MetaDAG_enumeration;
            public DAGmetatype MetaDAG_set;
            /// <summary>
            /// Internal, so code outside this assembly cannot build a builtin namespace itself.
            /// Each DAGtypes_RetrospectDirectEngineDAG gets its own, with ten new objects that no
            /// other instance shares.
            /// </summary>
            internal DAGnamespace_DAGbuiltin()
            {
                MetaDAG_boolean=new DAGmetatype();
                MetaDAG_integer=new DAGmetatype();
                MetaDAG_float=new DAGmetatype();
                MetaDAG_character=new DAGmetatype();
                MetaDAG_string=new DAGmetatype();
                MetaDAG_date=new DAGmetatype();
                MetaDAG_duration=new DAGmetatype();
                MetaDAG_data=new DAGmetatype();
                MetaDAG_enumeration=new DAGmetatype();
                MetaDAG_set=new DAGmetatype();
            }
        }
        /// <summary>
        /// One field per interface type, each a nested DAGmetatype subclass whose DAGmetafield
        /// fields are named after the members, constants or flags of that type. The outer
        /// constructor fills in each metatype's _client once this object exists.
        /// </summary>
        public class DAGnamespace_RetrospectDirectEngineDAG : DAGmetatype
        {
            /// <summary>
            /// Each field's type is a nested class below, and each field name is the interface type
            /// name prefixed with Meta.
            /// </summary>
            public DAGmetatype_RMetaSession MetaRMetaSession;
            public DAGmetatype_RRestoreResults MetaRRestoreResults;
            public DAGmetatype_RSession MetaRSession;
            public DAGmetatype_RObject MetaRObject;
            public DAGmetatype_eClientPlatform MetaeClientPlatform;
            public DAGmetatype_RClientStatusFlags MetaRClientStatusFlags;
            public DAGmetatype_RClientInfo MetaRClientInfo;
            public DAGmetatype_RVolume MetaRVolume;
            public DAGmetatype_ExecutionType MetaExecutionType;
            public DAGmetatype_RExecutionUnit MetaRExecutionUnit;
            public DAGmetatype_RExecutionHistory MetaRExecutionHistory;
            public DAGmetatype_RTreeObject MetaRTreeObject;
            public DAGmetatype_RTreeNode MetaRTreeNode;
            public DAGmetatype_RTreeFolder MetaRTreeFolder;
            public DAGmetatype_RTreeFile MetaRTreeFile;
            public DAGmetatype_RRestorePoint MetaRRestorePoint;
            public DAGmetatype_RScript MetaRScript;
            public DAGmetatype_RArchive MetaRArchive;
            /// <summary>
            /// Allocates all 18 metatypes in field order but sets no _client, leaving that to
            /// DAGtypes_RetrospectDirectEngineDAG's constructor.
            /// </summary>
            internal DAGnamespace_RetrospectDirectEngineDAG()
            {
                MetaRMetaSession=new DAGmetatype_RMetaSession();
                MetaRRestoreResults=new DAGmetatype_RRestoreResults();
                MetaRSession=new DAGmetatype_RSession();
                MetaRObject=new DAGmetatype_RObject();
                MetaeClientPlatform=new DAGmetatype_eClientPlatform();
                MetaRClientStatusFlags=new DAGmetatype_RClientStatusFlags();
                MetaRClientInfo=new DAGmetatype_RClientInfo();
                MetaRVolume=new DAGmetatype_RVolume();
                MetaExecutionType=new DAGmetatype_ExecutionType();
                MetaRExecutionUnit=new DAGmetatype_RExecutionUnit();
                MetaRExecutionHistory=new DAGmetatype_RExecutionHistory();
                MetaRTreeObject=new DAGmetatype_RTreeObject();
                MetaRTreeNode=new DAGmetatype_RTreeNode();
                MetaRTreeFolder=new DAGmetatype_RTreeFolder();
                MetaRTreeFile=new DAGmetatype_RTreeFile();
                MetaRRestorePoint=new DAGmetatype_RRestorePoint();
                MetaRScript=new DAGmetatype_RScript();
                MetaRArchive=new DAGmetatype_RArchive();
            }
            /// <summary>
            /// Metatype for RMetaSession. Its Create is the only one in this code that encodes no
            /// arguments.
            /// </summary>
            public class DAGmetatype_RMetaSession : DAGmetatype
            {
                /// <summary>
                /// Set by the outer constructor. Create builds its DAGrequest on it and then uses
                /// it again to resolve the returned reference, so the same client both sends the
                /// request and maps the reply.
                /// </summary>
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// Named after the type itself. The four metatypes that define Create
                /// (RMetaSession, RSession, RObject, RScript) are exactly the four that have such a
                /// self-named field.
                /// </summary>
                public DAGmetafield _mRMetaSession;
                public DAGmetafield _mGetSession;
                /// <summary>
                /// Allocates the two metafields as new, empty objects; this code puts nothing into
                /// them.
                /// </summary>
                internal DAGmetatype_RMetaSession()
                {
                    _mRMetaSession=new DAGmetafield();
                    _mGetSession=new DAGmetafield();
                }
                /// <summary>
                /// Builds a request with no arguments, sends it through CallSync, and turns the
                /// reference in the reply into an RMetaSession via the client.
                /// </summary>
                public RMetaSession Create()
                {
                    // A new request per call, so two Create calls never share a formatter or a
                    // reply.
                    DAGrequest request=new DAGrequest(_client);
                    // The formatter comes from this request, so everything encoded on it belongs
                    // to this one call.
                    DAGformatter_client formatter=request.Formatter();
                    // Starts the constructor call with code 1001 and 0 as the second value. In the
                    // other Create methods that second value equals the number of arguments
                    // encoded after it (1 for one argument), so 0 here matches the empty argument
                    // list.
                    formatter.Encode_constructor_start(1001,0);
                    // All arguments are encoded on formatter before CallSync, and the result is
                    // then read from the deformatter it returns.
                    DAGdeformatter_client reply=request.CallSync();
                    // Decode_refresult reads a reference from the reply, and ResolveObjectRef maps
                    // it to an object through the same client. The explicit cast throws
                    // InvalidCastException if that object is of some other type, while a null
                    // result passes through as null.
                    return (RMetaSession)_client.ResolveObjectRef(reply.Decode_refresult());
                }
            }
            /// <summary>
            /// Holds only six metafields named after the kRestore entries of the name table, plus
            /// _client. It has no Create, and _client is assigned but not read in this code.
            /// </summary>
            public class DAGmetatype_RRestoreResults : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// Declared in a different order from the table, which lists
                /// kRestoreDestinationUnavailable first. Nothing here ties field order to DAGeName
                /// order.
                /// </summary>
                public DAGmetafield _mkRestoreSuccess;
                public DAGmetafield _mkRestoreDestinationUnavailable;
                public DAGmetafield _mkRestoreNoCompare;
                public DAGmetafield _mkRestoreNoExecutionUnit;
                public DAGmetafield _mkRestoreNoScript;
                public DAGmetafield _mkRestoreNoArc;
                /// <summary>
                /// Allocates the six metafields as new, empty objects; the class adds nothing else.
                /// </summary>
                internal DAGmetatype_RRestoreResults()
                {
                    _mkRestoreSuccess=new DAGmetafield();
                    _mkRestoreDestinationUnavailable=new DAGmetafield();
                    _mkRestoreNoCompare=new DAGmetafield();
                    _mkRestoreNoExecutionUnit=new DAGmetafield();
                    _mkRestoreNoScript=new DAGmetafield();
                    _mkRestoreNoArc=new DAGmetafield();
                }
            }
            /// <summary>
            /// Metatype for RSession, the largest here, with 76 metafields plus _client. Its Create
            /// takes an owner string.
            /// </summary>
            public class DAGmetatype_RSession : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// Self-named field, as in the other three metatypes that have a Create.
                /// </summary>
                public DAGmetafield _mRSession;
                public DAGmetafield _mSessionID;
                public DAGmetafield _mOwner;
                public DAGmetafield _mGetCmdLine;
                public DAGmetafield _mEnd;
                public DAGmetafield _mStopAllExecUnits;
                public DAGmetafield _mToggleStopAll;
                public DAGmetafield _mStopEngine;
                public DAGmetafield _mReLaunchEngine;
                public DAGmetafield _mKeepAlive;
                /// <summary>
                /// The seven DOW fields run Sunday to Saturday here, while DAGeName lists them
                /// alphabetically with Friday first. Field order does not have to follow the enum.
                /// </summary>
                public DAGmetafield _mDOWSunday;
                public DAGmetafield _mDOWMonday;
                public DAGmetafield _mDOWTuesday;
                public DAGmetafield _mDOWWednesday;
                public DAGmetafield _mDOWThursday;
                public DAGmetafield _mDOWFriday;
                public DAGmetafield _mDOWSaturday;
                /// <summary>
                /// The Sel fields start with SelSystemAndApplications and end with SelAllFiles,
                /// again not in the table's order.
                /// </summary>
                public DAGmetafield _mSelSystemAndApplications;
                public DAGmetafield _mSelPictures;
                public DAGmetafield _mSelMusic;
                public DAGmetafield _mSelMovies;
                public DAGmetafield _mSelOfficeDocuments;
                public DAGmetafield _mSelAllOtherFiles;
                public DAGmetafield _mSelAllFiles;
                public DAGmetafield _mGetMyComputer;
                public DAGmetafield _mChanges;
                public DAGmetafield _mGetMyDocuments;
                public DAGmetafield _mSetMyDocuments;
                public DAGmetafield _mDesktop;
                /// <summary>
                /// Backup also names a field of DAGmetatype_ExecutionType. The fields live on
                /// different classes, so sharing a name is allowed and the table holds the string
                /// once.
                /// </summary>
                public DAGmetafield _mBackup;
                public DAGmetafield _mGetBackupSources;
                public DAGmetafield _mGetBackupDestinations;
                public DAGmetafield _mBackupSelectors;
                public DAGmetafield _mBackupScheduleDays;
                public DAGmetafield _mBackupScheduleTime;
                public DAGmetafield _mGetDupeSources;
                public DAGmetafield _mGetDupeDestinations;
                public DAGmetafield _mDupeSelectors;
                public DAGmetafield _mDupeScheduleDays;
                public DAGmetafield _mDupeScheduleTime;
                public DAGmetafield _mDefineBackup;
                public DAGmetafield _mDefineDupe;
                public DAGmetafield _mAutomaticScheduled;
                public DAGmetafield _mLastBackup;
                public DAGmetafield _mGetExecutionUnit;
                public DAGmetafield _mGetExecutionUnitArray;
                public DAGmetafield _mDeferred;
                public DAGmetafield _mRun;
                public DAGmetafield _mGetStartupStatus;
                public DAGmetafield _mGetLiveTree;
                public DAGmetafield _mNumRestorePoints;
                public DAGmetafield _mGetRestorePoints;
                public DAGmetafield _mGetSingleRestorePoint;
                public DAGmetafield _mDeleteRestorePoints;
                public DAGmetafield _mReleaseRestorePoints;
                public DAGmetafield _mRestoreClient;
                public DAGmetafield _mNextBackup;
                public DAGmetafield _mGetBackupHistory;
                public DAGmetafield _mLastBackupCheck;
                public DAGmetafield _mGetLastRestore;
                public DAGmetafield _mGroomLowWater;
                public DAGmetafield _mIsRegistered;
                public DAGmetafield _mLastRegisterCheck;
                public DAGmetafield _mRegister;
                public DAGmetafield _mLicenseCode;
                public DAGmetafield _mLicenseExpiresOn;
                public DAGmetafield _mCheckStatus;
                public DAGmetafield _mGetClientBootPath;
                public DAGmetafield _mGetClients;
                public DAGmetafield _mGetProgOptVal;
                public DAGmetafield _mGetProgOptTxt;
                public DAGmetafield _mGetSessToken;
                public DAGmetafield _mVerifySessToken;
                public DAGmetafield _mSetPassword;
                public DAGmetafield _mCheckAdminPassword;
                public DAGmetafield _mGetExecutionHistory;
                /// <summary>
                /// Creates all 76 metafields in declaration order. Each gets only a new
                /// DAGmetafield and no further value.
                /// </summary>
                internal DAGmetatype_RSession()
                {
                    _mRSession=new DAGmetafield();
                    _mSessionID=new DAGmetafield();
                    _mOwner=new DAGmetafield();
                    _mGetCmdLine=new DAGmetafield();
                    _mEnd=new DAGmetafield();
                    _mStopAllExecUnits=new DAGmetafield();
                    _mToggleStopAll=new DAGmetafield();
                    _mStopEngine=new DAGmetafield();
                    _mReLaunchEngine=new DAGmetafield();
                    _mKeepAlive=new DAGmetafield();
                    _mDOWSunday=new DAGmetafield();
                    _mDOWMonday=new DAGmetafield();
                    _mDOWTuesday=new DAGmetafield();
                    _mDOWWednesday=new DAGmetafield();
                    _mDOWThursday=new DAGmetafield();
                    _mDOWFriday=new DAGmetafield();
                    _mDOWSaturday=new DAGmetafield();
                    _mSelSystemAndApplications=new DAGmetafield();
                    _mSelPictures=new DAGmetafield();
                    _mSelMusic=new DAGmetafield();
                    _mSelMovies=new DAGmetafield();
                    _mSelOfficeDocuments=new DAGmetafield();
                    _mSelAllOtherFiles=new DAGmetafield();
                    _mSelAllFiles=new DAGmetafield();
                    _mGetMyComputer=new DAGmetafield();
                    _mChanges=new DAGmetafield();
                    _mGetMyDocuments=new DAGmetafield();
                    _mSetMyDocuments=new DAGmetafield();
                    _mDesktop=new DAGmetafield();
                    _mBackup=new DAGmetafield();
                    _mGetBackupSources=new DAGmetafield();
                    _mGetBackupDestinations=new DAGmetafield();
                    _mBackupSelectors=new DAGmetafield();
                    _mBackupScheduleDays=new DAGmetafield();
                    _mBackupScheduleTime=new DAGmetafield();
                    _mGetDupeSources=new DAGmetafield();
                    _mGetDupeDestinations=new DAGmetafield();
                    _mDupeSelectors=new DAGmetafield();
                    _mDupeScheduleDays=new DAGmetafield();
                    _mDupeScheduleTime=new DAGmetafield();
                    _mDefineBackup=new DAGmetafield();
                    _mDefineDupe=new DAGmetafield();
                    _mAutomaticScheduled=new DAGmetafield();
                    _mLastBackup=new DAGmetafield();
                    _mGetExecutionUnit=new DAGmetafield();
                    _mGetExecutionUnitArray=new DAGmetafield();
                    _mDeferred=new DAGmetafield();
                    _mRun=new DAGmetafield();
                    _mGetStartupStatus=new DAGmetafield();
                    _mGetLiveTree=new DAGmetafield();
                    _mNumRestorePoints=new DAGmetafield();
                    _mGetRestorePoints=new DAGmetafield();
                    _mGetSingleRestorePoint=new DAGmetafield();
                    _mDeleteRestorePoints=new DAGmetafield();
                    _mReleaseRestorePoints=new DAGmetafield();
                    _mRestoreClient=new DAGmetafield();
                    _mNextBackup=new DAGmetafield();
                    _mGetBackupHistory=new DAGmetafield();
                    _mLastBackupCheck=new DAGmetafield();
                    _mGetLastRestore=new DAGmetafield();
                    _mGroomLowWater=new DAGmetafield();
                    _mIsRegistered=new DAGmetafield();
                    _mLastRegisterCheck=new DAGmetafield();
                    _mRegister=new DAGmetafield();
                    _mLicenseCode=new DAGmetafield();
                    _mLicenseExpiresOn=new DAGmetafield();
                    _mCheckStatus=new DAGmetafield();
                    _mGetClientBootPath=new DAGmetafield();
                    _mGetClients=new DAGmetafield();
                    _mGetProgOptVal=new DAGmetafield();
                    _mGetProgOptTxt=new DAGmetafield();
                    _mGetSessToken=new DAGmetafield();
                    _mVerifySessToken=new DAGmetafield();
                    _mSetPassword=new DAGmetafield();
                    _mCheckAdminPassword=new DAGmetafield();
                    _mGetExecutionHistory=new DAGmetafield();
                }
                /// <summary>
                /// Encodes owner as a value argument, unlike the RObject and RScript versions,
                /// which pass a reference. The reply is resolved into an RSession through _client.
                /// </summary>
                public RSession Create(DAG_string owner)
                {
                    DAGrequest request=new DAGrequest(_client);
                    DAGformatter_client formatter=request.Formatter();
                    // Code 1014 with one argument, matching the single value argument encoded next
                    // at index 0.
                    formatter.Encode_constructor_start(1014,1);
                    // Encode_valarg_start(0) opens argument slot 0 and returns the target that
                    // DAG_string._encode writes owner into. This must happen before CallSync,
                    // because the call is made from whatever has been encoded by then.
                    DAG_string._encode(formatter.Encode_valarg_start(0),owner);
                    // The reply can be decoded only after this returns it.
                    DAGdeformatter_client reply=request.CallSync();
                    // Same resolution and cast rule as in RMetaSession.Create, here with RSession
                    // as the target type.
                    return (RSession)_client.ResolveObjectRef(reply.Decode_refresult());
                }
            }
            /// <summary>
            /// Metatype for RObject. Its Create and RScript's Create both take an RObject parent.
            /// </summary>
            public class DAGmetatype_RObject : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// Self-named field, as in the other three metatypes that have a Create.
                /// </summary>
                public DAGmetafield _mRObject;
                public DAGmetafield _mGetParent;
                public DAGmetafield _mGetChildren;
                public DAGmetafield _mChangeCounter;
                public DAGmetafield _mName;
                internal DAGmetatype_RObject()
                {
                    _mRObject=new DAGmetafield();
                    _mGetParent=new DAGmetafield();
                    _mGetChildren=new DAGmetafield();
                    _mChangeCounter=new DAGmetafield();
                    _mName=new DAGmetafield();
                }
                /// <summary>
                /// Passes parent as a reference argument, not a value, and returns the resolved
                /// result cast to RObject.
                /// </summary>
                public RObject Create(RObject parent)
                {
                    DAGrequest request=new DAGrequest(_client);
                    DAGformatter_client formatter=request.Formatter();
                    // Code 1175. The 1 says one argument follows: the reference argument below at
                    // index 0.
                    formatter.Encode_constructor_start(1175,1);
                    // Encode_refarg takes the object first and its slot index second, whereas
                    // Encode_valarg_start takes only the index. This method makes no check on
                    // parent before handing it to the formatter.
                    formatter.Encode_refarg(parent,0);
                    DAGdeformatter_client reply=request.CallSync();
                    // The reply's reference is mapped through the same client that sent the
                    // request, then cast to RObject.
                    return (RObject)_client.ResolveObjectRef(reply.Decode_refresult());
                }
            }
            /// <summary>
            /// No Create here. The six metafields carry the clientPlat names from the table,
            /// declared as Unknown, Windows, MacOS9, UNIX, MacOSX, Netware, which differs from the
            /// table's ordinal order.
            /// </summary>
            public class DAGmetatype_eClientPlatform : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mclientPlatUnknown;
                public DAGmetafield _mclientPlatWindows;
                public DAGmetafield _mclientPlatMacOS9;
                public DAGmetafield _mclientPlatUNIX;
                public DAGmetafield _mclientPlatMacOSX;
                public DAGmetafield _mclientPlatNetware;
                internal DAGmetatype_eClientPlatform()
                {
                    _mclientPlatUnknown=new DAGmetafield();
                    _mclientPlatWindows=new DAGmetafield();
                    _mclientPlatMacOS9=new DAGmetafield();
                    _mclientPlatUNIX=new DAGmetafield();
                    _mclientPlatMacOSX=new DAGmetafield();
                    _mclientPlatNetware=new DAGmetafield();
                }
            }
            /// <summary>
            /// Sixteen metafields named after the kNet table entries, with no Create. Their order
            /// here differs from DAGeName's ordinal listing, where kNetAuthentic comes first.
            /// </summary>
            public class DAGmetatype_RClientStatusFlags : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mkNetOnline;
                public DAGmetafield _mkNetKnown;
                public DAGmetafield _mkNetLocConflict;
                public DAGmetafield _mkNetSarPresent;
                public DAGmetafield _mkNetSarFixed;
                public DAGmetafield _mkNetPswdChanged;
                public DAGmetafield _mkNetOpen;
                public DAGmetafield _mkNetAuthentic;
                public DAGmetafield _mkNetShutdown;
                public DAGmetafield _mkNetReserved;
                public DAGmetafield _mkNetExclusive;
                public DAGmetafield _mkNetOff;
                public DAGmetafield _mkNetRO;
                public DAGmetafield _mkNetRemConflict;
                public DAGmetafield _mkNetUsesCertificate;
                public DAGmetafield _mkNetNotLoggedIn;
                internal DAGmetatype_RClientStatusFlags()
                {
                    _mkNetOnline=new DAGmetafield();
                    _mkNetKnown=new DAGmetafield();
                    _mkNetLocConflict=new DAGmetafield();
                    _mkNetSarPresent=new DAGmetafield();
                    _mkNetSarFixed=new DAGmetafield();
                    _mkNetPswdChanged=new DAGmetafield();
                    _mkNetOpen=new DAGmetafield();
                    _mkNetAuthentic=new DAGmetafield();
                    _mkNetShutdown=new DAGmetafield();
                    _mkNetReserved=new DAGmetafield();
                    _mkNetExclusive=new DAGmetafield();
                    _mkNetOff=new DAGmetafield();
                    _mkNetRO=new DAGmetafield();
                    _mkNetRemConflict=new DAGmetafield();
                    _mkNetUsesCertificate=new DAGmetafield();
                    _mkNetNotLoggedIn=new DAGmetafield();
                }
            }
            /// <summary>
            /// Twenty-three metafields, every one with a lowercase-initial name from the lower part
            /// of DAGNameTable; no Create.
            /// </summary>
            public class DAGmetatype_RClientInfo : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mvalid;
                public DAGmetafield _mplatform;
                public DAGmetafield _mfeaturef;
                public DAGmetafield _moptionf;
                public DAGmetafield _mstatusf;
                public DAGmetafield _mpriority;
                public DAGmetafield _mspeed;
                public DAGmetafield _mtzinfo;
                public DAGmetafield _mckoffset;
                public DAGmetafield _mechoTime;
                public DAGmetafield _mconnTime;
                public DAGmetafield _midleTime;
                public DAGmetafield _mrsrv2;
                public DAGmetafield _mlastConn;
                public DAGmetafield _mserNo;
                public DAGmetafield _mresAddr;
                public DAGmetafield _mactivity;
                /// <summary>
                /// _mname is lowercase and separate from the _mName fields of RObject, RTreeNode
                /// and RRestorePoint, just as name and Name are separate table entries.
                /// </summary>
                public DAGmetafield _mname;
                public DAGmetafield _mreserver;
                public DAGmetafield _mopname;
                public DAGmetafield _mversname;
                public DAGmetafield _mhardware;
                public DAGmetafield _msoftware;
                internal DAGmetatype_RClientInfo()
                {
                    _mvalid=new DAGmetafield();
                    _mplatform=new DAGmetafield();
                    _mfeaturef=new DAGmetafield();
                    _moptionf=new DAGmetafield();
                    _mstatusf=new DAGmetafield();
                    _mpriority=new DAGmetafield();
                    _mspeed=new DAGmetafield();
                    _mtzinfo=new DAGmetafield();
                    _mckoffset=new DAGmetafield();
                    _mechoTime=new DAGmetafield();
                    _mconnTime=new DAGmetafield();
                    _midleTime=new DAGmetafield();
                    _mrsrv2=new DAGmetafield();
                    _mlastConn=new DAGmetafield();
                    _mserNo=new DAGmetafield();
                    _mresAddr=new DAGmetafield();
                    _mactivity=new DAGmetafield();
                    _mname=new DAGmetafield();
                    _mreserver=new DAGmetafield();
                    _mopname=new DAGmetafield();
                    _mversname=new DAGmetafield();
                    _mhardware=new DAGmetafield();
                    _msoftware=new DAGmetafield();
                }
            }
            /// <summary>
            /// Eight metafields and no Create; _client is set by the outer constructor but not read
            /// here.
            /// </summary>
            public class DAGmetatype_RVolume : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mTotalSize;
                public DAGmetafield _mFreeSpace;
                public DAGmetafield _mRemovable;
                public DAGmetafield _mUsePercent;
                public DAGmetafield _mDupePath;
                public DAGmetafield _mSystemVolume;
                public DAGmetafield _mOffline;
                public DAGmetafield _mUniqueID;
                internal DAGmetatype_RVolume()
                {
                    _mTotalSize=new DAGmetafield();
                    _mFreeSpace=new DAGmetafield();
                    _mRemovable=new DAGmetafield();
                    _mUsePercent=new DAGmetafield();
                    _mDupePath=new DAGmetafield();
                    _mSystemVolume=new DAGmetafield();
                    _mOffline=new DAGmetafield();
                    _mUniqueID=new DAGmetafield();
                }
            }
            /// <summary>
            /// Four metafields and no Create.
            /// </summary>
            public class DAGmetatype_ExecutionType : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// Same Backup name as DAGmetatype_RSession._mBackup; each class owns its own
                /// DAGmetafield object for it.
                /// </summary>
                public DAGmetafield _mBackup;
                public DAGmetafield _mDuplicate;
                public DAGmetafield _mGrooming;
                public DAGmetafield _mRecatalog;
                internal DAGmetatype_ExecutionType()
                {
                    _mBackup=new DAGmetafield();
                    _mDuplicate=new DAGmetafield();
                    _mGrooming=new DAGmetafield();
                    _mRecatalog=new DAGmetafield();
                }
            }
            /// <summary>
            /// Fifteen metafields and no Create.
            /// </summary>
            public class DAGmetatype_RExecutionUnit : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mExecuting;
                public DAGmetafield _mRemainingTime;
                public DAGmetafield _mPercentComplete;
                public DAGmetafield _mTotalFiles;
                public DAGmetafield _mRemainingFiles;
                public DAGmetafield _mTotalBytes;
                public DAGmetafield _mRemainingBytes;
                public DAGmetafield _mCurrentFile;
                public DAGmetafield _mCurrentTask;
                /// <summary>
                /// Stop here is separate from StopAllExecUnits and StopEngine on RSession, and each
                /// has its own table name.
                /// </summary>
                public DAGmetafield _mStop;
                public DAGmetafield _mGetExecutionType;
                public DAGmetafield _mVerifying;
                public DAGmetafield _mSource;
                public DAGmetafield _mDest;
                public DAGmetafield _mHistId;
                internal DAGmetatype_RExecutionUnit()
                {
                    _mExecuting=new DAGmetafield();
                    _mRemainingTime=new DAGmetafield();
                    _mPercentComplete=new DAGmetafield();
                    _mTotalFiles=new DAGmetafield();
                    _mRemainingFiles=new DAGmetafield();
                    _mTotalBytes=new DAGmetafield();
                    _mRemainingBytes=new DAGmetafield();
                    _mCurrentFile=new DAGmetafield();
                    _mCurrentTask=new DAGmetafield();
                    _mStop=new DAGmetafield();
                    _mGetExecutionType=new DAGmetafield();
                    _mVerifying=new DAGmetafield();
                    _mSource=new DAGmetafield();
                    _mDest=new DAGmetafield();
                    _mHistId=new DAGmetafield();
                }
            }
            /// <summary>
            /// Five metafields and no Create.
            /// </summary>
            public class DAGmetatype_RExecutionHistory : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mExecutionTime;
                public DAGmetafield _mNumErrors;
                public DAGmetafield _mNumWarnings;
                public DAGmetafield _mOperationLog;
                public DAGmetafield _mDiskFull;
                internal DAGmetatype_RExecutionHistory()
                {
                    _mExecutionTime=new DAGmetafield();
                    _mNumErrors=new DAGmetafield();
                    _mNumWarnings=new DAGmetafield();
                    _mOperationLog=new DAGmetafield();
                    _mDiskFull=new DAGmetafield();
                }
            }
            /// <summary>
            /// Sixteen metafields and no Create. GetMyComputer and GetMyDocuments also appear on
            /// RSession as separate fields of that class.
            /// </summary>
            public class DAGmetatype_RTreeObject : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mGetRoot;
                public DAGmetafield _mGetDesktop;
                public DAGmetafield _mGetMyDocuments;
                public DAGmetafield _mGetRealDesktop;
                public DAGmetafield _mGetRealMyDocuments;
                public DAGmetafield _mGetMyComputer;
                public DAGmetafield _mGetSelectedVolumes;
                public DAGmetafield _mFind;
                public DAGmetafield _mCompare;
                public DAGmetafield _mResetSelections;
                /// <summary>
                /// Has no table entry of its own: the table contains only GetSystemStateSelected.
                /// This field and the next share that name and differ only by the _RVolume suffix
                /// in C#.
                /// </summary>
                public DAGmetafield _mGetSystemStateSelected_RVolume;
                /// <summary>
                /// Plain counterpart of the field above; the constructor allocates both.
                /// </summary>
                public DAGmetafield _mGetSystemStateSelected;
                public DAGmetafield _mRelease;
                public DAGmetafield _mCreateRTreeFolderArray;
                public DAGmetafield _mCreateTreeObjectArray;
                public DAGmetafield _mSelectedCount;
                internal DAGmetatype_RTreeObject()
                {
                    _mGetRoot=new DAGmetafield();
                    _mGetDesktop=new DAGmetafield();
                    _mGetMyDocuments=new DAGmetafield();
                    _mGetRealDesktop=new DAGmetafield();
                    _mGetRealMyDocuments=new DAGmetafield();
                    _mGetMyComputer=new DAGmetafield();
                    _mGetSelectedVolumes=new DAGmetafield();
                    _mFind=new DAGmetafield();
                    _mCompare=new DAGmetafield();
                    _mResetSelections=new DAGmetafield();
                    _mGetSystemStateSelected_RVolume=new DAGmetafield();
                    _mGetSystemStateSelected=new DAGmetafield();
                    _mRelease=new DAGmetafield();
                    _mCreateRTreeFolderArray=new DAGmetafield();
                    _mCreateTreeObjectArray=new DAGmetafield();
                    _mSelectedCount=new DAGmetafield();
                }
            }
            /// <summary>
            /// Eight metafields and no Create. GetParent and Name repeat names used on RObject, and
            /// GetTree also appears on RRestorePoint and RArchive.
            /// </summary>
            public class DAGmetatype_RTreeNode : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mGetTree;
                public DAGmetafield _mGetParent;
                public DAGmetafield _mName;
                public DAGmetafield _mDepth;
                public DAGmetafield _mSelected;
                public DAGmetafield _mMatch;
                public DAGmetafield _mPath;
                public DAGmetafield _mVirtualPath;
                internal DAGmetatype_RTreeNode()
                {
                    _mGetTree=new DAGmetafield();
                    _mGetParent=new DAGmetafield();
                    _mName=new DAGmetafield();
                    _mDepth=new DAGmetafield();
                    _mSelected=new DAGmetafield();
                    _mMatch=new DAGmetafield();
                    _mPath=new DAGmetafield();
                    _mVirtualPath=new DAGmetafield();
                }
            }
            /// <summary>
            /// Four metafields and no Create.
            /// </summary>
            public class DAGmetatype_RTreeFolder : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mPartial;
                public DAGmetafield _mGetChildNodes;
                public DAGmetafield _mSystem;
                public DAGmetafield _mHasConflict;
                internal DAGmetatype_RTreeFolder()
                {
                    _mPartial=new DAGmetafield();
                    _mGetChildNodes=new DAGmetafield();
                    _mSystem=new DAGmetafield();
                    _mHasConflict=new DAGmetafield();
                }
            }
            /// <summary>
            /// Six metafields and no Create.
            /// </summary>
            public class DAGmetatype_RTreeFile : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mSize;
                public DAGmetafield _mModified;
                public DAGmetafield _mConflict;
                public DAGmetafield _mConflictSize;
                public DAGmetafield _mConflictModified;
                public DAGmetafield _mRename;
                internal DAGmetatype_RTreeFile()
                {
                    _mSize=new DAGmetafield();
                    _mModified=new DAGmetafield();
                    _mConflict=new DAGmetafield();
                    _mConflictSize=new DAGmetafield();
                    _mConflictModified=new DAGmetafield();
                    _mRename=new DAGmetafield();
                }
            }
            /// <summary>
            /// Fourteen metafields and no Create.
            /// </summary>
            public class DAGmetatype_RRestorePoint : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// Name is uppercase-initial, but arcID on the next line is lowercase-initial, so
                /// its table entry sits in the lower part, right after activity.
                /// </summary>
                public DAGmetafield _mName;
                public DAGmetafield _marcID;
                public DAGmetafield _mGetCreated;
                public DAGmetafield _mGetTree;
                public DAGmetafield _mGetLocked;
                public DAGmetafield _mSetLocked;
                public DAGmetafield _mGetNumErrors;
                public DAGmetafield _mGetNumWarnings;
                public DAGmetafield _mGetOperationLog;
                public DAGmetafield _mDelete;
                public DAGmetafield _mGetArchive;
                public DAGmetafield _mGetSnapshotID;
                public DAGmetafield _mGetSystemState;
                public DAGmetafield _mReleaseTree;
                internal DAGmetatype_RRestorePoint()
                {
                    _mName=new DAGmetafield();
                    _marcID=new DAGmetafield();
                    _mGetCreated=new DAGmetafield();
                    _mGetTree=new DAGmetafield();
                    _mGetLocked=new DAGmetafield();
                    _mSetLocked=new DAGmetafield();
                    _mGetNumErrors=new DAGmetafield();
                    _mGetNumWarnings=new DAGmetafield();
                    _mGetOperationLog=new DAGmetafield();
                    _mDelete=new DAGmetafield();
                    _mGetArchive=new DAGmetafield();
                    _mGetSnapshotID=new DAGmetafield();
                    _mGetSystemState=new DAGmetafield();
                    _mReleaseTree=new DAGmetafield();
                }
            }
            /// <summary>
            /// Metatype for RScript: three metafields plus a Create that, like RObject's, takes an
            /// RObject parent reference.
            /// </summary>
            public class DAGmetatype_RScript : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                public DAGmetafield _mRScript;
                public DAGmetafield _mCheck;
                public DAGmetafield _mExecute;
                internal DAGmetatype_RScript()
                {
                    _mRScript=new DAGmetafield();
                    _mCheck=new DAGmetafield();
                    _mExecute=new DAGmetafield();
                }
                /// <summary>
                /// Same shape as DAGmetatype_RObject.Create but with code 1383 and a cast to
                /// RScript. The parameter is typed RObject, so any RObject can be passed as parent.
                /// </summary>
                public RScript Create(RObject parent)
                {
                    DAGrequest request=new DAGrequest(_client);
                    DAGformatter_client formatter=request.Formatter();
                    // 1 again counts the single reference argument that follows.
                    formatter.Encode_constructor_start(1383,1);
                    formatter.Encode_refarg(parent,0);
                    DAGdeformatter_client reply=request.CallSync();
                    // If ResolveObjectRef yields an object that is not an RScript, the cast throws
                    // InvalidCastException.
                    return (RScript)_client.ResolveObjectRef(reply.Decode_refresult());
                }
            }
            /// <summary>
            /// Last metatype allocated by the namespace constructor and the last one given _client;
            /// four metafields and no Create.
            /// </summary>
            public class DAGmetatype_RArchive : DAGmetatype
            {
                public DAGclient_RetrospectDirectEngineDAG _client;
                /// <summary>
                /// SetRestorePointLock and DeleteRestorePoint are names separate from
                /// RRestorePoint's SetLocked and Delete and from RSession's DeleteRestorePoints.
                /// </summary>
                public DAGmetafield _mSetRestorePointLock;
                public DAGmetafield _mDeleteRestorePoint;
                public DAGmetafield _mGetTree;
                public DAGmetafield _mGetNumRestorePoints;
                /// <summary>
                /// Allocates the four metafields; the outer constructor assigns _client afterwards.
                /// </summary>
                internal DAGmetatype_RArchive()
                {
                    _mSetRestorePointLock=new DAGmetafield();
                    _mDeleteRestorePoint=new DAGmetafield();
                    _mGetTree=new DAGmetafield();
                    _mGetNumRestorePoints=new DAGmetafield();
                }
            }
        }
    }
}

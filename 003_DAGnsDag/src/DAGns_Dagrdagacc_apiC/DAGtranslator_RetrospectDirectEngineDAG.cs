/*
 * Checks the type descriptions held in m_types against the types that another DAGdynabase exposes,
 * and then removes whatever the other side cannot back. ImportTypes first binds ten builtin types
 * found in the other side's global namespace. It then binds, inside one named namespace, the
 * classes, enums and set with their properties and items, and in a second pass over that same
 * namespace it binds their methods and parameter lists. A repeating loop then invalidates any
 * member whose type does not exist and any enum or set with an absent item. It also drops any
 * class whose check finds an absent member or type, and with that class it drops the whole
 * namespace and clears m_types.m_valid. All of this runs between PreImportTypes and
 * PostImportTypes.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/// <summary>
	/// Binds one fixed tree of meta descriptions, reached through m_types, to whatever a
	/// DAGdynabase offers. All of the work happens in the ImportTypes override, using update,
	/// lookup and invalidate helpers inherited from DAGtranslator.
	/// </summary>
	class 
	DAGtranslator_RetrospectDirectEngineDAG 
	: 
	DAGtranslator
	{
		/// <summary>
		/// This is the meta tree that every update call writes into and that every _Exists and
		/// _Dimensions test in the pruning loop reads. ImportTypes dereferences it without a null
		/// check, so a translator built with null throws once ImportTypes reaches its first m_types
		/// access.
		/// </summary>
		DAGtypes_RetrospectDirectEngineDAG m_types = null;

		/// <summary>
		/// The base receives the shared static DAGNameTable and nothing from the instance passed
		/// in. Every translator of this kind therefore starts from the same table, whichever types
		/// instance it wraps.
		/// </summary>
		public 
		DAGtranslator_RetrospectDirectEngineDAG(DAGtypes_RetrospectDirectEngineDAG types)
		:
		base(DAGtypes_RetrospectDirectEngineDAG.DAGNameTable)
		{
			// The reference is stored without copying. ImportTypes later sets m_valid on this same
			// object, so the caller's own reference sees the outcome of an import.
			m_types = types;
		} // end 'DAGtranslator_RetrospectDirectEngineDAG'

		/// <summary>
		/// Runs in four stages in a fixed order: builtins, then types with their properties and
		/// items, then methods, then pruning. The pruning stage reads only m_types, so it runs even
		/// when neither namespace lookup finds anything in other. Any new type or member has to be
		/// added in three places to be handled like its neighbours: the binding block, the method
		/// block if it has methods, and the loop.
		/// </summary>
		public override void
		ImportTypes(DAGdynabase other)
		{
			// Paired with PostImportTypes at the end of the method. No path between the two
			// returns early or catches an exception, so an exception thrown by an update call
			// skips the closing call.
			PreImportTypes();

			// Runs before the first NteXlateOut lookup below, and every later step keeps that
			// order.
			importNames(other);
			
			{
				// The builtins come from the global namespace, not from the named namespace used
				// by the later blocks. Any builtin left without _Exists() true makes the loop
				// below remove every member typed with it. It then removes every class whose
				// whole-class check lists that builtin, and the namespace goes with each such
				// class.
				DAGdyn_namespace ns = other.GlobalNamespace();
					
				if(ns != null)
				{
					// The third argument is the number by which the rest of the file refers to
					// this builtin. For example 1 is boolean, 2 integer, 5 string, 6 date and 7
					// duration, and these numbers recur as the type arguments of updateProperty,
					// updateMethod and DAGmetaparam. The loop pairs each of those entries with the
					// matching builtin: _mDOWSunday, typed 5, is dropped when DAG_string does not
					// exist.
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_boolean,ns,1,"DAG_boolean");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_integer,ns,2,"DAG_integer");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_float,ns,3,"DAG_float");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_character,ns,4,"DAG_character");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_string,ns,5,"DAG_string");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_date,ns,6,"DAG_date");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_duration,ns,7,"DAG_duration");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_data,ns,8,"DAG_data");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_enumeration,ns,9,"DAG_enumeration");
					updateBuiltin(m_types.DAGbuiltin.MetaDAG_set,ns,10,"DAG_set");
				}
			}

			{
				// Every declaration below lives in this one namespace, found through a name-table
				// index. When other lacks the namespace, the whole block is skipped and none of
				// these meta types or members gets bound.
				DAGdyn_namespace m_ns = other.FindNamespace(NteXlateOut(143));
				// c, e and s hold the lookup result for each type block in turn; every
				// if-condition below assigns one of them before testing it.
				DAGdyn_class c = null;
				DAGdyn_enum e = null;
				DAGdyn_set s = null;

				
				if(m_ns != null)
				{
					// The namespace object is bound before its members. The loop later invalidates
					// m_types.RetrospectDirectEngineDAG as a whole whenever any one of its classes
					// falls.
					updateNamespace(m_types.RetrospectDirectEngineDAG,m_ns);

					// RetrospectDirect_API

					// RMetaSession
					if((c = m_ns.FindClass(NteXlateOut(119))) != null)
					{
						// updateClass takes the meta class, the class found in other and a fresh
						// id. That id is how other entries name this type. Here 1000 reappears as
						// the result type of this class's constructor entry, which has id 1001.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRMetaSession,c,1000);
					}

					// RRestoreResults
					if((e = m_ns.FindEnum(NteXlateOut(122))) != null)
					{
						// An enum is bound first, then each item with its own id, a name index and
						// its value. The values run from 1 to 6 in declaration order. The name
						// indices (225, 220, 222, 223, 224, 221) follow a different order, so the
						// value does not follow from the name index.
						updateEnumeration(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults,e,1006);

						// RRestoreResults items
						updateItem(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreSuccess,e,1007,225,1);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreDestinationUnavailable,e,1008,220,2);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoCompare,e,1009,222,3);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoExecutionUnit,e,1010,223,4);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoScript,e,1011,224,5);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoArc,e,1012,221,6);
					}
					
					// RSession
					if((c = m_ns.FindClass(NteXlateOut(124))) != null)
					{
						// RSession's properties all take the same arguments: the meta property,
						// the class, an id, a name index, a 0/1 flag, a type number and a trailing
						// 0 or 1. Every type number here is a builtin (1, 2, 5 or 6), so only the
						// loop's builtin checks can drop these properties.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRSession,c,1013);

						// RSession properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWSunday,c,1035,22,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWMonday,c,1036,20,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWTuesday,c,1037,24,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWWednesday,c,1038,25,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWThursday,c,1039,23,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWFriday,c,1040,19,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWSaturday,c,1041,21,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelSystemAndApplications,c,1042,151,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelPictures,c,1043,150,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelMusic,c,1044,148,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelMovies,c,1045,147,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelOfficeDocuments,c,1046,149,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelAllOtherFiles,c,1047,146,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelAllFiles,c,1048,145,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDesktop,c,1058,33,0,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackup,c,1059,2,1,1,0);

						// The trailing 1 marks the entries that the loop tests with _Dimensions()
						// < 1 instead of _Exists(). _mBackupSelectors has type 5 and a trailing 1,
						// so the loop drops it when DAG_string._Dimensions() is below 1, not
						// merely when DAG_string does not exist. Every other entry with a trailing
						// 1 is paired with its type in the same way.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupSelectors,c,1064,5,1,5,1);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupScheduleDays,c,1065,3,1,5,1);

						// _mBackupScheduleTime has type 6, so it falls with DAG_date, unlike its
						// string-typed neighbours.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupScheduleTime,c,1066,4,1,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeSelectors,c,1071,39,1,5,1);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeScheduleDays,c,1072,37,1,5,1);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeScheduleTime,c,1073,38,1,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mAutomaticScheduled,c,1089,1,0,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastBackup,c,1090,96,1,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mDeferred,c,1095,26,0,1,0);

						// Type 2 ties _mNumRestorePoints to DAG_integer in the loop; it is the
						// only integer-typed RSession property.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mNumRestorePoints,c,1103,106,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mNextBackup,c,1124,104,1,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastBackupCheck,c,1128,97,0,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mIsRegistered,c,1134,94,0,1,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastRegisterCheck,c,1135,98,0,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mLicenseCode,c,1139,99,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRSession._mLicenseExpiresOn,c,1140,100,1,6,0);
					}

					// RObject
					if((c = m_ns.FindClass(NteXlateOut(120))) != null)
					{
						// RObject is bound here under id 1174. In the second block, its
						// constructor, GetParent and GetChildren use 1174 as their result type,
						// and both RObject's own constructor and RScript's constructor take a
						// parameter of this type.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRObject,c,1174);

						// RObject Properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRObject._mChangeCounter,c,1182,6,1,2,0);

						// Name index 103 recurs for RTreeNode._mName and RRestorePoint._mName.
						// Properties with the same name share the index, while each keeps its own
						// id: 1183, 1322 and 1355.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRObject._mName,c,1183,103,1,5,0);
					}

					// eClientPlatform
					if((e = m_ns.FindEnum(NteXlateOut(194))) != null)
					{
						// eClientPlatform gets id 1184. RClientInfo._mplatform names 1184 as its
						// type, so when this enum is dropped the loop drops that property and,
						// through its whole-class check, the entire RClientInfo class.
						updateEnumeration(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform,e,1184);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatUnknown,e,1185,186,1);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatWindows,e,1186,187,2);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatMacOS9,e,1187,182,3);
	
						updateItem(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatUNIX,e,1188,185,4);
	
						updateItem(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatMacOSX,e,1189,183,5);
	
						updateItem(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatNetware,e,1190,184,6);
					}

					// The set is bound with updateSet, and its items go through the same
					// updateItem call used for enum items. The values are single bits that double
					// from 1 up to 32768 across the sixteen items, so any combination of flags
					// fits in sixteen bits.
					if((s = m_ns.FindSet(NteXlateOut(116))) != null)
					{
						updateSet(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags,s,1191);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetOnline,s,1192,210,1);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetKnown,s,1193,206,2);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetLocConflict,s,1194,207,4);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetSarPresent,s,1195,217,8);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetSarFixed,s,1196,216,16);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetPswdChanged,s,1197,212,32);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetOpen,s,1198,211,64);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetAuthentic,s,1199,204,128);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetShutdown,s,1200,218,256);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetReserved,s,1201,215,512);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetExclusive,s,1202,205,1024);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetOff,s,1203,209,2048);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetRO,s,1204,213,4096);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetRemConflict,s,1205,214,8192);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetUsesCertificate,s,1206,219,16384);

						// 32768 is 1 << 15, the highest of the sixteen bits.
						updateItem(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetNotLoggedIn,s,1207,208,32768);
					}

					// RClientInfo
					if((c = m_ns.FindClass(NteXlateOut(115))) != null)
					{
						// RClientInfo gets id 1208, which RSession.CheckStatus returns in the
						// second block.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRClientInfo,c,1208);

						// RClientInfo properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mvalid,c,1209,265,1,1,0);
	
						// This is the one RClientInfo property whose type is not a builtin. The
						// type 1184 is the id that the eClientPlatform block above has already
						// assigned.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mplatform,c,1210,237,1,1184,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mfeaturef,c,1211,197,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._moptionf,c,1212,233,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mstatusf,c,1213,259,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mpriority,c,1214,238,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mspeed,c,1215,258,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mtzinfo,c,1216,264,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mckoffset,c,1217,179,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mechoTime,c,1218,195,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mconnTime,c,1219,188,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._midleTime,c,1220,201,1,2,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mrsrv2,c,1221,246,1,2,0);
	
						// _mlastConn is the only date-typed RClientInfo property (type 6), which
						// is why DAG_date appears in that class's whole-class check.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mlastConn,c,1222,226,1,6,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mserNo,c,1223,251,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mresAddr,c,1224,240,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mactivity,c,1225,175,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mname,c,1226,228,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mreserver,c,1227,241,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mopname,c,1228,232,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mversname,c,1229,266,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mhardware,c,1230,199,1,5,0);
	
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._msoftware,c,1231,255,1,5,0);

					}

					// RVolume
					if((c = m_ns.FindClass(NteXlateOut(129))) != null)
					{
						// RVolume's id, 1232, is used in several places. It is the result of
						// GetMyComputer, the element of the four source and destination getters
						// and of GetSelectedVolumes, and the type of the first two parameters of
						// DefineBackup and DefineDupe.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRVolume,c,1232);

						// RVolume Properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mTotalSize,c,1233,169,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mFreeSpace,c,1234,47,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mRemovable,c,1235,139,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mUsePercent,c,1236,171,0,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mDupePath,c,1237,36,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mSystemVolume,c,1238,165,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mOffline,c,1239,108,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRVolume._mUniqueID,c,1240,170,1,5,0);
					}

					// ExecutionType
					if((e = m_ns.FindEnum(NteXlateOut(45))) != null)
					{
						// ExecutionType gets id 1241, which RExecutionUnit.GetExecutionType
						// returns. Its four items carry the values 1 to 4.
						updateEnumeration(m_types.RetrospectDirectEngineDAG.MetaExecutionType,e,1241);

						// ExecutionType items
						updateItem(m_types.RetrospectDirectEngineDAG.MetaExecutionType._mBackup,e,1242,2,1);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaExecutionType._mDuplicate,e,1243,40,2);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaExecutionType._mGrooming,e,1244,91,3);

						updateItem(m_types.RetrospectDirectEngineDAG.MetaExecutionType._mRecatalog,e,1245,131,4);
					}

					// RExecutionUnit
					if((c = m_ns.FindClass(NteXlateOut(118))) != null)
					{
						// RExecutionUnit's id, 1246, is returned singly by GetExecutionUnit and
						// with a trailing 1 by GetExecutionUnitArray.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit,c,1246);

						// RExecutionUnit properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mExecuting,c,1247,43,1,1,0);

						// _mRemainingTime is the only entry in the file with type 7. That ties it
						// to DAG_duration, which the loop tests only here and in RExecutionUnit's
						// whole-class check.
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingTime,c,1248,138,1,7,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mPercentComplete,c,1249,113,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mTotalFiles,c,1250,168,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingFiles,c,1251,137,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mTotalBytes,c,1252,167,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingBytes,c,1253,136,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mCurrentFile,c,1254,17,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mCurrentTask,c,1255,18,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mVerifying,c,1260,173,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mSource,c,1261,160,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mDest,c,1262,34,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mHistId,c,1263,93,1,2,0);
					}

					// RExecutionHistory
					if((c = m_ns.FindClass(NteXlateOut(117))) != null)
					{
						// RExecutionHistory's id, 1264, is the result type of GetBackupHistory
						// (with a trailing 1), GetLastRestore and GetExecutionHistory.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory,c,1264);

						// RExecutionHistory properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mExecutionTime,c,1265,44,1,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mNumErrors,c,1266,105,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mNumWarnings,c,1267,107,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mOperationLog,c,1268,109,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mDiskFull,c,1269,35,1,1,0);
					}

					// RTreeObject
					if((c = m_ns.FindClass(NteXlateOut(128))) != null)
					{
						// RTreeObject has no properties of its own. Binding it here gives 1279 an
						// owner for GetLiveTree, for the three GetTree methods and for
						// CreateTreeObjectArray.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRTreeObject,c,1279);
					}

					// RTreeNode
					if((c = m_ns.FindClass(NteXlateOut(127))) != null)
					{
						// RTreeNode's id, 1317, is the element type of Find and GetChildNodes and
						// the result of GetParent on a node.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRTreeNode,c,1317);

						// RTreeNode properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mName,c,1322,103,0,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mDepth,c,1323,32,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mSelected,c,1324,152,0,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mMatch,c,1325,101,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mPath,c,1326,112,1,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mVirtualPath,c,1327,174,1,5,0);
					}

					// RTreeFolder
					if((c = m_ns.FindClass(NteXlateOut(126))) != null)
					{
						// RTreeFolder's id, 1339, is what the six tree getters (GetRoot,
						// GetDesktop and the rest) return, and it is the element of
						// CreateRTreeFolderArray.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder,c,1339);

						// RTreeFolder properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mPartial,c,1340,111,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mSystem,c,1343,164,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mHasConflict,c,1344,92,1,1,0);
					}

					// RTreeFile
					if((c = m_ns.FindClass(NteXlateOut(125))) != null)
					{
						// _mSize and _mConflictSize use type 2, and _mModified and
						// _mConflictModified use type 6. In the loop the size properties therefore
						// fall with DAG_integer and the date properties with DAG_date.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRTreeFile,c,1345);

						// RTreeFile properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mSize,c,1346,159,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mModified,c,1347,102,1,6,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflict,c,1348,12,1,1,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflictSize,c,1349,14,1,2,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflictModified,c,1350,13,1,6,0);
					}

					// RRestorePoint
					if((c = m_ns.FindClass(NteXlateOut(121))) != null)
					{
						// RRestorePoint's id is 1354. GetSingleRestorePoint returns it,
						// GetRestorePoints returns it with a trailing 1, and it appears together
						// with name index 121 in the parameters of DeleteRestorePoints,
						// RestoreClient and RArchive.GetTree.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint,c,1354);

						// RRestorePoint properties
						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mName,c,1355,103,0,5,0);

						updateProperty(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._marcID,c,1356,176,0,2,0);
					}

					// RScript
					if((c = m_ns.FindClass(NteXlateOut(123))) != null)
					{
						// RScript has no properties, and its id, 1382, appears only as the result
						// type of its own constructor.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRScript,c,1382);
					}

					// RArchive
					if((c = m_ns.FindClass(NteXlateOut(114))) != null)
					{
						// RArchive's id, 1390, is referred to once elsewhere, as the result of
						// RRestorePoint.GetArchive.
						updateClass(m_types.RetrospectDirectEngineDAG.MetaRArchive,c,1390);
					}
				} // end 'retromonitor if(m_ns != null)'
			}// end 'retromonitor DAG_namespace'

			// declarations/descriptions
			{
				// Repeats the namespace lookup of the first block, because m_ns there was scoped
				// to that block. Methods are bound here, after every class, enum and set has its
				// id. A method can therefore name a type registered later in the first block, for
				// example RSession.GetLiveTree returning 1279.
				DAGdyn_namespace m_ns = other.FindNamespace(NteXlateOut(143));
				DAGdyn_class c = null;
				// Only params0 is ever filled with a new array. The numbered names are aliases of
				// it, one per RSession method, and from RTreeObject on every method reuses
				// params24.
				DAGmetaparam[] params0 = null;
				DAGmetaparam[] params1 = null;
				DAGmetaparam[] params2 = null;
				DAGmetaparam[] params3 = null;
				DAGmetaparam[] params4 = null;
				DAGmetaparam[] params5 = null;
				DAGmetaparam[] params6 = null;
				DAGmetaparam[] params7 = null;
				DAGmetaparam[] params8 = null;
				DAGmetaparam[] params9 = null;
				DAGmetaparam[] params10 = null;
				DAGmetaparam[] params11 = null;
				DAGmetaparam[] params12 = null;
				DAGmetaparam[] params13 = null;
				DAGmetaparam[] params14 = null;
				DAGmetaparam[] params15 = null;
				DAGmetaparam[] params16 = null;
				DAGmetaparam[] params17 = null;
				DAGmetaparam[] params18 = null;
				DAGmetaparam[] params19 = null;
				DAGmetaparam[] params20 = null;
				DAGmetaparam[] params21 = null;
				DAGmetaparam[] params22 = null;
				DAGmetaparam[] params23 = null;
				DAGmetaparam[] params24 = null;
				
				if(m_ns != null)
				{
					// RMetaSession methods
					if((c = m_ns.FindClass(NteXlateOut(119))) != null)
					{
						// updateMethod takes the meta method, the class, an id, a name index, a
						// flag, a result type and a trailing 0/1. A constructor entry uses its own
						// class's name index (119 here) and its class id (1000) as the result. It
						// also puts 16 in the flag slot, a value that appears only on the four
						// constructor entries.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mRMetaSession,c,1001,119,16,1000,0);

						// Every parameter list is built the same way. A fresh array goes into
						// params0, one DAGmetaparam is added per parameter, and an alias is kept.
						// Then paramsTypeXlateOut is called with the count, and finally
						// updateMethod gets the same count and the same array.
						params0 = new DAGmetaparam[1];
						// The two-argument DAGmetaparam holds a type number and the trailing 0/1
						// that the loop uses for dimension checks; here that is one integer
						// parameter.
						params0[0] = new DAGmetaparam(2,0);
						params1 = params0;
						// The count is written out separately from the array length, both here and
						// in updateMethod, so all three have to be kept equal by hand: 1, 1 and a
						// one-element array in this case.
						paramsTypeXlateOut(1,params1);
						// Methods with parameters add the count and the array after the trailing
						// 0/1. GetSession's result type, 1013, is the RSession id, so the loop
						// drops this method when RSession or DAG_integer does not exist.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mGetSession,c,1003,83,0,1013,0,1,params1);
					}

					// RSession methods
					if((c = m_ns.FindClass(NteXlateOut(124))) != null)
					{	
						// RSession constructor
						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params2 = params0;
						paramsTypeXlateOut(1,params2);
						// The RSession constructor takes one string (type 5), returns its own
						// class id 1013 and, like every constructor here, has 16 in the flag slot.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mRSession,c,1014,124,16,1013,0,1,params2);

						// Parameterless methods end at the trailing 0/1, with no count and no
						// array. A result of 2 ties SessionID to DAG_integer.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mSessionID,c,1017,154,0,2,0);
	
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mOwner,c,1019,110,0,5,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetCmdLine,c,1021,56,0,5,0);

						// End, the four calls after it and KeepAlive all have result 0, a number
						// that no type here is given. The loop has no per-method check for them,
						// so they count only through RSession's whole-class check, where each has
						// to have _Exists() true after the import.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mEnd,c,1023,41,0,0,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mStopAllExecUnits,c,1025,162,0,0,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mToggleStopAll,c,1027,166,0,0,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mStopEngine,c,1029,163,0,0,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mReLaunchEngine,c,1031,130,0,0,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mKeepAlive,c,1033,95,0,0,0);

						// GetMyComputer returns a single RVolume (1232 with a trailing 0), which
						// the loop tests with RVolume._Exists().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyComputer,c,1049,68,0,1232,0);
	
						// Changes returns RObject with a trailing 1, so its loop check uses
						// RObject._Dimensions() < 1 instead of _Exists().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mChanges,c,1051,7,0,1174,1);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyDocuments,c,1053,69,0,5,0);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params3 = params0;
						paramsTypeXlateOut(1,params3);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mSetMyDocuments,c,1055,156,0,0,0,1,params3);

						// The four source and destination getters all return 1232 with a trailing
						// 1, and each is dropped when RVolume._Dimensions() falls below 1.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupSources,c,1060,51,0,1232,1);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupDestinations,c,1062,49,0,1232,1);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeSources,c,1067,60,0,1232,1);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeDestinations,c,1069,59,0,1232,1);

						// Defines a complete backup. After calling this method, the user can call Schedule() method to schedule the backup 
						// or call Run() method to execute the backup immediately. The type of backup is an up to date.
						params0 = new DAGmetaparam[5];
							// The four-argument DAGmetaparam adds a name index after the type id.
							// 1232 comes with 129, the same index used above to find the RVolume
							// class. The trailing 1 pairs with a dimension check again, so the
							// loop drops DefineBackup when RVolume._Dimensions() < 1.
							params0[0] = new DAGmetaparam(1232,129,0,1);
							params0[1] = new DAGmetaparam(1232,129,0,1);
							// (5,1) is a string parameter with a trailing 1. That is why the loop
							// tests DAG_string._Dimensions() for DefineBackup rather than
							// DAG_string._Exists().
							params0[2] = new DAGmetaparam(5,1);
							params0[3] = new DAGmetaparam(5,1);
							params0[4] = new DAGmetaparam(6,0);
						params4 = params0;
						paramsTypeXlateOut(5,params4);
						// The result type 1 is DAG_boolean, and the date parameter makes DAG_date
						// part of this method's loop check as well; together the four tests cover
						// both RVolume arrays, both string arrays, the date and the result.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineBackup,c,1074,27,0,1,0,5,params4);

						// Defines a complete dupe. It won't schedule or execute the dupe, you have to call Schedule() or Run().
						params0 = new DAGmetaparam[6];
							params0[0] = new DAGmetaparam(1232,129,0,1);
							params0[1] = new DAGmetaparam(1232,129,0,1);
							// DefineDupe inserts a boolean as its third parameter, which makes six
							// in all, and unlike DefineBackup it has result 0. Its loop check
							// still contains DAG_boolean, because of this parameter.
							params0[2] = new DAGmetaparam(1,0);
							params0[3] = new DAGmetaparam(5,1);
							params0[4] = new DAGmetaparam(5,1);
							params0[5] = new DAGmetaparam(6,0);
						params5 = params0;
						paramsTypeXlateOut(6,params5);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineDupe,c,1081,28,0,0,0,6,params5);

						// GetExecutionUnit and the next method share result 1246 and differ only
						// in the trailing 0/1. That flag decides whether the loop tests
						// RExecutionUnit with _Exists() or with _Dimensions().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnit,c,1091,63,0,1246,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnitArray,c,1093,64,0,1246,1);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params6 = params0;
						paramsTypeXlateOut(1,params6);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mRun,c,1096,144,0,0,0,1,params6);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetStartupStatus,c,1099,86,0,5,0);

						// GetLiveTree names RTreeObject (1279), which the first block registers
						// after RSession.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLiveTree,c,1101,66,0,1279,0);
						
						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params7 = params0;
						paramsTypeXlateOut(1,params7);
						// GetRestorePoints takes a string and returns RRestorePoint with a
						// trailing 1. The loop drops it when DAG_string does not exist or when
						// RRestorePoint._Dimensions() is below 1.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetRestorePoints,c,1104,79,0,1354,1,1,params7);

						params0 = new DAGmetaparam[2];
						
							params0[0] = new DAGmetaparam(2,0);
							params0[1] = new DAGmetaparam(2,0);
						params8 = params0;
						paramsTypeXlateOut(2,params8);
						// This call spans two lines. GetSingleRestorePoint takes two integers and
						// returns one RRestorePoint (1354 with a trailing 0), so it is tested with
						// _Exists().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSingleRestorePoint,c,1107,84,0,1354
		,0,2,params8);
		
						params0 = new DAGmetaparam[1];
							// DeleteRestorePoints takes an RRestorePoint parameter with a trailing
							// 1. Its loop check is therefore RRestorePoint._Dimensions() < 1, with
							// no builtin involved.
							params0[0] = new DAGmetaparam(1354,121,0,1);
						params9 = params0;
						paramsTypeXlateOut(1,params9);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mDeleteRestorePoints,c,1111,31,0,0,0,1,params9);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mReleaseRestorePoints,c,1114,134,0,0,0);
						
						params0 = new DAGmetaparam[6];
							// RestoreClient has six parameters. The first two are class-typed with
							// a trailing 0: RRestorePoint (1354/121) and RTreeObject (1279/128).
							// Three strings and a boolean follow. The result, 1006, is the
							// RRestoreResults enum id.
							params0[0] = new DAGmetaparam(1354,121,0,0);
							params0[1] = new DAGmetaparam((1279),(128),0,0);
							params0[2] = new DAGmetaparam(5,0);
							params0[3] = new DAGmetaparam(5,0);
							params0[4] = new DAGmetaparam(5,0);
							params0[5] = new DAGmetaparam(1,0);
						params10 = params0;
						paramsTypeXlateOut(6,params10);
						// RRestoreResults is part of this method's loop check. An enum item that
						// was absent at import therefore drops the enum, then RestoreClient on the
						// next pass, and then RSession and the namespace through RSession's
						// whole-class check.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mRestoreClient,c,1116,142,0,1006,0,6,params10);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(2,0);
						params11 = params0;
						paramsTypeXlateOut(1,params11);
						// GetBackupHistory takes an integer and returns RExecutionHistory with a
						// trailing 1, so its loop check combines DAG_integer with
						// RExecutionHistory._Dimensions().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupHistory,c,1125,50,0,1264,1,1,params11);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLastRestore,c,1129,65,0,1264,0);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(1,0);
						params12 = params0;
						paramsTypeXlateOut(1,params12);
						// GroomLowWater takes a boolean and returns a boolean, so DAG_boolean is
						// the only type its loop check tests.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGroomLowWater,c,1131,90,0,1,0,1,params12);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params13 = params0;
						paramsTypeXlateOut(1,params13);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mRegister,c,1136,132,0,1,0,1,params13);

						params0 = new DAGmetaparam[1];
						params0[0] = new DAGmetaparam(5,0);
						params14 = params0;
						paramsTypeXlateOut(1,params14);
						// CheckStatus takes a string and returns RClientInfo (1208), and it falls
						// when either of those types does not exist.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckStatus,c,1141,10,0,1208,0,1,params14);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params15 = params0;
						paramsTypeXlateOut(1,params15);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClientBootPath,c,1144,54,0,5,0,1,params15);

						// GetClients has no parameters and returns strings with a trailing 1, so
						// the loop tests it with DAG_string._Dimensions().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClients,c,1147,55,0,5,1);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params16 = params0;
						paramsTypeXlateOut(1,params16);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptVal,c,1149,76,0,2,0,1,params16);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params17 = params0;
						paramsTypeXlateOut(1,params17);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptTxt,c,1152,75,0,5,0,1,params17);

						params0 = new DAGmetaparam[2];
							params0[0] = new DAGmetaparam(5,0);
							params0[1] = new DAGmetaparam(5,0);
						params18 = params0;
						paramsTypeXlateOut(2,params18);
						// GetSessToken takes two strings and returns a string, so its loop check
						// tests only DAG_string.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSessToken,c,1155,82,0,5,0,2,params18);

						params0 = new DAGmetaparam[2];
							params0[0] = new DAGmetaparam(5,0);
							params0[1] = new DAGmetaparam(5,0);
						params19 = params0;
						paramsTypeXlateOut(2,params19);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mVerifySessToken,c,1159,172,0,1,0,2,params19);

						params0 = new DAGmetaparam[3];
							params0[0] = new DAGmetaparam(5,0);
							params0[1] = new DAGmetaparam(5,0);
							params0[2] = new DAGmetaparam(5,0);
						params20 = params0;
						paramsTypeXlateOut(3,params20);
						// SetPassword is the only RSession method with three parameters; all three
						// are strings and the result is boolean.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mSetPassword,c,1163,157,0,1,0,3,params20);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params21 = params0;
						paramsTypeXlateOut(1,params21);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckAdminPassword,c,1168,9,0,1,0,1,params21);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(2,0);
						params22 = params0;
						paramsTypeXlateOut(1,params22);
						// GetExecutionHistory takes an integer and returns a single
						// RExecutionHistory, whereas GetBackupHistory returns one with a trailing
						// 1.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionHistory,c,1171,61,0,1264,0,1,params22);
					}

					// RObject methods
					if((c = m_ns.FindClass(NteXlateOut(120))) != null)
					{
						params0 = new DAGmetaparam[1];
							// RObject's constructor takes an RObject (1174 with name index 120 and
							// a trailing 0) and returns 1174.
							params0[0] = new DAGmetaparam(1174,120,0,0);
						params23 = params0;
						paramsTypeXlateOut(1,params23);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRObject._mRObject,c,1175,120,16,1174,0,1,params23);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRObject._mGetParent,c,1178,74,0,1174,0);
						
						// GetChildren differs from GetParent only in the trailing 1. The loop
						// therefore checks RObject._Dimensions() for GetChildren and
						// RObject._Exists() for GetParent.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRObject._mGetChildren,c,1180,53,0,1174,1);
					}

					// RExecutionUnit methods
					if((c = m_ns.FindClass(NteXlateOut(118))) != null)
					{
						// Stop has no parameters and result 0. It is tested only in
						// RExecutionUnit's whole-class check, together with GetExecutionType.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mStop,c,1256,161,0,0,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mGetExecutionType,c,1258,62,0,1241,0);
					}

					// RTreeObject methods
					if((c = m_ns.FindClass(NteXlateOut(128))) != null)
					{
						// The six getters from GetRoot on all return RTreeFolder (1339). Each is
						// dropped once RTreeFolder does not exist, and because all six are listed
						// in RTreeObject's whole-class check, RTreeObject and the namespace
						// follow.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRoot,c,1280,80,0,1339,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetDesktop,c,1282,58,0,1339,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyDocuments,c,1284,69,0,1339,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealDesktop,c,1286,77,0,1339,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealMyDocuments,c,1288,78,0,1339,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyComputer,c,1290,68,0,1339,0);

						// GetSelectedVolumes returns RVolume with a trailing 1, so it is paired
						// with RVolume._Dimensions().
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSelectedVolumes,c,1292,81,0,1232,1);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						// params24 is reassigned for every method from here on. Arrays passed
						// earlier stay with the calls they were given to, because params0 always
						// receives a new array before it is filled.
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						// Find takes a string and returns RTreeNode (1317) with a trailing 1.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mFind,c,1294,46,0,1317,1,1,params24);

						params0 = new DAGmetaparam[2];
							params0[0] = new DAGmetaparam(5,0);
							params0[1] = new DAGmetaparam(5,0);
						params24 = params0;
						paramsTypeXlateOut(2,params24);
						// Compare takes two strings and has result 0, so only DAG_string can drop
						// it.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCompare,c,1297,11,0,0,0,2,params24);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(1,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mResetSelections,c,1301,141,0,0,0,1,params24);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(1232,129,0,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						// GetSystemStateSelected_RVolume and the parameterless
						// GetSystemStateSelected share name index 88 and flag 8, and differ only
						// by the RVolume parameter. Each has its own id (1304 and 1307) and its
						// own meta method, so the loop checks them separately.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected_RVolume,c,1304,88,8,1,0,1,params24);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected,c,1307,88,8,1,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mRelease,c,1309,133,0,0,0);

						// CreateRTreeFolderArray and CreateTreeObjectArray return RTreeFolder and
						// RTreeObject with a trailing 1. The second therefore depends on the
						// dimensions of its own class.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateRTreeFolderArray,c,1311,15,0,1339,1);
						
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateTreeObjectArray,c,1313,16,0,1279,1);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mSelectedCount,c,1315,153,0,2,0);
					}

					// RTreeNode methods
					if((c = m_ns.FindClass(NteXlateOut(127))) != null)
					{
						// GetTree shares name index 89 with RRestorePoint.GetTree and
						// RArchive.GetTree, and each of the three returns 1279.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetTree,c,1318,89,0,1279,0);

						// A node's GetParent returns RTreeNode (1317), whereas RObject.GetParent
						// returns 1174; both use name index 74.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetParent,c,1320,74,0,1317,0);
					}

					// RTreeFolder methods
					if((c = m_ns.FindClass(NteXlateOut(126))) != null)
					{
						// GetChildNodes returns RTreeNode with a trailing 1, and RTreeFolder's
						// whole-class check requires it.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mGetChildNodes,c,1341,52,0,1317,1);
					}

					// RTreeFile methods
					if((c = m_ns.FindClass(NteXlateOut(125))) != null)
					{
						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(5,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						// Rename takes one string and returns a boolean; it is RTreeFile's only
						// method, and RTreeFile's whole-class check requires it.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mRename,c,1351,140,0,1,0,1,params24);
					}

					// RRestorePoint methods
					if((c = m_ns.FindClass(NteXlateOut(121))) != null)
					{
						// The twelve RRestorePoint methods are bound in this block, and
						// RRestorePoint's whole-class check lists every one of them, so a single
						// absent method drops the class.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetCreated,c,1357,57,0,6,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetTree,c,1359,89,0,1279,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetLocked,c,1361,67,0,1,0);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(1,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mSetLocked,c,1363,155,0,0,0,1,params24);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumErrors,c,1366,70,0,2,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumWarnings,c,1368,72,0,2,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetOperationLog,c,1370,73,0,5,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mDelete,c,1372,29,0,0,0);

						// GetArchive returns RArchive (1390), and this is the only reference to
						// that id outside RArchive's own block.
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetArchive,c,1374,48,0,1390,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSnapshotID,c,1376,85,0,2,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSystemState,c,1378,87,0,1,0);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mReleaseTree,c,1380,135,0,0,0);
					}

					// RScript methods
					if((c = m_ns.FindClass(NteXlateOut(123))) != null)
					{
						params0 = new DAGmetaparam[1];
							// RScript's constructor takes an RObject, as RObject's own constructor
							// does, but it returns 1382. The loop drops it when RObject or RScript
							// does not exist.
							params0[0] = new DAGmetaparam(1174,120,0,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRScript._mRScript,c,1383,123,16,1382,0,1,params24);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRScript._mCheck,c,1386,8,0,5,0);
						
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRScript._mExecute,c,1388,42,0,0,0);
					}

					// RArchive methods
					if((c = m_ns.FindClass(NteXlateOut(114))) != null)
					{
						// RArchive's methods take integers and a boolean, except GetTree, which
						// takes an RRestorePoint (1354/121) and returns RTreeObject.
						params0 = new DAGmetaparam[2];
							params0[0] = new DAGmetaparam(2,0);
							params0[1] = new DAGmetaparam(1,0);
						params24 = params0;
						paramsTypeXlateOut(2,params24);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRArchive._mSetRestorePointLock,c,1391,158,0,0,0,2,params24);
						
						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(2,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRArchive._mDeleteRestorePoint,c,1395,30,0,0,0,1,params24);

						params0 = new DAGmetaparam[1];
							params0[0] = new DAGmetaparam(1354,121,0,0);
						params24 = params0;
						paramsTypeXlateOut(1,params24);
						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetTree,c,1398,89,0,1279,0,1,params24);

						updateMethod(m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetNumRestorePoints,c,1401,71,0,2,0);
					}
				} // end 'retromonitor if(m_ns != null)'
			}// end 'retromonitor declarations'

		// invalidate other stuff
		{
			// Pruning repeats until nothing more changes. Each pass starts with done set to true,
			// and every branch that removes something sets it back to false, so another pass
			// follows until one pass removes nothing. A removal late in a pass can make a check
			// earlier in the list true, which is why a single pass is not enough.
			bool done = false;
			
			while(!done)
			{
				// Every branch that clears done first checks that its target exists, so the loop
				// ends only if invalidate makes _Exists() false for what it removes. An example
				// with DAG_string absent and everything else bound: pass 1 drops the string-typed
				// RSession members, then RSession, the namespace and m_valid. In pass 2 GetSession
				// finds RSession gone and falls, and RMetaSession falls with it. In pass 3 the
				// RMetaSession constructor falls because its class is gone.
				done = true;
				
				// RMetaSession
				if(!m_types.RetrospectDirectEngineDAG.MetaRMetaSession._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mRMetaSession._Exists())
				{
					// This runs when the class was dropped in an earlier pass while its
					// constructor still stands. The check comes before the class's own check
					// further down, so the constructor goes one pass after its class.
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mRMetaSession);
					done = false;
				}
							
				// GetSession depends on DAG_integer for its parameter and on RSession for its
				// result.
				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mGetSession._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mGetSession);
					}
				}

				// RMetaSession falls when either of its two methods is gone. As with every class
				// below, it takes three steps together: the class is invalidated, the whole
				// namespace is invalidated and m_types.m_valid becomes false.
				if(!m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mRMetaSession._Exists() ||
							!m_types.RetrospectDirectEngineDAG.MetaRMetaSession._mGetSession._Exists())
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRMetaSession._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRMetaSession);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// RRestoreResults
				if((m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._Exists()))
				{
					// An enum is kept only while all six items exist. Dropping it touches neither
					// the namespace nor m_valid directly, but RestoreClient depends on it.
					if(!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreSuccess._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreDestinationUnavailable._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoCompare._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoExecutionUnit._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoScript._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._mkRestoreNoArc._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestoreResults);
					}
				}

				// RSession
				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._Exists()))
				{
					// The constructor needs both its string parameter and its RSession result.
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mRSession._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mRSession);
					}
				}

				// Each single-condition check below drops a member when the one type it names is
				// gone. Some are written as target-exists && type-absent and others the other way
				// round, with the same meaning.
				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mSessionID._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSessionID);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mOwner._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mOwner);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetCmdLine._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetCmdLine);
				}
				
				// A single RVolume result is tested with _Exists(), while the array getters below
				// use _Dimensions() < 1.
				if(!m_types.RetrospectDirectEngineDAG.MetaRVolume._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyComputer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyComputer);
				}

				// Changes returns RObject with a trailing 1, so only RObject's dimensions count
				// here.
				if(m_types.RetrospectDirectEngineDAG.MetaRObject._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mChanges._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mChanges);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyDocuments._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyDocuments);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mSetMyDocuments._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSetMyDocuments);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupSources._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupSources);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupDestinations._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupDestinations);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeSources._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeSources);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeDestinations._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeDestinations);
				}

				// These four tests mirror DefineBackup's types: the RVolume and string parameters
				// with a trailing 1 go through _Dimensions(), while the date parameter and the
				// boolean result go through _Exists().
				if((m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 ||
						m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1 ||
						!m_types.DAGbuiltin.MetaDAG_date._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineBackup._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineBackup);
					}
				}

				// This is the same list as for DefineBackup in a different order. For DefineDupe
				// the boolean comes from its third parameter, not from its result.
				if((m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1 ||
						!m_types.DAGbuiltin.MetaDAG_date._Exists()) )
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineDupe._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineDupe);
					}
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnit._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnit);
				}

				// The array variant is tested with _Dimensions() and its single counterpart above
				// with _Exists(), matching their trailing flags.
				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnitArray._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnitArray);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mRun._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mRun);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetStartupStatus._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetStartupStatus);
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLiveTree._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLiveTree);
				}

				// GetRestorePoints needs DAG_string for its parameter and an RRestorePoint with
				// dimensions for its result.
				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._Dimensions() < 1))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetRestorePoints._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetRestorePoints);
					}
				}
				
				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSingleRestorePoint._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSingleRestorePoint);
					}
				}
				
				// DeleteRestorePoints takes an RRestorePoint with a trailing 1, hence the
				// _Dimensions() test; it has no builtin to check.
				if(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mDeleteRestorePoints._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDeleteRestorePoints);
				}

				// These five types are RestoreClient's class and builtin parameters plus its
				// RRestoreResults result. An RRestoreResults item absent at import therefore
				// removes this method one pass after the enum falls.
				if((!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestoreResults._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mRestoreClient._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mRestoreClient);
					}
				}

				// GetBackupHistory needs an integer parameter and an RExecutionHistory with
				// dimensions for its result.
				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._Dimensions() < 1) )
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupHistory._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupHistory);
					}
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLastRestore._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLastRestore);
				}

				if(!m_types.DAGbuiltin.MetaDAG_boolean._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGroomLowWater._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGroomLowWater);
				}

				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mRegister._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mRegister);
					}
				}

				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientInfo._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckStatus._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckStatus);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClientBootPath._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClientBootPath);
				}

				// GetClients has no parameters, so its only test is whether DAG_string has
				// dimensions for its result.
				if(m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClients._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClients);
				}

				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptVal._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptVal);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptTxt._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptTxt);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSessToken._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSessToken);
				}

				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mVerifySessToken._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mVerifySessToken);
					}
				}

				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSetPassword._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSetPassword);
					}
				}

				// Here invalidate comes before the reset of done, unlike most branches. The order
				// has no effect, because done is read only at the while condition.
				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckAdminPassword._Exists())
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckAdminPassword);
						done = false;
					}
				}

				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._Exists()) )
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionHistory._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionHistory);
					}
				}

				// From here on each RSession property is tested against the builtin named by its
				// type number in the first block; a dropped property does not by itself drop
				// RSession.
				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWSunday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWSunday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWMonday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWMonday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWTuesday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWTuesday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWWednesday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWWednesday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWThursday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWThursday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWFriday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWFriday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWSaturday._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDOWSaturday);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelSystemAndApplications._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelSystemAndApplications);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelPictures._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelPictures);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelMusic._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelMusic);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelMovies._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelMovies);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelOfficeDocuments._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelOfficeDocuments);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelAllOtherFiles._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelAllOtherFiles);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelAllFiles._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mSelAllFiles);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDesktop._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDesktop);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackup._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackup);
				}

				// Properties that had a trailing 1 in the first block test
				// DAG_string._Dimensions() instead of _Exists().
				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupSelectors._Exists() &&
					m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1)
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupSelectors);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupScheduleDays._Exists() &&
					m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1)
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupScheduleDays);
				}

				// The schedule times, the last and next backup, the check dates and the licence
				// expiry are all type 6, so each falls with DAG_date.
				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupScheduleTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mBackupScheduleTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeSelectors._Exists() &&
					m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1)
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeSelectors);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeScheduleDays._Exists() &&
					m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1)
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeScheduleDays);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeScheduleTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDupeScheduleTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mAutomaticScheduled._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mAutomaticScheduled);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastBackup._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastBackup);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mDeferred._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mDeferred);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mNumRestorePoints._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mNumRestorePoints);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mNextBackup._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mNextBackup);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastBackupCheck._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastBackupCheck);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mIsRegistered._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mIsRegistered);
				}


				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastRegisterCheck._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mLastRegisterCheck);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mLicenseCode._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mLicenseCode);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRSession._mLicenseExpiresOn._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession._mLicenseExpiresOn);
				}


				// RSession's whole-class check lists every method bound for it plus the builtins
				// its members use. The properties are not listed, so a dropped property leaves the
				// class standing, while any absent method drops it. Methods that have no typed
				// part, such as End or KeepAlive, are tested only here.
				if((!m_types.RetrospectDirectEngineDAG.MetaRSession._mRSession._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mSessionID._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mOwner._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetCmdLine._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mEnd._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mStopAllExecUnits._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mToggleStopAll._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mStopEngine._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mReLaunchEngine._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mKeepAlive._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyComputer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mChanges._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetMyDocuments._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mSetMyDocuments._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupSources._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupDestinations._Exists() ||
						m_types.DAGbuiltin.MetaDAG_string._Dimensions() < 1 ||
						!m_types.DAGbuiltin.MetaDAG_date._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeSources._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetDupeDestinations._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineBackup._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mDefineDupe._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnit._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionUnitArray._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mRun._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetStartupStatus._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLiveTree._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetRestorePoints._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSingleRestorePoint._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mDeleteRestorePoints._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mReleaseRestorePoints._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mRestoreClient._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetBackupHistory._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetLastRestore._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGroomLowWater._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mRegister._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckStatus._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClientBootPath._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetClients._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptVal._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetProgOptTxt._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetSessToken._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mVerifySessToken._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mSetPassword._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mCheckAdminPassword._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRSession._mGetExecutionHistory._Exists()))
				{
					// Because the namespace is invalidated again each time another class falls,
					// any pass may repeat this step; each repeat is guarded only by that class's
					// own existence.
					if((m_types.RetrospectDirectEngineDAG.MetaRSession._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRSession);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}


				// RObject
				if(!m_types.RetrospectDirectEngineDAG.MetaRObject._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRObject._mRObject._Exists())
				{
					// The constructor, GetParent and GetChildren are dropped once RObject is gone,
					// GetChildren through RObject's dimensions. RObject's own check comes later in
					// the pass, so a class dropped there clears these methods on the next pass.
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRObject._mRObject);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRObject._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRObject._mGetParent._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRObject._mGetParent);
					done = false;
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRObject._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRObject._mGetChildren._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRObject._mGetChildren);
					done = false;
				}

				// RObject's two properties are tested against DAG_integer and DAG_string, and
				// those two builtins also appear directly in the class check below.
				if(m_types.RetrospectDirectEngineDAG.MetaRObject._mChangeCounter._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRObject._mChangeCounter);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRObject._mName._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRObject._mName);
				}


				// RObject methods
				if((!m_types.RetrospectDirectEngineDAG.MetaRObject._mRObject._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRObject._mGetParent._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRObject._mGetChildren._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists()))
				{
					// RObject falls with any of its three methods or with either builtin.
					// RScript's constructor and RSession.Changes then lose their type in later
					// passes.
					if((m_types.RetrospectDirectEngineDAG.MetaRObject._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRObject);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// eClientPlatform
				if((m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._Exists()))
				{
					// All six platform items have to exist. The enum stands or falls as a whole,
					// and RClientInfo follows it through _mplatform and its class check.
					if(!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatUnknown._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatWindows._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatMacOS9._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatUNIX._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatMacOSX._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._mclientPlatNetware._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaeClientPlatform);
					}
				}

				// RClientStatusFlags
				if((m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._Exists()))
				{
					// The same rule applies to the set: a single absent flag item out of the
					// sixteen drops it. No other check in the loop refers to the set.
					if(!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetOnline._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetKnown._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetLocConflict._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetSarPresent._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetSarFixed._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetPswdChanged._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetOpen._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetAuthentic._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetShutdown._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetReserved._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetExclusive._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetOff._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetRO._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetRemConflict._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetUsesCertificate._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags._mkNetNotLoggedIn._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientStatusFlags);
					}
				}

				// RClientInfo
				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mvalid._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mvalid);
				}

				// This is the only RClientInfo property whose type is not a builtin, and it falls
				// with eClientPlatform.
				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mplatform._Exists() &&
					!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mplatform);
				}

				// The eleven integer properties from _mfeaturef to _mrsrv2 each fall with
				// DAG_integer.
				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mfeaturef._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mfeaturef);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._moptionf._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._moptionf);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mstatusf._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mstatusf);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mpriority._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mpriority);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mspeed._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mspeed);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mtzinfo._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mtzinfo);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mckoffset._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mckoffset);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mechoTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mechoTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mconnTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mconnTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._midleTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._midleTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mrsrv2._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mrsrv2);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mlastConn._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mlastConn);
				}

				// The nine string properties from _mserNo to _msoftware each fall with DAG_string.
				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mserNo._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mserNo);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mresAddr._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mresAddr);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mactivity._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mactivity);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mname._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mname);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mreserver._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mreserver);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mopname._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mopname);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mversname._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mversname);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mhardware._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._mhardware);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._msoftware._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo._msoftware);
				}


				// RClientInfo has no methods, so its whole-class check lists only the types its
				// properties use. The properties themselves are not listed, so dropping a single
				// property leaves the class in place.
				if((!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaeClientPlatform._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_date._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists()) )
				{
					// In this and several later class branches done is reset after the
					// invalidations rather than before, with the same effect.
					if((m_types.RetrospectDirectEngineDAG.MetaRClientInfo._Exists()))
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRClientInfo);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
						done = false;
					}
				}

				// RVolume
				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mTotalSize._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mTotalSize);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mFreeSpace._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mFreeSpace);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mRemovable._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mRemovable);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mUsePercent._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mUsePercent);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mDupePath._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mDupePath);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mSystemVolume._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mSystemVolume);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mOffline._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mOffline);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._mUniqueID._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume._mUniqueID);
				}

				// RVolume is also tested only against the builtins of its properties. DAG_date is
				// absent from the list because no RVolume property is date-typed.
				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRVolume._Exists()))
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRVolume);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
						done = false;
					}
				}

				// ExecutionType
				if((m_types.RetrospectDirectEngineDAG.MetaExecutionType._Exists()))
				{
					// ExecutionType needs all four of its items. When it falls, GetExecutionType
					// falls next, and RExecutionUnit follows through its whole-class check.
					if(!m_types.RetrospectDirectEngineDAG.MetaExecutionType._mBackup._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaExecutionType._mDuplicate._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaExecutionType._mGrooming._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaExecutionType._mRecatalog._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaExecutionType);
					}
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaExecutionType._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mGetExecutionType._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mGetExecutionType);
				}

				// RExecutionUnit
				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mExecuting._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mExecuting);
				}

				// DAG_duration is tested only here and in RExecutionUnit's whole-class check
				// below.
				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_duration._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mPercentComplete._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mPercentComplete);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mTotalFiles._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mTotalFiles);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingFiles._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingFiles);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mTotalBytes._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mTotalBytes);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingBytes._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mRemainingBytes);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mCurrentFile._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mCurrentFile);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mCurrentTask._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mCurrentTask);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mVerifying._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mVerifying);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mSource._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mSource);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mDest._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mDest);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mHistId._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mHistId);
				}

				// RExecutionUnit's check lists its two methods and the four builtins that its
				// properties use, including DAG_duration.
				if((!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_duration._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mStop._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._mGetExecutionType._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit._Exists()))
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionUnit);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
						done = false;
					}
				}

				// RExecutionHistory
				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mExecutionTime._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mExecutionTime);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mNumErrors._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mNumErrors);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mNumWarnings._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mNumWarnings);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mOperationLog._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mOperationLog);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mDiskFull._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._mDiskFull);
				}

				// RExecutionHistory has no methods, so only the four builtins of its properties
				// decide whether it stays.
				if((!m_types.DAGbuiltin.MetaDAG_date._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory._Exists()))
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRExecutionHistory);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
						done = false;
					}
				}

				// RTreeObject methods
				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRoot._Exists())
				{
					// Each getter that returns RTreeFolder is removed once RTreeFolder is gone.
					// RTreeFolder itself is checked later in this pass, so a folder dropped there
					// reaches these getters only on the next pass.
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRoot);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetDesktop._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetDesktop);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyDocuments._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyDocuments);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealDesktop._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealDesktop);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealMyDocuments._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealMyDocuments);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyComputer._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyComputer);
					done = false;
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRVolume._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSelectedVolumes._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSelectedVolumes);
					done = false;
				}

				// Find needs DAG_string for its parameter and an RTreeNode with dimensions for its
				// result.
				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						m_types.RetrospectDirectEngineDAG.MetaRTreeNode._Dimensions() < 1))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mFind._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mFind);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCompare._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCompare);
					done = false;
				}

				if(!m_types.DAGbuiltin.MetaDAG_boolean._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mResetSelections._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mResetSelections);
				}

				// The RVolume parameter here has a trailing 0, so the test uses RVolume._Exists()
				// rather than _Dimensions().
				if((!m_types.RetrospectDirectEngineDAG.MetaRVolume._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected_RVolume._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected_RVolume);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_boolean._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected);
					done = false;
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateRTreeFolderArray._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateRTreeFolderArray);
					done = false;
				}

				// CreateTreeObjectArray depends on the dimensions of RTreeObject, the class it
				// belongs to.
				if(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateTreeObjectArray._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateTreeObjectArray);
					done = false;
				}

				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mSelectedCount._Exists())
				{
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mSelectedCount);
					done = false;
				}



				// RTreeObject's check lists its sixteen methods and no builtins; the builtins
				// reach it only through the methods that use them.
				if((!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRoot._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetDesktop._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyDocuments._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealDesktop._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetRealMyDocuments._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetMyComputer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSelectedVolumes._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mFind._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCompare._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mResetSelections._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected_RVolume._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mGetSystemStateSelected._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mRelease._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateRTreeFolderArray._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mCreateTreeObjectArray._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._mSelectedCount._Exists()))
				{
					// Once RTreeObject falls, GetLiveTree, RestoreClient and the three GetTree
					// methods lose their type, each at its own place in later or current passes.
					if((m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Exists()))
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeObject);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
						done = false;
					}
				}

				// RTreeNode methods
				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetTree._Exists())
				{
					// This check follows RTreeObject's branch in the same pass, so a tree object
					// dropped there takes this method at once.
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetTree);
					done = false;
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeNode._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetParent._Exists())
				{
					// A node's GetParent returns RTreeNode, so it depends only on its own class.
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetParent);
					done = false;
				}


				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mName._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mName);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mDepth._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mDepth);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mSelected._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mSelected);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mMatch._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mMatch);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mPath._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mPath);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mVirtualPath._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mVirtualPath);
				}

				// RTreeNode falls with either of its methods or with any of its property builtins.
				// Its properties are not listed.
				if((!m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetTree._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeNode._mGetParent._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRTreeNode._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeNode);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// RTreeFolder
				if(m_types.RetrospectDirectEngineDAG.MetaRTreeNode._Dimensions() < 1 &&
					m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mGetChildNodes._Exists())
				{
					// GetChildNodes needs RTreeNode to have dimensions, and RTreeNode's branch has
					// just run in this same pass.
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mGetChildNodes);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mPartial._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mPartial);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mSystem._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mSystem);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mHasConflict._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mHasConflict);
				}


				// RTreeFolder falls with DAG_boolean or with its one method. When it does, the six
				// RTreeObject getters fall on the next pass, and RTreeObject follows.
				if((!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._mGetChildNodes._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRTreeFolder._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFolder);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// RTreeFile
				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					// Rename needs DAG_string for its parameter and DAG_boolean for its result.
					if(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mRename._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mRename);
					}
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mSize._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mSize);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mModified._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mModified);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflict._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_boolean._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflict);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflictSize._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflictSize);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflictModified._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_date._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mConflictModified);
				}

				// RTreeFile's check lists the builtins of its properties and Rename, but not
				// DAG_string; Rename's own check covers that builtin.
				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_date._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRTreeFile._mRename._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRTreeFile._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRTreeFile);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// RRestorePoint methods
				if(!m_types.DAGbuiltin.MetaDAG_date._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetCreated._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetCreated);
				}

				if(!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetTree._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetTree);
				}

				if(!m_types.DAGbuiltin.MetaDAG_boolean._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetLocked._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetLocked);
				}

				if(!m_types.DAGbuiltin.MetaDAG_boolean._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mSetLocked._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mSetLocked);
				}

				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumErrors._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumErrors);
				}

				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumWarnings._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumWarnings);
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetOperationLog._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetOperationLog);
				}

				// GetArchive depends on RArchive, whose class check runs at the end of the pass,
				// so an RArchive drop reaches this method only on the next pass.
				if(!m_types.RetrospectDirectEngineDAG.MetaRArchive._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetArchive._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetArchive);
				}

				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSnapshotID._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSnapshotID);
				}

				if(!m_types.DAGbuiltin.MetaDAG_boolean._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSystemState._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSystemState);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mName._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_string._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mName);
				}

				if(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._marcID._Exists() &&
					!m_types.DAGbuiltin.MetaDAG_integer._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._marcID);
				}

				if((!m_types.DAGbuiltin.MetaDAG_string._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetCreated._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetTree._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetLocked._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mSetLocked._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumErrors._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetNumWarnings._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetOperationLog._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mDelete._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetArchive._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSnapshotID._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mGetSystemState._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._mReleaseTree._Exists()))
				{
					// Every one of the twelve methods bound for RRestorePoint is in the condition
					// above, together with DAG_string and DAG_integer for its two properties.
					if((m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRRestorePoint);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// RScript methods
				if(!m_types.RetrospectDirectEngineDAG.MetaRObject._Exists() ||
					!m_types.RetrospectDirectEngineDAG.MetaRScript._Exists())
				{
					// The constructor needs RObject for its parameter and RScript for its result.
					if(m_types.RetrospectDirectEngineDAG.MetaRScript._mRScript._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRScript._mRScript);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_string._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRScript._mCheck._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRScript._mCheck);
				}

				// Execute has no typed part and no check of its own, so it counts only if it was
				// bound at import.
				if((!m_types.RetrospectDirectEngineDAG.MetaRScript._mRScript._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRScript._mCheck._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRScript._mExecute._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRScript._Exists()))
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRScript);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
					}
				}

				// RArchive methods
				if((!m_types.DAGbuiltin.MetaDAG_integer._Exists() ||
						!m_types.DAGbuiltin.MetaDAG_boolean._Exists()))
				{
					// SetRestorePointLock takes an integer and a boolean, so it falls when either
					// builtin does not exist.
					if(m_types.RetrospectDirectEngineDAG.MetaRArchive._mSetRestorePointLock._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRArchive._mSetRestorePointLock);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRArchive._mDeleteRestorePoint._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRArchive._mDeleteRestorePoint);
				}

				// RArchive.GetTree needs RRestorePoint for its parameter and RTreeObject for its
				// result.
				if(!m_types.RetrospectDirectEngineDAG.MetaRRestorePoint._Exists() ||
					!m_types.RetrospectDirectEngineDAG.MetaRTreeObject._Exists())
				{
					if(m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetTree._Exists())
					{
						done = false;
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetTree);
					}
				}

				if(!m_types.DAGbuiltin.MetaDAG_integer._Exists() &&
					m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetNumRestorePoints._Exists())
				{
					done = false;
					invalidate(m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetNumRestorePoints);
				}

				// RArchive is the last class checked. Its fall invalidates the namespace like
				// every other class does and causes one more pass.
				if((!m_types.RetrospectDirectEngineDAG.MetaRArchive._mSetRestorePointLock._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRArchive._mDeleteRestorePoint._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetTree._Exists() ||
						!m_types.RetrospectDirectEngineDAG.MetaRArchive._mGetNumRestorePoints._Exists()))
				{
					if((m_types.RetrospectDirectEngineDAG.MetaRArchive._Exists()))
					{
						invalidate(m_types.RetrospectDirectEngineDAG.MetaRArchive);
						
						invalidate(m_types.RetrospectDirectEngineDAG);
						m_types.m_valid = false;
						done = false;
					}
				}
			}
		}

			// Reached only after a pass that removed nothing, so the base's closing step sees the
			// final, pruned state of m_types.
			PostImportTypes();
		} // end 'ImportTypes'

	} // end 'class 'DAGtranslator_RetrospectDirectEngineDAG''
	
} // 'DAGns_Dag.DAGns_Dagrdagacc_apiC

/*
 * Translates name-table indexes and type IDs between this side's sorted name table and another
 * dynabase's tables, so metatype descriptions can be matched against remote definitions.
 * importNames builds two index arrays by walking both name tables together, and addTypeMapping
 * fills two hashtables as the update helpers find matching remote namespaces, primitives, enums,
 * sets, structures, classes and their members. PreImportTypes turns translation on and marks an
 * import as running; while it runs, failed lookups are logged as debug output rather than faults,
 * and PostImportTypes ends that mode. Until PreImportTypes runs, every translate call hands its
 * argument back unchanged.
 */
using System;
using System.Collections;

namespace DAGns_Dag
{
	abstract class DAGtranslator
	{
		private string[]           nameTable;
		/// <summary>
		/// Indexed by remote name index, holding the local index; a stored 0 is read as unknown.
		/// </summary>
		private int[]              nteXlateIn;
		private int[]              nteXlateOut;
		private Hashtable          typeDictIn;  // mapping remote TIDs to local TIDs
		private Hashtable          typeDictOut; // mapping local TIDs to remote TIDs 
		/// <summary>
		/// Number of remote indexes the merge walk reached; larger remote indexes fail the range
		/// check.
		/// </summary>
		private int                nteXlateInCount;
		private int                nteXlateOutCount;
		private bool               bNeedNteXlat = false;
		private bool               bImporting = false;
		/// <summary>
		/// Structure set by updateStructure; the updateValue calls that follow read and may clear
		/// its _exists flag.
		/// </summary>
		private DAGmetatype        importingMetaType;






		public DAGtranslator(string[] strs)
		{
			nameTable = strs;
			typeDictIn = new Hashtable();
			typeDictOut = new Hashtable();
		}

		public int NteXlateIn (int remoteNameDex)
		{
			if (!bNeedNteXlat)  // saves dup efforts in RetroDAG lib and RM (ie. tables are same and indexes are 1:1 comparable)
				return remoteNameDex;

			// A failed lookup still returns 0 after logging, so callers get index 0 rather than an
			// exception.
			int nte = 0;
			if (remoteNameDex < 0  ||  remoteNameDex >= nteXlateInCount  ||  (nte = nteXlateIn[remoteNameDex]) == 0)
			{
				if (bImporting)
					DAGlib.DAGDebugf("DAGtranslator.NteXlateIn: remote name {0} is unknown locally",  remoteNameDex);
				else
					DAGlib.DAGFaultf("DAGtranslator.NteXlateIn: remote name {0} is unknown locally",  remoteNameDex);
			}
			return nte;
		}

		public string NameXlateIn(int remoteNameDex)
		{
			return nameTable[NteXlateIn(remoteNameDex)];
		}

		public int NteXlateOut (int localNameDex)
		{
			if (!bNeedNteXlat)  // saves dup efforts in RetroDAG lib and RM (ie. tables are same and indexes are 1:1 comparable)
				return localNameDex;

			int nte = 0;
			if (localNameDex < 0  ||  localNameDex >= nteXlateOutCount  ||  (nte = nteXlateOut[localNameDex]) == 0)
			{
				if (bImporting)
					DAGlib.DAGDebugf("DAGtranslator.NteXlateOut: local name {0} is unknown remotely",  localNameDex);
				else
					DAGlib.DAGFaultf("DAGtranslator.NteXlateOut: local name {0} is unknown remotely",  localNameDex);
			}
			return nte;
		}

		public int TypeXlateIn (int remoteTID)
		{
			// Zero maps to zero in both directions without touching the dictionaries.
			if (remoteTID == 0)
				return 0;

			if (!bNeedNteXlat)  // saves dup efforts in RetroDAG lib and RM (ie. tables are same and indexes are 1:1 comparable)
				return remoteTID;

			object found = typeDictIn[remoteTID];
			// Hashtable yields null for a missing key, which is folded into the same 0 meaning
			// unknown.
			int tid = found == null ? 0 : (int)found;
			if (tid == 0)
			{
				if (bImporting)
					DAGlib.DAGDebugf("DAGtranslator.TypeXlateIn: remote type {0} is unknown locally",  remoteTID);
				else
					DAGlib.DAGFaultf("DAGtranslator.TypeXlateIn: remote type {0} is unknown locally",  remoteTID);
			}
			return tid;
		}

		public int TypeXlateOut (int localTID)
		{
			if (!bNeedNteXlat)  // saves dup efforts in RetroDAG lib and RM (ie. tables are same and indexes are 1:1 comparable)
				return localTID;

			if (localTID == 0)
				return 0;

			object found = typeDictOut[localTID];
			int tid = found == null ? 0 : (int)found;
			if (tid == 0)
			{
				if (bImporting)
					DAGlib.DAGDebugf("DAGtranslator.TypeXlateOut: local type {0} is unknown remotely",  localTID);
				else
					DAGlib.DAGFaultf("DAGtranslator.TypeXlateOut: local type {0} is unknown remotely",  localTID);
			}
			return tid;
		}

		protected void PreImportTypes()
		{
			bImporting = true;
			// Set before ImportTypes so the name and type lookups made during import go through
			// the tables.
			bNeedNteXlat = true;  // default to translating; might be revised in importTypes()
		}

		public abstract void ImportTypes (DAGdynabase other);

		protected void PostImportTypes()
		{
			bImporting = false;
		}


		protected void invalidate(DAGmetatype mty)
		{
			mty._exists = false;
			mty._dimensions = 0;
		}
		protected void invalidate (DAGmetafield mfd)
		{
			mfd._exists = false;
		}

		protected void addTypeMapping (int localTID, int remoteTID)
		{
			typeDictIn[remoteTID] = localTID;
			typeDictOut[localTID] = remoteTID;
		}

		/// <summary>
		/// Rewrites each parameter's type ID in place, touching only the first parmcount entries.
		/// </summary>
		protected void paramsTypeXlateOut(int parmcount, DAGmetaparam[] parmlist)
		{
			for (int p = 0; p < parmcount; ++p)
				parmlist[p].m_tid = TypeXlateOut(parmlist[p].m_tid);
		}

		protected void importNames (DAGdynabase other)
		{
			int i = 0;
			int j = 0;
			nteXlateIn  = new int[other.m_nametable.Length];
			nteXlateOut = new int[nameTable.Length];

			// Merge walk that relies on both tables being sorted ascending by string CompareTo.
			// Example: local {"a","c"} and remote {"a","b","c"} give In[0]=0, Out[0]=0, then "c"
			// passes "b" and matches, giving In[2]=1, Out[1]=2, and the loop ends with j=3.
			while (i < nameTable.Length  &&  j < other.m_nametable.Length)
			{
				int cmp = nameTable[i].CompareTo(other.m_nametable[j]);
				if (cmp < 0)
					++i;
				else if (cmp > 0)
					++j;
				else
				{
					nteXlateIn[j] = i;
					nteXlateOut[i] = j;
					++i;
					++j;
				}
			}
			// Counts the remote entries scanned, not the matches, so unmatched names below j still
			// hold 0.
			nteXlateInCount = j;
			nteXlateOutCount = nameTable.Length;
		}

		protected void updateNamespace (DAGmetatype nmspace, DAGdyn_namespace ns)
		{
			nmspace._exists = true;
			nmspace._dimensions = 0;
			nmspace._name = NameXlateIn(ns.NTE());
		}

		protected void updateBuiltin (DAGmetatype builtin, DAGdyn_namespace ns, int tid, string name)
		{
			DAGdyn_primitive prim = ns.FindPrimitive(tid);
			if (prim != null)
			{
				builtin._exists = true;
				builtin._dimensions = prim.Dimensions();
				addTypeMapping(tid, prim.TypeID());
			}
			// The name is set even when the primitive is missing, in which case _exists and
			// _dimensions are left as they were.
			builtin._name = name;
		}

		protected void updateEnumeration (DAGmetatype theenum, DAGdyn_enum en, int tid)
		{
			theenum._exists = true;
			theenum._dimensions = en.Dimensions();
			theenum._name = NameXlateIn(en.NTE());
			addTypeMapping(tid, en.TypeID());
		}

		protected void updateSet (DAGmetatype theset, DAGdyn_set dyset, int tid)
		{
			theset._exists = true;
			theset._dimensions = dyset.Dimensions();
			theset._name = NameXlateIn(dyset.NTE());
			addTypeMapping(tid, dyset.TypeID());
		}

		protected void updateItem (DAGmetafield theitem, DAGdyn_enumset enset, int tid, int nte, long ivalue)
		{
			// The local name index is turned into the remote one because the lookup runs against
			// the remote enumset.
			DAGdyn_item item = enset.FindItem(NteXlateOut(nte), ivalue);
			if (item != null)
			{
				theitem._exists = true;
				addTypeMapping(tid, item.TypeID());
			}
		}

		protected bool updateStructure(DAGmetatype thestruct, DAGdyn_structure stu, int tid, int memCount)
		{
			importingMetaType = thestruct;
			// Stores the remote member count minus the local one; for example 5 remote and 4 local
			// members leave 1 and make the structure fail.
			thestruct._remoteFlags = stu.Count() - memCount;
			// A negative memCount skips the count check and accepts the structure whatever its
			// size.
			if (memCount >= 0  &&  thestruct._remoteFlags != 0)
				return false;

			thestruct._exists = true;
			thestruct._dimensions = stu.Dimensions();
			thestruct._name = NameXlateIn(stu.NTE());
			addTypeMapping(tid, stu.TypeID());
			// Restarts the child enumeration so the following updateValue calls read members from
			// the first one.
			stu.ResetImportEnum();
			return true;
		}

		protected void updateValue (DAGmetafield ivalue, DAGdyn_structure stu, int tid, int nte, int tfg, int typeTID, int typeDimen)
		{
			if (!importingMetaType._exists)
				return;

			// Each call consumes one remote child, so values must be passed in the remote member
			// order.
			DAGdyn_value val = stu.NextChild();
			if (val != null  &&  val.Kind() == DAGkWkt.DAGkWireWkt_value  &&  val.NTE() == NteXlateOut(nte)  &&
			    val.FieldTID() == TypeXlateOut(typeTID)  &&  val.Dimensions() == typeDimen)
			{
				ivalue._exists = true;
				addTypeMapping(tid, val.TypeID());
			}
			else
				importingMetaType._exists = false;
		}

		protected void updateClass (DAGmetatype theclass, DAGdyn_class cls, int tid)
		{
			theclass._exists = true;
			theclass._dimensions = cls.Dimensions();
			theclass._name = NameXlateIn(cls.NTE());
			addTypeMapping(tid, cls.TypeID());
		}

		protected void updateProperty (DAGmetafield property, DAGdyn_class cls, int tid, int nte, int tfg, int typeTID, int typeDimen)
		{
			DAGdyn_property prop = cls.FindProperty(NteXlateOut(nte), typeTID, typeDimen);
			if (prop != null)
			{
				property._exists = true;
				addTypeMapping(tid, prop.TypeID());
			}
		}

		protected void updateMethod (DAGmetafield method, DAGdyn_class cls, int tid, int nte, int tfg, int retTID, int retDimen, int parmCount, DAGmetaparam[] parms)
		{
			DAGdyn_method mtd = cls.FindMethod(NteXlateOut(nte), retTID, retDimen, parmCount, parms);
			if (mtd != null)
			{
				method._exists = true;
				addTypeMapping(tid, mtd.TypeID());
			}
		}

		protected void updateMethod (DAGmetafield method, DAGdyn_class cls, int tid, int nte, int tfg, int retTID, int retDimen)
		{
			updateMethod(method, cls, tid, nte, tfg, retTID, retDimen, 0, null);
		}
	}
}

/*
 * Rebuilds a type-description tree from a stream and lets callers search it. DAGtypeDeformatter
 * reads an initialization record (ReadInit), then a name table and a type tree (ReadTypes),
 * storing the names and the namespaces in a DAGdynabase. Each DAGdyn_* node links itself into its
 * parent's fixed-size child array when it is constructed, so the tree takes shape just by creating
 * nodes in stream order. The Find* methods then scan children linearly by kind and NTE, using
 * DagDynaEnumerator as the cursor.
 */
using System;

namespace DAGns_Dag
{
	// For typedecoders
	internal class DAGmetaparam
	{
		/// <summary>
		/// Describes one parameter of a requested method signature; FindMethod compares only
		/// _TypeID and _Dimensions, taking parameters in order.
		/// </summary>
		internal int m_tid;
		internal int m_nte;
		internal int m_tflags;
		internal int m_dimensions;

		public DAGmetaparam(int tid,int nte,int tfg,int dimens)
		{
			m_tid = tid;
			m_nte = nte;
			m_tflags = tfg;
			m_dimensions = dimens;
		}

		/// <summary>
		/// Short form: NTE is set to -1 and flags to 0.
		/// </summary>
		public DAGmetaparam(int tid,int dimens)
		{
			m_tid = tid;
			m_nte = -1;
			m_tflags = 0;
			m_dimensions = dimens;
		}

		public int _TypeID()
		{
			return m_tid;
		}

		public int _Dimensions()
		{
			return m_dimensions;
		}

		public int _Flags()
		{
			return m_tflags;
		}
	}

	internal class DAGmetafield
	{
		/// <summary>
		/// Set from outside; _Exists only reports it.
		/// </summary>
		internal bool _exists;

		public bool _Exists()
		{
			return _exists;
		}

	}

	internal class DAGdynabase
	{
		/// <summary>
		/// Owns the name table and the top-level namespace list for one decoded tree. resetns must
		/// run before addns, because it allocates the array that addns fills in order; slots that
		/// are never filled stay null.
		/// </summary>
		internal String[] m_nametable;
		internal DAGdynatype[] m_list;
		internal int m_addex;

		internal void resetns(int nscount)
		{
			m_list = new DAGdynatype[nscount];
			for (int i = 0; i < nscount; i += 1)
				m_list[i] = null;
			m_addex = 0;
		}

		internal void addns(DAGdynatype nextns)
		{
			// Adding more namespaces than resetns made room for trips the assertion.
			DAGlib.DAGAssert(m_addex < m_list.Length);
			m_list[m_addex++] = nextns;
		}

		public DagDynaEnumerator Namespaces()
		{
			return new DagDynaEnumerator(m_list);
		}

		public DAGdyn_namespace GlobalNamespace()
		{
			// Slot 0 is the global namespace. Returns null when there are no slots, or when slot 0
			// is not a namespace.
			if (m_list.Length <= 0)
				return null;
			return m_list[0] as DAGdyn_namespace;
		}

		public DAGdyn_namespace FindNamespace(int ntex)
		{
			// Skips slot 0 and returns the first later namespace whose NTE matches, or null. NTE
			// is called on every slot it visits, so it relies on those slots holding nodes.
			for (int i = 1; i < m_list.Length; i += 1)
				if (m_list[i].NTE() == ntex)
					return m_list[i] as DAGdyn_namespace;
			return null;
		}
	}

	internal abstract class DAGdynatype
	{
		/// <summary>
		/// Base node of the type tree. Every node except the global namespace takes its base from
		/// its parent and appends itself to the parent's child array, whose length is fixed by
		/// kidcount when the parent is created.
		/// </summary>
		private DAGdynabase m_base;      // The namespace base this is in
		private DAGdynatype m_parent;    // Parent in the tree (also the namespace in which it is defined)
		private int m_typeid;
		private int m_namedex;
		// List & add array for the namespace - in order the elements appear in the archive.
		private DAGdynatype[] m_list;     // Ordere children
		private int m_addex;             // Current list-fill point
		protected int m_flags;
		protected int m_dimensions;

		public abstract DAGkWkt Kind();

		private void setflags(int flags)
		{
			m_flags = flags;
		}

		/// <summary>
		/// A parent created with too small a kidcount trips the assertion on the extra child.
		/// </summary>
		private void addkid(DAGdynatype nextns)
		{
			DAGlib.DAGAssert(m_addex < m_list.Length);
			m_list[m_addex++] = nextns;
		}

		// For top (it's the Global namespace)
		public DAGdynatype(DAGdynabase tybase,int namedex,int kidcount)
		{
			m_list = new DAGdynatype[kidcount];
			m_base = tybase;   
			m_namedex = namedex;
		}
		
		/// <summary>
		/// Calling addkid here means that constructing a node is what attaches it. The parent must
		/// already exist and have a free slot.
		/// </summary>
		public DAGdynatype(DAGdynatype parent,int typeID,int namedex,int kidcount)
		{
			m_list = new DAGdynatype[kidcount];
			m_base = parent.m_base;
			m_parent = parent;
			m_typeid = typeID;
			m_namedex = namedex;
			parent.addkid(this);
		}   
		
		public int TypeID()
		{
			return (m_typeid);
		}

		public int Flags()
		{
			return m_flags;
		}

		public DAGdynatype Parent()
		{
			return m_parent;
		}

		public int NTE()
		{
			return (m_namedex);
		}

		public int Dimensions()
		{
			return (m_dimensions);
		}
		
		// Sequence Interface to the children - fields, params, etc.
		public DagDynaEnumerator Children()
		{
			return new DagDynaEnumerator(m_list);
		}

		public int Count()
		{
			// Returns the capacity fixed at construction, not the number of children added so far.
			return m_list.Length;
		}

		public DAGdynatype Child(int index)
		{
			// Walks an enumerator up to index instead of indexing the array. Indexes outside
			// 0..Count()-1 give null.
			if (index < 0 || index >= m_list.Length)
				return null;

			int list_index = 0;
			for (DagDynaEnumerator enumerator = Children();
				 ! enumerator.Done () && list_index <= index;
				 list_index += 1)
			{
				if (list_index == index)
					return enumerator.Now();
				enumerator.Next();
			}
			return null;
		}
	}

	internal class DAGdyn_namespace : DAGdynatype
	{
		public DAGdyn_namespace(DAGdynabase tybase, int namedex, int kidcount) : base (tybase, namedex, kidcount)
		{
		}

		public DAGdyn_primitive FindPrimitive (int tid)
		{
			// Matches on TypeID alone, whatever the kind. If the first match is not a primitive,
			// the cast yields null rather than searching further.
			DagDynaEnumerator nsenum = Children ();
			while (! nsenum.Done ())
			{
				if (nsenum.Now().TypeID() == tid)
					return nsenum.Now() as DAGdyn_primitive;
				nsenum.Next ();
			}
			return null;
		}

		public DAGdyn_enum FindEnum(int ntex)
		{
			// Returns the first child that is an enumeration with this NTE, or null.
			DagDynaEnumerator nsenum = Children ();
			while (! nsenum.Done ())
			{
				if (nsenum.Now().Kind() == DAGkWkt.DAGkWireWkt_enumeration && nsenum.Now().NTE() == ntex)
					return nsenum.Now() as DAGdyn_enum;
				nsenum.Next ();
			}
			return null;
		}

		public DAGdyn_set FindSet(int ntex)
		{
			// Same scan as FindEnum, for set children.
			DagDynaEnumerator nsenum = Children ();
			while (! nsenum.Done ())
			{
				if (nsenum.Now().Kind() == DAGkWkt.DAGkWireWkt_set && nsenum.Now().NTE() == ntex)
					return nsenum.Now() as DAGdyn_set;
				nsenum.Next ();
			}
			return null;
		}

		public DAGdyn_structure FindStructure(int ntex)
		{
			// Same scan, for structure children.
			DagDynaEnumerator nsenum = Children ();
			while (! nsenum.Done ())
			{
				if (nsenum.Now().Kind() == DAGkWkt.DAGkWireWkt_structure && nsenum.Now().NTE() == ntex)
					return nsenum.Now() as DAGdyn_structure;
				nsenum.Next ();
			}
			return null;
		}

		public DAGdyn_class FindClass(int ntex)
		{
			// Same scan, for class children.
			DagDynaEnumerator nsenum = Children ();
			while (! nsenum.Done ())
			{
				if (nsenum.Now().Kind() == DAGkWkt.DAGkWireWkt_class && nsenum.Now().NTE() == ntex)
					return nsenum.Now() as DAGdyn_class;
				nsenum.Next ();
			}
			return null;
		}

		public override DAGkWkt Kind()
		{	
			return DAGkWkt.DAGkWireWkt_namespace; 
		}
	}

	internal class DAGdyn_primitive : DAGdynatype
	{
		/// <summary>
		/// Leaf for built-in kinds: it keeps the kind it was read with, has NTE 0, and has no
		/// children.
		/// </summary>
		private DAGkWkt m_kind;

		public DAGdyn_primitive(DAGdyn_namespace parent, DAGkWkt typeKind, int typeID, int dimensions) :
			base(parent, typeID, 0, 0)
		{
			m_dimensions = dimensions;
			m_kind = typeKind;
		}

		public override DAGkWkt Kind()	{ return m_kind; }
	}

	internal abstract class DAGdyn_enumset : DAGdynatype
	{
		/// <summary>
		/// Common base for enumerations and sets, whose children are expected to be items.
		/// </summary>
		public DAGdyn_enumset(DAGdyn_namespace parent,int typeID,int namedex,int dimensions,int kidcount) : base (parent,typeID,namedex,kidcount)
		{
			m_dimensions = dimensions;
		}

		public DAGdyn_item FindItem(int ntex,long ivalue)
		{
			// Matches children by NTE only; the first match is asserted to be an item before it is
			// returned.
			DagDynaEnumerator enumsets = Children ();
			while (! enumsets.Done ())
			{
				if (enumsets.Now().NTE() == ntex)
				{
					DAGlib.DAGAssert (enumsets.Now ().Kind () == DAGkWkt.DAGkWireWkt_item);
					return enumsets.Now () as DAGdyn_item;
				}
				enumsets.Next ();
			}
			return null;
		}
	}

	internal class DAGdyn_enum : DAGdyn_enumset
	{
		public DAGdyn_enum(DAGdyn_namespace parent,int typeID,int namedex,int dimensions,int kidcount) : base (parent,typeID,namedex,dimensions,kidcount)
		{
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_enumeration; }
	}

	internal class DAGdyn_set : DAGdyn_enumset
	{
		public DAGdyn_set(DAGdyn_namespace parent,int typeID,int namedex,int dimensions,int kidcount) : base (parent,typeID,namedex,dimensions,kidcount)
		{
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_set; }
	}

	internal class DAGdyn_item : DAGdynatype
	{
		/// <summary>
		/// An item carries a 64-bit value alongside its type ID and NTE, and never has children.
		/// </summary>
		private long m_value;

		public DAGdyn_item(DAGdyn_enumset parent,int typeID,int namedex,long ivalue) : base(parent,typeID,namedex,0)
		{
			m_value = ivalue;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_item; }

		public long Value()
		{
			return m_value;
		}
	}

	internal class DAGdyn_structure : DAGdynatype
	{
		/// <summary>
		/// Cursor for ResetImportEnum and NextChild. It lives on the node, so only one such walk
		/// can run over a structure at a time.
		/// </summary>
		private int mImportIndex;

		public DAGdyn_structure(DAGdyn_namespace parent,int typeID,int namedex,int dimensions,int kidcount) : base (parent,typeID,namedex,kidcount)
		{
			m_dimensions = dimensions;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_structure; }

		public DAGdyn_value FindValue(int ntex,int typeTID,int typeDimen)
		{
			// Returns the first child that is a value with this NTE.
			DagDynaEnumerator itr = Children ();
			while (! itr.Done ())
			{
				if (itr.Now().Kind() == DAGkWkt.DAGkWireWkt_value
					&& itr.Now().NTE() == ntex)
					return itr.Now() as DAGdyn_value;   // checked by caller for tid/dimen match
				itr.Next ();
			}
			return null;
		}

		public void ResetImportEnum ()
		{
			// Must be called before the first NextChild so the walk starts at child 0.
			mImportIndex = 0;
		}

		public DAGdyn_value NextChild ()
		{
			// Each call advances the cursor even when it returns null. That happens past the last
			// child, or when the child at the cursor is not a value.
			DAGdyn_value child = Child(mImportIndex) as DAGdyn_value;
			mImportIndex++;
			return child;
		}
	}

	internal class DAGdyn_value : DAGdynatype
	{
		private int m_fieldTID;

		public DAGdyn_value(DAGdyn_structure parent,int typeID,int namedex,int flags,int fieldTypeID,int dimensions) : base(parent,typeID,namedex,0)
		{
			m_flags = flags;
			m_dimensions = dimensions;
			m_fieldTID = fieldTypeID;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_value; }

		public int FieldTID ()
		{
			return m_fieldTID;
		}
	}

	internal class DAGdyn_class : DAGdynatype
	{
		public DAGdyn_class(DAGdyn_namespace parent,int typeID,int namedex,int dimensions,int kidcount) : base(parent,typeID,namedex,kidcount)
		{
			m_dimensions = dimensions;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_class; }

		public DAGdyn_property FindProperty(int ntex,int typeTID,int typeDimen)
		{
			// Returns the first child that is a property with this NTE.
			DagDynaEnumerator itr = Children ();
			while (! itr.Done ())
			{
				if (itr.Now().Kind() == DAGkWkt.DAGkWireWkt_property
					&& itr.Now().NTE() == ntex)
					return itr.Now() as DAGdyn_property;   // checked by caller for tid/dimen match
				itr.Next ();
			}
			return null;
		}

		public DAGdyn_method FindMethod(int ntex,int retTID,int retDimen,int parmCount,DAGmetaparam[] parms)
		{
			// A method matches when its kind and NTE match, its child count equals parmCount, and
			// each parameter's type ID and dimensions equal parms[i] in order. For example, with
			// parms (5,0),(7,1), a candidate whose parameters are (5,0),(7,2) breaks at i = 1, and
			// the scan moves on to the next child.
			DagDynaEnumerator itr = Children();
			while (!itr.Done())
			{
				if (itr.Now().Kind() == DAGkWkt.DAGkWireWkt_method
					&& itr.Now().NTE() == ntex)
				{
					DAGdyn_method candidate = itr.Now() as DAGdyn_method;
					DagDynaEnumerator parmitr = itr.Now().Children();
					// Count is the method's child capacity, which readClass sets from the
					// parameter count in the stream.
					if (parmitr.Count() == parmCount)
					{
						int i;
						for (i = 0; i < parmCount; i += 1)
						{
							if (parmitr.Now().TypeID () != parms[i]._TypeID() || parmitr.Now().Dimensions () != parms[i]._Dimensions())
								break;
							else
								parmitr.Next();
						}
						// i reaches parmCount only if no parameter broke the loop; a method with
						// zero parameters matches at once.
						if (i == parmCount)
							return candidate;
					}
				}
				itr.Next();
			}
			// Didn't find a method with the right signature
			return null;
		}
	}

	internal class DAGdyn_property : DAGdynatype
	{
		private int m_fieldTID;

		public DAGdyn_property(DAGdyn_class parent,int typeID,int namedex,int flags,int fieldTypeID,int dimensions) : base(parent,typeID,namedex,0)
		{
			m_flags = flags;
			m_dimensions = dimensions;
			m_fieldTID = fieldTypeID;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_property; }
	}

	internal class DAGdyn_method : DAGdynatype
	{
		private int m_returnTID;
		private int m_returnDimensions;

		public DAGdyn_method(DAGdyn_class parent,int typeID,int namedex,int flags,int kidcount,int returnTypeID,int returnDimensions) : base(parent,typeID,namedex,kidcount)
		{
			m_flags = flags;
			m_returnTID = returnTypeID;
			m_returnDimensions = returnDimensions;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_method; }
	}

	internal class DAGdyn_parameter : DAGdynatype
	{
		public DAGdyn_parameter(DAGdyn_method parent,int typeID,int namedex,int flags,int dimensions) : base(parent,typeID,namedex,0)
		{
			m_flags = flags;
			m_dimensions = dimensions;
		}

		public override DAGkWkt Kind()	{ return DAGkWkt.DAGkWireWkt_parameter; }
	}

	internal class DagDynaEnumerator
	{
		/// <summary>
		/// Forward cursor over a child array. kdex runs from 0 to kcount; Done is true at kcount,
		/// where Now returns null. A null array behaves as an empty one.
		/// </summary>
		private DAGdynatype[] list;
		private int kdex,kcount;

		public DagDynaEnumerator(DAGdynatype[] lst)
		{
			list = lst;
			kcount = lst != null ? lst.Length : 0;
			Start ();
		}

		public DAGdynatype Start()
		{
			kdex = 0;
			if (kcount == 0 || list == null)
				return null;	// empty list!

			return list[0];
		}

		public bool AtFirst()
		{
			if (list == null)
				return false;
			return kdex == 0;	// Init() or Start()
		}

		public bool AtLast()
		{
			if (list == null)
				return false;
			return kdex == kcount-1;	// last valid element
		}

		public bool Done()
		{
			return kdex == kcount;		// at-or-beyond out-of-bounds index
		}

		public DAGdynatype Now()
		{
			return Done () ? null : list[kdex];
		}

		public DAGdynatype Next()
		{
			// Returns the current element and then advances. At the end, or on a null element, it
			// returns null and does not move.
			DAGdynatype res = Now ();
			if (res != null)
				kdex++;
			return res;
		}

		public int Count()
		{
			return kcount;
		}
	}

	/// <summary>
	/// Reads type records from its own stream position; ReadInit must be called before ReadTypes.
	/// </summary>
	internal class DAGtypeDeformatter : DAGstream
	{
		public DAGtypeDeformatter()
		{
		}

		public void ReadInit(out bool typeinp, out bool typeoutp)
		{
			// Calls DAGFaultf unless the record opens with the initialize operation. The out flags
			// report whether the receive-types and send-types bits are set in the coder constants
			// word.
			DAGeOperation op = (DAGeOperation) ReadInt32();
			if (op != DAGeOperation.DAGkOpInitialize)
				DAGlib.DAGFaultf("DAGtypeDeformatter::ReadInit: " +
				                "expected kWireOpInitialize but got {0}", op);
			int end = ReadSizeNext();
			DAGeCoderConstants cc = (DAGeCoderConstants) ReadInt32();
			typeinp = (cc & DAGeCoderConstants.DAGkCoderInitRecvTypes) != 0;
			typeoutp = (cc & DAGeCoderConstants.DAGkCoderInitSendTypes) != 0;
			// Seeking to the record's end skips any fields after the constants word.
			Position(end);
		}

		public void ReadTypes(DAGdynabase tybase)
		{
			// ReadInit has been called already.  Grab the name table...
			readNames(out tybase.m_nametable);

			// Now we read the type tree...
			DAGeOperation op = (DAGeOperation) ReadInt32();
			if (op != DAGeOperation.DAGkOpTypeTree)
				DAGlib.DAGFaultf("DAGtypeDeformatter::ReadTypes: expected DAGkOpTypeTree but got {0}", op);
			int end = ReadSizeNext();
			int zero = ReadInt32();                              // Dimensionality (0 - should be anyway)
			int nscount = ReadInt32();                           // # namespaces	
			// The array is sized to the record count, but only namespace records are added, so
			// other top-level kinds leave trailing null slots.
			tybase.resetns(nscount);
			for (int i = 0; i < nscount; i += 1) 												// Loop through namespaces & insert to base
			{
				DAGkWkt typekind = (DAGkWkt) ReadInt32();
				// Every record starts with its kind and its end position. Seeking to that end
				// after each record skips unread fields and unrecognised kinds, so neither this
				// loop nor the inner switch needs to parse them.
				int nsend0 = ReadSizeNext();
				if (typekind == DAGkWkt.DAGkWireWkt_namespace)
				{
					zero = ReadInt32();                              // Dimensionality (0 - should be anyway)
					int nte = ReadInt32();
					int kidcount = ReadInt32();
					DAGdyn_namespace ns = new DAGdyn_namespace(tybase,nte,kidcount);
					tybase.addns(ns);
					for (int j = 0; j < kidcount; j += 1)	// Loop through the child type definitions
					{
						DAGkWkt kind = (DAGkWkt) ReadInt32();
						int end1 = ReadSizeNext();
						switch (kind)
						{
							// These kinds are read as primitives, including plain enumeration and
							// set, which carry no item list here.
							case DAGkWkt.DAGkWireWkt_undefined :
							case DAGkWkt.DAGkWireWkt_boolean :
							case DAGkWkt.DAGkWireWkt_integer :
							case DAGkWkt.DAGkWireWkt_float :
							case DAGkWkt.DAGkWireWkt_character :
							case DAGkWkt.DAGkWireWkt_string :
							case DAGkWkt.DAGkWireWkt_date :
							case DAGkWkt.DAGkWireWkt_duration :
							case DAGkWkt.DAGkWireWkt_data :
							case DAGkWkt.DAGkWireWkt_enumeration  :
							case DAGkWkt.DAGkWireWkt_set :
								readPrimitive(ns,kind);
								break;

							case DAGkWkt.DAGkWireWkt_anenumeration  :
								readEnumOrSet(ns,true);
								break;

							case DAGkWkt.DAGkWireWkt_aset :
								readEnumOrSet(ns,false);
								break;

							case DAGkWkt.DAGkWireWkt_structure :
								readStructure(ns);
								break;

							case DAGkWkt.DAGkWireWkt_class :
								readClass(ns);
								break;
						}
						Position(end1);
					}
				}
			Position(nsend0);
			}
			Position(end);
		}

		protected void readPrimitive(DAGdyn_namespace nsp, DAGkWkt typeKind)
		{
			ReadInt32();												// zero
			int typeID = ReadInt32();
			int dimens = ReadInt32();                          // Dimensions
			// The constructor attaches the node to nsp, so nothing needs to keep the local.
			DAGdyn_primitive dp = new DAGdyn_primitive (nsp,typeKind,typeID,dimens);
		}

		protected void readEnumOrSet(DAGdyn_namespace nsp,bool doEnum)
		{
			// Header order is zero, type ID, NTE, dimensions and item count, followed by one item
			// record per count. The enum or set node is attached to nsp when it is created.
			ReadInt32();												// zero
			int typeID = ReadInt32();
			int nte = ReadInt32();
			int dimens = ReadInt32();                          // Dimensions
			int kidcount = ReadInt32();                        // value list
			// Prepare to read the children (all values - that's the only thing we do :) )
			DAGdyn_enumset dp;
			if (doEnum)
				dp = new DAGdyn_enum(nsp,typeID,nte,dimens,kidcount);
			else
				dp = new DAGdyn_set(nsp,typeID,nte,dimens,kidcount);
			for (int f = 0; f < kidcount; f += 1)
			{
				DAGkWkt kind = (DAGkWkt) ReadInt32();
				int end1 = ReadSizeNext();
				// A non-item record ends the loop. Items already read stay attached, and the
				// caller's Position(end1) skips whatever remains of this definition.
				if (kind != DAGkWkt.DAGkWireWkt_item)
				{
					dp = null;
					break;
				}
				ReadInt32();                                // zero
				int nsTID = ReadInt32();
				int nsNTE = ReadInt32();
				long ivalue = ReadInt64();
				DAGdyn_item item = new DAGdyn_item(dp,nsTID,nsNTE,ivalue);
				Position(end1);
			}
		}

		protected void readStructure(DAGdyn_namespace nsp)
		{
			ReadInt32();												// zero
			int typeID = ReadInt32();
			int nte = ReadInt32();
			int dimens = ReadInt32();                          // Dimensions
			int kidcount = ReadInt32();                        // Fields
			// Prepare to read the children (all values - that's the only thing we do :) )
			DAGdyn_structure dp = new DAGdyn_structure(nsp,typeID,nte,dimens,kidcount);
			// Each field record must be a value carrying type ID, NTE, flags, value type ID and
			// value dimensions; any other kind stops the loop early.
			for (int f = 0; f < kidcount; f += 1)
			{
				DAGkWkt kind = (DAGkWkt) ReadInt32();
				int end1 = ReadSizeNext();
				if (kind != DAGkWkt.DAGkWireWkt_value)
				{
					dp = null;
					break;
				}
				ReadInt32();                                // zero
				int nsTID = ReadInt32();
				int nsNTE = ReadInt32();
				int flags = ReadInt32();
				int valTID = ReadInt32();			// value type TID
				int valDimen = ReadInt32();		// value type dimen
				DAGdyn_value field = new DAGdyn_value(dp,nsTID,nsNTE,flags,valTID,valDimen);
				Position(end1);
			}
		}

		protected void readClass(DAGdyn_namespace nsp)
		{
			ReadInt32();												// zero
			int typeID = ReadInt32();
			int nte = ReadInt32();
			int dimens = ReadInt32();                          // Dimensions
			int kidcount = ReadInt32();                        // (Members)
			DAGdyn_class dp = new DAGdyn_class(nsp,typeID,nte,dimens,kidcount);
			// Members must be properties or methods. Both share the leading zero, type ID, NTE and
			// flags fields before their layouts diverge.
			for (int f = 0; f < kidcount; f += 1)
			{
				DAGkWkt kind = (DAGkWkt) ReadInt32();
				int end1 = ReadSizeNext();
				if (kind != DAGkWkt.DAGkWireWkt_property && kind != DAGkWkt.DAGkWireWkt_method)
				{
					dp = null;
					break;
				}
				ReadInt32();                                // zero
				int nsTID = ReadInt32();
				int nsNTE = ReadInt32();
				int flags = ReadInt32();
				switch (kind)
				{
					case DAGkWkt.DAGkWireWkt_property :
						int propTID = ReadInt32();					// value type TID
						int propDimen = ReadInt32();					// value type dimen
						DAGdyn_property property = new DAGdyn_property(dp,nsTID,nsNTE,flags,propTID,propDimen);
						break;
					case DAGkWkt.DAGkWireWkt_method :
						// A method record holds the parameter count, then the return type ID and
						// dimensions, then one parameter record per count. Once the method node
						// holds its return values, methodTID and methodDimen are reused for each
						// parameter's type ID and dimensions.
						int parmcount = ReadInt32();
						int methodTID = ReadInt32();
						int methodDimen = ReadInt32();
						DAGdyn_method dm = new DAGdyn_method(dp,nsTID,nsNTE,flags,parmcount,methodTID,methodDimen);
						for (int j = 0; j < parmcount; j += 1)
						{
							DAGkWkt parmkind = (DAGkWkt) ReadInt32();
							int end2 = ReadSizeNext();
							// A non-parameter record ends the parameter loop; Position(end1) below
							// still moves past the whole member.
							if (parmkind != DAGkWkt.DAGkWireWkt_parameter)
							{
								dm = null;
								break;
							}
							ReadInt32();                                // zero
							methodTID = ReadInt32();
							int parmNTE = ReadInt32();
							int parmFlags = ReadInt32();
							methodDimen = ReadInt32();
							DAGdyn_parameter parm = new DAGdyn_parameter(dm,methodTID,parmNTE,parmFlags,methodDimen);
							Position(end2);
						}
						break;
				}
				Position(end1);
			}
		}

		protected void readNames(out String[] table)
		{
			// Calls DAGFaultf unless the record is a name table. The next two Int32s are read and
			// ignored. Then each of kidcount names is an Int32 length followed by that many bytes,
			// each widened to one char.
			DAGeOperation op = (DAGeOperation) ReadInt32();
			if (op != DAGeOperation.DAGkOpNameTable)
				DAGlib.DAGFaultf("DAGtypeDeformatter::names: expected DAGkOpNameTable but " +
				                "got {0}", op);
			ReadInt32();  // end  (0)
			ReadInt32();  // Number of namespaces
			int kidcount = ReadInt32();  // Number of names
			table = new String[kidcount];
			for (int i = 0; i < kidcount; i++)
			{
				int mllen = ReadInt32();
				char[] strm = new char[mllen];
				for (int j = 0; j < mllen; j++)
					strm[j] = (char) ReadInt8();
				table[i] = new String(strm, 0, mllen);
			}
		}

	}
}

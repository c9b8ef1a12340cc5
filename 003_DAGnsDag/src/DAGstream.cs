/*
 * Provides a growable byte buffer with one cursor for reading and writing, storing big-endian
 * integers and big-endian UTF-16 text. DAGstream tracks a cursor (m_mark) and a high-water mark
 * (m_used); writes extend m_used, and reads may not pass it. Sizes and counts are written as zero
 * placeholders and patched later by seeking back to them. DAGtypeFormatter builds on this to emit
 * a type description: an init header, a name table, then a tree of nested records. Each start*
 * call reserves a size word whose offset must be passed to the matching end* call, so calls must
 * nest in strict order.
 */
namespace DAGns_Dag {
	using System;
	using DAGns_Dag.DAGns_Dagrdagacc_apiC;

	class DAGstream
	{
		/// <summary>
		/// Backing array; increase_buffer replaces it with a larger copy when a write needs more
		/// room.
		/// </summary>
		byte[] m_buffer;
		int m_bufsize;
		/// <summary>
		/// Count of valid bytes; only writes raise it, and Reset or Truncate lower it. Advance
		/// keeps 0 &lt;= m_mark &lt;= m_used.
		/// </summary>
		int m_used;
		int m_mark;
		const int bufferquant = 4096;

		private void advance_fail (int adjust)
		{
		  // Undoes the move before reporting, so the cursor is back where it was if the fault call
		  // returns.
		  m_mark -= adjust;

		  DAGlib.DAGFaultf ("DAGstream.Advance: invalid position");
		}

		/// <summary>
		/// Rounds mark+size up to the next multiple of 4096; an exact multiple still gains a full
		/// block, e.g. 4096 -&gt; 8192, 5000 -&gt; 8192. All m_used bytes are copied, so growth after a
		/// rewind keeps the data past the cursor.
		/// </summary>
		void increase_buffer (int size)
		{
		  // new buffer size
		  size += m_mark;

		  // rounds size up to bufferquant
		  size = size + bufferquant - size % bufferquant;

		  // exact copy of existing part of buffer plus extended additional part
		  byte[] nb = new byte[size];
		  System.Buffer.BlockCopy (m_buffer, 0, nb, 0, m_used);
		  m_buffer = nb;
		  m_bufsize = size;
		}

		public DAGstream ()
		{
		  // Starts empty with one 4096-byte block.
		  m_bufsize = bufferquant;
		  m_buffer = new byte[m_bufsize];
		  m_used = m_mark = 0;
		}

		/// <summary>
		/// Copies all m_used bytes and keeps the source's cursor.
		/// </summary>
		public DAGstream (DAGstream source)
		{
		  m_bufsize = source.m_bufsize;
		  m_buffer = new byte[m_bufsize];
		  m_used = source.m_used;
		  m_mark = source.m_mark;
		  System.Buffer.BlockCopy (source.m_buffer, 0, m_buffer, 0, m_used);
		}

		public void Reset ()
		{
		  // Keeps the buffer and its bytes; only the cursor and length are cleared.
		  m_mark = m_used = 0;
		}

		public void Truncate ()
		{
		  // Drops everything after the cursor.
		  m_used = m_mark;
		}

		public int Mark ()
		{
		  return (m_mark);
		}

		public void Rewind ()
		{
		  // Leaves m_used alone, so data just written can be read back from the start.
		  m_mark = 0;
		}

		public void Position (int point)
		{
		  // Converts an absolute offset into a relative move, so Advance's bounds check applies
		  // here too.
		  int delta = point - m_mark;
		  Advance (delta);
		}

		public void Advance (int adjust)
		{
		  m_mark += adjust;
		  // The limit is m_used, not m_bufsize: with 10 bytes used, moving to 11 fails even if
		  // capacity remains.
		  if (m_mark < 0 || m_mark > m_used)
		    {
		      advance_fail (adjust);
		    }
		}

		public BufPointer Buffer ()
		{
		  return (new BufPointer (m_buffer, 0));
		}

		public BufPointer Ptr ()
		{
		  return (new BufPointer (m_buffer, m_mark));
		}

		public int Used ()
		{
		  return (m_used);
		}

		public int Remaining ()
		{
		  return (m_used - m_mark);
		}

		public void Read (byte[] data, int offset, int size)
		{
		  int mark = m_mark;

		  // The cursor moves first so an overrun is caught before copying; the saved mark is the
		  // copy source.
		  Advance (size);
		  System.Buffer.BlockCopy (m_buffer, mark, data, offset, size);
		}

		// Unicode character encoder
		static System.Text.UnicodeEncoding uniEncoder = null;

		/// <summary>
		/// The encoder is shared with WriteString: big-endian UTF-16, matching the big-endian
		/// integers.
		/// </summary>
		public string ReadString (int length)
		{
		  if (uniEncoder == null)
		    {
		      // true selects big-endian order and false turns off the byte order mark; length
		      // counts bytes, not characters.
		      uniEncoder = new System.Text.UnicodeEncoding (true, false);
		    }
		  int mark = m_mark;
		  Advance (length);
		  return (uniEncoder.GetString (m_buffer, mark, length));
		}

		public int ReadInt8 ()
		{
		  Advance (1);
		  return ((int) System.Buffer.GetByte (m_buffer, m_mark - 1));
		}

		public int PeekInt8 ()
		{
		  // Reads, then steps back, leaving the cursor where it was.
		  int ret = ReadInt8 ();
		  Advance (-1);
		  return (ret);
		}

		public int ReadInt16 ()
		{
		  Advance (2);
		  // The first byte is most significant and no sign is extended: bytes FF FF give 65535,
		  // not -1.
		  return (((int) System.Buffer.GetByte (m_buffer, m_mark - 2) << 8) |
		          ((int) System.Buffer.GetByte (m_buffer, m_mark - 1)));
		}

		public int PeekInt16 ()
		{
		  int ret = ReadInt16 ();
		  Advance (-2);
		  return (ret);
		}

		public int ReadInt32 ()
		{
		  Advance (4);
		  // The top byte shifts into the sign bit, so bytes FF FF FF FF give -1.
		  return (((int) System.Buffer.GetByte (m_buffer, m_mark - 4) << 24) |
		          ((int) System.Buffer.GetByte (m_buffer, m_mark - 3) << 16) |
		          ((int) System.Buffer.GetByte (m_buffer, m_mark - 2) << 8) |
		          ((int) System.Buffer.GetByte (m_buffer, m_mark - 1)));
		}

		public int PeekInt32 ()
		{
		  int ret = ReadInt32 ();
		  Advance (-4);
		  return (ret);
		}

		public long ReadInt64 ()
		{
		  // Going through uint keeps a negative low word from setting the upper 32 bits when
		  // combined.
		  ulong hi = (uint) ReadInt32 ();
		  ulong lo = (uint) ReadInt32 ();

		  return ((long) hi << 32 | (long) lo);
		}

		public long PeekInt64 ()
		{
		  long ret = ReadInt64 ();
		  Advance (-8);
		  return (ret);
		}

		public void Allocate (int size)
		{
		  // increase_buffer adds m_mark itself, so only the extra length is passed.
		  if (m_mark + size > m_bufsize)
		    increase_buffer (size);
		}

		/// <summary>
		/// Reserves length bytes at the cursor and moves past them; the caller fills them through
		/// the returned pointer.
		/// </summary>
		public BufPointer WritePtr (int length)
		{
		  if ((m_bufsize - m_mark) < length)
		    {
		      Allocate (length);
		    }
		  int mark = m_mark;
		  m_mark += length;
		  if (m_used < m_mark)
		    {
		      m_used = m_mark;
		    }
		  return (new BufPointer (m_buffer, mark));
		}

		public void Write (byte[] data, int offset, int size)
		{
		  if ((m_bufsize - m_mark) < size)
		    {
		      Allocate (size);
		    }
		  // Behind m_used this overwrites existing bytes in place; m_used only ever grows.
		  System.Buffer.BlockCopy (data, offset, m_buffer, m_mark, size);
		  m_mark += size;
		  if (m_used < m_mark)
		    {
		      m_used = m_mark;
		    }
		}

		public void WriteString (string str)
		{
		  if (uniEncoder == null)
		    {
		      uniEncoder = new System.Text.UnicodeEncoding (true, false);
		    }
		  // The byte count is found first so the buffer can grow before GetBytes writes into it,
		  // e.g. "abc" needs 6 bytes. No length prefix is written.
		  int bytes = uniEncoder.GetByteCount (str);
		  if ((m_bufsize - m_mark) < bytes)
		    {
		      Allocate (bytes);
		    }
		  uniEncoder.GetBytes (str, 0, str.Length, m_buffer, m_mark);
		  m_mark += bytes;
		  if (m_used < m_mark)
		    {
		      m_used = m_mark;
		    }
		}

		/// <summary>
		/// Shared reserve step for the fixed-size writers: grows if needed, advances, returns the
		/// start offset.
		/// </summary>
		private int write_value (int size)
		{
		  if ((m_bufsize - m_mark) < size)
		    {
		      Allocate (size);
		    }
		  int mark = m_mark;
		  m_mark += size;
		  if (m_used < m_mark)
		    {
		      m_used = m_mark;
		    }
		  return (mark);
		}

		public void WriteInt8 (byte val)
		{
		  int mark = write_value (1);
		  System.Buffer.SetByte (m_buffer, mark, val);
		}

		public void WriteInt16 (short val)
		{
		  int mark = write_value (2);
		  // High byte first, so 0x0102 becomes 01 02, matching ReadInt16.
		  System.Buffer.SetByte (m_buffer, mark, (byte) (val >> 8));
		  System.Buffer.SetByte (m_buffer, mark + 1, (byte) val);
		}

		public void WriteInt32 (int val)
		{
		  int mark = write_value (4);
		  System.Buffer.SetByte (m_buffer, mark, (byte) (val >> 24));
		  System.Buffer.SetByte (m_buffer, mark + 1, (byte) (val >> 16));
		  System.Buffer.SetByte (m_buffer, mark + 2, (byte) (val >> 8));
		  System.Buffer.SetByte (m_buffer, mark + 3, (byte) val);
		}

		public void WriteInt64 (long val)
		{
		  int hi = (int) (val >> 32);
		  int lo = (int) val;
		  // High word first, matching ReadInt64.
		  WriteInt32 (hi);
		  WriteInt32 (lo);
		}

		public const int kSizeHeaderSize = 8;
		/// <summary>
		/// Width of the size word itself, which the stored size leaves out.
		/// </summary>
		public const int kSizeInt32Size = 4;

		public int AllocateSize ()
		{
		  // store and advance position
		  int mark = Mark ();
		  // Zero placeholder, patched later by UpdateSize.
		  WriteInt32 (0);
		  return (mark);
		}

		public void UpdateSize (int sizeMark)
		{
		  int pos = Mark ();
		  Position (sizeMark);
		  // Stores the byte count after the size word: with sizeMark 100 and cursor 140 it writes
		  // 140-100-4 = 36, then returns to 140.
		  WriteInt32 (pos - sizeMark - kSizeInt32Size);
		  Position (pos);
		}

		public int ReadSizeNext ()
		{
		  int idx = ReadInt32 ();
		  // The cursor now sits just past the size word, so this sum is the offset where the sized
		  // block ends, matching what UpdateSize stored.
		  return (idx + m_mark);
		}

		public int AllocateCount ()
		{
		  int ret = Mark ();
		  WriteInt32 (0);
		  return (ret);
		}

		/// <summary>
		/// Same seek-patch-return pattern as UpdateSize, but stores the caller's count.
		/// </summary>
		public void UpdateCount (int countMark, int count)
		{
		  int save = Mark ();
		  Position (countMark);
		  WriteInt32 (count);
		  Position (save);
		}

		public int ReadCount ()
		{
		  return (ReadInt32 ());
		}
	}

	abstract class DAGtypeFormatter:DAGstream
	{
		public DAGtypeFormatter ()
		{
		}

		public void WriteInit (bool typeout, bool typein)
		{
		  // Fixed header of four 32-bit words: the init tag, 8, the type-table flags, then 0.
		  WriteInt32 ((int) DAGeOperation.DAGkOpInitialize);
		  WriteInt32 (8);

		  DAGeCoderConstants flgs = 0;
		  if (typeout)
		    {
		      flgs |= DAGeCoderConstants.DAGkCoderInitRecvTypes;
		    }
		  if (typein)
		    {
		      flgs |= DAGeCoderConstants.DAGkCoderInitSendTypes;
		    }
		  WriteInt32 ((int) flgs);
		  WriteInt32 (0);
		}

		public abstract void ExportTypes ();

		/// <summary>
		/// Writes the operation tag, a size word, a zero word, the name count, then each name as a
		/// 32-bit length and one byte per character.
		/// </summary>
		protected void writeNames (string[] table)
		{
		  WriteInt32 ((int) DAGeOperation.DAGkOpNameTable);
		  int tabSizeMarker = AllocateSize ();

		  WriteInt32 (0);
		  WriteInt32 (table.Length);
		  for (int i = 0; i < table.Length; i++)
		    {
		      int len = table [i].Length;
		      WriteInt32 (len);
		      for (int j = 0; j < len; j++)
		        {
		          char ch = table [i] [j];
		          // Names must be 8-bit text; only the low byte of each character is written.
		          DAGlib.DAGAssert ((ch & 0xFF) == ch);
		          WriteInt8 ((byte) (ch & 0xFF));
		        }
		    }
		  UpdateSize (tabSizeMarker);
		}

		/// <summary>
		/// Opens the type tree; the returned offset goes to endTypes, which patches the size after
		/// all namespaces are written.
		/// </summary>
		protected int startTypes (int nscount)
		{
		  WriteInt32 ((int) DAGeOperation.DAGkOpTypeTree);
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (nscount);
		  return (sizeMark);
		}

		protected void endTypes (int size)
		{
		  UpdateSize (size);
		}

		protected int startNS (int nte, int typecount)
		{
		  // Like every start* method, writes tag, size placeholder and a zero word; nested records
		  // up to endNS count toward this size. typecount is written as given and not checked
		  // against what follows.
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_namespace);
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (nte);
		  WriteInt32 (typecount);
		  return (sizeMark);
		}

		protected void endNS (int size)
		{
		  UpdateSize (size);
		}

		protected void builtin (int wkt, int tID, int dimensions)
		{
		  WriteInt32 (wkt);
		  // Fixed size 12 covers the three words after it (0, tID, dimensions), matching
		  // UpdateSize's rule.
		  WriteInt32 (12);
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (dimensions);
		}

		protected int startEnumeration (int tID, int nte, int dimensions, int itemcount)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_anenumeration);
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (dimensions);
		  WriteInt32 (itemcount);
		  return (sizeMark);
		}

		protected void endEnumeration (int size)
		{
		  UpdateSize (size);
		}

		protected int startSet (int tID, int nte, int dimensions, int itemcount)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_aset);
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (dimensions);
		  WriteInt32 (itemcount);
		  return (sizeMark);
		}

		protected void endSet (int size)
		{
		  UpdateSize (size);
		}

		protected int startClass (int tID, int nte, int dimensions, int fieldcount)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_class);
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (dimensions);
		  WriteInt32 (fieldcount);
		  return (sizeMark);
		}

		protected void endClass (int size)
		{
		  UpdateSize (size);
		}

		protected int startStructure (int tID, int nte, int dimensions, int fieldcount)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_structure);
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (dimensions);
		  WriteInt32 (fieldcount);
		  return (sizeMark);
		}

		protected void endStructure (int size)
		{
		  UpdateSize (size);
		}

		protected void item (int tID, int nte, long ivalue)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_item);
		  // 20 covers the zero word, tID, nte and the 8-byte value.
		  WriteInt32 (20);
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt64 (ivalue);
		}

		protected void valfield (int tID, int nte, int flg, int typeTypeID, int dimensions)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_value);
		  // 24 covers the six 32-bit words after the size word.
		  WriteInt32 (24);
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (flg);
		  WriteInt32 (typeTypeID);
		  WriteInt32 (dimensions);
		}

		protected void property (int tID, int nte, int flg, int typeTypeID, int dimensions)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_property);
		  WriteInt32 (24);
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (flg);
		  WriteInt32 (typeTypeID);
		  WriteInt32 (dimensions);
		}

		protected int startMethod (int tID, int nte, int flg, int parmcount, int retTypeID, int dimensions)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_method);
		  // Parameter records written before endMethod fall inside this method's size.
		  int sizeMark = AllocateSize ();
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (flg);
		  WriteInt32 (parmcount);
		  WriteInt32 (retTypeID);
		  WriteInt32 (dimensions);
		  return (sizeMark);
		}

		protected void endMethod (int size)
		{
		  UpdateSize (size);
		}

		protected void parameter (int tID, int nte, int flg, int dimensions)
		{
		  WriteInt32 ((int) DAGkWkt.DAGkWireWkt_parameter);
		  // 20 covers the five 32-bit words after the size word.
		  WriteInt32 (20);
		  WriteInt32 (0);
		  WriteInt32 (tID);
		  WriteInt32 (nte);
		  WriteInt32 (flg);
		  WriteInt32 (dimensions);
		}
	}
}

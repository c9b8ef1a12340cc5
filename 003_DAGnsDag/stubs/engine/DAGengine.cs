// Stands in for the engine: the DAG server on this machine that the monitor and the DAG client
// talk to. It speaks the client's wire protocol with the client's own codec (src/ is compiled in)
// and serves the objects of its data file.
//
//   mono engine.exe [-port N] [-data FILE] [-versions FIRST,CURRENT] [-othersession]
//
// -port: TCP port on 127.0.0.1 (default WinRequestor.DefaultPort; 0 picks a free one). The first
//   line written is "listening on 127.0.0.1:<port>".
// -data: the data file (default engine.dat beside engine.exe).
// -versions: the versions announced in the handshake (default 1101,1102, the client's own). Another
//   current version makes the client ask for the type table; a range that misses the client's is
//   refused by the client.
// -othersession: the engine runs in the session of the data file's SessionID; GetSession with any
//   other id answers null. Without it the engine runs in the caller's session.
//
// Data file: "<Class> <object id>" starts an object of a class of the engine's type table;
// each following "<Member> = <value>" line gives one of its properties (or one of RObject's),
// or what one of its methods without arguments returns. Array values are separated by "|",
// dates are "yyyy-MM-dd HH:mm:ss" local time, '#' starts a comment line. The RExecutionUnit
// objects are the running executions, in file order; GetExecutionHistory(id) answers the
// RExecutionHistory with that object id; GetClients and CheckStatus(address) use the RClientInfo
// objects (name, resAddr).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
	/// <summary>
	/// Serves DAG clients on loopback with one thread per connection. The type table, the objects
	/// and the running units are static and shared by all connections. Each request runs under
	/// s_lock, so requests from different connections are applied one at a time.
	/// </summary>
	class DAGengine {
		/// <summary>
		/// An engine object holds its id, its class and its values keyed by member type id. A
		/// method without arguments can also have its return value stored there.
		/// </summary>
		class Obj {
			public int Id;
			public DAGdyn_class Class;
			public Dictionary<int, object> Props = new Dictionary<int, object>();
		}

		static DAGdynabase s_types = new DAGdynabase();
		/// <summary>
		/// Holds every class and member of the type table by TypeID, filled by loadTypes. Looking
		/// up an id that is not there throws KeyNotFoundException, which becomes an exception
		/// reply.
		/// </summary>
		static Dictionary<int, DAGdynatype> s_byId = new Dictionary<int, DAGdynatype>();
		static DAGtranslator s_xlator = new DAGtranslator_RetrospectDirectEngineDAG(null);
		static Dictionary<int, Obj> s_objects = new Dictionary<int, Obj>();
		/// <summary>
		/// Holds the running units in data-file order. Stop and StopAllExecUnits remove units from
		/// this list, but s_objects still holds them.
		/// </summary>
		static List<Obj> s_units = new List<Obj>();
		/// <summary>
		/// The first RSession in the data file, which GetSession answers with.
		/// </summary>
		static Obj s_session;
		/// <summary>
		/// The next id for objects created at run time. newObj keeps it above every id loaded or
		/// created so far.
		/// </summary>
		static int s_nextId = 1;
		static int s_first = (int)DAGIdentifierConstantsrdagacc_api.VersFirst, s_current = (int)DAGIdentifierConstantsrdagacc_api.VersCurrent;
		static bool s_otherSession;
		static object s_lock = new object();

		static void Main(string[] args) {
			int port = WinRequestor.DefaultPort;
			string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "engine.dat");
			for (int i = 0; i < args.Length; i++) {
				switch (args[i]) {
				// Each option that takes a value reads it from the following argument.
				case "-port": port = int.Parse(args[++i]); break;
				case "-data": data = args[++i]; break;
				case "-versions":
					string[] v = args[++i].Split(',');
					// For example, "-versions 1101,1103" gives a first version of 1101 and a
					// current version of 1103.
					s_first = int.Parse(v[0]); s_current = int.Parse(v[1]);
					break;
				case "-othersession": s_otherSession = true; break;
				default: Console.Error.WriteLine("unknown option " + args[i]); Environment.Exit(2); break;
				}
			}
			// The types must be loaded before the data, because loadData resolves class and member
			// names through them.
			loadTypes();
			loadData(data);
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			// Port 0 lets the system pick a free port, so the actual port is read back from
			// LocalEndpoint.
			Console.WriteLine("listening on 127.0.0.1:{0}", ((IPEndPoint)listener.LocalEndpoint).Port);
			while (true) {
				TcpClient c = listener.AcceptTcpClient();
				// Each connection gets its own background thread, and the accept loop never ends.
				new Thread(() => serve(c)) { IsBackground = true }.Start();
			}
		}

		// The type table is the one the client sends with DAGtypeFormatter, read back with its reader.
		static void loadTypes() {
			// The client's exported type table is written and then read back through the client's
			// own reader. This gives the engine the same type ids and name table the client uses.
			DAGtypeFormatter f = new DAGtypeFormatter_RetrospectDirectEngineDAG();
			f.ExportTypes();
			DAGtypeDeformatter d = new DAGtypeDeformatter();
			d.Write(f.Buffer().buffer, 0, f.Used());
			d.Rewind();
			d.ReadTypes(s_types);
			// Indexes two levels below each namespace: its types, and the members of each of them.
			foreach (DAGdynatype ns in s_types.m_list)
				for (DagDynaEnumerator t = ns.Children(); !t.Done(); t.Next()) {
					s_byId[t.Now().TypeID()] = t.Now();
					for (DagDynaEnumerator m = t.Now().Children(); !m.Done(); m.Next())
						s_byId[m.Now().TypeID()] = m.Now();
				}
		}

		static string name(DAGdynatype t) {
			// NTE is an index into the name table shared by all types.
			return s_types.m_nametable[t.NTE()];
		}

		static DAGdyn_class findClass(string cls) {
			// Searches every indexed type for a class with the given name; an unknown name throws,
			// and the load or request fails.
			foreach (DAGdynatype t in s_byId.Values)
				if (t is DAGdyn_class && name(t) == cls)
					return (DAGdyn_class)t;
			throw new Exception("no class " + cls + " in the type table");
		}

		// Members not in the class itself are RObject's, the base of the engine's objects.
		static DAGdynatype findMember(DAGdyn_class cls, string member) {
			// The class's own members are searched first, so a member it declares hides an RObject
			// member with the same name.
			foreach (DAGdyn_class c in new DAGdyn_class[] { cls, findClass("RObject") })
				for (DagDynaEnumerator m = c.Children(); !m.Done(); m.Next())
					if (name(m.Now()) == member)
						return m.Now();
			throw new Exception("no member " + member + " in " + name(cls));
		}

		static int memberId(Obj o, string member) {
			return findMember(o.Class, member).TypeID();
		}

		static int dims(int memberId) {
			return s_byId[memberId].Dimensions();
		}

		static int field(DAGdynatype t, string f) {
			// Reads a non-public Int32 instance field of the type descriptor by name through
			// reflection.
			return (int)t.GetType().GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(t);
		}

		static void loadData(string path) {
			Obj o = null;
			foreach (string raw in File.ReadAllLines(path)) {
				string line = raw.Trim();
				if (line.Length == 0 || line[0] == '#')
					continue;
				int eq = line.IndexOf('=');
				// A line without '=' starts an object. For example, "RExecutionUnit 12" creates
				// object 12 and appends it to the running units.
				if (eq < 0) {
					string[] p = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
					o = newObj(findClass(p[0]), int.Parse(p[1]));
					if (p[0] == "RExecutionUnit") s_units.Add(o);
					// Only the first RSession becomes the session. Later ones are ordinary
					// objects.
					if (p[0] == "RSession" && s_session == null) s_session = o;
					continue;
				}
				// A property line needs an object header above it, because the member is looked up
				// in that object's class.
				int id = memberId(o, line.Substring(0, eq).Trim());
				string val = line.Substring(eq + 1).Trim();
				// A one-dimension member is stored as string[]. "a|b" gives {"a","b"}, and an
				// empty value gives an empty array. Other values stay as the trimmed string and
				// are converted when they are encoded.
				o.Props[id] = dims(id) == 1 ? (object)(val.Length == 0 ? new string[0] : val.Split('|')) : val;
			}
		}

		static Obj newObj(DAGdyn_class cls, int id) {
			Obj o = new Obj { Id = id, Class = cls };
			// A repeated id replaces the earlier object under that id in s_objects.
			s_objects[id] = o;
			// For example, loading id 40 makes the next created object's id at least 41.
			s_nextId = Math.Max(s_nextId, id + 1);
			return o;
		}

		static void serve(TcpClient c) {
			try {
				using (c) {
					NetworkStream s = c.GetStream();
					DAGdeformatter hs = new DAGdeformatter();
					// The handshake is a fixed 64-byte record in both directions.
					hs.Write(read(s, 64), 0, 64);
					hs.Rewind();
					long guid; int first, current, count;
					DAGeCoderConstants op = hs.ReadHandshake(out guid, out first, out current, out count);
					DAGformatter re = new DAGformatter();
					// Any opening other than a connect request is answered with a reject, and the
					// connection closes after that reply.
					re.WriteHandshake(guid, op == DAGeCoderConstants.DAGkCoderInitOpRequestConnect ?
						DAGeCoderConstants.DAGkCoderInitOpRespondAccept : DAGeCoderConstants.DAGkCoderInitOpRespondReject,
						s_first, s_current, DAGtypes_RetrospectDirectEngineDAG.DAGNameTableCount);
					s.Write(re.Buffer().buffer, 0, re.Used());
					if (op != DAGeCoderConstants.DAGkCoderInitOpRequestConnect)
						return;
					while (true) {
						byte[] head = read(s, 4);
						// The size is a big-endian word counting the bytes that follow it, the
						// same framing WinRequestor reads.
						int size = (head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3];
						DAGdeformatter d = new DAGdeformatter(s_xlator);
						d.Write(read(s, size), 0, size);
						d.Rewind();
						DAGstream reply;
						bool end;
						// All connections share the object store, so the lock makes each request
						// run alone.
						lock (s_lock)
							reply = request(d, out end);
						// A null reply sends no frame at all, as for DAGkOpAssign or a method with
						// no return type.
						if (reply != null) {
							reply.UpdateSize(0);
							s.Write(reply.Buffer().buffer, 0, reply.Used());
						}
						// The End method ends this connection after any reply has been written.
						if (end)
							return;
					}
				}
			} catch (IOException) {
			} catch (Exception e) {
				// Other failures, such as a malformed frame, are logged and drop only this
				// connection.
				Console.WriteLine("connection dropped: " + e.Message);
			}
		}

		static byte[] read(Stream s, int size) {
			byte[] buf = new byte[size];
			// Blocks until size bytes have arrived. A closed stream throws EndOfStreamException,
			// which derives from IOException and so ends serve quietly.
			for (int got = 0, n; got < size; got += n)
				if ((n = s.Read(buf, got, size - got)) <= 0)
					throw new EndOfStreamException();
			return buf;
		}

		// One request frame (after its size word); returns the reply frame, or null for none.
		static DAGstream request(DAGdeformatter d, out bool end) {
			end = false;
			int reqid = d.ReadInt32();
			DAGformatter r = new DAGformatter(s_xlator);
			// The leading 0 reserves the frame's size word, and the request id after it is what
			// the client matches replies on.
			r.WriteInt32(0);
			r.WriteInt32(reqid);
			try {
				DAGeOperation op = (DAGeOperation)d.ReadInt32();
				int tid, oid;
				int[] links;
				switch (op) {
				case DAGeOperation.DAGkOpInitialize:
					d.ReadSizeNext();
					// The type table goes back in the reply only when the client sets
					// DAGkCoderInitSendTypes in its init flags.
					bool types = (d.ReadInt32() & (int)DAGeCoderConstants.DAGkCoderInitSendTypes) != 0;
					Console.WriteLine("{0} init{1}", reqid, types ? ", type table sent" : "");
					DAGtypeFormatter tf = new DAGtypeFormatter_RetrospectDirectEngineDAG();
					tf.WriteInt32(0);
					tf.WriteInt32(reqid);
					tf.WriteInit(false, types);
					if (types)
						tf.ExportTypes();
					return tf;
				case DAGeOperation.DAGkOpCreate:
					int cons = d.ReadInt32();
					d.ReadInt32();
					Console.WriteLine("{0} create {1}", reqid, name(s_byId[cons]));
					// Only RMetaSession can be constructed. Any other constructor gets an
					// exception reply.
					if (name(s_byId[cons]) != "RMetaSession")
						throw new Exception(name(s_byId[cons]) + " constructor is not served");
					// Each create makes a new metasession with the next free id.
					Obj meta = newObj(findClass("RMetaSession"), s_nextId);
					r.WriteInt32((int)DAGeOperation.DAGkOpReturnObject);
					r.Encode_object(meta.Id, meta.Class.TypeID());
					return r;
				case DAGeOperation.DAGkOpMethod:
					links = readRef(d, out tid, out oid);
					// The last link holds the method as a negated type id, so negating it gives
					// the member id. The argument count follows it in the frame.
					return method(reqid, d, r, obj(oid), -links[links.Length - 1], d.ReadInt32(), ref end);
				case DAGeOperation.DAGkOpGetProperty:
				case DAGeOperation.DAGkOpCount:
					links = readRef(d, out tid, out oid);
					object v = property(obj(oid), links);
					Console.WriteLine("{0} {1} {2}.{3}", reqid, op == DAGeOperation.DAGkOpCount ? "count" : "get",
						name(obj(oid).Class), name(s_byId[-links[0]]));
					r.WriteInt32((int)DAGeOperation.DAGkOpReturnValue);
					if (op == DAGeOperation.DAGkOpCount)
						encode(r, 2, 0, ((Array)v).Length);
					else
						encode(r, tid, links.Length == 1 ? dims(-links[0]) : 0, v);
					return r;
				case DAGeOperation.DAGkOpPutProperty:
					links = readRef(d, out tid, out oid);
					d.ReadInt32();
					d.ReadInt32();
					Obj target = obj(oid);
					object val = decode(d, tid, links.Length == 1 ? dims(-links[0]) : 0);
					if (links.Length == 1)
						target.Props[-links[0]] = val;
					else
						((Array)property(target, new int[] { links[0] })).SetValue(val, links[1] - 1);
					Console.WriteLine("{0} put {1}.{2}", reqid, name(target.Class), name(s_byId[-links[0]]));
					r.WriteInt32((int)DAGeOperation.DAGkOpReturnVoid);
					return r;
				default:
					Console.WriteLine("{0} {1} not served", reqid, op);
					// DAGkOpAssign gets no reply at all. Any other unserved operation gets an
					// exception frame.
					return op == DAGeOperation.DAGkOpAssign ? null : exception(reqid, op + " is not served");
				}
			} catch (Exception e) {
				Console.WriteLine("{0} exception: {1}", reqid, e.Message);
				// Any failure becomes an exception frame carrying the same request id, so the
				// client's Request loop still finds its reply.
				return exception(reqid, e.Message);
			}
		}

		static DAGformatter exception(int reqid, string text) {
			DAGformatter r = new DAGformatter(s_xlator);
			r.WriteInt32(0);
			r.WriteInt32(reqid);
			r.Encode_exception(new DAG_exception(text, 1));
			return r;
		}

		static Obj obj(int oid) {
			Obj o;
			if (!s_objects.TryGetValue(oid, out o))
				throw new Exception("no object " + oid);
			return o;
		}

		static int[] readRef(DAGdeformatter d, out int tid, out int oid) {
			tid = d.ReadInt32();
			oid = d.ReadInt32();
			int[] links = new int[d.ReadInt32()];
			for (int i = 0; i < links.Length; i++)
				links[i] = d.ReadInt32();
			return links;
		}

		// links: a member (negative), then an optional 1-based element index.
		static object property(Obj o, int[] links) {
			object v;
			o.Props.TryGetValue(-links[0], out v);
			if (v == null && dims(-links[0]) == 1)
				v = new string[0];
			return links.Length > 1 ? ((Array)v).GetValue(links[1] - 1) : v;
		}

		static DAGstream method(int reqid, DAGdeformatter d, DAGformatter r, Obj target, int mid, int nargs, ref bool end) {
			DAGdynatype m = s_byId[mid];
			string mname = name(target.Class) + "." + name(m);
			object[] a = new object[nargs];
			for (int i = 0; i < nargs; i++) {
				int kind = d.ReadInt32();
				// Each argument names its parameter by position among the method's children. A
				// value is decoded with that parameter's type, and a reference resolves to an
				// object or to one of its properties.
				DAGdynatype p = m.Child(d.ReadInt32());
				if (kind == (int)DAGeOperation.DAGkOpArgValue)
					a[i] = decode(d, p.TypeID(), p.Dimensions());
				else {
					int tid, oid;
					int[] links = readRef(d, out tid, out oid);
					a[i] = links.Length == 0 ? obj(oid) : property(obj(oid), links);
				}
			}
			// Logs the call with its arguments rendered by show before the method runs.
			Console.WriteLine("{0} {1}({2})", reqid, mname, string.Join(", ", Array.ConvertAll(a, show)));
			object result = null;
			switch (name(m)) {
			case "GetSession":
				// With -othersession, GetSession answers null unless the id matches the data
				// file's SessionID. A file value of 2 and a caller id of 1 gives null.
				if (s_otherSession && Convert.ToInt64(s_session.Props[memberId(s_session, "SessionID")]) != (long)a[0])
					break;
				if (!s_otherSession)
					s_session.Props[memberId(s_session, "SessionID")] = a[0];
				result = s_session;
				break;
			case "GetExecutionUnit":
				result = s_units.Count > 0 ? s_units[0] : null;
				break;
			case "GetExecutionUnitArray":
				result = s_units.ToArray();
				break;
			case "GetExecutionHistory":
				Obj h;
				if (s_objects.TryGetValue((int)(long)a[0], out h) && name(h.Class) == "RExecutionHistory")
					result = h;
				break;
			case "Stop":
				// Stop removes the unit from the running list only, so the object can still be
				// reached by its id.
				s_units.Remove(target);
				break;
			case "StopAllExecUnits":
				s_units.Clear();
				break;
			case "ToggleStopAll":
				foreach (Obj u in s_units) {
					int ex = memberId(u, "Executing");
					object now;
					u.Props.TryGetValue(ex, out now);
					// Flips Executing on every running unit. A unit with no value counts as false
					// and becomes true.
					u.Props[ex] = !Convert.ToBoolean(now);
				}
				break;
			case "StopEngine":
				Console.WriteLine("engine stopped");
				// Exits the whole process, ending every connection with it.
				Environment.Exit(0);
				break;
			case "End":
				end = true;
				break;
			case "KeepAlive":
				break;
			case "DefineBackup":
				// Stores the five arguments under these members. Later no-argument calls such as
				// GetBackupSources then answer the stored values through the default case.
				target.Props[memberId(target, "GetBackupSources")] = a[0];
				target.Props[memberId(target, "GetBackupDestinations")] = a[1];
				target.Props[memberId(target, "BackupSelectors")] = a[2];
				target.Props[memberId(target, "BackupScheduleDays")] = a[3];
				target.Props[memberId(target, "BackupScheduleTime")] = a[4];
				result = true;
				break;
			case "GetClients":
				List<object> names = new List<object>();
				foreach (Obj o in s_objects.Values)
					if (name(o.Class) == "RClientInfo")
						names.Add(o.Props[memberId(o, "name")]);
				result = names.ToArray();
				break;
			case "CheckStatus":
				foreach (Obj o in s_objects.Values)
					if (name(o.Class) == "RClientInfo" && Convert.ToString(o.Props[memberId(o, "resAddr")]) == (string)a[0])
						result = o;
				if (result == null)
					throw new Exception("CheckStatus: no client at " + a[0]);
				break;
			default:
				// Any other method is answered from its stored value, but only if it takes no
				// arguments and a value exists. Otherwise a method with a zero return type id gets
				// no reply, and any other gets an exception.
				if (nargs > 0 || !target.Props.TryGetValue(mid, out result)) {
					if (field(m, "m_returnTID") == 0)
						return null;
					throw new Exception(mname + " is not served by the engine stand-in");
				}
				break;
			}
			int rtid = field(m, "m_returnTID");
			if (rtid == 0)
				return null;
			// A single object result is sent as an object reference, with null as id 0. Arrays and
			// plain values go through encode.
			if (s_byId.ContainsKey(rtid) && s_byId[rtid] is DAGdyn_class && field(m, "m_returnDimensions") == 0) {
				Obj o = (Obj)result;
				r.WriteInt32((int)DAGeOperation.DAGkOpReturnObject);
				r.Encode_object(o == null ? 0 : o.Id, rtid);
			} else {
				r.WriteInt32((int)DAGeOperation.DAGkOpReturnValue);
				encode(r, rtid, field(m, "m_returnDimensions"), result);
			}
			return r;
		}

		static string show(object v) {
			if (v is Obj) return name(((Obj)v).Class) + " " + ((Obj)v).Id;
			// string[] values pass the object[] cast because arrays of reference types convert to
			// object[].
			if (v is Array) return "[" + string.Join(", ", Array.ConvertAll((object[])v, show)) + "]";
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		static void encode(DAGformatter r, int tid, int dims, object v) {
			// A value is written as its type id followed by the scalar. An array is written as a
			// start marker with its length, each element, and an end marker.
			r.WriteInt32(tid);
			if (dims == 0) {
				scalar(r, tid, v);
				return;
			}
			Array a = (Array)v;
			r.Encode_object_start(tid, a.Length);
			foreach (object e in a)
				scalar(r, tid, e);
			r.Encode_object_end();
		}

		static void scalar(DAGformatter r, int tid, object v) {
			IFormatProvider inv = CultureInfo.InvariantCulture;
			switch (tid) {
			// Data-file values are strings and are parsed with the invariant culture, so "2.5"
			// decodes as a float in any locale.
			case 1: r.Encode_boolean(Convert.ToBoolean(v, inv)); break;
			case 2: r.Encode_integer(Convert.ToInt64(v, inv)); break;
			case 3: r.Encode_float(Convert.ToDouble(v, inv)); break;
			case 5: r.Encode_string(Convert.ToString(v, inv)); break;
			case 6: r.Encode_date(Convert.ToDateTime(v, inv)); break;
			case 7: r.Encode_duration(Convert.ToInt64(v, inv)); break;
			default:
				// Ids outside the built-in cases are either classes, sent as object references
				// with null as 0, or enumerations, sent as integers.
				if (s_byId[tid] is DAGdyn_class)
					r.Encode_object(v == null ? 0 : ((Obj)v).Id, tid);
				else
					r.Encode_enumeration(Convert.ToInt64(v, inv));
				break;
			}
		}

		static object decode(DAGdeformatter d, int tid, int dims) {
			if (dims == 0)
				return scalar(d, tid);
			int n;
			d.Decode_object_start(tid, out n);
			object[] a = new object[n];
			for (int i = 0; i < n; i++)
				a[i] = scalar(d, tid);
			d.Decode_object_end();
			return a;
		}

		static object scalar(DAGdeformatter d, int tid) {
			switch (tid) {
			case 1: return (bool)d.Decode_boolean();
			case 2: return (long)d.Decode_integer();
			case 3: return (double)d.Decode_float();
			case 5: return (string)d.Decode_string();
			case 6: return (DateTime)d.Decode_date();
			case 7: return (long)d.Decode_duration();
			default:
				if (!(s_byId[tid] is DAGdyn_class))
					return d.ReadInt64();
				DAG_object o = d.Decode_object();
				// Object id 0 decodes to null. Any other id must exist in s_objects, or obj
				// throws.
				return o.oID == 0 ? null : obj(o.oID);
			}
		}
	}
}

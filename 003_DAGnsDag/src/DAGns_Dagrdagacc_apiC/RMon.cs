/*
 * Client-side proxies that turn reads, writes and method calls on remote engine objects into
 * encoded requests. Each operation opens a DAGrequest on the proxy's client and writes a method
 * start, get, put, assign or count through the formatter. It sends with CallSync when a reply is
 * read and with CallVoid otherwise, then decodes the reply by a type code: 1 boolean, 2 integer, 5
 * string, 6 date, 7 duration, or the array or enumeration code passed to each constructor. The
 * DAGproperty_ and DAG_1d_ classes work in two modes: bound to a parent field and link, where
 * access goes to the engine, or holding a local value in _value, where it does not. The array
 * classes address element i through link i+1, and RRestorePoint, RScript and RArchive put typed
 * remote methods on top of these.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC {
    /// <summary>
    /// Proxy for a remote restore point: its two fields are bound property proxies, and each method
    /// sends exactly one request on this proxy's client.
    /// </summary>
    class RRestorePoint : DAGproxy {
        /// <summary>
        /// Bound in the constructor to _self with a fixed link, so reads and writes of Name become
        /// get and put requests on the engine rather than touching a local copy.
        /// </summary>
        DAGproperty_DAG_string _Name;
        internal DAG_string Name {
            // The cast runs DAGproperty_DAG_string's implicit conversion, which sends a get
            // request when the proxy holds no local value, so each read of Name is a round trip.
            get { return (DAG_string)_Name; }
            // Goes through the property's _Set, which sends a put for this bound field and waits
            // for the reply.
            set { _Name._Set(value); }
        }
        /// <summary>
        /// Same pattern as _Name, but read and written with the integer type code 2.
        /// </summary>
        DAGproperty_DAG_integer _arcID;
        internal DAG_integer arcID {
            get { return (DAG_integer)_arcID; }
            set { _arcID._Set(value); }
        }
        /// <summary>
        /// In C# the base constructor runs before this body, so _self is already set when the two
        /// property proxies are bound to it.
        /// </summary>
        internal RRestorePoint(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID) {
            _Name = new DAGproperty_DAG_string(_self, -1355);
            _arcID = new DAGproperty_DAG_integer(_self, -1356);
        }
        /// <summary>
        /// Supplies this class's own type code to the three-argument constructor; that form lets a
        /// caller pass a different code.
        /// </summary>
        internal RRestorePoint(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1354) {}
        /// <summary>
        /// Copies _rhs onto this object on the engine side with one assign request; CallVoid sends
        /// it and nothing is decoded.
        /// </summary>
        internal void _Set(RRestorePoint _rhs) {
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
        /// <summary>
        /// Shows the call shape every method below follows: open a request on the client, write the
        /// method start with this object, a per-method numeric code and the count of arguments that
        /// follow, send, then decode the reply.
        /// </summary>
        internal System.DateTime GetCreated() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            // The argument count is 0, so no Encode_valarg_start calls come before sending.
            _fr.Encode_method_start(this, 1357, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // The reply is read with the date type code 6 and the decoded value is cast to
            // DateTime.
            System.DateTime __return = (System.DateTime)_rs.Decode_valresult_start(6).Decode_date();
            return __return;
        }
        /// <summary>
        /// Returns an object rather than a value, so the reply holds a reference that must be
        /// resolved to a local proxy.
        /// </summary>
        internal RTreeObject GetTree() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1359, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // The reference is resolved through the request; the as-cast yields null instead of
            // throwing if the resolved proxy is not an RTreeObject.
            RTreeObject __return = _rq.ResolveObjectRef(_rs.Decode_refresult()) as RTreeObject;
            return __return;
        }
        internal bool GetLocked() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1361, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Boolean replies are read with type code 1 and cast to bool.
            bool __return = (bool)_rs.Decode_valresult_start(1).Decode_boolean();
            return __return;
        }
        /// <summary>
        /// The @ prefix lets the C# keyword lock serve as the parameter name.
        /// </summary>
        internal void SetLocked(bool @lock) {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            // The argument count of 1 matches the single argument encoded at index 0 below.
            _fr.Encode_method_start(this, 1363, 1);
            // The bool is converted to DAG_boolean and encoded as the value argument at index 0.
            DAG_boolean._encode(_fr.Encode_valarg_start(0), (DAG_boolean)@lock);
            _rq.CallVoid();
        }
        internal long GetNumErrors() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1366, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Integer replies are read with type code 2 and arrive as DAG_integer, cast here to
            // long.
            long __return = (long)_rs.Decode_valresult_start(2).Decode_integer();
            return __return;
        }
        internal long GetNumWarnings() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1368, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Same decoding as GetNumErrors; only the method code differs.
            long __return = (long)_rs.Decode_valresult_start(2).Decode_integer();
            return __return;
        }
        internal DAG_string GetOperationLog() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1370, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // String replies use type code 5 and are returned as DAG_string with no conversion to
            // string.
            DAG_string __return = _rs.Decode_valresult_start(5).Decode_string();
            return __return;
        }
        /// <summary>
        /// Sends a zero-argument call through CallVoid, so no reply is decoded.
        /// </summary>
        internal void Delete() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1372, 0);
            _rq.CallVoid();
        }
        internal RArchive GetArchive() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1374, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Resolved like GetTree; the as-cast gives null when the resolved proxy is not an
            // RArchive.
            RArchive __return = _rq.ResolveObjectRef(_rs.Decode_refresult()) as RArchive;
            return __return;
        }
        internal long GetSnapshotID() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1376, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Decoded with integer type code 2, like the error and warning counts.
            long __return = (long)_rs.Decode_valresult_start(2).Decode_integer();
            return __return;
        }
        internal bool GetSystemState() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1378, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Decoded with boolean type code 1 and cast to bool.
            bool __return = (bool)_rs.Decode_valresult_start(1).Decode_boolean();
            return __return;
        }
        /// <summary>
        /// Zero-argument void call; like Delete, it reads no reply.
        /// </summary>
        internal void ReleaseTree() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1380, 0);
            _rq.CallVoid();
        }
    }
    /// <summary>
    /// Proxy for a remote script: it adds no fields to RObject, only a type code and two remote
    /// methods.
    /// </summary>
    class RScript : RObject {
        internal RScript(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID) {
        }
        /// <summary>
        /// Passes this class's fixed type code to the three-argument constructor.
        /// </summary>
        internal RScript(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1382) {}
        internal void _Set(RScript _rhs) {
            // Same single assign request as RRestorePoint._Set.
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
        /// <summary>
        /// Sends a zero-argument call and returns the engine's reply decoded as a DAG_string with
        /// type code 5.
        /// </summary>
        internal DAG_string Check() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1386, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_string __return = _rs.Decode_valresult_start(5).Decode_string();
            return __return;
        }
        /// <summary>
        /// Runs the remote method through CallVoid, so the client reads no result from it.
        /// </summary>
        internal void Execute() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1388, 0);
            _rq.CallVoid();
        }
    }
    /// <summary>
    /// Proxy for a remote archive whose methods reach restore points either by an integer id or by
    /// passing a restore-point proxy.
    /// </summary>
    class RArchive : RObject {
        internal RArchive(DAGfieldref _parRef, int _link, int _typeID) : base(_parRef, _link, _typeID) {
        }
        internal RArchive(DAGfieldref _parRef, int _link) : this(_parRef, _link, 1390) {}
        internal void _Set(RArchive _rhs) {
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
        /// <summary>
        /// Declares two arguments and encodes exactly two: tid as an integer at index 0 and lock as
        /// a boolean at index 1. For tid 7 and lock true, the request holds the method start with
        /// count 2, then 7, then true.
        /// </summary>
        internal void SetRestorePointLock(long tid, bool @lock) {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1391, 2);
            DAG_integer._encode(_fr.Encode_valarg_start(0), (DAG_integer)tid);
            DAG_boolean._encode(_fr.Encode_valarg_start(1), (DAG_boolean)@lock);
            _rq.CallVoid();
        }
        /// <summary>
        /// One integer argument at index 0 selects the restore point; the call reads no reply.
        /// </summary>
        internal void DeleteRestorePoint(long tid) {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1395, 1);
            DAG_integer._encode(_fr.Encode_valarg_start(0), (DAG_integer)tid);
            _rq.CallVoid();
        }
        /// <summary>
        /// rpt is written with Encode_refarg at index 0, as a reference argument rather than the
        /// value arguments used elsewhere; the reply is resolved and as-cast like
        /// RRestorePoint.GetTree.
        /// </summary>
        internal RTreeObject GetTree(RRestorePoint rpt) {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1398, 1);
            _fr.Encode_refarg(rpt, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            RTreeObject __return = _rq.ResolveObjectRef(_rs.Decode_refresult()) as RTreeObject;
            return __return;
        }
        internal long GetNumRestorePoints() {
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGformatter_client _fr = _rq.Formatter();
            _fr.Encode_method_start(this, 1401, 0);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Integer reply, type code 2, cast to long.
            long __return = (long)_rs.Decode_valresult_start(2).Decode_integer();
            return __return;
        }
    }
    /// <summary>
    /// Boolean property proxy in one of two modes: bound to a parent field with type code 1, or
    /// holding a local DAG_boolean in _value; the conversions and _Set branch on which mode is in
    /// effect.
    /// </summary>
    class DAGproperty_DAG_boolean : DAGproxy {
        /// <summary>
        /// Bound mode: addresses the field at _link under _parRef with boolean type code 1.
        /// </summary>
        internal DAGproperty_DAG_boolean(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1) {
        }
        /// <summary>
        /// Local mode: the value is kept in _value, and while it is non-null neither the conversion
        /// nor _Set sends a request.
        /// </summary>
        internal DAGproperty_DAG_boolean(DAG_boolean _val) : base((object)_val) {
        }
        /// <summary>
        /// The local value is returned when present; otherwise one get request is sent and the
        /// reply decoded with type code 1, so each conversion of a bound proxy is a separate round
        /// trip.
        /// </summary>
        public static implicit operator DAG_boolean(DAGproperty_DAG_boolean _rhs) {
            if (_rhs._value != null) return (DAG_boolean)_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_boolean _result = _rs.Decode_valresult_start(1).Decode_boolean();
            return _result;
        }
        /// <summary>
        /// In local mode the new value replaces _value; in bound mode a put carrying the value is
        /// sent with CallSync and its reply is not read.
        /// </summary>
        internal void _Set(DAG_boolean _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            _rq.Formatter().Encode_put_start(this).Encode_boolean(_rhs);
            _rq.CallSync();
        }
        /// <summary>
        /// Wraps a plain DAG_boolean as a local-mode property, so a value can be assigned where a
        /// property is expected.
        /// </summary>
        public static implicit operator DAGproperty_DAG_boolean(DAG_boolean _rhs) { return new DAGproperty_DAG_boolean(_rhs); }
        /// <summary>
        /// Chains through the DAG_boolean conversion, so a bound proxy is fetched from the engine
        /// before the cast to bool.
        /// </summary>
        public static implicit operator bool(DAGproperty_DAG_boolean _rhs) { return (bool)(DAG_boolean)_rhs; }
    }
    /// <summary>
    /// Same two-mode design as the boolean property, with integer type code 2.
    /// </summary>
    class DAGproperty_DAG_integer: DAGproxy {
        internal DAGproperty_DAG_integer(DAGfieldref _parRef, int _link) : base(_parRef, _link, 2) {
        }
        internal DAGproperty_DAG_integer(DAG_integer _val) : base((object)_val) {
        }
        public static implicit operator DAG_integer(DAGproperty_DAG_integer _rhs) {
            // Local value first; otherwise a get request whose reply is decoded with type code 2.
            if (_rhs._value != null) return (DAG_integer)_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_integer _result = _rs.Decode_valresult_start(2).Decode_integer();
            return _result;
        }
        internal void _Set(DAG_integer _rhs) {
            // Replaces the local value, or sends a put encoding the integer for a bound field.
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            _rq.Formatter().Encode_put_start(this).Encode_integer(_rhs);
            _rq.CallSync();
        }
        public static implicit operator DAGproperty_DAG_integer(DAG_integer _rhs) { return new DAGproperty_DAG_integer(_rhs); }
        /// <summary>
        /// Reading as long goes through DAG_integer and so triggers the remote get when the proxy
        /// is bound.
        /// </summary>
        public static implicit operator long(DAGproperty_DAG_integer _rhs) { return (long)(DAG_integer)_rhs; }
    }
    /// <summary>
    /// Same two-mode design, with string type code 5.
    /// </summary>
    class DAGproperty_DAG_string: DAGproxy {
        internal DAGproperty_DAG_string(DAGfieldref _parRef, int _link) : base(_parRef, _link, 5) {
        }
        internal DAGproperty_DAG_string(DAG_string _val) : base((object)_val) {
        }
        public static implicit operator DAG_string(DAGproperty_DAG_string _rhs) {
            if (_rhs._value != null) return (DAG_string)_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_string _result = _rs.Decode_valresult_start(5).Decode_string();
            return _result;
        }
        internal void _Set(DAG_string _rhs) {
            // Replaces the local value, or sends a put encoding the string.
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            _rq.Formatter().Encode_put_start(this).Encode_string(_rhs);
            _rq.CallSync();
        }
        public static implicit operator DAGproperty_DAG_string(DAG_string _rhs) { return new DAGproperty_DAG_string(_rhs); }
        /// <summary>
        /// The conversion to string first converts to DAG_string, fetching remotely for a bound
        /// proxy.
        /// </summary>
        public static implicit operator string(DAGproperty_DAG_string _rhs) { return (string)(DAG_string)_rhs; }
    }
    /// <summary>
    /// Same two-mode design, with date type code 6.
    /// </summary>
    class DAGproperty_DAG_date : DAGproxy {
        internal DAGproperty_DAG_date(DAGfieldref _parRef, int _link) : base(_parRef, _link, 6) {
        }
        internal DAGproperty_DAG_date(DAG_date _val) : base((object)_val) {
        }
        public static implicit operator DAG_date(DAGproperty_DAG_date _rhs) {
            if (_rhs._value != null) return (DAG_date)_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_date _result = _rs.Decode_valresult_start(6).Decode_date();
            return _result;
        }
        internal void _Set(DAG_date _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            _rq.Formatter().Encode_put_start(this).Encode_date(_rhs);
            _rq.CallSync();
        }
        public static implicit operator DAGproperty_DAG_date(DAG_date _rhs) { return new DAGproperty_DAG_date(_rhs); }
        /// <summary>
        /// The conversion to DateTime passes through DAG_date, so a bound proxy is read from the
        /// engine first.
        /// </summary>
        public static implicit operator System.DateTime(DAGproperty_DAG_date _rhs) { return (System.DateTime)(DAG_date)_rhs; }
    }
    /// <summary>
    /// Same two-mode design, with duration type code 7.
    /// </summary>
    class DAGproperty_DAG_duration : DAGproxy {
        internal DAGproperty_DAG_duration(DAGfieldref _parRef, int _link) : base(_parRef, _link, 7) {
        }
        internal DAGproperty_DAG_duration(DAG_duration _val) : base((object)_val) {
        }
        public static implicit operator DAG_duration(DAGproperty_DAG_duration _rhs) {
            if (_rhs._value != null) return (DAG_duration)_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_duration _result = _rs.Decode_valresult_start(7).Decode_duration();
            return _result;
        }
        internal void _Set(DAG_duration _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            _rq.Formatter().Encode_put_start(this).Encode_duration(_rhs);
            _rq.CallSync();
        }
        public static implicit operator DAGproperty_DAG_duration(DAG_duration _rhs) { return new DAGproperty_DAG_duration(_rhs); }
        /// <summary>
        /// A duration is exposed as a long through DAG_duration, fetching first when bound.
        /// </summary>
        public static implicit operator long(DAGproperty_DAG_duration _rhs) { return (long)(DAG_duration)_rhs; }
    }
    /// <summary>
    /// Proxy for an array of strings with type code 5, the same code as the scalar string;
    /// whole-array access goes through the conversions, and single elements go through short-lived
    /// element proxies.
    /// </summary>
    class DAGproperty_1d_DAG_string : DAGproxy {
        internal DAGproperty_1d_DAG_string(DAGfieldref _parRef, int _link) : base(_parRef, _link, 5) {
        }
        internal DAGproperty_1d_DAG_string(DAG_string[] _val) : base((object)_val) {
        }
        /// <summary>
        /// Each read sends a count request and decodes the integer reply with type code 2; the long
        /// count is then narrowed to int.
        /// </summary>
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                return (int)(long)_count;
            }
        }
        internal DAG_string this[int _index] {
            // Callers index from zero, but element links start at 1: index 0 maps to link 1 and
            // index 4 to link 5. The new element proxy is converted to DAG_string, which fetches
            // that one element.
            get { return new DAGproperty_DAG_string(_self, _index + 1); }
            // Writes one element by binding a proxy to link index+1 and calling its _Set, which
            // sends a put for that element only.
            set { new DAGproperty_DAG_string(_self, _index + 1)._Set(value); }
        }
        /// <summary>
        /// Whole-array read: returns the local array if present, else sends one get request and
        /// lets DAGbuiltinArrays decode the reply with type code 5.
        /// </summary>
        public static implicit operator DAG_string[] (DAGproperty_1d_DAG_string _rhs) {
            if (_rhs._value != null) return (DAG_string[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            DAG_string[] _result;
            DAGbuiltinArrays._decode(_rs.Decode_valresult_start(5), out _result);
            return _result;
        }
        /// <summary>
        /// Whole-array write: replaces the local array, or encodes every element after the put
        /// start and sends them in one request.
        /// </summary>
        internal void _Set(DAG_string[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGbuiltinArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        /// <summary>
        /// Wraps a plain array as a local-mode property.
        /// </summary>
        public static implicit operator DAGproperty_1d_DAG_string(DAG_string[] _rhs) { return new DAGproperty_1d_DAG_string(_rhs); }
    }
    /// <summary>
    /// Proxy for an array of RObject with type code 1174; its elements are object proxies rather
    /// than scalar property proxies.
    /// </summary>
    class DAG_1d_RObject : DAGproxy {
        internal DAG_1d_RObject(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1174) {
        }
        internal DAG_1d_RObject(RObject[] _val) : base((object)_val) {
        }
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                // Same count request as the string array, narrowed from long to int.
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                return (int)(long)_count;
            }
        }
        internal RObject this[int _index] {
            // Returns an RObject proxy bound to link index+1, so index 2 is reached through link
            // 3.
            get { return new RObject(_self, _index + 1); }
            // The assignment goes through the element proxy's own _Set with the given RObject.
            set { new RObject(_self, _index + 1)._Set(value); }
        }
        /// <summary>
        /// Decoded with DAGvalueArrays, which, unlike the builtin string decoder, is also handed
        /// the client.
        /// </summary>
        public static implicit operator RObject[] (DAG_1d_RObject _rhs) {
            if (_rhs._value != null) return (RObject[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            RObject[] _result; DAGvalueArrays._decode(_rhs._self.Client(),
                _rs.Decode_valresult_start(1174), out _result);
            return _result;
        }
        internal void _Set(RObject[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            // Encodes every element after the put start and sends them in one synchronous request.
            DAGvalueArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        public static implicit operator DAG_1d_RObject(RObject[] _rhs) { return new DAG_1d_RObject(_rhs); }
        /// <summary>
        /// The checks go from the target's mode to the source's mode, so a local target never
        /// reaches the put or assign below; when _rhs is bound, the cast in the first branch
        /// fetches its array from the engine first.
        /// </summary>
        internal void _Set(DAG_1d_RObject _rhs) {
            // A property built from a local value only swaps its local copy; nothing is sent to
            // the engine and the source's array becomes the new local value.
            if (_value != null) { _value = (RObject[])_rhs; return; }
            if (_rhs._value != null) { _Set((RObject[])_rhs._value); return; } // copied by value
            // When neither side holds a local array, one assign request lets the engine copy one
            // field from the other, and no elements pass through the client.
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
    }
    /// <summary>
    /// Enumeration property with type code 1184, using the same two modes as the scalar properties;
    /// values cross the wire as unsigned enumeration numbers.
    /// </summary>
    class DAGproperty_eClientPlatform : DAGproxy {
        internal DAGproperty_eClientPlatform(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1184) {
        }
        internal DAGproperty_eClientPlatform(eClientPlatform _val) : base((object)_val) {
        }
        public static implicit operator eClientPlatform(DAGproperty_eClientPlatform _rhs) {
            if (_rhs._value != null) return (eClientPlatform)_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            // The decoded enumeration is narrowed from ulong to int and then cast to
            // eClientPlatform, so a wire value of 2 becomes (eClientPlatform)2.
            eClientPlatform _result = (eClientPlatform)(int)(ulong)_rs.Decode_valresult_start(1184).Decode_enumeration();
            return _result;
        }
        internal void _Set(eClientPlatform _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            // Encoding reverses that chain: eClientPlatform to int, to ulong, to DAG_enumeration.
            _rq.Formatter().Encode_put_start(this).Encode_enumeration((DAG_enumeration)(ulong)(int)_rhs);
            _rq.CallSync();
        }
        public static implicit operator DAGproperty_eClientPlatform(eClientPlatform _rhs) { return new DAGproperty_eClientPlatform(_rhs); }
        /// <summary>
        /// Exposes the numeric value as ulong, fetching it first when the proxy is bound.
        /// </summary>
        public static implicit operator ulong(DAGproperty_eClientPlatform _rhs) { return (ulong)(int)(eClientPlatform)_rhs; }
    }
    /// <summary>
    /// Same structure as DAG_1d_RObject, with RVolume elements and type code 1232.
    /// </summary>
    class DAG_1d_RVolume : DAGproxy {
        internal DAG_1d_RVolume(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1232) {
        }
        internal DAG_1d_RVolume(RVolume[] _val) : base((object)_val) {
        }
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                return (int)(long)_count;
            }
        }
        internal RVolume this[int _index] {
            // Element proxy bound to link index+1, as in the other arrays.
            get { return new RVolume(_self, _index + 1); }
            set { new RVolume(_self, _index + 1)._Set(value); }
        }
        public static implicit operator RVolume[] (DAG_1d_RVolume _rhs) {
            if (_rhs._value != null) return (RVolume[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Decoded with the client and element type code 1232.
            RVolume[] _result; DAGvalueArrays._decode(_rhs._self.Client(),
                _rs.Decode_valresult_start(1232), out _result);
            return _result;
        }
        internal void _Set(RVolume[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGvalueArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        public static implicit operator DAG_1d_RVolume(RVolume[] _rhs) { return new DAG_1d_RVolume(_rhs); }
        /// <summary>
        /// Same three-way choice as DAG_1d_RObject._Set(DAG_1d_RObject): local target, then local
        /// source, then an engine-side assign.
        /// </summary>
        internal void _Set(DAG_1d_RVolume _rhs) {
            if (_value != null) { _value = (RVolume[])_rhs; return; }
            if (_rhs._value != null) { _Set((RVolume[])_rhs._value); return; } // copied by value
            // Neither side holds a local array, so the engine copies the field with one assign
            // request.
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
    }
    /// <summary>
    /// Same structure as DAG_1d_RObject, with RExecutionUnit elements and type code 1246.
    /// </summary>
    class DAG_1d_RExecutionUnit : DAGproxy {
        internal DAG_1d_RExecutionUnit(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1246) {
        }
        internal DAG_1d_RExecutionUnit(RExecutionUnit[] _val) : base((object)_val) {
        }
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                // Count reply narrowed from long to int.
                return (int)(long)_count;
            }
        }
        internal RExecutionUnit this[int _index] {
            // Index 0 maps to link 1; each access builds a new proxy.
            get { return new RExecutionUnit(_self, _index + 1); }
            set { new RExecutionUnit(_self, _index + 1)._Set(value); }
        }
        public static implicit operator RExecutionUnit[] (DAG_1d_RExecutionUnit _rhs) {
            if (_rhs._value != null) return (RExecutionUnit[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            RExecutionUnit[] _result; DAGvalueArrays._decode(_rhs._self.Client(),
                _rs.Decode_valresult_start(1246), out _result);
            return _result;
        }
        internal void _Set(RExecutionUnit[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGvalueArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        public static implicit operator DAG_1d_RExecutionUnit(RExecutionUnit[] _rhs) { return new DAG_1d_RExecutionUnit(_rhs); }
        /// <summary>
        /// Same three-way choice as the other array assignments.
        /// </summary>
        internal void _Set(DAG_1d_RExecutionUnit _rhs) {
            if (_value != null) { _value = (RExecutionUnit[])_rhs; return; }
            if (_rhs._value != null) { _Set((RExecutionUnit[])_rhs._value); return; } // copied by value
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
    }
    /// <summary>
    /// Same structure as DAG_1d_RObject, with RExecutionHistory elements and type code 1264.
    /// </summary>
    class DAG_1d_RExecutionHistory : DAGproxy {
        internal DAG_1d_RExecutionHistory(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1264) {
        }
        internal DAG_1d_RExecutionHistory(RExecutionHistory[] _val) : base((object)_val) {
        }
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                return (int)(long)_count;
            }
        }
        internal RExecutionHistory this[int _index] {
            // Element proxy bound to link index+1.
            get { return new RExecutionHistory(_self, _index + 1); }
            set { new RExecutionHistory(_self, _index + 1)._Set(value); }
        }
        public static implicit operator RExecutionHistory[] (DAG_1d_RExecutionHistory _rhs) {
            if (_rhs._value != null) return (RExecutionHistory[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            RExecutionHistory[] _result; DAGvalueArrays._decode(_rhs._self.Client(),
                _rs.Decode_valresult_start(1264), out _result);
            return _result;
        }
        internal void _Set(RExecutionHistory[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGvalueArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        public static implicit operator DAG_1d_RExecutionHistory(RExecutionHistory[] _rhs) { return new DAG_1d_RExecutionHistory(_rhs); }
        /// <summary>
        /// Same three-way choice: local target, local source, engine-side assign.
        /// </summary>
        internal void _Set(DAG_1d_RExecutionHistory _rhs) {
            if (_value != null) { _value = (RExecutionHistory[])_rhs; return; }
            if (_rhs._value != null) { _Set((RExecutionHistory[])_rhs._value); return; } // copied by value
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
    }
    /// <summary>
    /// Same structure as DAG_1d_RObject, with RTreeObject elements and type code 1279.
    /// </summary>
    class DAG_1d_RTreeObject : DAGproxy {
        internal DAG_1d_RTreeObject(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1279) {
        }
        internal DAG_1d_RTreeObject(RTreeObject[] _val) : base((object)_val) {
        }
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                return (int)(long)_count;
            }
        }
        internal RTreeObject this[int _index] {
            // Element proxy bound to link index+1, so index 0 reaches link 1.
            get { return new RTreeObject(_self, _index + 1); }
            set { new RTreeObject(_self, _index + 1)._Set(value); }
        }
        public static implicit operator RTreeObject[] (DAG_1d_RTreeObject _rhs) {
            if (_rhs._value != null) return (RTreeObject[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            RTreeObject[] _result; DAGvalueArrays._decode(_rhs._self.Client(),
                _rs.Decode_valresult_start(1279), out _result);
            return _result;
        }
        internal void _Set(RTreeObject[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGvalueArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        public static implicit operator DAG_1d_RTreeObject(RTreeObject[] _rhs) { return new DAG_1d_RTreeObject(_rhs); }
        /// <summary>
        /// Same three-way choice as the other array assignments.
        /// </summary>
        internal void _Set(DAG_1d_RTreeObject _rhs) {
            if (_value != null) { _value = (RTreeObject[])_rhs; return; }
            if (_rhs._value != null) { _Set((RTreeObject[])_rhs._value); return; } // copied by value
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
    }
    /// <summary>
    /// Same structure as DAG_1d_RObject, with RTreeNode elements and type code 1317.
    /// </summary>
    class DAG_1d_RTreeNode : DAGproxy {
        internal DAG_1d_RTreeNode(DAGfieldref _parRef, int _link) : base(_parRef, _link, 1317) {
        }
        internal DAG_1d_RTreeNode(RTreeNode[] _val) : base((object)_val) {
        }
        internal int Length {
            get {
                DAGrequest _rq = new DAGrequest(_self.Client());
                _rq.Formatter().Encode_count(this);
                DAGdeformatter_client _rs = _rq.CallSync();
                DAG_integer _count; DAG_integer._decode(_rs.Decode_valresult_start(2), out _count);
                return (int)(long)_count;
            }
        }
        internal RTreeNode this[int _index] {
            // Element proxy bound to link index+1.
            get { return new RTreeNode(_self, _index + 1); }
            set { new RTreeNode(_self, _index + 1)._Set(value); }
        }
        public static implicit operator RTreeNode[] (DAG_1d_RTreeNode _rhs) {
            if (_rhs._value != null) return (RTreeNode[])_rhs._value;
            DAGrequest _rq = new DAGrequest(_rhs._self.Client());
            _rq.Formatter().Encode_get(_rhs);
            DAGdeformatter_client _rs = _rq.CallSync();
            // Decoded with the client and element type code 1317.
            RTreeNode[] _result; DAGvalueArrays._decode(_rhs._self.Client(),
                _rs.Decode_valresult_start(1317), out _result);
            return _result;
        }
        internal void _Set(RTreeNode[] _rhs) {
            if (_value != null) { _value = _rhs; return; }
            DAGrequest _rq = new DAGrequest(_self.Client());
            DAGvalueArrays._encode(_rq.Formatter().Encode_put_start(this), _rhs);
            _rq.CallSync();
        }
        public static implicit operator DAG_1d_RTreeNode(RTreeNode[] _rhs) { return new DAG_1d_RTreeNode(_rhs); }
        /// <summary>
        /// Same three-way choice: local target, local source, then one engine-side assign request.
        /// </summary>
        internal void _Set(DAG_1d_RTreeNode _rhs) {
            if (_value != null) { _value = (RTreeNode[])_rhs; return; }
            if (_rhs._value != null) { _Set((RTreeNode[])_rhs._value); return; } // copied by value
            DAGrequest _rq = new DAGrequest(_self.Client()); _rq.Formatter().Encode_assign(this, _rhs); _rq.CallVoid();
        }
    }
}

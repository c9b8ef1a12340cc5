/*
 * Client-side proxy for a remote session, holding string, boolean, date, integer and string-list
 * properties in property objects bound to this proxy, while each method marshals one remote call.
 * Every call follows the same path: a new DAGrequest on the proxy's client, Encode_method_start
 * with a method ID and an argument count, one encode per argument at a zero-based index, then
 * CallVoid when nothing comes back or CallSync and a typed decode of the reply. Object results are
 * resolved from references and narrowed with as, and arrays are decoded through DAGvalueArrays or
 * DAGbuiltinArrays with an element code.
 */
using System;

namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
  /// <summary>
  /// Each public method opens its own DAGrequest, so calls do not share an encoder or a reply.
  /// </summary>
  internal class RSession : DAGproxy {

    /// <summary>
    /// Each field is a property object tied to this proxy by _self and a fixed negative ID assigned
    /// in the constructor; the public properties below never replace these objects, they only
    /// return them or call _Set on them.
    /// </summary>
    private DAGproperty_DAG_string _DOWSunday;
    private DAGproperty_DAG_string _DOWMonday;
    private DAGproperty_DAG_string _DOWTuesday;
    private DAGproperty_DAG_string _DOWWednesday;
    private DAGproperty_DAG_string _DOWThursday;
    private DAGproperty_DAG_string _DOWFriday;
    private DAGproperty_DAG_string _DOWSaturday;
    private DAGproperty_DAG_string _SelSystemAndApplications;
    private DAGproperty_DAG_string _SelPictures;
    private DAGproperty_DAG_string _SelMusic;
    private DAGproperty_DAG_string _SelMovies;
    private DAGproperty_DAG_string _SelOfficeDocuments;
    private DAGproperty_DAG_string _SelAllOtherFiles;
    private DAGproperty_DAG_string _SelAllFiles;
    private DAGproperty_DAG_string _Desktop;
    private DAGproperty_DAG_boolean _Backup;
    /// <summary>
    /// The list-valued fields use DAGproperty_1d_DAG_string, and their public properties expose
    /// that type directly instead of a DAG_string value.
    /// </summary>
    private DAGproperty_1d_DAG_string _BackupSelectors;
    private DAGproperty_1d_DAG_string _BackupScheduleDays;
    private DAGproperty_DAG_date _BackupScheduleTime;
    private DAGproperty_1d_DAG_string _DupeSelectors;
    private DAGproperty_1d_DAG_string _DupeScheduleDays;
    private DAGproperty_DAG_date _DupeScheduleTime;
    private DAGproperty_DAG_boolean _AutomaticScheduled;
    private DAGproperty_DAG_date _LastBackup;
    private DAGproperty_DAG_boolean _Deferred;
    private DAGproperty_DAG_integer _NumRestorePoints;
    private DAGproperty_DAG_date _NextBackup;
    private DAGproperty_DAG_date _LastBackupCheck;
    private DAGproperty_DAG_boolean _IsRegistered;
    private DAGproperty_DAG_date _LastRegisterCheck;
    private DAGproperty_DAG_string _LicenseCode;
    private DAGproperty_DAG_date _LicenseExpiresOn;

    /// <summary>
    /// Reading hands back the bound property object itself as a DAG_string, and assigning calls
    /// that object's _Set, so a write goes through the property object rather than changing the
    /// field; the same shape repeats for every scalar property in this class.
    /// </summary>
    public DAG_string DOWSunday {
      get { return _DOWSunday; }
      set { _DOWSunday._Set(value); }
    }

    public DAG_string DOWMonday {
      get { return _DOWMonday; }
      set { _DOWMonday._Set(value); }
    }

    public DAG_string DOWTuesday {
      get { return _DOWTuesday; }
      set { _DOWTuesday._Set(value); }
    }

    public DAG_string DOWWednesday {
      get { return _DOWWednesday; }
      set { _DOWWednesday._Set(value); }
    }

    public DAG_string DOWThursday {
      get { return _DOWThursday; }
      set { _DOWThursday._Set(value); }
    }

    public DAG_string DOWFriday {
      get { return _DOWFriday; }
      set { _DOWFriday._Set(value); }
    }

    public DAG_string DOWSaturday {
      get { return _DOWSaturday; }
      set { _DOWSaturday._Set(value); }
    }

    public DAG_string SelSystemAndApplications {
      get { return _SelSystemAndApplications; }
      set { _SelSystemAndApplications._Set(value); }
    }

    public DAG_string SelPictures {
      get { return _SelPictures; }
      set { _SelPictures._Set(value); }
    }

    public DAG_string SelMusic {
      get { return _SelMusic; }
      set { _SelMusic._Set(value); }
    }

    public DAG_string SelMovies {
      get { return _SelMovies; }
      set { _SelMovies._Set(value); }
    }

    public DAG_string SelOfficeDocuments {
      get { return _SelOfficeDocuments; }
      set { _SelOfficeDocuments._Set(value); }
    }

    public DAG_string SelAllOtherFiles {
      get { return _SelAllOtherFiles; }
      set { _SelAllOtherFiles._Set(value); }
    }

    public DAG_string SelAllFiles {
      get { return _SelAllFiles; }
      set { _SelAllFiles._Set(value); }
    }

    public DAG_string Desktop {
      get { return _Desktop; }
      set { _Desktop._Set(value); }
    }

    public DAG_boolean Backup {
      get { return _Backup; }
      set { _Backup._Set(value); }
    }

    /// <summary>
    /// The setter receives another DAGproperty_1d_DAG_string and casts it explicitly to
    /// DAG_string[] before calling _Set, so assigning one list property from another goes through
    /// that conversion; reading still returns the live property object itself.
    /// </summary>
    public DAGproperty_1d_DAG_string BackupSelectors {
      get { return _BackupSelectors; }
      set { _BackupSelectors._Set((DAG_string[])value); }
    }

    public DAGproperty_1d_DAG_string BackupScheduleDays {
      get { return _BackupScheduleDays; }
      set { _BackupScheduleDays._Set((DAG_string[])value); }
    }

    public DAG_date BackupScheduleTime {
      get { return _BackupScheduleTime; }
      set { _BackupScheduleTime._Set(value); }
    }

    /// <summary>
    /// DupeSelectors and DupeScheduleDays follow the same cast-then-_Set shape as the
    /// BackupSelectors property.
    /// </summary>
    public DAGproperty_1d_DAG_string DupeSelectors {
      get { return _DupeSelectors; }
      set { _DupeSelectors._Set((DAG_string[])value); }
    }

    public DAGproperty_1d_DAG_string DupeScheduleDays {
      get { return _DupeScheduleDays; }
      set { _DupeScheduleDays._Set((DAG_string[])value); }
    }

    public DAG_date DupeScheduleTime {
      get { return _DupeScheduleTime; }
      set { _DupeScheduleTime._Set(value); }
    }

    public DAG_boolean AutomaticScheduled {
      get { return _AutomaticScheduled; }
      set { _AutomaticScheduled._Set(value); }
    }

    public DAG_date LastBackup {
      get { return _LastBackup; }
      set { _LastBackup._Set(value); }
    }

    public DAG_boolean Deferred {
      get { return _Deferred; }
      set { _Deferred._Set(value); }
    }

    public DAG_integer NumRestorePoints {
      get { return _NumRestorePoints; }
      set { _NumRestorePoints._Set(value); }
    }

    public DAG_date NextBackup {
      get { return _NextBackup; }
      set { _NextBackup._Set(value); }
    }

    public DAG_date LastBackupCheck {
      get { return _LastBackupCheck; }
      set { _LastBackupCheck._Set(value); }
    }

    public DAG_boolean IsRegistered {
      get { return _IsRegistered; }
      set { _IsRegistered._Set(value); }
    }

    public DAG_date LastRegisterCheck {
      get { return _LastRegisterCheck; }
      set { _LastRegisterCheck._Set(value); }
    }

    public DAG_string LicenseCode {
      get { return _LicenseCode; }
      set { _LicenseCode._Set(value); }
    }

    public DAG_date LicenseExpiresOn {
      get { return _LicenseExpiresOn; }
      set { _LicenseExpiresOn._Set(value); }
    }

    /// <summary>
    /// Builds one property object per field, each with _self and its own negative ID. The ID is the
    /// only per-field argument, so it must stay matched to its field: swapping -1035 and -1036
    /// would make DOWSunday and DOWMonday trade what they read and write. The IDs are not
    /// contiguous, e.g. -1048 for _SelAllFiles is followed by -1058 for _Desktop.
    /// </summary>
    public RSession(DAGfieldref _parRef, int _link, int _typeID): base(_parRef, _link, _typeID) {
      _DOWSunday = new DAGproperty_DAG_string(_self, -1035);
      _DOWMonday = new DAGproperty_DAG_string(_self, -1036);
      _DOWTuesday = new DAGproperty_DAG_string(_self, -1037);
      _DOWWednesday = new DAGproperty_DAG_string(_self, -1038);
      _DOWThursday = new DAGproperty_DAG_string(_self, -1039);
      _DOWFriday = new DAGproperty_DAG_string(_self, -1040);
      _DOWSaturday = new DAGproperty_DAG_string(_self, -1041);
      _SelSystemAndApplications = new DAGproperty_DAG_string(_self, -1042);
      _SelPictures = new DAGproperty_DAG_string(_self, -1043);
      _SelMusic = new DAGproperty_DAG_string(_self, -1044);
      _SelMovies = new DAGproperty_DAG_string(_self, -1045);
      _SelOfficeDocuments = new DAGproperty_DAG_string(_self, -1046);
      _SelAllOtherFiles = new DAGproperty_DAG_string(_self, -1047);
      _SelAllFiles = new DAGproperty_DAG_string(_self, -1048);
      _Desktop = new DAGproperty_DAG_string(_self, -1058);
      _Backup = new DAGproperty_DAG_boolean(_self, -1059);
      _BackupSelectors = new DAGproperty_1d_DAG_string(_self, -1064);
      _BackupScheduleDays = new DAGproperty_1d_DAG_string(_self, -1065);
      _BackupScheduleTime = new DAGproperty_DAG_date(_self, -1066);
      _DupeSelectors = new DAGproperty_1d_DAG_string(_self, -1071);
      _DupeScheduleDays = new DAGproperty_1d_DAG_string(_self, -1072);
      _DupeScheduleTime = new DAGproperty_DAG_date(_self, -1073);
      _AutomaticScheduled = new DAGproperty_DAG_boolean(_self, -1089);
      _LastBackup = new DAGproperty_DAG_date(_self, -1090);
      _Deferred = new DAGproperty_DAG_boolean(_self, -1095);
      _NumRestorePoints = new DAGproperty_DAG_integer(_self, -1103);
      _NextBackup = new DAGproperty_DAG_date(_self, -1124);
      _LastBackupCheck = new DAGproperty_DAG_date(_self, -1128);
      _IsRegistered = new DAGproperty_DAG_boolean(_self, -1134);
      _LastRegisterCheck = new DAGproperty_DAG_date(_self, -1135);
      _LicenseCode = new DAGproperty_DAG_string(_self, -1139);
      _LicenseExpiresOn = new DAGproperty_DAG_date(_self, -1140);
    }

    /// <summary>
    /// Fixes the type ID at 1013 when the caller does not pass one; the three-argument constructor
    /// lets a caller supply a different ID.
    /// </summary>
    public RSession(DAGfieldref _parRef, int _link): this(_parRef, _link, 1013) {
    }

    /// <summary>
    /// Encodes one assignment of _rhs to this proxy and sends it with CallVoid; no reply is
    /// decoded, so nothing here reports whether the assignment took effect.
    /// </summary>
    public void _Set(RSession _rhs) {
      DAGrequest _request = new DAGrequest(_self.Client());
      _request.Formatter().Encode_assign(this, _rhs);
      _request.CallVoid();
    }

    /// <summary>
    /// No arguments, so the method start declares a count of 0. CallSync returns the deformatter
    /// for the reply, which is opened with result code 2 and read as an integer; GetProgOptVal
    /// reads its integer reply the same way.
    /// </summary>
    public long SessionID() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1017, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      long __result = _deformatter.Decode_valresult_start(2).Decode_integer();
      return __result;
    }

    /// <summary>
    /// Result code 5 followed by Decode_string is how each single DAG_string reply in this class is
    /// read, as also in GetCmdLine, GetMyDocuments and GetStartupStatus.
    /// </summary>
    public DAG_string Owner() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1019, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    public DAG_string GetCmdLine() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1021, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    /// <summary>
    /// Shape for calls with neither arguments nor result: method start with a count of 0, then
    /// CallVoid with no deformatter. StopAllExecUnits, ToggleStopAll, StopEngine, ReLaunchEngine
    /// and KeepAlive below are identical apart from the method ID.
    /// </summary>
    public void End() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1023, 0);
      _request.CallVoid();
    }

    public void StopAllExecUnits() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1025, 0);
      _request.CallVoid();
    }

    public void ToggleStopAll() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1027, 0);
      _request.CallVoid();
    }

    public void StopEngine() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1029, 0);
      _request.CallVoid();
    }

    public void ReLaunchEngine() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1031, 0);
      _request.CallVoid();
    }

    public void KeepAlive() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1033, 0);
      _request.CallVoid();
    }

    /// <summary>
    /// The reply is a reference, not a value: Decode_refresult reads it and ResolveObjectRef turns
    /// it into a proxy, which as narrows to RVolume, giving null for any other kind of object.
    /// </summary>
    public RVolume GetMyComputer() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1049, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RVolume __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RVolume;
      return __result;
    }

    /// <summary>
    /// The array is decoded through DAGvalueArrays with element code 1174, the type ID RObject's
    /// two-argument constructor uses and the same code RObject.GetChildren passes; the client is
    /// passed too, which the string-array decode in GetClients does not take.
    /// </summary>
    public RObject[] Changes() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1051, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RObject[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1174), out __result);
      return __result;
    }

    public DAG_string GetMyDocuments() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1053, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    /// <summary>
    /// One argument, so the method start declares 1 and folderPath goes at index 0; the call uses
    /// CallVoid, so no result is decoded.
    /// </summary>
    public void SetMyDocuments(DAG_string folderPath) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1055, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), folderPath);
      _request.CallVoid();
    }

    /// <summary>
    /// The four volume-list getters GetBackupSources, GetBackupDestinations, GetDupeSources and
    /// GetDupeDestinations differ only in method ID (1060, 1062, 1067, 1069); each decodes an
    /// RVolume array with element code 1232.
    /// </summary>
    public RVolume[] GetBackupSources() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1060, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RVolume[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1232), out __result);
      return __result;
    }

    public RVolume[] GetBackupDestinations() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1062, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RVolume[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1232), out __result);
      return __result;
    }

    public RVolume[] GetDupeSources() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1067, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RVolume[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1232), out __result);
      return __result;
    }

    public RVolume[] GetDupeDestinations() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1069, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RVolume[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1232), out __result);
      return __result;
    }

    /// <summary>
    /// Five arguments at indices 0 to 4 in parameter order, matching the count 5 in the method
    /// start; adding or reordering a parameter means changing that count and the later indices
    /// together. The boolean reply is opened with result code 1, as in the other bool-returning
    /// methods.
    /// </summary>
    public bool DefineBackup(DAG_1d_RVolume sources, DAG_1d_RVolume destinations, DAG_string[] selectors, DAG_string[] scheduleDays, DateTime scheduleTime) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1074, 5);
      // A DAG_1d_RVolume that holds a local array (_value not null) has its elements sent by value
      // at slot 0, wrapped in a fresh DAG_1d_RVolume and cast back to RVolume[]; when _value is
      // null the wrapper itself goes as a reference argument at the same slot. The same choice is
      // made for destinations at slot 1.
      if (sources._value != null) {
        DAGvalueArrays._encode((_formatter.Encode_valarg_start(0)), (RVolume[])(new DAG_1d_RVolume((RVolume[])sources._value)));
      } else {
        _formatter.Encode_refarg(sources, 0);
      }
      if (destinations._value != null) {
        DAGvalueArrays._encode((_formatter.Encode_valarg_start(1)), (RVolume[])(new DAG_1d_RVolume((RVolume[])destinations._value)));
      } else {
        _formatter.Encode_refarg(destinations, 1);
      }
      // The string lists are encoded with DAGbuiltinArrays, while the volume lists use
      // DAGvalueArrays.
      DAGbuiltinArrays._encode(_formatter.Encode_valarg_start(2), selectors);
      DAGbuiltinArrays._encode(_formatter.Encode_valarg_start(3), scheduleDays);
      // scheduleTime is a plain DateTime here, encoded through DAG_date at the last slot.
      DAG_date._encode(_formatter.Encode_valarg_start(4), scheduleTime);
      DAGdeformatter_client _deformatter = _request.CallSync();
      bool __result = _deformatter.Decode_valresult_start(1).Decode_boolean();
      return __result;
    }

    /// <summary>
    /// Encodes like DefineBackup but inserts copyToNewFolder at index 2, which moves selectors,
    /// scheduleDays and scheduleTime to 3, 4 and 5 and raises the count to 6; it ends with
    /// CallVoid, so unlike DefineBackup no boolean comes back.
    /// </summary>
    public void DefineDupe(DAG_1d_RVolume sources, DAG_1d_RVolume destinations, bool copyToNewFolder, DAG_string[] selectors, DAG_string[] scheduleDays, DateTime scheduleTime) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1081, 6);
      if (sources._value != null) {
        DAGvalueArrays._encode((_formatter.Encode_valarg_start(0)), (RVolume[])(new DAG_1d_RVolume((RVolume[])sources._value)));
      } else {
        _formatter.Encode_refarg(sources, 0);
      }
      if (destinations._value != null) {
        DAGvalueArrays._encode((_formatter.Encode_valarg_start(1)), (RVolume[])(new DAG_1d_RVolume((RVolume[])destinations._value)));
      } else {
        _formatter.Encode_refarg(destinations, 1);
      }
      DAG_boolean._encode(_formatter.Encode_valarg_start(2), copyToNewFolder);
      DAGbuiltinArrays._encode(_formatter.Encode_valarg_start(3), selectors);
      DAGbuiltinArrays._encode(_formatter.Encode_valarg_start(4), scheduleDays);
      DAG_date._encode(_formatter.Encode_valarg_start(5), scheduleTime);
      _request.CallVoid();
    }

    /// <summary>
    /// Single result resolved from a reference and narrowed with as; GetExecutionUnitArray below
    /// instead decodes a value array with element code 1246.
    /// </summary>
    public RExecutionUnit GetExecutionUnit() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1091, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RExecutionUnit __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RExecutionUnit;
      return __result;
    }

    public RExecutionUnit[] GetExecutionUnitArray() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1093, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RExecutionUnit[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1246), out __result);
      return __result;
    }

    /// <summary>
    /// destination is the only argument, at index 0, and the call returns nothing.
    /// </summary>
    public void Run(DAG_string destination) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1096, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), destination);
      _request.CallVoid();
    }

    public DAG_string GetStartupStatus() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1099, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    public RTreeObject GetLiveTree() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1101, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RTreeObject __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RTreeObject;
      return __result;
    }

    /// <summary>
    /// client goes by value at index 0; the reply is an RRestorePoint array decoded with element
    /// code 1354 through DAGvalueArrays.
    /// </summary>
    public RRestorePoint[] GetRestorePoints(DAG_string client) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1104, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), client);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RRestorePoint[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1354), out __result);
      return __result;
    }

    /// <summary>
    /// hash and snapID are both encoded with DAG_integer, at indices 0 and 1; the reply is a
    /// reference narrowed with as, so an object of another type comes back as null.
    /// </summary>
    public RRestorePoint GetSingleRestorePoint(long hash, long snapID) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1107, 2);
      DAG_integer._encode(_formatter.Encode_valarg_start(0), hash);
      DAG_integer._encode(_formatter.Encode_valarg_start(1), snapID);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RRestorePoint __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RRestorePoint;
      return __result;
    }

    /// <summary>
    /// Same value-or-reference choice as DefineBackup's volume lists: a non-null _value sends the
    /// restore points by value, otherwise rpts itself is sent as a reference argument at slot 0.
    /// </summary>
    public void DeleteRestorePoints(DAG_1d_RRestorePoint rpts) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1111, 1);
      if (rpts._value != null) {
        DAGvalueArrays._encode((_formatter.Encode_valarg_start(0)), (RRestorePoint[])(new DAG_1d_RRestorePoint((RRestorePoint[])rpts._value)));
      } else {
        _formatter.Encode_refarg(rpts, 0);
      }
      _request.CallVoid();
    }

    /// <summary>
    /// No arguments and no result; only the method ID distinguishes it from the other void calls.
    /// </summary>
    public void ReleaseRestorePoints() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1114, 0);
      _request.CallVoid();
    }

    /// <summary>
    /// source and tree are sent as references with Encode_refarg at indices 0 and 1, while client,
    /// destination, customFolder and restoreEntire go by value at 2 to 5; the count 6 covers all of
    /// them. The reply is an enumeration read with result code 1006.
    /// </summary>
    public RRestoreResults RestoreClient(RRestorePoint source, RTreeObject tree, DAG_string client, DAG_string destination, DAG_string customFolder, bool restoreEntire) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1116, 6);
      _formatter.Encode_refarg(source, 0);
      _formatter.Encode_refarg(tree, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(2), client);
      DAG_string._encode(_formatter.Encode_valarg_start(3), destination);
      DAG_string._encode(_formatter.Encode_valarg_start(4), customFolder);
      DAG_boolean._encode(_formatter.Encode_valarg_start(5), restoreEntire);
      DAGdeformatter_client _deformatter = _request.CallSync();
      // The engine's reply is cast to RRestoreResults through its ulong. A value the enum does not
      // define still comes through as a bare number.
      RRestoreResults __result = (RRestoreResults)(int)(ulong)_deformatter.Decode_valresult_start(1006).Decode_enumeration();
      return __result;
    }

    /// <summary>
    /// numDays is encoded as an integer at index 0; the reply is an RExecutionHistory array with
    /// element code 1264.
    /// </summary>
    public RExecutionHistory[] GetBackupHistory(long numDays) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1125, 1);
      DAG_integer._encode(_formatter.Encode_valarg_start(0), numDays);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RExecutionHistory[] __result;
      DAGvalueArrays._decode(_self.Client(), _deformatter.Decode_valresult_start(1264), out __result);
      return __result;
    }

    /// <summary>
    /// No arguments; the reply is a single reference narrowed to RExecutionHistory, null if it
    /// resolves to anything else.
    /// </summary>
    public RExecutionHistory GetLastRestore() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1129, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RExecutionHistory __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RExecutionHistory;
      return __result;
    }

    /// <summary>
    /// reset goes at index 0 as a boolean, and the reply is read as a boolean with result code 1.
    /// </summary>
    public bool GroomLowWater(bool reset) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1131, 1);
      DAG_boolean._encode(_formatter.Encode_valarg_start(0), reset);
      DAGdeformatter_client _deformatter = _request.CallSync();
      bool __result = _deformatter.Decode_valresult_start(1).Decode_boolean();
      return __result;
    }

    /// <summary>
    /// regText is the single string argument; the boolean reply is opened with result code 1.
    /// </summary>
    public bool Register(DAG_string regText) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1136, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), regText);
      DAGdeformatter_client _deformatter = _request.CallSync();
      bool __result = _deformatter.Decode_valresult_start(1).Decode_boolean();
      return __result;
    }

    /// <summary>
    /// ipAddress is sent as a string at index 0; the reply is a reference narrowed to RClientInfo,
    /// so a different object type gives null.
    /// </summary>
    public RClientInfo CheckStatus(DAG_string ipAddress) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1141, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), ipAddress);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RClientInfo __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RClientInfo;
      return __result;
    }

    /// <summary>
    /// Same one-string-in, one-string-out shape as GetProgOptTxt below, with client at index 0.
    /// </summary>
    public DAG_string GetClientBootPath(DAG_string client) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1144, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), client);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    /// <summary>
    /// The string array is decoded with DAGbuiltinArrays using code 5, the same code single strings
    /// use, and unlike the object arrays this decode takes no client.
    /// </summary>
    public DAG_string[] GetClients() {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1147, 0);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string[] __result;
      DAGbuiltinArrays._decode(_deformatter.Decode_valresult_start(5), out __result);
      return __result;
    }

    /// <summary>
    /// GetProgOptVal and GetProgOptTxt send the same single sig argument but use different method
    /// IDs (1149, 1152) and read the reply differently: code 2 as an integer here, code 5 as a
    /// string below.
    /// </summary>
    public long GetProgOptVal(DAG_string sig) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1149, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), sig);
      DAGdeformatter_client _deformatter = _request.CallSync();
      long __result = _deformatter.Decode_valresult_start(2).Decode_integer();
      return __result;
    }

    public DAG_string GetProgOptTxt(DAG_string sig) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1152, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), sig);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    /// <summary>
    /// clientName and password are encoded in that order at indices 0 and 1; the string reply is
    /// read with code 5.
    /// </summary>
    public DAG_string GetSessToken(DAG_string clientName, DAG_string password) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1155, 2);
      DAG_string._encode(_formatter.Encode_valarg_start(0), clientName);
      DAG_string._encode(_formatter.Encode_valarg_start(1), password);
      DAGdeformatter_client _deformatter = _request.CallSync();
      DAG_string __result = _deformatter.Decode_valresult_start(5).Decode_string();
      return __result;
    }

    /// <summary>
    /// Two string arguments, clientName then token, and a boolean reply with code 1.
    /// </summary>
    public bool VerifySessToken(DAG_string clientName, DAG_string token) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1159, 2);
      DAG_string._encode(_formatter.Encode_valarg_start(0), clientName);
      DAG_string._encode(_formatter.Encode_valarg_start(1), token);
      DAGdeformatter_client _deformatter = _request.CallSync();
      bool __result = _deformatter.Decode_valresult_start(1).Decode_boolean();
      return __result;
    }

    /// <summary>
    /// Three string arguments at indices 0 to 2 in parameter order, matching the count 3; the
    /// boolean reply uses code 1.
    /// </summary>
    public bool SetPassword(DAG_string clientName, DAG_string token, DAG_string newPassword) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1163, 3);
      DAG_string._encode(_formatter.Encode_valarg_start(0), clientName);
      DAG_string._encode(_formatter.Encode_valarg_start(1), token);
      DAG_string._encode(_formatter.Encode_valarg_start(2), newPassword);
      DAGdeformatter_client _deformatter = _request.CallSync();
      bool __result = _deformatter.Decode_valresult_start(1).Decode_boolean();
      return __result;
    }

    /// <summary>
    /// password is the single argument; the result is a boolean read with code 1.
    /// </summary>
    public bool CheckAdminPassword(DAG_string password) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1168, 1);
      DAG_string._encode(_formatter.Encode_valarg_start(0), password);
      DAGdeformatter_client _deformatter = _request.CallSync();
      bool __result = _deformatter.Decode_valresult_start(1).Decode_boolean();
      return __result;
    }

    /// <summary>
    /// execHistId is encoded as an integer at index 0, and the reply is a reference narrowed to
    /// RExecutionHistory, as in GetLastRestore.
    /// </summary>
    public RExecutionHistory GetExecutionHistory(long execHistId) {
      DAGrequest _request = new DAGrequest(_self.Client());
      DAGformatter_client _formatter = _request.Formatter();
      _formatter.Encode_method_start(this, 1171, 1);
      DAG_integer._encode(_formatter.Encode_valarg_start(0), execHistId);
      DAGdeformatter_client _deformatter = _request.CallSync();
      RExecutionHistory __result = _request.ResolveObjectRef(_deformatter.Decode_refresult()) as RExecutionHistory;
      return __result;
    }
  }
}

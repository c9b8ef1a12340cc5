/*
 * Gathers a job's progress fields in Status and renders them as script text that assigns an object
 * literal to status. WebCommunicator is exposed to COM so script in a hosted page can call into
 * the owning main form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using DAGns_Dag;
using DAGns_Dag.DAGns_Dagrdagacc_apiC;

namespace retromonitor {
   // filename: lib/status.cs
   // Implementation of the RetroMonitor "status.cs" interface.

   public class Status {

      // This section holds the fields themselves...

      public string progName;
      public string progCaption;
      public string progText;
      public string srcText;
      public string destText;
      public long srcIndex;
      public long srcCount;
      public long result;
      public string resultMsg;
      public long numErrors;
      public long numWarnings;
      public long numWait;
      public long numDone;
      public long percentComplete;
      public string kbWait;
      public string kbDone;
      public string timeWait;
      public string timeDone;
      public string dateStart;
      public string timeStart;
      public string performance;
      public string curStatusText;

      /// <summary>
      /// Only curStatusText and progCaption become empty strings; the other string fields stay
      /// null, which ToJSON still writes as '' because Convert.ToString of a null object returns an
      /// empty string.
      /// </summary>
      internal Status() {
         curStatusText = progCaption = "";
         srcCount = srcIndex = result = numErrors = numWarnings =
            numWait = numDone = percentComplete = 0;
      }
      
      /// <summary>
      /// Emits one name:value pair with a trailing comma; in string mode the value is escaped and
      /// single-quoted, e.g. ("numDone", 42L, true) gives numDone:'42', and with false gives
      /// numDone:42,
      /// </summary>
      private string memberToProp(string memberName,object memberVal,bool isString) {
         if (isString) return String.Format("{0}:'{1}',",memberName,jsEscape(Convert.ToString(memberVal)));
         return String.Format("{0}:{1},",memberName,memberVal);
      }
      
      private static string jsEscape(string s) {
         StringBuilder sb = new StringBuilder(s.Length);
         foreach (char c in s) {
            if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&'
                || c < 0x20 || c == '\u2028' || c == '\u2029')
               sb.AppendFormat("\\u{0:x4}", (int)c);
            else
               sb.Append(c);
         }
         return sb.ToString();
      }
      
      /// <summary>
      /// The closing last:0 lets every memberToProp pair keep its trailing comma, and the result is
      /// a JavaScript assignment statement rather than strict JSON.
      /// </summary>
      internal String ToJSON() {
         
         // This is the legacy version which inserts quotes around numeric fields;
         // only percentComplete is written as a plain number.
         
         return "status = "
            + "{"
            +   memberToProp("progName",progName,true)
            +   memberToProp("progCaption",progCaption,true)
            +   memberToProp("progText",progText,true)
            +   memberToProp("srcText",srcText,true)
            +   memberToProp("destText",destText,true)
            +   memberToProp("srcIndex",srcIndex,true)
            +   memberToProp("srcCount",srcCount,true)
            +   memberToProp("result",result,true)
            +   memberToProp("resultMsg",resultMsg,true)
            +   memberToProp("percentComplete",percentComplete,false)
            +   memberToProp("numErrors",numErrors,true)
            +   memberToProp("numWarnings",numWarnings,true)
            +   memberToProp("numWait",numWait,true)
            +   memberToProp("numDone",numDone,true)
            +   memberToProp("kbWait",kbWait,true)
            +   memberToProp("kbDone",kbDone,true)
            +   memberToProp("timeWait",timeWait,true)
            +   memberToProp("timeDone",timeDone,true)
            +   memberToProp("dateStart",dateStart,true)
            +   memberToProp("timeStart",timeStart,true)
            +   memberToProp("performance",performance,true)
            +   memberToProp("curStatusText",curStatusText,true)
            +   "last:0}";
      }
   }
}


namespace retromonitor {

   /// <summary>
   /// ComVisible exposes the public methods to COM clients, and the PermissionSet demand requires
   /// full trust from every caller on the stack.
   /// </summary>
   [ComVisible(true)]
   [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
   public class WebCommunicator {
      
      /// <summary>
      /// Every method except Exit and DebugCase forwards to the owning form.
      /// </summary>
      private main m_owner;
      internal WebCommunicator(main owner) {
         m_owner = owner;
      }
      
      public bool ConnectedToServer() {
         return m_owner.ConnectedToServer();
      }
      
      public int GetServerRunningStatus() {
         return m_owner.GetServerRunningStatus();
      }
      
      public bool StopExecution(int execNdx) {
         return m_owner.StopExecution(execNdx);
      }
      
      public bool StopRetrospect() {
         return m_owner.StopRetrospect();
      }
      
      public bool LaunchRetrospect() {
         return m_owner.LaunchRetrospect();
      }
      
      public string GetExecProperties(int execNdx) {
         return m_owner.GetExecProperties(execNdx);
      }
      
      public void DebugCase(int numCase) {
      }
      
      public string GetStatus(bool isHint) {
          return m_owner.GetStatus(isHint);
      }
      
      public string GetConnectFailureString() {
         return m_owner.GetConnectFailureString();
      }
      
      public void ToggleStopAll() {
         m_owner.ToggleStopAll();
      }
      
      /// <summary>
      /// Calls Application.Exit directly, which ends every message loop and closes the
      /// application's forms.
      /// </summary>
      public void Exit() {
         
         Application.Exit();
      }

      public void MoveWindow() {
         m_owner.MoveForm();
      }
   }
}

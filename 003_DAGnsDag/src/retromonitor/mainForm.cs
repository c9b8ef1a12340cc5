using System;
using System.Windows.Forms;

namespace retromonitor {

   // Placeholder while the monitor form is written (the lead replaces this file).
   public class main : Form {
      internal bool ConnectedToServer() { return false; }
      internal int GetServerRunningStatus() { return 0; }
      internal bool StopExecution(int execNdx) { return false; }
      internal bool StopRetrospect() { return false; }
      internal bool LaunchRetrospect() { return false; }
      internal string GetExecProperties(int execNdx) { return ""; }
      internal string GetStatus(bool isHint) { return ""; }
      internal string GetConnectFailureString() { return ""; }
      internal void ToggleStopAll() { }
      internal void MoveForm() { }
   }
}

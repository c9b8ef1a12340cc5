/*
 * Hosts an HTML page in a borderless window and answers the page's script calls with the state of
 * the engine on this machine. A one-second timer either connects, getting a session for the
 * current Windows session id through a metasession, or pings the session it holds. An unexpected
 * failure on the session calls Lost, which drops the session so the next tick reconnects. A
 * DAG_exception on a single query only fails that answer. m_state records launching, running or
 * stopping, and m_failure holds the text shown while no session is held.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DAGns_Dag;
using DAGns_Dag.DAGns_Dagrdagacc_apiC;
using retromonitor.Properties;

namespace retromonitor {

   /// <summary>
   /// The borderless monitor window. Its page calls back through a WebCommunicator; a timer keeps
   /// the window connected to the engine on this machine.
   /// </summary>
   public class main : Form {

      /// <summary>
      /// These status codes reach the page through GetServerRunningStatus. LaunchRetrospect sets
      /// kLaunching and StopRetrospect sets kStopping; Connect and Lost move the state on from
      /// there.
      /// </summary>
      internal const int kNotRunning = 0;
      internal const int kLaunching = 1;
      internal const int kStopping = 2;
      internal const int kRunning = 3;

      private WebBrowser m_browser;
      private System.Windows.Forms.Timer m_timer;
      private RSession m_session;
      private int m_state;
      private string m_failure;

      public main() {
         FormBorderStyle = FormBorderStyle.None;
         StartPosition = FormStartPosition.CenterScreen;
         // The window size comes from resource strings, and a non-numeric value makes Int32.Parse
         // throw while the form is being built.
         ClientSize = new Size(Int32.Parse(Resources.windowWidth), Int32.Parse(Resources.windowHeight));
         m_browser = new WebBrowser();
         m_browser.Dock = DockStyle.Fill;
         m_browser.ScrollBarsEnabled = false;
         // Script on the page calls back into this form through the WebCommunicator.
         m_browser.ObjectForScripting = new WebCommunicator(this);
         m_browser.DocumentText = Resources.BodyTemplate
            .Replace("$style$", Resources.style)
            .Replace("$iestyle$", Resources.iestyle)
            .Replace("$monitor$", Resources.monitor);
         Controls.Add(m_browser);
         m_state = kNotRunning;
         m_failure = Resources.cantConnect;
         m_timer = new System.Windows.Forms.Timer();
         m_timer.Interval = 1000;
         // A Windows Forms timer ticks on the UI thread, which it shares with the browser's script
         // callbacks.
         m_timer.Tick += delegate { KeepConnected(); };
         m_timer.Start();
      }

      // Connects when no session is held, otherwise tells the engine that the monitor is alive.
      private void KeepConnected() {
         // With no session this tick only tries to connect. A failing KeepAlive is treated as a
         // lost engine.
         if (m_session == null) {
            Connect();
            return;
         }
         try {
            m_session.KeepAlive();
         }
         catch (Exception) {
            Lost();
         }
      }

      private void Connect() {
         try {
            DAGclient_RetrospectDirectEngineDAG client = new DAGclient_RetrospectDirectEngineDAG();
            client.Connect(new DAGaddress("127.0.0.1"));
            // A client whose type table lacks a class it needs is unusable, so the page is told it
            // cannot connect.
            if (!client.Types.m_valid) {
               m_failure = Resources.cantConnect;
               return;
            }
            RMetaSession meta = client.Types.RetrospectDirectEngineDAG.MetaRMetaSession.Create();
            // The engine answers null when it runs in a different Windows session, and the page
            // then shows serverInOtherSession.
            m_session = meta.GetSession(Process.GetCurrentProcess().SessionId);
            if (m_session == null) {
               m_failure = Resources.serverInOtherSession;
               return;
            }
            // kStopping survives a successful connect, so the page keeps showing the stop until
            // the connection is lost.
            if (m_state != kStopping)
               m_state = kRunning;
         }
         catch (DAG_exception) {
            // A DAG_exception is a refusal from the engine. It sets opDenied and leaves m_state
            // unchanged.
            m_failure = Resources.opDenied;
         }
         catch (Exception) {
            m_failure = Resources.cantConnect;
            // While launching, failed connects are expected, so kLaunching is kept and the page
            // goes on showing the launch.
            if (m_state != kLaunching)
               m_state = kNotRunning;
         }
      }

      private void Lost() {
         m_session = null;
         m_failure = Resources.cantConnect;
         m_state = kNotRunning;
      }

      private RExecutionUnit[] Units() {
         if (m_session == null)
            return new RExecutionUnit[0];
         try {
            return m_session.GetExecutionUnitArray();
         }
         catch (DAG_exception) {
            return new RExecutionUnit[0];
         }
         catch (Exception) {
            Lost();
            return new RExecutionUnit[0];
         }
      }

      private string StateText() {
         if (m_state == kLaunching)
            return Resources.isLaunching;
         if (m_state == kStopping)
            return Resources.isStopping;
         // Both kRunning and kNotRunning map to isNotRunning here. Only a hint request shows
         // poweroffHint for kRunning.
         return Resources.isNotRunning;
      }

      internal bool ConnectedToServer() {
         return m_session != null;
      }

      internal int GetServerRunningStatus() {
         return m_state;
      }

      internal bool StopExecution(int execNdx) {
         RExecutionUnit[] units = Units();
         // execNdx is a 0-based index into the unit array as fetched for this call.
         if (execNdx < 0 || execNdx >= units.Length)
            return false;
         try {
            // Any failure here returns false without dropping the session.
            units[execNdx].Stop();
            return true;
         }
         catch (Exception) {
            return false;
         }
      }

      internal bool StopRetrospect() {
         if (m_session == null)
            return false;
         try {
            m_session.StopEngine();
         }
         catch (Exception) {
            return false;
         }
         // m_state becomes kStopping only after the engine has accepted StopEngine.
         m_state = kStopping;
         return true;
      }

      internal bool LaunchRetrospect() {
         // Launching is refused while a session is held, that is, while the engine is reachable.
         if (m_session != null)
            return false;
         try {
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Settings.Default.EngineProgram);
            // With UseShellExecute false, the program file is started directly as an executable.
            Process.Start(new ProcessStartInfo(program) { UseShellExecute = false });
         }
         catch (Exception) {
            return false;
         }
         m_state = kLaunching;
         return true;
      }

      internal string GetExecProperties(int execNdx) {
         RExecutionUnit[] units = Units();
         if (execNdx < 0 || execNdx >= units.Length)
            return "";
         try {
            RExecutionUnit unit = units[execNdx];
            RExecutionHistory history = m_session.GetExecutionHistory(unit.HistId);
            Status status = new Status();
            status.progName = unit.Name;
            status.progCaption = unit.GetExecutionType().ToString();
            status.progText = unit.CurrentTask;
            status.srcText = unit.Source;
            status.destText = unit.Dest;
            // srcIndex is 1-based, so the first unit shows as 1 of srcCount.
            status.srcIndex = execNdx + 1;
            status.srcCount = units.Length;
            status.percentComplete = unit.PercentComplete;
            status.numWait = unit.RemainingFiles;
            // Files done are the total minus the remaining. For example, 100 files with 30
            // remaining gives 70.
            status.numDone = unit.TotalFiles - unit.RemainingFiles;
            status.kbWait = (unit.RemainingBytes / 1024).ToString();
            status.kbDone = ((unit.TotalBytes - unit.RemainingBytes) / 1024).ToString();
            // RemainingTime is taken as seconds, so 3725 is shown as "01:02:05".
            status.timeWait = TimeSpan.FromSeconds(unit.RemainingTime).ToString();
            status.curStatusText = unit.CurrentFile;
            // Without a history record, the error counts and the start date and time keep the
            // defaults of Status.
            if (history != null) {
               DateTime started = history.ExecutionTime;
               status.numErrors = history.NumErrors;
               status.numWarnings = history.NumWarnings;
               status.dateStart = started.ToShortDateString();
               status.timeStart = started.ToShortTimeString();
            }
            return status.ToJSON();
         }
         catch (DAG_exception) {
            return "";
         }
         catch (Exception) {
            Lost();
            return "";
         }
      }

      internal string GetStatus(bool isHint) {
         // A hint request never touches the session. A running engine shows the power-off hint,
         // and any other state shows its state text.
         if (isHint)
            return m_state == kRunning ? Resources.poweroffHint : StateText();
         if (m_session == null)
            return StateText();
         RExecutionUnit[] units = Units();
         StringBuilder rows = new StringBuilder();
         try {
            for (int i = 0; i < units.Length; i++) {
               // Rows alternate between the even and odd class names by index. The class name is
               // format argument 0, followed by the index, name, task and percent cast to long.
               rows.AppendFormat(Resources.trTemplate, i % 2 == 0 ? Resources.evenClassname : Resources.oddClassname,
                  i, units[i].Name, units[i].CurrentTask, (long)units[i].PercentComplete);
            }
         }
         catch (Exception) {
            // A failure partway through discards the rows built so far and shows the state text
            // instead.
            Lost();
            return StateText();
         }
         return rows.ToString();
      }

      internal string GetConnectFailureString() {
         return m_failure;
      }

      internal void ToggleStopAll() {
         if (m_session == null)
            return;
         try {
            m_session.ToggleStopAll();
         }
         catch (Exception) {
            Lost();
         }
      }

      // The window follows the mouse until the left button is released.
      internal void MoveForm() {
         // The window moves by the mouse's offset from the grab point. A grab at (100,100) with
         // the mouse now at (130,90) moves the window by (30,-10).
         Point grab = Control.MousePosition;
         Point origin = Location;
         do {
            Point now = Control.MousePosition;
            Location = new Point(origin.X + now.X - grab.X, origin.Y + now.Y - grab.Y);
            // DoEvents keeps the window processing messages and repainting while this loop holds
            // the UI thread.
            Application.DoEvents();
            Thread.Sleep(10);
         } while ((Control.MouseButtons & MouseButtons.Left) != 0);
      }
   }
}

/*
 * Drives the monitor window end to end through the WebCommunicator it hands its WebBrowser. Window
 * starts the form on its own STA thread and waits until the form has a handle. Call then runs
 * delegates on the UI thread through Form.Invoke. Tests that need an engine start EngineStandIn on
 * the default port, where the window connects by itself. One test instead has the window launch
 * the engine program. Until polls a condition for about 30 seconds and then asserts it. The mouse
 * test presses and moves the real pointer with xdotool.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DAGns_Dag;
using DAGns_Dag.DAGns_Dagrdagacc_apiC;
using Net48Tests.DAG;
using retromonitor;
using retromonitor.Properties;
using Xunit;

namespace Net48Tests.Monitor
{
    // The window runs on its own UI thread and is driven through the WebCommunicator it hands its
    // WebBrowser, as the page's script would drive it. It talks to the engine on the default port, so
    // every test of it stays in this one class and they run one at a time.
    public class MonitorTests
    {
        static readonly string DefaultPort = "-port " + WinRequestor.DefaultPort;

        sealed class Window : IDisposable
        {
            readonly Thread m_thread;
            public main Form;
            public WebCommunicator Page;

            public Window(ThreadStart run)
            {
                m_thread = new Thread(run);
                // WinForms and WebBrowser need a single-threaded apartment, so this must be set
                // before Start.
                m_thread.SetApartmentState(ApartmentState.STA);
                m_thread.Start();
                // Invoke needs a created handle, so Call can't be used until a main form is found
                // in OpenForms with IsHandleCreated.
                Until(() => (Form = Application.OpenForms.OfType<main>().FirstOrDefault()) != null && Form.IsHandleCreated);
                // ObjectForScripting is read on the UI thread. The cast fails if the browser holds
                // anything other than a WebCommunicator.
                Page = (WebCommunicator)Call(() => Form.Controls.OfType<WebBrowser>().Single().ObjectForScripting);
            }

            public Window() : this(() => Application.Run(new main())) { }

            public T Call<T>(Func<T> call)
            {
                // Invoke runs the delegate on the UI thread, waits for it, and returns its result
                // as object, so the cast restores T.
                return (T)Form.Invoke(call);
            }

            public T Call<T>(Func<WebCommunicator, T> call)
            {
                return Call(() => call(Page));
            }

            public bool Ended(int ms)
            {
                // True only if the UI thread ended within the wait, as it does when the
                // application exits.
                return m_thread.Join(ms);
            }

            public void Dispose()
            {
                // Close is posted with BeginInvoke because Dispose runs on the test thread. If the
                // thread has already ended, nothing is posted.
                if (m_thread.IsAlive)
                    Form.BeginInvoke(new Action(Form.Close));
                // A thread that doesn't end within ten seconds is left running, and Dispose
                // doesn't fail.
                m_thread.Join(10000);
            }
        }

        static void Until(Func<bool> test)
        {
            // Up to 300 checks 100 ms apart, then one more check inside the assert, so a failure
            // reports the final state.
            for (int i = 0; i < 300 && !test(); i++)
                Thread.Sleep(100);
            Assert.True(test());
        }

        static Process Xdotool(string commands)
        {
            return Process.Start(new ProcessStartInfo("xdotool", commands) { UseShellExecute = false });
        }

        // The entry point opens the borderless window with its page and size from the
        // resources; Exit ends the application.
        [Fact]
        public void EntryPointOpensTheWindowAndExitEndsIt()
        {
            // Runs the assembly's entry point on the STA thread; Window still finds the form it
            // opens through OpenForms.
            using (Window window = new Window(() => typeof(main).Assembly.EntryPoint.Invoke(null, null)))
            {
                Assert.Equal(FormBorderStyle.None, window.Call(() => window.Form.FormBorderStyle));
                Assert.Equal(new Size(int.Parse(Resources.windowWidth), int.Parse(Resources.windowHeight)),
                    window.Call(() => window.Form.ClientSize));
                // No engine runs here, so the status reads as not running.
                Assert.Equal(Resources.isNotRunning, window.Call(p => p.GetStatus(true)));
                // The lambda returns 0 only because Call needs a result.
                window.Call(p => { p.Exit(); return 0; });
                Assert.True(window.Ended(10000));
            }
        }

        // Connected and running; the two running executions as alternating rows; the hint.
        [Fact]
        public void ConnectedWindowListsTheRunningExecutions()
        {
            using (EngineStandIn engine = new EngineStandIn(DefaultPort))
            using (Window window = new Window())
            {
                Until(() => window.Call(p => p.ConnectedToServer()));
                Assert.Equal(main.kRunning, window.Call(p => p.GetServerRunningStatus()));
                string rows = window.Call(p => p.GetStatus(false));
                Assert.Equal(
                    string.Format(Resources.trTemplate, Resources.evenClassname, 0, "Backup Assistant - 12/13/2026 9:30 AM", "Copying", 42) +
                    string.Format(Resources.trTemplate, Resources.oddClassname, 1, "Duplicate - Documents", "Scanning", 7),
                    rows);
                Assert.Equal(Resources.poweroffHint, window.Call(p => p.GetStatus(true)));
            }
        }

        // The status script of one execution, and no status out of range.
        [Fact]
        public void ExecPropertiesGiveTheStatusOfOneExecution()
        {
            using (EngineStandIn engine = new EngineStandIn(DefaultPort))
            using (Window window = new Window())
            {
                Until(() => window.Call(p => p.ConnectedToServer()));
                string status = window.Call(p => p.GetExecProperties(1));
                DateTime started = new DateTime(2026, 12, 13, 10, 5, 0);
                Assert.Equal("status = {progName:'Duplicate - Documents',progCaption:'Duplicate',progText:'Scanning'," +
                    "srcText:'Documents',destText:'Archive Volume',srcIndex:'2',srcCount:'2',result:'0',resultMsg:''," +
                    "percentComplete:7,numErrors:'1',numWarnings:'0',numWait:'326',numDone:'24',kbWait:'66560',kbDone:'5120'," +
                    "timeWait:'00:21:00',timeDone:'',dateStart:'" + started.ToShortDateString() + "',timeStart:'" +
                    started.ToShortTimeString() + "',performance:'',curStatusText:'D:\\u005cArchive\\u005cphotos\\u005cimg_0042.jpg',last:0}",
                    status);
                // Index 2 is past the two executions and -1 comes before them; both give an empty
                // string, not an exception.
                Assert.Equal("", window.Call(p => p.GetExecProperties(2)));
                Assert.Equal("", window.Call(p => p.GetExecProperties(-1)));
            }
        }

        // A stopped execution is gone from the next status; a bad index is refused.
        [Fact]
        public void StopExecutionEndsThatExecution()
        {
            using (EngineStandIn engine = new EngineStandIn(DefaultPort))
            using (Window window = new Window())
            {
                Until(() => window.Call(p => p.ConnectedToServer()));
                // After the stop, the remaining execution moves to index 0 with the even class.
                // Index 1 no longer exists, so stopping it fails.
                Assert.True(window.Call(p => p.StopExecution(0)));
                string rows = window.Call(p => p.GetStatus(false));
                Assert.DoesNotContain("Backup Assistant", rows);
                Assert.Contains(string.Format(Resources.trTemplate, Resources.evenClassname, 0, "Duplicate - Documents", "Scanning", 7), rows);
                Assert.False(window.Call(p => p.StopExecution(1)));
            }
        }

        // ToggleStopAll pauses and resumes every execution; the stop-engine call ends the engine,
        // and the window goes from stopping to not running.
        [Fact]
        public void ToggleStopAllAndStopEngine()
        {
            using (EngineStandIn engine = new EngineStandIn(DefaultPort))
            using (Window window = new Window())
            {
                // A second client of the test's own, on the default port, reads the engine's units
                // directly rather than through the window.
                DAGclient_RetrospectDirectEngineDAG client = new DAGclient_RetrospectDirectEngineDAG();
                client.Connect(new DAGaddress("127.0.0.1"));
                RSession session = client.Types.RetrospectDirectEngineDAG.MetaRMetaSession.Create().GetSession(0);
                Until(() => window.Call(p => p.ConnectedToServer()));

                // Toggling twice checks both directions: first every unit stops executing, then
                // every unit runs again.
                window.Call(p => { p.ToggleStopAll(); return 0; });
                Assert.All(session.GetExecutionUnitArray(), u => Assert.False(u.Executing));
                window.Call(p => { p.ToggleStopAll(); return 0; });
                Assert.All(session.GetExecutionUnitArray(), u => Assert.True(u.Executing));

                Assert.True(window.Call(p => p.StopRetrospect()));
                // The window reports stopping right after the call and not running only once the
                // engine is gone, which Until waits for.
                Assert.Equal(main.kStopping, window.Call(p => p.GetServerRunningStatus()));
                Assert.Equal(Resources.isStopping, window.Call(p => p.GetStatus(true)));
                Until(() => window.Call(p => p.GetServerRunningStatus()) == main.kNotRunning);
                Assert.False(window.Call(p => p.ConnectedToServer()));
                Assert.Equal(Resources.isNotRunning, window.Call(p => p.GetStatus(false)));
            }
        }

        // The launch-engine call starts the program the setting names; launching, then running.
        [Fact]
        public void LaunchStartsTheEngineProgram()
        {
            // Settings.Default is shared within the process, so this value stays set for any later
            // test in this process.
            Settings.Default["EngineProgram"] = EngineStandIn.Exe;
            using (Window window = new Window())
            {
                Assert.Equal(main.kNotRunning, window.Call(p => p.GetServerRunningStatus()));
                // No EngineStandIn owns the launched engine, so the test stops it through the
                // window and waits until it reports not running.
                Assert.True(window.Call(p => p.LaunchRetrospect()));
                Assert.Equal(main.kLaunching, window.Call(p => p.GetServerRunningStatus()));
                Assert.Equal(Resources.isLaunching, window.Call(p => p.GetStatus(false)));
                Until(() => window.Call(p => p.GetServerRunningStatus()) == main.kRunning);
                Assert.True(window.Call(p => p.ConnectedToServer()));
                Assert.True(window.Call(p => p.StopRetrospect()));
                Until(() => window.Call(p => p.GetServerRunningStatus()) == main.kNotRunning);
            }
        }

        // Why the window is not connected.
        [Fact]
        public void ConnectFailureTellsWhy()
        {
            using (Window window = new Window())
            {
                // The fixed sleep gives the window time to try to connect and fail while no engine
                // runs.
                Thread.Sleep(1500);
                Assert.Equal(Resources.cantConnect, window.Call(p => p.GetConnectFailureString()));
                using (EngineStandIn engine = new EngineStandIn(DefaultPort + " -othersession"))
                {
                    Until(() => window.Call(p => p.GetConnectFailureString()) == Resources.serverInOtherSession);
                    Assert.False(window.Call(p => p.ConnectedToServer()));
                    Assert.False(window.Call(p => p.StopExecution(0)));
                }
            }
        }

        // The borderless window follows the mouse while the left button is held.
        [Fact]
        public void MoveWindowFollowsTheMouse()
        {
            using (Window window = new Window())
            {
                Point start = window.Call(() => window.Form.Location);
                Point grab = new Point(start.X + 20, start.Y + 10);
                // The left button is pressed 20,10 inside the window's corner. The test waits
                // until WinForms sees it held before moving on.
                Xdotool(string.Format("mousemove {0} {1} mousedown 1", grab.X, grab.Y)).WaitForExit();
                Until(() => window.Call(() => Control.MouseButtons) == MouseButtons.Left);
                // Runs alongside the test: it waits a second, moves the pointer 50,30 further,
                // waits again and releases.
                Process mouse = Xdotool(string.Format("sleep 1 mousemove {0} {1} sleep 1 mouseup 1", grab.X + 50, grab.Y + 30));
                // MoveWindow runs on the UI thread while the button is held and the pointer moves.
                window.Call(p => { p.MoveWindow(); return 0; });
                mouse.WaitForExit();
                // The form must have moved by the same 50,30 as the pointer.
                Assert.Equal(new Point(start.X + 50, start.Y + 30), window.Call(() => window.Form.Location));
            }
        }
    }
}

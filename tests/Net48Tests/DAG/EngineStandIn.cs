/*
 * Starts the engine stub under mono as a child process that is asked for port 0. It learns the
 * real port from the stub's "listening on" line on standard output. A handler on another thread
 * collects every output line into m_lines, which Said polls under the same lock. Dispose kills the
 * process if it is still running and waits for it to end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Net48Tests.DAG
{
    // Runs 003_DAGnsDag/stubs/engine (built beside this test project) on a free 127.0.0.1 port.
    sealed class EngineStandIn : IDisposable
    {
        readonly Process m_process;
        readonly List<string> m_lines = new List<string>();
        readonly ManualResetEventSlim m_listening = new ManualResetEventSlim();

        public int Port { get; private set; }

        public static string Exe
        {
            get
            {
                // CodeBase gives a file URI for the test assembly. The name of bin's parent folder
                // is taken as the build configuration, so bin/Debug/net48 gives Debug.
                string bin = Path.GetDirectoryName(new Uri(typeof(EngineStandIn).Assembly.CodeBase).LocalPath);
                string config = Path.GetFileName(Path.GetDirectoryName(bin));
                return Path.GetFullPath(Path.Combine(bin, "../../../../../003_DAGnsDag/stubs/engine/bin", config, "net48/engine.exe"));
            }
        }

        public EngineStandIn(string options = "")
        {
            string exe = Exe;
            m_process = new Process { StartInfo = new ProcessStartInfo("mono", "\"" + exe + "\" -port 0 " + options) {
                UseShellExecute = false, RedirectStandardOutput = true } };
            m_process.OutputDataReceived += (s, e) => {
                // Null data marks the end of the output stream.
                if (e.Data == null) return;
                lock (m_lines) m_lines.Add(e.Data);
                if (e.Data.StartsWith("listening on 127.0.0.1:")) {
                    // The port is the text after the last colon, so a line ending ":49152" gives
                    // 49152.
                    Port = int.Parse(e.Data.Substring(e.Data.LastIndexOf(':') + 1));
                    m_listening.Set();
                }
            };
            m_process.Start();
            m_process.BeginOutputReadLine();
            // Waits in 100 ms steps. It throws when the process exits, or after about 30 seconds
            // (i passing 300).
            for (int i = 0; !m_listening.Wait(100); i++)
                if (m_process.HasExited || i > 300)
                    throw new Exception("engine stand-in did not start: " + exe);
        }

        // Whether the stand-in wrote this line (its output is read on another thread: wait a little).
        public bool Said(string line)
        {
            // Up to 100 checks about 100 ms apart, roughly ten seconds, with the sleep in the
            // loop's step after each failed check.
            for (int i = 0; i < 100; i++, Thread.Sleep(100))
                lock (m_lines)
                    if (m_lines.Contains(line))
                        return true;
            return false;
        }

        public void Dispose()
        {
            // WaitForExit after Kill means Dispose returns only once the process has ended, before
            // it is disposed.
            if (!m_process.HasExited) m_process.Kill();
            m_process.WaitForExit();
            m_process.Dispose();
        }
    }
}

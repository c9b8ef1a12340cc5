/*
 * Exercises the module through its named-pipe protocol and its process-wide singletons. Each pipe
 * test builds a Host, which constructs the module on a unique pipe name and connects a client.
 * Call then writes a function number, a length and the input, and reads back a 32-bit result and a
 * length-prefixed output. Tests reach private fields through Private, and the backup-library test
 * reads /proc/self/maps to see whether the library is still mapped. The exit-order test runs a
 * separate executable under mono and compares the lines that its exit handlers print.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Management.Automation.Runspaces;
using System.Reflection;
using System.Text;
using std;
using Xunit;

namespace Net48Tests.b
{
    // One class: the tests share the module's process-wide singletons, so they run one after another.
    public class ModuleTests
    {
        private const int HrServerUnavailable = unchecked((int)0x800706BA);
        /// <summary>
        /// Appended to each pipe name so that every Host in this process listens on its own name;
        /// because of the pre-increment, the first Host gets suffix 1.
        /// </summary>
        private static int s_pipes;

        public ModuleTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test. The tests
            // below expect EXCH01.retro.test and mb2 to validate with a zero result and any other
            // name not to.
            Environment.SetEnvironmentVariable("ESEBCLI2_SERVERS", "EXCH01.retro.test, MB2");
        }

        // The host's side of the pipe: the module on a fresh pipe name and a client connected to it.
        private sealed class Host : IDisposable
        {
            private readonly NamedPipeClientStream m_client;
            private readonly BinaryReader m_reader;
            private readonly BinaryWriter m_writer;

            internal unsafe Host()
            {
                string name = "RetroEx2k7-test-" + Process.GetCurrentProcess().Id + "-" + ++s_pipes;
                // The module takes a NUL-terminated ASCII name, so a trailing NUL is appended; the
                // array stays pinned only while the constructor runs.
                fixed (byte* p = Encoding.ASCII.GetBytes(name + "\0"))
                {
                    Module = new RetroEx2k7((sbyte*)p);
                }
                m_client = new NamedPipeClientStream(".", name, PipeDirection.InOut);
                // Waits up to 10 seconds for the server end that the module created; if it never
                // appears, Connect throws TimeoutException and the test fails.
                m_client.Connect(10000);
                m_reader = new BinaryReader(m_client);
                m_writer = new BinaryWriter(m_client);
            }

            internal RetroEx2k7 Module { get; }

            /// <summary>
            /// BinaryWriter writes both integers little-endian. Flush is needed so the request
            /// reaches the pipe before the blocking read of the reply.
            /// </summary>
            internal int Call(int function, byte[] input, out byte[] output)
            {
                m_writer.Write(function);
                m_writer.Write(input.Length);
                m_writer.Write(input);
                m_writer.Flush();
                int result = m_reader.ReadInt32();
                // If the stream ends early, ReadBytes returns fewer bytes, so a short reply shows
                // up as a shorter array rather than an exception.
                output = m_reader.ReadBytes((int)m_reader.ReadUInt32());
                return result;
            }

            internal int Validate(string server, out byte[] output)
            {
                // Function 7 takes a NUL-terminated UTF-16 server name; for "MB2" that is 4 chars,
                // or 8 bytes.
                return Call(7, Encoding.Unicode.GetBytes(server + "\0"), out output);
            }

            public void Dispose()
            {
                m_client.Dispose();
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a renamed field fails here with a
        /// NullReferenceException.
        /// </summary>
        private static object Private(object target, string field)
        {
            return target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static bool BackupLibraryMapped()
        {
            // This is Linux-specific: the file lists every mapping in this process, so it shows
            // whether the native backup library is still loaded.
            return File.ReadAllText("/proc/self/maps").Contains("libesebcli2.so");
        }

        [Fact]
        public void ValidateServer_KnownUnknownAndShorterName()
        {
            using (Host host = new Host())
            {
                Assert.Equal(0, host.Validate("EXCH01.retro.test", out byte[] output));
                Assert.Equal(new byte[4], output);

                Assert.Equal(0, host.Validate("NOSUCHSERVER.retro.test", out output));
                // The call itself returns 0; the failure for an unknown server arrives in the
                // first four output bytes.
                Assert.Equal(HrServerUnavailable, BitConverter.ToInt32(output, 0));

                Assert.Equal(0, host.Validate("mb2", out output));
                Assert.Equal(4, output.Length);
                Assert.Equal(0, BitConverter.ToInt32(output, 0));
                // Still the 24-char buffer of the longer name: a new one would hold 4.
                Assert.Equal(24ul, (ulong)Private(host.Module, "m_machineNameChars"));
            }
        }

        [Fact]
        public void OperationWrappers_AnswerMinusOneWithNoOutput()
        {
            using (Host host = new Host())
            {
                // Functions 0 through 6 each answer -1 with empty output. The Validate afterwards
                // shows that the pipe still works after those calls.
                for (int function = 0; function < 7; function++)
                {
                    Assert.Equal(-1, host.Call(function, new byte[] { 1, 2, 3, 4 }, out byte[] output));
                    Assert.Empty(output);
                }
                Assert.Equal(0, host.Validate("MB2", out byte[] validated));
                Assert.Equal(new byte[4], validated);
            }
        }

        [Fact]
        public unsafe void BackupApi_SharedLoadedOnceFreedOnce()
        {
            ExchBackupApi api = ExchBackupApi.CreateInstance();
            try
            {
                Assert.Same(api, ExchBackupApi.CreateInstance());
                HINSTANCE__* own;
                fixed (char* name = "esebcli2.dll")
                {
                    // This takes an extra reference to the same library, which must yield the
                    // handle the singleton already holds.
                    own = Module1.LoadLibraryW((ushort*)name);
                }
                Assert.Equal((ulong)own, api.GetModHnd());

                // Two Dispose calls are made. The library stays mapped through the extra reference
                // taken above and disappears only after FreeLibrary, so Dispose released its own
                // reference exactly once.
                api.Dispose();
                api.Dispose();
                Assert.Equal(0ul, api.GetModHnd());
                Assert.True(BackupLibraryMapped());
                Module1.FreeLibrary(own);
                Assert.False(BackupLibraryMapped());
            }
            finally
            {
                // The next test that validates gets a fresh, loaded instance.
                typeof(ExchBackupApi).GetField("m_pBackupApi", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }

        [Fact]
        public void PowerShell_SharedOpenedOnceClosedOnce()
        {
            ExchPowerShell shell = ExchPowerShell.CreateInstance();
            Assert.Same(shell, ExchPowerShell.CreateInstance());
            Runspace runspace = (Runspace)Private(shell, "m_r");
            Assert.Equal(RunspaceState.Opened, runspace.RunspaceStateInfo.State);

            shell.Dispose();
            Assert.Equal(RunspaceState.Closed, runspace.RunspaceStateInfo.State);
            Assert.Null(Private(shell, "m_r"));
            Assert.Null(Private(shell, "m_ri"));
            // A second Dispose, after both fields are null, must not throw.
            shell.Dispose();
        }

        [Fact]
        public void ModuleCleanup_RunsAtExitLastRegisteredFirst()
        {
            // The helper sits beside the test assembly and is launched through mono, so mono must
            // be on the PATH.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(ModuleTests).Assembly.Location), "ExitOrder.exe");
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (Process child = Process.Start(start))
            {
                // Reading all output before waiting keeps the child from blocking on a full pipe
                // buffer.
                string output = child.StandardOutput.ReadToEnd();
                Assert.True(child.WaitForExit(60000));
                Assert.Equal(0, child.ExitCode);
                // Handlers run in reverse order of registration. The third runs first, with both
                // singletons live. The second sees the library freed but the runspace still open.
                // The first, registered before either singleton existed, sees both cleaned up.
                Assert.Equal(new[] { "third loaded Opened", "second freed Opened", "first freed Closed" },
                    output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public unsafe void StdRecords_CopyClearAndMoveBytes()
        {
            // The source holds 1 to 48, and the target holds 0xEE so that any untouched byte
            // stands out.
            byte* source = stackalloc byte[48];
            byte* target = stackalloc byte[48];
            for (int i = 0; i < 48; i++)
            {
                source[i] = (byte)(i + 1);
                target[i] = 0xEE;
            }

            // Only the first 40 bytes are copied; bytes 40 to 47 keep 0xEE, which shows the record
            // spans 40 bytes.
            NativeRecord.CopyConstruct((NativeRecord*)target, (NativeRecord*)source);
            for (int i = 0; i < 48; i++)
                Assert.Equal(i < 40 ? source[i] : (byte)0xEE, target[i]);
            NativeRecord.Destruct((NativeRecord*)target);
            for (int i = 0; i < 48; i++)
                Assert.Equal(i < 40 ? (byte)0 : (byte)0xEE, target[i]);

            // The target is zero here, so copying source byte 0 (value 1) is visible, while target
            // byte 1 stays 0.
            NativeHandle.AssignFrom((NativeHandle*)target, (NativeHandle*)source);
            Assert.Equal(source[0], target[0]);
            Assert.Equal(0, target[1]);

            // At offset 8, source byte 9 is copied to the target and then zeroed in the source,
            // while byte 10 is left untouched.
            NativeBuffer.MoveFrom((NativeBuffer*)(target + 8), (NativeBuffer*)(source + 8));
            Assert.Equal(9, target[8]);
            Assert.Equal(0, source[8]);
            Assert.Equal(10, source[9]);
        }
    }
}

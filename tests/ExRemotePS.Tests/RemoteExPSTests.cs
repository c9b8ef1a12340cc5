/*
 * Checks how RemoteExPS queues commands and parameters and runs them, without a remote server.
 * WithLocalShell builds a RemoteExPS and uses reflection to place a local PowerShell in its
 * private mPSh field. Calls to AddCommand and AddParameter then land on a shell the test can
 * inspect, and Queued reads the parameters of the single queued command. The connect test expects
 * false when the server can't be reached, both with and without credentials.
 */
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Reflection;
using ExRemotePS;
using Xunit;

namespace ExRemotePS.Tests
{
    public class RemoteExPSTests
    {
        // The remote shell can't be had here (no WSMan client on Linux), so these tests hand
        // RemoteExPS a local PowerShell through its private field, as a connection would.
        private static RemoteExPS WithLocalShell(out PowerShell shell)
        {
            var ps = new RemoteExPS();
            // CreateDefault2 gives a session state in which Get-Command can be found, so the tests
            // can queue and run it.
            shell = PowerShell.Create(InitialSessionState.CreateDefault2());
            // If the field is renamed, GetField returns null and SetValue throws
            // NullReferenceException, so every test that uses this helper fails here.
            typeof(RemoteExPS).GetField("mPSh", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ps, shell);
            return ps;
        }

        private static CommandParameterCollection Queued(PowerShell shell)
        {
            // Single throws unless exactly one command is queued, so each test calls AddCommand
            // once before it reads parameters.
            return shell.Commands.Commands.Single().Parameters;
        }

        [Fact]
        public void ConnectReturnsFalseWhenTheServerCantBeReached()
        {
            var ps = new RemoteExPS();
            // Nothing answers on this port, so Connect must return false, not throw, whether or
            // not credentials are given.
            Assert.False(ps.ConnectExchRemotePowerShell("127.0.0.1:9", "admin", "secret"));
            Assert.False(ps.ConnectExchRemotePowerShell("127.0.0.1:9", "", ""));
        }

        [Fact]
        public void NameValueParameterReadsDollarValuesOnlyAsSwitches()
        {
            var ps = WithLocalShell(out var shell);
            ps.AddCommand("Get-Command");
            ps.AddParameter("A", "$TRUE");
            ps.AddParameter("B", "$False");
            ps.AddParameter("C", "$null");
            ps.AddParameter("D", "text");
            var p = Queued(shell);
            // The parameter given $null is not queued at all, and the others keep the order of the
            // calls. That is why D is read at index 2.
            Assert.Equal(new[] { "A", "B", "D" }, p.Select(x => x.Name));
            // $TRUE and $False become booleans whatever their case; other text stays a string.
            Assert.Equal(true, p[0].Value);
            Assert.Equal(false, p[1].Value);
            Assert.Equal("text", p[2].Value);
        }

        [Fact]
        public void ColonParameterTakesOnlySwitchValuesAndNoColonIsABareSwitch()
        {
            var ps = WithLocalShell(out var shell);
            ps.AddCommand("Get-Command");
            ps.AddParameter("A:$True");
            ps.AddParameter("B:$FALSE");
            ps.AddParameter("C:text");
            ps.AddParameter("D:");
            ps.AddParameter("Verbose");
            var p = Queued(shell);
            // A colon value that isn't a dollar boolean (C:text), or an empty one (D:), drops the
            // parameter. A name with no colon is queued as a switch.
            Assert.Equal(new[] { "A", "B", "Verbose" }, p.Select(x => x.Name));
            Assert.Equal(true, p[0].Value);
            Assert.Equal(false, p[1].Value);
        }

        [Fact]
        public void InvokeRunsTheQueuedCommand()
        {
            var ps = WithLocalShell(out _);
            ps.AddCommand("Get-Command");
            ps.AddParameter("Name", "Get-Command");
            var result = ps.Invoke();
            // The result is one PSObject whose BaseObject is the CmdletInfo for the name that was
            // asked for.
            Assert.Equal("Get-Command", Assert.IsType<CmdletInfo>(Assert.Single(result).BaseObject).Name);
            ps.Dispose();
        }
    }
}

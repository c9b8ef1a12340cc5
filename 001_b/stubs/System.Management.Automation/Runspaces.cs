// Stands in for Windows PowerShell's System.Management.Automation (net48), which no package served here
// holds: only the members the module calls, plus the runspace state the tests read.
using System;
using System.Collections.ObjectModel;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    /// <summary>
    /// Records the name of one snap-in added through AddPSSnapIn. The constructor is internal, so
    /// only that method creates one.
    /// </summary>
    public class PSSnapInInfo
    {
        internal PSSnapInInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class PSSnapInException : Exception
    {
    }

    /// <summary>
    /// Disposing closes the wrapped runspace once. After that _runspace is null, and further
    /// Dispose calls do nothing.
    /// </summary>
    public sealed class RunspaceInvoke : IDisposable
    {
        private Runspace _runspace;

        public RunspaceInvoke(Runspace runspace)
        {
            // A null runspace is rejected here, so Dispose can count on _runspace being set until
            // it is first disposed.
            _runspace = runspace ?? throw new ArgumentNullException(nameof(runspace));
        }

        public void Dispose()
        {
            if (_runspace != null)
            {
                _runspace.Close();
                _runspace = null;
            }
        }
    }
}

namespace System.Management.Automation.Runspaces
{
    /// <summary>
    /// Open and Close below move only between BeforeOpen, Opened and Closed. The other states are
    /// never set here.
    /// </summary>
    public enum RunspaceState
    {
        BeforeOpen,
        Opening,
        Opened,
        Closed,
        Closing,
        Broken
    }

    public sealed class RunspaceStateInfo
    {
        internal RunspaceStateInfo(RunspaceState state)
        {
            State = state;
        }

        public RunspaceState State { get; }
    }

    public sealed class RunspaceConfiguration
    {
        private readonly Collection<PSSnapInInfo> _snapIns = new Collection<PSSnapInInfo>();

        public static RunspaceConfiguration Create()
        {
            return new RunspaceConfiguration();
        }

        /// <summary>
        /// No warning is ever reported, because warning is always null. The name is recorded even
        /// if it was added before.
        /// </summary>
        public PSSnapInInfo AddPSSnapIn(string name, out PSSnapInException warning)
        {
            warning = null;
            PSSnapInInfo info = new PSSnapInInfo(name ?? throw new ArgumentNullException(nameof(name)));
            _snapIns.Add(info);
            return info;
        }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace(RunspaceConfiguration runspaceConfiguration)
        {
            return new Runspace(runspaceConfiguration ?? throw new ArgumentNullException(nameof(runspaceConfiguration)));
        }
    }

    public class Runspace
    {
        private readonly RunspaceConfiguration _configuration;

        internal Runspace(RunspaceConfiguration configuration)
        {
            _configuration = configuration;
            RunspaceStateInfo = new RunspaceStateInfo(RunspaceState.BeforeOpen);
        }

        public RunspaceStateInfo RunspaceStateInfo { get; private set; }

        public void Open()
        {
            // A runspace can be opened at most once. A second Open, or an Open after Close, throws
            // InvalidOperationException.
            if (RunspaceStateInfo.State != RunspaceState.BeforeOpen)
                throw new InvalidOperationException("The runspace is not in the BeforeOpen state.");
            RunspaceStateInfo = new RunspaceStateInfo(RunspaceState.Opened);
        }

        public void Close()
        {
            // Close is idempotent. This lets ExchPowerShell.Finalize dispose the RunspaceInvoke,
            // which closes the runspace, and then call Close again without an exception.
            if (RunspaceStateInfo.State != RunspaceState.Closed)
                RunspaceStateInfo = new RunspaceStateInfo(RunspaceState.Closed);
        }
    }
}

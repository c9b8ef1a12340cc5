using System;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

internal partial class ExchPowerShell
{
    /// <summary>
    /// Opens a runspace with the Exchange 2007 management snap-in and a RunspaceInvoke over it.
    /// </summary>
    private void InitilizeExchangeSnapIn()
    {
        RunspaceConfiguration config = RunspaceConfiguration.Create();
        PSSnapInException warning;
        config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
        this.m_r = RunspaceFactory.CreateRunspace(config);
        this.m_r.Open();
        this.m_ri = new RunspaceInvoke(this.m_r);
    }

    /// <summary>
    /// Closes the RunspaceInvoke and the runspace once; later calls find nothing to close.
    /// </summary>
    private void Finalize()
    {
        if (this.m_ri != null)
        {
            this.m_ri.Dispose();
            this.m_ri = null;
        }
        if (this.m_r != null)
        {
            this.m_r.Close();
            this.m_r = null;
        }
    }
}

/*
 * Handles buffer-based calls in RetroEx2k7, which owns a PowerShell wrapper, a backup API wrapper
 * and a reusable wide-char machine-name buffer. Each wrapper takes an input buffer, an output
 * buffer and an optional length pointer. HrValidateServerWrapper alone does work: it copies the
 * name from the input and writes HrValidateServer's result as a 4-byte int. ExchPowerShell and
 * ExchBackupApi are each created once on demand and register their Dispose with
 * ModuleUninitializer, so their cleanup runs on domain unload or process exit.
 */
using Microsoft.VisualC;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using std;

internal partial class RetroEx2k7
{
    private ExchPowerShell m_pShell;
    private ExchBackupApi m_pBackup;
    private unsafe ushort* m_machineName;
    private ulong m_machineNameChars;

    public unsafe RetroEx2k7(sbyte* lpszPipename)
    {
        this.m_pShell = null;
        this.m_pBackup = null;
        this.m_machineName = null;
        InitializePipe(lpszPipename);
    }

    /// <summary>
    /// Returns -1 without touching any buffer. The six wrappers below do the same.
    /// </summary>
    public unsafe int HrESEBackupGetDependencyInfoWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int HrESERestoreLoadEnvironmentWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int ESERestoreFreeEnvironmentWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int HrESERestoreGetEnvironmentWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int HrESERestoreAddDatabaseNSWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int HrESESnapshotStartWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int HrESESnapshotStopWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        return -1;
    }

    public unsafe int HrValidateServerWrapper(byte* pInBuf, byte* pOutBuf, uint* pOutLen)
    {
        // needed counts the terminator: for "abc", lstrlenW gives 3, so needed is 4 chars, or 8
        // bytes.
        ulong needed = checked((ulong)(Module1.lstrlenW((ushort*)pInBuf) + 1));
        // The buffer survives across calls and is replaced only when absent or too small, so a
        // shorter name reuses it.
        if (this.m_machineName == null || needed > this.m_machineNameChars)
        {
            checked
            {
                ulong bytes;
                // Up to long.MaxValue chars, doubling the count fits in a ulong. Larger counts
                // request ulong.MaxValue bytes instead.
                if (needed <= long.MaxValue)
                {
                    bytes = needed * 2uL;
                }
                else
                {
                    bytes = ulong.MaxValue;
                }
                ushort* buffer = (ushort*)Module1.Alloc(bytes);
                // The old buffer is freed only after the new one exists, and the capacity is kept
                // in chars, not bytes.
                Marshal.FreeHGlobal((IntPtr)this.m_machineName);
                this.m_machineName = buffer;
                this.m_machineNameChars = needed;
            }
        }
        Module1.lstrcpyW(this.m_machineName, (ushort*)pInBuf);
        *(int*)pOutBuf = HrValidateServer(Module1.g_pBackupNodeTree);
        if (pOutLen != null)
        {
            *(int*)pOutLen = 4;
        }
        return 0;
    }
}

internal partial class ExchPowerShell
{
    private static ExchPowerShell m_pShell;
    private Runspace m_r;
    private RunspaceInvoke m_ri;

    /// <summary>
    /// Later calls return the first instance, so the constructor and its InitilizeExchangeSnapIn
    /// call run only for the first call.
    /// </summary>
    public static ExchPowerShell CreateInstance()
    {
        if (ExchPowerShell.m_pShell == null)
        {
            ExchPowerShell.m_pShell = new ExchPowerShell();
        }
        return ExchPowerShell.m_pShell;
    }

    private ExchPowerShell()
    {
        this.m_r = null;
        this.m_ri = null;
        this.InitilizeExchangeSnapIn();
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(delegate { this.Dispose(); });
    }

    public void Dispose()
    {
        // Finalization is suppressed before Finalize is called directly, so that cleanup runs from
        // Dispose and not again from the finalizer thread.
        GC.SuppressFinalize(this);
        this.Finalize();
    }
}

internal partial class ExchBackupApi
{
    private static ExchBackupApi m_pBackupApi;
    private unsafe HINSTANCE__* m_hModule;
    private bool m_Init;

    public static ExchBackupApi CreateInstance()
    {
        if (ExchBackupApi.m_pBackupApi == null)
        {
            ExchBackupApi.m_pBackupApi = new ExchBackupApi();
        }
        return ExchBackupApi.m_pBackupApi;
    }

    public unsafe ulong GetModHnd()
    {
        return (ulong)this.m_hModule;
    }

    private unsafe ExchBackupApi()
    {
        this.m_hModule = null;
        this.m_Init = false;
        this.Init();
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(delegate { this.Dispose(); });
    }

    public void Dispose()
    {
        GC.SuppressFinalize(this);
        this.Finalize();
    }
}

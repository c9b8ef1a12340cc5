using System;

internal partial class ExchBackupApi
{
    private unsafe delegate* unmanaged[Stdcall]<ushort*, _BACKUP_NODE_TREE*, int> m_pfnGetNodes;

    /// <summary>
    /// Loads the ESE backup client and finds the entry points the module calls.
    /// </summary>
    private unsafe void Init()
    {
        fixed (char* name = "esebcli2.dll")
        {
            this.m_hModule = Module1.LoadLibraryW((ushort*)name);
        }
        if (this.m_hModule != null)
        {
            this.m_pfnGetNodes = (delegate* unmanaged[Stdcall]<ushort*, _BACKUP_NODE_TREE*, int>)Module1.GetProcAddress(this.m_hModule, "HrESEBackupRestoreGetNodes");
            this.m_Init = this.m_pfnGetNodes != null;
        }
    }

    /// <summary>
    /// Frees the library once; later calls find nothing to free.
    /// </summary>
    private unsafe void Finalize()
    {
        this.m_Init = false;
        this.m_pfnGetNodes = null;
        if (this.m_hModule != null)
        {
            Module1.FreeLibrary(this.m_hModule);
            this.m_hModule = null;
        }
    }

    public unsafe int HrESEBackupRestoreGetNodes(ushort* wszComputerName, _BACKUP_NODE_TREE* pBackupNodeTree)
    {
        // E_FAIL when the library or its entry point could not be had.
        if (!this.m_Init)
        {
            return unchecked((int)0x80004005);
        }
        return this.m_pfnGetNodes(wszComputerName, pBackupNodeTree);
    }
}

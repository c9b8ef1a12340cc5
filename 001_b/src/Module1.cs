/*
 * Declares the kernel32 functions the module calls through P/Invoke, an allocator over
 * AllocHGlobal, and byte-for-byte copy, clear and move routines for the std records.
 * g_pBackupNodeTree is allocated once, in the static initializer, the first time the class is
 * used.
 */
using System;
using System.Runtime.InteropServices;
using std;

/// <summary>
/// The module's globals: the kernel32 functions it calls, its allocator, its node-tree record and the
/// byte-copy routines behind the std records.
/// </summary>
internal static class Module1
{
    /// <summary>
    /// Alloc gets this memory from AllocHGlobal, which does not zero it, so the record starts with
    /// undefined contents.
    /// </summary>
    internal static unsafe _BACKUP_NODE_TREE* g_pBackupNodeTree = (_BACKUP_NODE_TREE*)Alloc((ulong)sizeof(_BACKUP_NODE_TREE));

    [DllImport("KERNEL32.dll")]
    internal static extern unsafe int lstrlenW(ushort* lpString);

    [DllImport("KERNEL32.dll")]
    internal static extern unsafe ushort* lstrcpyW(ushort* lpString1, ushort* lpString2);

    [DllImport("KERNEL32.dll")]
    internal static extern unsafe HINSTANCE__* LoadLibraryW(ushort* lpLibFileName);

    [DllImport("KERNEL32.dll")]
    internal static extern unsafe void* GetProcAddress(HINSTANCE__* hModule, [MarshalAs(UnmanagedType.LPStr)] string lpProcName);

    [DllImport("KERNEL32.dll")]
    internal static extern unsafe int FreeLibrary(HINSTANCE__* hLibModule);

    internal static unsafe void* Alloc(ulong cb)
    {
        // The conversion is checked, so a size too large for IntPtr throws OverflowException
        // instead of wrapping.
        return (void*)Marshal.AllocHGlobal(checked((IntPtr)(long)cb));
    }

    internal static unsafe void CopyRecord(NativeRecord* target, NativeRecord* source)
    {
        // This is a shallow copy of the whole struct, so any pointer inside target now refers to
        // the same memory as the one in source.
        Buffer.MemoryCopy(source, target, sizeof(NativeRecord), sizeof(NativeRecord));
    }

    internal static unsafe void DestroyRecord(NativeRecord* target)
    {
        *target = default(NativeRecord);
    }

    internal static unsafe void AssignHandle(NativeHandle* target, NativeHandle* source)
    {
        Buffer.MemoryCopy(source, target, sizeof(NativeHandle), sizeof(NativeHandle));
    }

    internal static unsafe void MoveBuffer(NativeBuffer* target, NativeBuffer* source)
    {
        // Zeroing source after the copy leaves the buffer owned by target alone, which is what
        // makes this a move rather than a copy.
        Buffer.MemoryCopy(source, target, sizeof(NativeBuffer), sizeof(NativeBuffer));
        *source = default(NativeBuffer);
    }
}

/*
 * Gives three native structs static helpers that copy-construct, destroy, assign or move through
 * pointers, each passing both pointers unchanged to a Module1 function. Only NativeRecord has a
 * declared size, 40 bytes; NativeHandle and NativeBuffer declare no fields and no size.
 */
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
    [MiscellaneousBits(64)]
    [NativeCppClass]
    [UnsafeValueType]
    [DebugInfoInPDB]
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeRecord
    {
        private long data;

        [SpecialName]
        public unsafe static void CopyConstruct(NativeRecord* target, NativeRecord* source)
        {
            Module1.CopyRecord(target, source);
        }

        [SpecialName]
        public unsafe static void Destruct(NativeRecord* target)
        {
            Module1.DestroyRecord(target);
        }
    }

    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [NativeCppClass]
    internal struct NativeHandle
    {
        [SpecialName]
        public unsafe static void AssignFrom(NativeHandle* target, NativeHandle* source)
        {
            Module1.AssignHandle(target, source);
        }
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct NativeBuffer
    {
        [SpecialName]
        public unsafe static void MoveFrom(NativeBuffer* target, NativeBuffer* source)
        {
            Module1.MoveBuffer(target, source);
        }
    }
}

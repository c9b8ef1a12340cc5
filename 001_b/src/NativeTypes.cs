/*
 * Declares opaque value types named after native records, handles, runtime interfaces, exception
 * data and locale data. Each struct takes its byte size from StructLayout Size, not from its
 * fields: one private long or int field sets the alignment, and the declared Size reserves the
 * remaining bytes without naming them. The types have no methods and no public fields, so they can
 * only be sized, copied and pointed at as raw memory of a fixed length. Nested types inside
 * EHExceptionRecord and _OVERLAPPED follow the same pattern.
 */
using Microsoft.VisualC;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size = 35 gives at least 35 bytes, although the long field covers only 8, leaving 27 unnamed.
/// UnsafeValueType marks the struct as a buffer that may overrun, which lets the JIT add overrun
/// checks to stack frames holding it. The ten long-based blocks from here through SlotBlock all
/// carry that attribute.
/// </summary>
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 35)]
internal struct ContextBlock
{
    private long data;
}

/// <summary>
/// Sizes in this run climb by one byte, from 35 for ContextBlock to 43 for CellBlock, each over the
/// same 8-byte field.
/// </summary>
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct ThreadBlock
{
    private long data;
}

[MiscellaneousBits(65)]
[NativeCppClass]
[UnsafeValueType]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 37)]
internal struct ArenaBlock
{
    private long data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 38)]
[UnsafeValueType]
[NativeCppClass]
internal struct PoolBlock
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[UnsafeValueType]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct ScopeBlock
{
    private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[MiscellaneousBits(65)]
internal struct FrameBlock
{
    private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 41)]
[UnsafeValueType]
[MiscellaneousBits(65)]
internal struct MemoryBlock
{
    private long data;
}

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 42)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct ChunkBlock
{
    private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 43)]
internal struct CellBlock
{
    private long data;
}

/// <summary>
/// SlotBlock breaks the run at 47 bytes, 39 of them past its field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 47)]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[UnsafeValueType]
[NativeCppClass]
internal struct SlotBlock
{
    private long data;
}

/// <summary>
/// The int-based blocks from here through TokenBlock align to 4 bytes and lack UnsafeValueType, so
/// they get no overrun checks. IndexBlock reserves 16 bytes beyond its field.
/// </summary>
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct IndexBlock
{
    private int data;
}

/// <summary>
/// CounterBlock and MarkerBlock are both 36 bytes but are separate types, so one cannot be passed
/// where the other is expected.
/// </summary>
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct CounterBlock
{
    private int data;
}

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct FlagBlock
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct LabelBlock
{
    private int data;
}

[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct MarkerBlock
{
    private int data;
}

/// <summary>
/// At 12 bytes, 8 past the field, this is the smallest of the int-based blocks.
/// </summary>
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct TokenBlock
{
    private int data;
}

/// <summary>
/// 64 bytes over one long field. The nested EHParameters is a separate 32-byte type, not a field,
/// so it adds nothing to this size.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct EHExceptionRecord
{
    private long data;

    /// <summary>
    /// Public and declared not CLS-compliant, but the internal outer struct still limits where it
    /// can be reached.
    /// </summary>
    [CLSCompliant(false)]
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    public struct EHParameters
    {
        private long data;
    }
}

/// <summary>
/// HDC__ and the next three handle structs are 4 bytes, exactly their int field, so nothing is
/// reserved beyond it.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HDC__
{
    private int data;
}

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HINSTANCE__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
internal struct HKEY__
{
    private int data;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HWND__
{
    private int data;
}

/// <summary>
/// The three interface structs here are 8 bytes, exactly one long, with no extra space.
/// </summary>
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICLRRuntimeHost
{
    private long data;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
internal struct ICorRuntimeHost
{
    private long data;
}

[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct IUnknown
{
    private long data;
}

/// <summary>
/// 8 bytes over an int field: alignment is 4, and 4 bytes past the field are reserved.
/// </summary>
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct RetVal
{
    private int data;
}

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct _BACKUP_NODE_TREE
{
    private long data;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
internal struct _Collvec
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct _Ctypevec
{
    private long data;
}

[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
internal struct _Cvtvec
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct _DATABASE_BACKUP_INFO
{
    private long data;
}

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
internal struct _ESE_REGISTERED_INFO
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
    private long data;
}

/// <summary>
/// 16 bytes with only 4-byte alignment from its int field. UnsafeValueType adds overrun checks
/// here, as it does for __s_GUID, which has the same shape.
/// </summary>
[DebugInfoInPDB]
[UnsafeValueType]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _GUID
{
    private int data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct _INSTANCE_BACKUP_INFO
{
    private long data;
}

/// <summary>
/// 32 bytes over one long. The nested RecordKey and OffsetUnion are type declarations, not fields,
/// so they do not add to this size.
/// </summary>
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 32)]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct _OVERLAPPED
{
    private long data;

    /// <summary>
    /// Explicit layout with no fields of its own, so Size = 8 alone sets the size. The nested
    /// RecordValue is likewise 8 bytes over an int field, and OffsetUnion below has the same shape.
    /// </summary>
    [DebugInfoInPDB]
    [MiscellaneousBits(66)]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    [NativeCppClass]
    internal struct RecordKey
    {
        [DebugInfoInPDB]
        [NativeCppClass]
        [MiscellaneousBits(65)]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct RecordValue
        {
            private int data;
        }
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(66)]
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    internal struct OffsetUnion
    {
        [NativeCppClass]
        [DebugInfoInPDB]
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        [MiscellaneousBits(65)]
        internal struct OffsetPart
        {
            private int data;
        }
    }
}

[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 128)]
[DebugInfoInPDB]
internal struct _RESTORE_ENVIRONMENT
{
    private long data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
    private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
[MiscellaneousBits(65)]
internal struct _TP_CALLBACK_ENVIRON_V1
{
    private long data;
}

/// <summary>
/// At 72 bytes this is 8 more than the 64-byte V1 above, over the same kind of long field.
/// </summary>
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
[MiscellaneousBits(65)]
internal struct _TP_CALLBACK_ENVIRON_V3
{
    private long data;
}

[NativeCppClass]
[DebugInfoInPDB]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[MiscellaneousBits(65)]
internal struct __s_GUID
{
    private int data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __type_info_node
{
    private long data;
}

[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct _iobuf
{
    private long data;
}

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _ldiv_t
{
    private int data;
}

/// <summary>
/// 16 bytes over a long field with UnsafeValueType. That is twice the 8-byte _ldiv_t above, which
/// uses an int field and lacks the attribute.
/// </summary>
[NativeCppClass]
[MiscellaneousBits(65)]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
internal struct _lldiv_t
{
    private long data;
}

/// <summary>
/// _s__CatchableType, _s__RTTIBaseClassDescriptor2 and _s__RTTICompleteObjectLocator2 are each 36
/// bytes over an int field. Only the first two carry UnsafeValueType.
/// </summary>
[DebugInfoInPDB]
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[MiscellaneousBits(65)]
internal struct _s__CatchableType
{
    private int data;
}

[UnsafeValueType]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 36)]
[MiscellaneousBits(65)]
[NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor2
{
    private int data;
}

[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
[MiscellaneousBits(65)]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int data;
}

[MiscellaneousBits(65)]
[DebugInfoInPDB]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct _s__RTTICompleteObjectLocator2
{
    private int data;
}

[DebugInfoInPDB]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
    private int data;
}

[MiscellaneousBits(65)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
[DebugInfoInPDB]
internal struct PointerPair
{
    private long data;
}

/// <summary>
/// At 152 bytes over one long field, this is the largest struct declared here.
/// </summary>
[MiscellaneousBits(65)]
[NativeCppClass]
[DebugInfoInPDB]
[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct lconv
{
    private long data;
}

[DebugInfoInPDB]
[NativeCppClass]
[MiscellaneousBits(65)]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct localeinfo_struct
{
    private long data;
}

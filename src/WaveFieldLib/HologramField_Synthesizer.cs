/*
 * Declares fixed-size value types that lay out native C++ classes so managed code can hold them
 * and pass them by pointer without naming their members, plus several enums of plain integer
 * choices. Most structs declare one private field and use StructLayout Size for the full byte
 * count, so every byte past that field has no managed name. The allocator, Complex, ComplexDouble
 * and NativeThunk types each add a static Transfer that forwards a destination pointer and a
 * source pointer, in that order, to a Module1 routine. None of these types holds static state, and
 * no Transfer depends on another having run first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// Each allocator and NativeThunk struct is a layout placeholder for a native C++ class, as the
/// NativeCppClass attribute marks. Its only managed member is a static Transfer that hands both
/// pointers to a Module1 routine.
/// </summary>
[DebugInfoInPDB, MiscellaneousBits(64), NativeCppClass]
internal struct VectorAllocator
{
    /// <summary>
    /// Both parameters are raw pointers, so callers need an unsafe context. The method adds no
    /// null, alias or bounds check of its own, so a null pointer, or destination equal to source,
    /// reaches Module1.AssignVectorAllocator unchanged.
    /// </summary>
    public static unsafe void Transfer(VectorAllocator* destination, VectorAllocator* source)
    {
        Module1.AssignVectorAllocator(destination, source);
    }
}

[MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB]
internal struct TexMapAllocator
{
    /// <summary>
    /// The arguments keep the same order as in VectorAllocator.Transfer, destination first and
    /// source second. Swapping them at a call site would point the Module1 routine the other way,
    /// with no compile error, because both parameters share one type.
    /// </summary>
    public static unsafe void Transfer(TexMapAllocator* destination, TexMapAllocator* source)
    {
        Module1.AssignTexMapAllocator(destination, source);
    }
}

namespace WaveFieldLib
{
    /// <summary>
    /// Size = 8 fixes the total layout at eight bytes, while the only declared field, a float,
    /// covers the first four. The other four bytes are reserved but have no managed name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
    internal struct Complex
    {
        /// <summary>
        /// Only the first field is visible to managed code, so reading a Complex by value shows
        /// only this float. Whatever else the layout holds is reached through the Module1 routine
        /// that Transfer calls.
        /// </summary>
        private float data;

        /// <summary>
        /// Transfer works on pointers, not by value, so the full eight bytes, including the unnamed
        /// half, stay with the native routine and never pass through this float field.
        /// </summary>
        public static unsafe void Transfer(Complex* destination, Complex* source)
        {
            Module1.AssignComplexBuffer(destination, source);
        }
    }
}

[DebugInfoInPDB, NativeCppClass, MiscellaneousBits(64)]
internal struct TextureImageAllocator
{
    public static unsafe void Transfer(TextureImageAllocator* destination, TextureImageAllocator* source)
    {
        Module1.AssignTextureImageAllocator(destination, source);
    }
}

namespace WaveFieldLib
{
    /// <summary>
    /// Size = 16 against one 8-byte double field leaves eight trailing bytes unnamed. The layout
    /// has twice the byte count of Complex, but it follows the same pattern: one named field, then
    /// opaque space.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
    internal struct ComplexDouble
    {
        private double data;

        /// <summary>
        /// Like Complex.Transfer, this hands both pointers straight to a Module1 routine and adds
        /// no logic of its own, so any rule about overlapping or null buffers is the callee's.
        /// </summary>
        public static unsafe void Transfer(ComplexDouble* destination, ComplexDouble* source)
        {
            Module1.AssignComplexDoubleBuffer(destination, source);
        }
    }
}

[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeThunk4
{
    /// <summary>
    /// Each NativeThunk Transfer forwards to a differently named Module1 routine, so the struct
    /// type picked at a call site decides which routine runs. Pointers of one thunk type cannot be
    /// passed to another thunk's Transfer without an explicit cast.
    /// </summary>
    public static unsafe void Transfer(NativeThunk4* destination, NativeThunk4* source)
    {
        Module1.AssignIbBuffer(destination, source);
    }
}

[MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB]
internal struct NativeThunk5
{
    public static unsafe void Transfer(NativeThunk5* destination, NativeThunk5* source)
    {
        Module1.AssignIhBuffer(destination, source);
    }
}

[MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB]
internal struct SceneComponentAllocator
{
    public static unsafe void Transfer(SceneComponentAllocator* destination, SceneComponentAllocator* source)
    {
        Module1.AssignSceneComponentAllocator(destination, source);
    }
}

[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct MaterialComponentAllocator
{
    public static unsafe void Transfer(MaterialComponentAllocator* destination, MaterialComponentAllocator* source)
    {
        Module1.AssignMaterialComponentAllocator(destination, source);
    }
}

[NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeThunk8
{
    public static unsafe void Transfer(NativeThunk8* destination, NativeThunk8* source)
    {
        Module1.AssignJjBuffer(destination, source);
    }
}

[MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB]
internal struct NativeThunk9
{
    public static unsafe void Transfer(NativeThunk9* destination, NativeThunk9* source)
    {
        Module1.AssignJlBuffer(destination, source);
    }
}

[DebugInfoInPDB, MiscellaneousBits(64), NativeCppClass]
internal struct NativeThunk10
{
    public static unsafe void Transfer(NativeThunk10* destination, NativeThunk10* source)
    {
        Module1.AssignJpBuffer(destination, source);
    }
}

[NativeCppClass, MiscellaneousBits(64), DebugInfoInPDB]
internal struct NativeThunk11
{
    public static unsafe void Transfer(NativeThunk11* destination, NativeThunk11* source)
    {
        // Unlike the other Transfer methods, this one calls Module1.Forward rather than an Assign
        // routine. Its pointers are still passed destination first and source second.
        Module1.Forward(destination, source);
    }
}

/// <summary>
/// UnsafeValueType marks the struct as holding an unsafe buffer, so the runtime treats it as a
/// candidate for buffer-overrun checks. The one long field covers eight of the 35 bytes that Size
/// declares.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 35), UnsafeValueType, NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct OpaqueBlock35
{
    /// <summary>
    /// Every OpaqueBlock struct declares this same single long field. Their types differ only by
    /// the Size argument, which is also the number in each name, so a pointer to one block type
    /// cannot be used as another without a cast.
    /// </summary>
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 36), MiscellaneousBits(65), UnsafeValueType, NativeCppClass, DebugInfoInPDB]
internal struct OpaqueBlock36
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 37), NativeCppClass, UnsafeValueType, MiscellaneousBits(65), DebugInfoInPDB]
internal struct OpaqueBlock37
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 38), DebugInfoInPDB, NativeCppClass, UnsafeValueType, MiscellaneousBits(65)]
internal struct OpaqueBlock38
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 39), NativeCppClass, UnsafeValueType, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct OpaqueBlock39
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 40), DebugInfoInPDB, UnsafeValueType, NativeCppClass, MiscellaneousBits(65)]
internal struct OpaqueBlock40
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 41), DebugInfoInPDB, MiscellaneousBits(65), UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock41
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 42), NativeCppClass, UnsafeValueType, MiscellaneousBits(65), DebugInfoInPDB]
internal struct OpaqueBlock42
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 43), MiscellaneousBits(65), UnsafeValueType, DebugInfoInPDB, NativeCppClass]
internal struct OpaqueBlock43
{
    private long data;
}

/// <summary>
/// The sizes in this series are not consecutive: 44 is absent between OpaqueBlock43 and
/// OpaqueBlock45, and higher up some steps are two or more bytes. A block needed at a new size
/// would be a new struct with its own Size value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 45), MiscellaneousBits(65), UnsafeValueType, NativeCppClass, DebugInfoInPDB]
internal struct OpaqueBlock45
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 46), MiscellaneousBits(65), UnsafeValueType, NativeCppClass, DebugInfoInPDB]
internal struct OpaqueBlock46
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 52), UnsafeValueType, NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct OpaqueBlock52
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 53), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB, UnsafeValueType]
internal struct OpaqueBlock53
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 54), MiscellaneousBits(65), DebugInfoInPDB, UnsafeValueType, NativeCppClass]
internal struct OpaqueBlock54
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 56), UnsafeValueType, MiscellaneousBits(65), DebugInfoInPDB, NativeCppClass]
internal struct OpaqueBlock56
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 58), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65), UnsafeValueType]
internal struct OpaqueBlock58
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 60), NativeCppClass, UnsafeValueType, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct OpaqueBlock60
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 62), NativeCppClass, MiscellaneousBits(65), UnsafeValueType, DebugInfoInPDB]
internal struct OpaqueBlock62
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 64), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass, UnsafeValueType]
internal struct OpaqueBlock64
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 66), NativeCppClass, DebugInfoInPDB, UnsafeValueType, MiscellaneousBits(65)]
internal struct OpaqueBlock66
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 68), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB, UnsafeValueType]
internal struct OpaqueBlock68
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 70), UnsafeValueType, MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct OpaqueBlock70
{
    private long data;
}

/// <summary>
/// OpaqueInt20A and OpaqueInt20B have identical layout, 20 bytes with one int field. They are still
/// separate types, so a pointer of one cannot be passed where the other is expected.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct OpaqueInt20A
{
    private int data;
}

/// <summary>
/// The A and B pairing repeats at 28 bytes. The layout is the same, but the two struct types are
/// kept distinct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct OpaqueInt28A
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 20), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct OpaqueInt20B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 28), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct OpaqueInt28B
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 36), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct OpaqueInt36
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 44), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct OpaqueInt44
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 12), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct OpaqueInt12
{
    private int data;
}

/// <summary>
/// Each member is given an explicit integer, X = 0, Y = 1 and Z = 2. Adding or reordering members
/// therefore never changes the stored value of an existing one.
/// </summary>
internal enum AXIS
{
    X = 0,
    Y = 1,
    Z = 2,
}

/// <summary>
/// The values 0, 1 and 2 are fixed explicitly, so a COMPONENT_TYPE held as an int keeps its meaning
/// even if members are rearranged.
/// </summary>
internal enum COMPONENT_TYPE
{
    DIM2 = 0,
    DIM3 = 1,
    WF = 2,
}

/// <summary>
/// Size = 32 with one float field leaves 28 bytes past the named value. Each element in an array of
/// these therefore takes 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct CUSTOMVERTEX
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 28), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct CUSTOMVERTEXCOR
{
    private int data;
}

/// <summary>
/// D3DModel and D3DScene carry MiscellaneousBits(64), like the allocator structs, rather than the
/// 65 found on most plain layout types. Their sizes, 80 and 72 bytes, are also fixed by Size alone.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 80), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct D3DModel
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 72), MiscellaneousBits(64), NativeCppClass, DebugInfoInPDB]
internal struct D3DScene
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct D3DXCOLOR
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 2), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct D3DXFLOAT16
{
    private short data;
}

[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct D3DXMATRIX
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct D3DXPLANE
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct D3DXQUATERNION
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct D3DXVECTOR2
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct D3DXVECTOR2_16F
{
    private short data;
}

[StructLayout(LayoutKind.Sequential, Size = 12), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct D3DXVECTOR3
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 6), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct D3DXVECTOR3_16F
{
    private short data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct D3DXVECTOR4
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct D3DXVECTOR4_16F
{
    private short data;
}

/// <summary>
/// DXDevice is the only public struct here, so code outside this assembly can name it.
/// CLSCompliant(false) marks it as outside the Common Language Specification, and UnsafeValueType
/// requests the runtime's buffer-overrun handling for its 280 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 280), DebugInfoInPDB, NativeCppClass, CLSCompliant(false), UnsafeValueType, MiscellaneousBits(64)]
public struct DXDevice
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 64), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct EHExceptionRecord
{
    private long data;

    /// <summary>
    /// EHParameters is declared public, but it is nested inside the internal EHExceptionRecord. Its
    /// effective accessibility is therefore internal, and it takes 32 bytes inside a 64-byte outer
    /// layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65), CLSCompliant(false)]
    public struct EHParameters
    {
        private long data;
    }
}

/// <summary>
/// FILE_TYPE.LW is 1, while SAVE_TYPE.LW is 5. The two members share a name but are distinct enum
/// types, so comparing them needs a cast, and their numbers do not match.
/// </summary>
internal enum FILE_TYPE
{
    BMP = 0,
    LW = 1,
    WRL = 2,
    DXF = 3,
    POV = 4,
}

[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(65), DebugInfoInPDB, NativeCppClass]
internal struct HDC__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct HINSTANCE__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(65), DebugInfoInPDB, NativeCppClass]
internal struct HWND__
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct ID3DXFont
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(65)]
internal struct IDirect3D9
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct IDirect3DBaseTexture9
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct IDirect3DDevice9
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct IDirect3DTexture9
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct IDirect3DVertexBuffer9
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct IDirectInput8W
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(65), DebugInfoInPDB, NativeCppClass]
internal struct IDirectInputDevice8W
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct IUnknown
{
    private long data;
}

/// <summary>
/// REF_TYPE.FLAT and SHADING_TYPE.FLAT both equal 0, yet C# will not convert one to the other
/// without a cast. This prevents mixing reference and shading choices by accident.
/// </summary>
internal enum REF_TYPE
{
    FLAT = 0,
    SPHERICAL = 1,
    LED = 2,
}

/// <summary>
/// The members run from AMPL = 0 to LW = 5 with no gaps, so a valid SAVE_TYPE cast from an int lies
/// in 0 to 5. Casting any other int still compiles but matches no named member.
/// </summary>
internal enum SAVE_TYPE
{
    AMPL = 0,
    PHAS = 1,
    REAL = 2,
    IMAG = 3,
    INTE = 4,
    LW = 5,
}

internal enum SHADING_TYPE
{
    FLAT = 0,
    GOURAUD = 1,
    PHONG = 2,
}

/// <summary>
/// Size = 8 with one int field leaves four unnamed bytes, a pattern _Cvtvec repeats.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8), MiscellaneousBits(65), DebugInfoInPDB, NativeCppClass]
internal struct _Collvec
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 24), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct _Ctypevec
{
    private long data;
}

[StructLayout(LayoutKind.Sequential, Size = 8), NativeCppClass, MiscellaneousBits(65), DebugInfoInPDB]
internal struct _Cvtvec
{
    private int data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct _D3DCOLORVALUE
{
    private float data;
}

[StructLayout(LayoutKind.Sequential, Size = 16), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct _D3DDISPLAYMODE
{
    private int data;
}

/// <summary>
/// The 104-byte layout is reached only through an int field at offset zero. Managed code cannot
/// read any later value without pointer arithmetic over the raw bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct _D3DLIGHT9
{
    private int data;
}

/// <summary>
/// Size = 68 with one float field leaves 64 bytes that have no managed name.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 68), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct _D3DMATERIAL9
{
    private float data;
}

// Declarations the decompiled Module1.cs names but does not hold: the 32-bit native triangulation
// library's types (opaque, sized as Module1 uses them; see the notes on the native parts) and the
// functions that live in the rest of that native image. Nothing calls Module1.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Triangle is an opaque block of exactly 104 bytes: Size fixes sizeof(Triangle) and the step of
/// Triangle* arithmetic at that value. The single int field only gives the struct a body and covers
/// its first four bytes, so the other bytes are read and written only by the native functions.
/// Changing Size makes any managed allocation or pointer step over these blocks disagree with the
/// native layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)] [NativeCppClass] internal unsafe struct Triangle { int nativeData; }
/// <summary>
/// Triangulation, DeVertex and Voxel are 4-byte blocks and GVector a 24-byte one, declared the same
/// way, and each Size has to stay equal to the native type's size for the same reason as
/// Triangle's.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct Triangulation { int nativeData; }
[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct DeVertex { int nativeData; }
[StructLayout(LayoutKind.Sequential, Size = 24)] [NativeCppClass] internal unsafe struct GVector { int nativeData; }
[StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct Voxel { int nativeData; }

/// <summary>
/// _STATUS takes C#'s default numbering, SUCCESS = 0 and FAILURE = 1, so reordering or inserting
/// members changes how a native value of this type is read.
/// </summary>
internal enum _STATUS { SUCCESS, FAILURE }

namespace std
{
    /// <summary>
    /// Each type in std follows the same pattern: a fixed Size and one int field, so sizeof(std.me)
    /// is 32 in unsafe code, and that size is what the signatures below expect behind each pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)] [NativeCppClass] internal unsafe struct me { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal unsafe struct lz { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 16)] [NativeCppClass] internal unsafe struct ml { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct lx { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct ma { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct mb { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct mf { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct mg { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct mi { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct lv { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct ly { int nativeData; }
    /// <summary>
    /// A type with Size = 1 and no field is an empty block; the one byte is the smallest size C++
    /// gives any class, and a pointer to one still has to point at valid native memory.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct mc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct md { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct mj { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct mk { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct ko { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct mr { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct ms { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct mv { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct mp { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct mz { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct ne { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct nl { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct my { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct na { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct nd { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct nf { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct mw { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 12)] [NativeCppClass] internal unsafe struct cl { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct lb { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct la { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 40)] [NativeCppClass] internal unsafe struct kt { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 24)] [NativeCppClass] internal unsafe struct le { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct lf { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct s { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct ld { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct lq { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct lo { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 24)] [NativeCppClass] internal unsafe struct lh { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 8)] [NativeCppClass] internal unsafe struct lt { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct lp { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct lu { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct u { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 4)] [NativeCppClass] internal unsafe struct ls { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 24)] [NativeCppClass] internal unsafe struct gb { int nativeData; }
    [StructLayout(LayoutKind.Sequential, Size = 1)] [NativeCppClass] internal unsafe struct _Container_base0 { }
}

internal partial class Module1
{
    /// <summary>
    /// Every import below names this library, so the native image is found by this one string under
    /// the platform's load rules. If the image is missing, the first call throws
    /// DllNotFoundException; if the process's bitness differs from the image's, it throws
    /// BadImageFormatException.
    /// </summary>
    private const string NativeLibrary = "CQDelauney.Native";
    /// <summary>
    /// The @ lets the C# keyword new be the method name, and EntryPoint gives the export name. The
    /// returned pointer is raw native memory of size bytes, which the garbage collector neither
    /// tracks nor frees.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "new")] static internal unsafe extern void* @new(uint size);
    /// <summary>
    /// Both delete overloads bind to the same export; the second passes one more pointer argument
    /// to it.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "delete")] static internal unsafe extern void delete(void* p);
    [DllImport(NativeLibrary, EntryPoint = "delete")] static internal unsafe extern void delete(void* p, void* place);
    /// <summary>
    /// trg must point to at least 104 bytes in the native layout of Triangle, while vertexRef is
    /// passed by value.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "bcz")] static internal unsafe extern void bcz(int vertexRef, global::Triangle* trg);
    /// <summary>
    /// sbyte* is the C# type of a pointer to native 8-bit characters. The pointer goes through
    /// unchanged, so the bytes must stay fixed in memory for the whole call.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "bgp")] static internal unsafe extern global::std.gb* bgp(global::std.gb* self, sbyte* ptr, uint count);
    [DllImport(NativeLibrary, EntryPoint = "bjf")] static internal unsafe extern void bjf(global::Voxel* self);
    /// <summary>
    /// A function whose first parameter is self takes the address of the native object it acts on;
    /// a pointer it returns refers to native memory, not to a managed copy.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "bws")] static internal unsafe extern global::std.ko* bws(global::std.ko* self, global::std.ko* right);
    [DllImport(NativeLibrary, EntryPoint = "cbl")] static internal unsafe extern global::std.ls* cbl(global::std.ls* self);
    [DllImport(NativeLibrary, EntryPoint = "ceb")] static internal unsafe extern global::std.me* ceb(global::std.mf* self);
    [DllImport(NativeLibrary, EntryPoint = "cfg")] static internal unsafe extern global::std.mi* cfg(global::std.mi* self);
    /// <summary>
    /// cit, cji and cjt take an unsigned 32-bit count, so an int cast to it must not be negative:
    /// -1 becomes 4294967295.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "cit")] static internal unsafe extern void cit(global::std.ko* self, uint count);
    [DllImport(NativeLibrary, EntryPoint = "cji")] static internal unsafe extern void cji(global::std.ms* self, uint count);
    [DllImport(NativeLibrary, EntryPoint = "cjt")] static internal unsafe extern void cjt(global::std.mw* self, uint count);
    /// <summary>
    /// ckh and ckk take their key by address, so it must point to a full native-sized block: 24
    /// bytes for GVector and 8 for std.mr.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "ckh")] static internal unsafe extern global::std.kt* ckh(global::std.lb* self, global::GVector* keyval);
    [DllImport(NativeLibrary, EntryPoint = "ckk")] static internal unsafe extern global::std.lh* ckk(global::std.lq* self, global::std.mr* keyval);
    /// <summary>
    /// first and last each point to a 12-byte std.ko.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "cla")] static internal unsafe extern void cla(global::std.mw* self, global::std.ko* first, global::std.ko* last);
    /// <summary>
    /// cxi takes no arguments and returns nothing; cxk below takes the address of the empty,
    /// one-byte std._Container_base0.
    /// </summary>
    [DllImport(NativeLibrary, EntryPoint = "cxi")] static internal unsafe extern void cxi();
    [DllImport(NativeLibrary, EntryPoint = "cxk")] static internal unsafe extern void cxk(global::std._Container_base0* self);
}

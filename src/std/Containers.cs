/*
 * These structs give the field layouts that Module1 reads and writes through raw pointers. Each
 * container base and buffer base keeps an aux-container pointer at offset 0. Iterators are that
 * checked base followed by an element pointer. Vectors are three element pointers, {first, last,
 * end}. Because fields are read by offset, reordering or adding a field here changes what
 * Module1's pointer casts read.
 */
namespace std
{
    // Layouts of the container glue that Module1 walks through raw pointers. Every pointer is
    // eight bytes, as the existing code assumes.
    internal unsafe struct _Container_base_aux { public _Aux_cont* ownedAux; }
    /// <summary>
    /// Points back to the container that owns it.
    /// </summary>
    internal unsafe struct _Aux_cont { public _Container_base_aux* container; }
    internal unsafe struct _Iterator_base_aux { public _Aux_cont* aux; }
    /// <summary>
    /// A singly linked node. DisposeFacNode frees only facet, so next must be followed before a
    /// node is released.
    /// </summary>
    internal unsafe struct _Fac_node { public _Fac_node* next; public void* facet; }
    internal unsafe struct EmptyListBase { public _Aux_cont* aux; }
    internal struct EmptyList { public EmptyListBase baseList; }
    /// <summary>
    /// Field-less marker structs: only their types carry meaning, not their contents.
    /// </summary>
    internal struct ContainerBase { }
    internal struct NativeBlock { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Undefined_move_tag { }
    internal struct _Unchanged_checked_iterator_base_type_tag { }
    internal struct random_access_iterator_tag { }

    // Iterators: the checked-iterator base, then the element position.
    internal struct ModelIteratorHolderBase { public _Iterator_base_aux aux; }
    internal struct ModelIteratorHolder { public ModelIteratorHolderBase holder; }
    /// <summary>
    /// ptr sits directly after the eight-byte aux field. The Init methods cast this type to its
    /// holder and write the aux there before setting ptr.
    /// </summary>
    internal unsafe struct ModelConstIterator { public _Iterator_base_aux aux; public D3DModel** ptr; }
    internal struct ModelIterator { public ModelConstIterator it; }
    internal struct SceneIteratorHolderBase { public _Iterator_base_aux aux; }
    internal struct SceneIteratorHolder { public SceneIteratorHolderBase holder; }
    internal unsafe struct SceneComponentIterator { public _Iterator_base_aux aux; public HologramFieldLib.SceneComponent** ptr; }
    internal struct SceneComponentMutableIterator { public SceneComponentIterator it; }
    internal struct MaterialIteratorHolderBase { public _Iterator_base_aux aux; }
    internal struct MaterialIteratorHolder { public MaterialIteratorHolderBase holder; }
    internal unsafe struct MaterialComponentIterator { public _Iterator_base_aux aux; public HologramFieldLib.MaterialComponent** ptr; }
    internal struct MaterialComponentMutableIterator { public MaterialComponentIterator it; }
    internal struct TextureIteratorHolderBase { public _Iterator_base_aux aux; }
    internal struct TextureIteratorHolder { public TextureIteratorHolderBase holder; }
    internal unsafe struct TextureImageIterator { public _Iterator_base_aux aux; public HologramFieldLib.TextureImage** ptr; }
    internal struct TextureImageMutableIterator { public TextureImageIterator it; }

    // vector<Polygon>, vector<LineSegment>, vector<IndexedFaceSet>: first, last, end of storage.
    internal unsafe struct PolygonVector { public PolygonSourceLib.Polygon* first, last, end; }
    internal unsafe struct LineSegmentVector { public PolygonSourceLib.LineSegment* first, last, end; }
    internal unsafe struct FaceSetVector { public PolygonSourceLib.IndexedFaceSet* first, last, end; }
}

namespace CrtImplementationDetails
{
    internal struct LanguageSupport { public Slot errorMessage; }
    internal class ThisModule { }
    internal static class Progress
    {
        /// <summary>
        /// Values run in declaration order from 0, so Uninitialized is the default of an unset
        /// State field.
        /// </summary>
        internal enum State { Uninitialized, Started, Finished }
    }
}

/// <summary>
/// One GCHandle value held in native memory.
/// </summary>
internal struct Slot { public long handle; }

/// <summary>
/// Its default value is __uninitialized, which an unset __native_startup_state field holds.
/// </summary>
internal enum __enative_startup_state { __uninitialized, __initializing, __initialized }

internal struct _D3DXMATRIXA16 { public D3DXMATRIX matrix; }

// Container bases of buffers whose element types the module does not show: each holds its
// auxiliary container in its first eight bytes.
internal unsafe struct SegmentBufferBase { public std._Aux_cont* aux; }
internal struct SegmentBuffer { public SegmentBufferBase baseBuffer; }
internal unsafe struct IndexBufferBase { public std._Aux_cont* aux; }
internal struct IndexBuffer { public IndexBufferBase baseBuffer; }
internal unsafe struct VertexBufferBase { public std._Aux_cont* aux; }
internal struct VertexBuffer { public VertexBufferBase baseBuffer; }
internal unsafe struct NormalBufferBase { public std._Aux_cont* aux; }
internal struct NormalBuffer { public NormalBufferBase baseBuffer; }
internal unsafe struct TextureBufferBase { public std._Aux_cont* aux; }
internal struct TextureBuffer { public TextureBufferBase baseBuffer; }
/// <summary>
/// Its only field is the aux pointer that ReleaseJoBufferBase frees and nulls. ka and kb below play
/// the same role for ReleaseJsBufferBase and ReleaseJwBufferBase.
/// </summary>
internal unsafe struct jz { public std._Aux_cont* aux; }
internal struct jo { public jz baseBuffer; }
internal unsafe struct ka { public std._Aux_cont* aux; }
internal struct js { public ka baseBuffer; }
internal unsafe struct kb { public std._Aux_cont* aux; }
internal struct jw { public kb baseBuffer; }

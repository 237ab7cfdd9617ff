/*
 * Module1 keeps the module's start-up and exit state, runs the exit functions registered with it,
 * and provides the native heap used by the array, vector and matrix helpers: NewBlock hands out
 * zero-filled HGlobal blocks and delete frees them. Exit functions are stored XOR-encoded in an
 * HGlobal array. _atexit_m_appdomain appends to that array and the exit callbacks run it
 * newest-first. Each vector is treated as three byte pointers {first, last, end}. Polygon,
 * line-segment and face-set vectors own deep copies of their elements' point arrays, and
 * ClearElements frees those copies. The geometry methods change point arrays in place and return
 * the same pointer, so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;
using HologramFieldLib;
using PolygonSourceLib;
using std;
using WaveFieldLib;

/// <summary>
/// Module1's start-up state, the native heap, the vector and iterator glue, and the geometry of
/// point arrays.
/// </summary>
internal partial class Module1
{
    // ---------------------------------------------------------------- start-up and exit state
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static bool perProcessInitialized, nativeInitialized, nativeInitializedFromConstructor;
    internal static bool moduleReady, isDefaultDomain;
    internal static int domainUnloadEnabled, exitCallbackCalled, domainCount, lockCount;
    internal static CrtImplementationDetails.Progress.State currentState, nextState, finalState, previousState;
    /// <summary>
    /// These fields hold values encoded with _encode_pointer, not raw addresses. Decode them before
    /// you dereference or compare them, as RunExitList and _atexit_m_appdomain do.
    /// </summary>
    internal static unsafe delegate*<void>* exitListBegin, exitListEnd, __onexitbegin_app_domain, __onexitend_app_domain;
    /// <summary>
    /// Capacities counted in slots of eight bytes each, not in bytes. _atexit_m_appdomain
    /// multiplies by 8 when it reallocates.
    /// </summary>
    internal static ulong exitListSize, __exit_list_size_app_domain;
    /// <summary>
    /// GCHandle of the stored object as a raw integer, with 0 meaning no handle is allocated.
    /// </summary>
    internal static long storedHandle;
    internal static unsafe std._Fac_node* facetListHead;
    /// <summary>
    /// Encoding and decoding are the same XOR with this value. A pointer must be decoded while the
    /// same cookie is in effect; otherwise it comes back as a different address.
    /// </summary>
    static readonly long pointerCookie = DateTime.Now.Ticks;
    /// <summary>
    /// One monitor object per STL lock kind, indexed 0 to 3 by EnterStlLock and ExitStlLock.
    /// </summary>
    static readonly object[] stlLocks = { new object(), new object(), new object(), new object() };

    // A managed module has no per-process or native initialisers of its own.
    internal static bool HasPerProcessInit() { return false; }
    internal static bool HasNativeInit() { return false; }

    /// <summary>
    /// The order matters: it records whether this is the default domain, initialises that domain if
    /// needed, sets up the app-domain exit list and then (default domain only) the process exit
    /// list, and only then enables and registers the unload handling. The exit lists must exist
    /// before unload events can run them.
    /// </summary>
    internal static unsafe void InitializeCore(CrtImplementationDetails.LanguageSupport* _this)
    {
        isDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
        moduleReady = isDefaultDomain;
        if (NeedsDefaultDomainInit()) InitializeDefaultAppDomain(_this);
        _initatexit_app_domain();
        if (isDefaultDomain) _initatexit_m();
        domainUnloadEnabled = 1;
        RegisterUnloadEvents(_this);
    }

    internal static unsafe void InitializeDefaultDomain()
    {
        KeepCookieAlive(null);
    }

    internal static unsafe void UninitializeDefaultDomain()
    {
        // Process-exit work runs only once the module has reported itself ready, so an unload
        // after a failed start does not run half-initialised cleanup.
        if (IsModuleReady()) OnProcessExit(null);
    }

    /// <summary>
    /// The same handler is subscribed to both events, so it runs on either domain unload or process
    /// exit.
    /// </summary>
    internal static void AddUnloadHandler(EventHandler handler)
    {
        AppDomain.CurrentDomain.DomainUnload += handler;
        AppDomain.CurrentDomain.ProcessExit += handler;
    }

    internal static void ThrowLoadError(string message, Exception inner)
    {
        // Wrapping the failure in TypeInitializationException reports it as a type-load failure,
        // with the cause in InnerException.
        throw new TypeInitializationException(message, inner);
    }

    internal static void RaiseNestedLoadError(Exception inner, Exception nested)
    {
        // AggregateException rejects null inner exceptions with ArgumentException, so a missing
        // nested exception is replaced by an empty one.
        throw new AggregateException("The C++ module failed to load and its cleanup failed too.", inner, nested ?? new Exception());
    }

    /// <summary>
    /// XOR is its own inverse, so _decode_pointer undoes this exactly. A null pointer encodes to
    /// the cookie itself, not to null.
    /// </summary>
    internal static unsafe void* _encode_pointer(void* p) { return (void*)((long)p ^ pointerCookie); }
    static unsafe void* _decode_pointer(void* p) { return (void*)((long)p ^ pointerCookie); }

    /// <summary>
    /// Runs a list of encoded function pointers from the last slot back to the first, so functions
    /// run in reverse order of registration. It then frees the array and clears both fields. A list
    /// whose begin field is still raw null was never set up and is left alone.
    /// </summary>
    static unsafe void RunExitList(delegate*<void>** begin, delegate*<void>** end)
    {
        if (*begin == null) return;
        delegate*<void>* first = (delegate*<void>*)_decode_pointer(*begin);
        delegate*<void>* last = (delegate*<void>*)_decode_pointer(*end);
        // last points one past the final entry, so the pre-decrement visits the final entry first
        // and stops after first. With three entries A, B, C it calls C, B, A.
        while (--last >= first)
        {
            delegate*<void> f = (delegate*<void>)_decode_pointer(*last);
            *last = null;
            // Each slot is nulled before its call, so if the function registers or runs exits
            // again, this entry is not called twice.
            if (f != null) f();
        }
        // The array came from AllocHGlobal or ReAllocHGlobal, so FreeHGlobal releases it. Both
        // fields are then nulled, and a later run finds an empty list and returns at once.
        Marshal.FreeHGlobal((IntPtr)first);
        *begin = null;
        *end = null;
    }

    internal static unsafe void _app_exit_callback()
    {
        // The static fields must be pinned with fixed so their addresses can be passed to
        // RunExitList as pointers.
        fixed (delegate*<void>** b = &__onexitbegin_app_domain, e = &__onexitend_app_domain) RunExitList(b, e);
        if (HasStoredValue()) LeaveSyncScope();
    }

    internal static unsafe void _exit_callback()
    {
        fixed (delegate*<void>** b = &exitListBegin, e = &exitListEnd) RunExitList(b, e);
    }

    internal static void _cexit()
    {
        Console.Out.Flush();
    }

    /// <summary>
    /// Appends pf to the app-domain exit list under the monitor and returns 0. It returns 1 without
    /// adding anything if the list was never set up. The finally block releases the monitor on
    /// every path, including the early return.
    /// </summary>
    internal static unsafe int _atexit_m_appdomain(delegate*<void> pf)
    {
        TryEnterMonitor();
        try
        {
            if (__onexitbegin_app_domain == null) return 1;
            delegate*<void>* first = (delegate*<void>*)_decode_pointer(__onexitbegin_app_domain);
            delegate*<void>* last = (delegate*<void>*)_decode_pointer(__onexitend_app_domain);
            ulong count = (ulong)(last - first);
            // Capacity doubles when the list is full. For example, 32 slots holding 32 entries
            // grow to 64 slots, a 512-byte block. last is rebuilt from count because
            // ReAllocHGlobal may move the block.
            if (count >= __exit_list_size_app_domain)
            {
                __exit_list_size_app_domain *= 2;
                first = (delegate*<void>*)Marshal.ReAllocHGlobal((IntPtr)first, (IntPtr)(long)(__exit_list_size_app_domain * 8)).ToPointer();
                last = first + count;
            }
            *last++ = (delegate*<void>)_encode_pointer(pf);
            // Both ends are stored encoded again, because readers always decode them.
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(first);
            __onexitend_app_domain = (delegate*<void>*)_encode_pointer(last);
            return 0;
        }
        finally
        {
            TryExitMonitor();
        }
    }

    internal static void abort()
    {
        // FailFast ends the process at once, so neither exit list nor finally blocks run.
        Environment.FailFast("abort");
    }

    /// <summary>
    /// The first call allocates a handle. Later calls retarget the same handle rather than
    /// allocating another, so at most one handle is live until ClearStoredValue.
    /// </summary>
    internal static void StoreValue(object value)
    {
        if (storedHandle == 0L)
        {
            storedHandle = (long)GCHandle.ToIntPtr(GCHandle.Alloc(value));
        }
        else
        {
            GCHandle handle = GCHandle.FromIntPtr(new IntPtr(storedHandle));
            handle.Target = value;
        }
    }

    internal static object LoadStoredValue()
    {
        return storedHandle == 0L ? null : GCHandle.FromIntPtr(new IntPtr(storedHandle)).Target;
    }

    internal static void ClearStoredValue()
    {
        // The field is reset to 0 whether or not a handle existed, so the next StoreValue
        // allocates a fresh handle.
        if (storedHandle != 0L) GCHandle.FromIntPtr(new IntPtr(storedHandle)).Free();
        storedHandle = 0L;
    }

    // Acquire and release STL lock number kind (0 is the locale lock).
    internal static void EnterStlLock(int kind) { System.Threading.Monitor.Enter(stlLocks[kind]); }
    /// <summary>
    /// Must be called on the thread that entered the same kind. Monitor.Exit throws
    /// SynchronizationLockException otherwise. Kinds outside 0 to 3 throw IndexOutOfRangeException
    /// in either method.
    /// </summary>
    internal static void ExitStlLock(int kind) { System.Threading.Monitor.Exit(stlLocks[kind]); }

    /// <summary>
    /// Frees only the facet and nulls it, so a second call does nothing. The next link is left for
    /// the caller walking the list.
    /// </summary>
    internal static unsafe void DisposeFacNode(std._Fac_node* node)
    {
        delete(node->facet);
        node->facet = null;
    }

    /// <summary>
    /// These are computed in double precision and then narrowed to float.
    /// </summary>
    internal static float sinf(float x) { return (float)Math.Sin(x); }
    internal static float cosf(float x) { return (float)Math.Cos(x); }
    internal static float tanf(float x) { return (float)Math.Tan(x); }

    // ---------------------------------------------------------------- native heap
    internal static unsafe void* NewBlock(ulong size)
    {
        // Sizes above long.MaxValue cannot be passed to AllocHGlobal, so they fail here as
        // OutOfMemoryException.
        if (size > (ulong)long.MaxValue) throw new OutOfMemoryException();
        // At least one byte is requested, so a zero-size request still returns a distinct block
        // that delete can free. Every requested byte is then zeroed, so new pointers and counts
        // start as null or 0.
        byte* p = (byte*)Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1UL)).ToPointer();
        for (ulong i = 0; i < size; i++) p[i] = 0;
        return p;
    }

    internal static unsafe void delete(void* p)
    {
        if (p != null) Marshal.FreeHGlobal((IntPtr)p);
    }

    /// <summary>
    /// Eight bytes per pointer element. checked turns an overflowing count into OverflowException
    /// instead of a short block, and hint is not read.
    /// </summary>
    internal static unsafe D3DModel** AllocateModelArray(ulong count, long hint) { return (D3DModel**)NewBlock(checked(count * 8)); }
    internal static unsafe TextureImage** AllocateTextureArray(ulong count, long hint) { return (TextureImage**)NewBlock(checked(count * 8)); }
    internal static unsafe _Aux_cont* AllocateAuxContArray(ulong count, long hint) { return (_Aux_cont*)NewBlock(checked(count * 8)); }
    internal static unsafe Vector* AllocateVectorArray(ulong count, long hint) { return (Vector*)NewBlock(checked(count * (ulong)sizeof(Vector))); }
    internal static unsafe TexMap* AllocateTexMapArray(ulong count, long hint) { return (TexMap*)NewBlock(checked(count * (ulong)sizeof(TexMap))); }

    internal static unsafe void FillModelArray(D3DModel** first, ulong count, D3DModel** val)
    {
        // Writes the same pointer value into every slot. It is a shallow fill, so all slots then
        // share one model.
        for (ulong i = 0; i < count; i++) first[i] = *val;
    }

    internal static unsafe D3DModel** MoveModelArray(D3DModel** first, D3DModel** last, D3DModel** dest, ModelAllocator* al)
    {
        long count = last - first;
        // A raw byte copy of count pointers: the models themselves are not copied, and the
        // returned pointer is one past the last written slot.
        Buffer.MemoryCopy(first, dest, count * 8, count * 8);
        return dest + count;
    }

    // Base destructors: release the auxiliary container held in the first eight bytes.
    static unsafe void ReleaseAux(void* self)
    {
        // Every base listed below keeps its aux pointer at offset 0, so one helper serves all of
        // them. The field is nulled after release so the base can be released again harmlessly.
        DeallocateAuxCont(null, *(_Aux_cont**)self, 1UL);
        *(_Aux_cont**)self = null;
    }
    internal static unsafe void ResetEmptyListBase(EmptyListBase* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseSegmentBufferBase(SegmentBufferBase* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseIndexBufferBase(IndexBufferBase* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseVertexBufferBase(VertexBufferBase* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseNormalBufferBase(NormalBufferBase* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseTextureBufferBase(TextureBufferBase* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseJoBufferBase(jz* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseJsBufferBase(ka* self) { ReleaseAux(self); }
    internal static unsafe void ReleaseJwBufferBase(kb* self) { ReleaseAux(self); }

    // Empty allocators: assignment copies nothing.
    internal static unsafe NativeThunk8* AssignJjBuffer(NativeThunk8* self, NativeThunk8* other) { return self; }
    /// <summary>
    /// Returns self unchanged, like AssignJjBuffer.
    /// </summary>
    internal static unsafe NativeThunk11* Forward(NativeThunk11* self, NativeThunk11* other) { return self; }

    /// <summary>
    /// Copies exactly the first eight bytes of other into self.
    /// </summary>
    internal static unsafe WaveFieldLib.Complex* AssignComplexBuffer(WaveFieldLib.Complex* self, WaveFieldLib.Complex* other)
    {
        *(long*)self = *(long*)other;
        return self;
    }

    /// <summary>
    /// Copies two eight-byte words, 16 bytes in all.
    /// </summary>
    internal static unsafe ComplexDouble* AssignComplexDoubleBuffer(ComplexDouble* self, ComplexDouble* other)
    {
        ((long*)self)[0] = ((long*)other)[0];
        ((long*)self)[1] = ((long*)other)[1];
        return self;
    }

    internal static unsafe StopWatch* InitStopWatch(StopWatch* self)
    {
        // The start value is in Stopwatch ticks (Stopwatch.Frequency per second), and the elapsed
        // count starts from 0.
        self->start = System.Diagnostics.Stopwatch.GetTimestamp();
        self->elapsed = 0;
        return self;
    }

    // ---------------------------------------------------------------- iterators
    // Each iterator is {checked base, T** ptr}: the default constructor clears both, the other one
    // takes the container's aux and the position; ++ advances one element.
    internal static unsafe ModelConstIterator* InitModelIterator(ModelConstIterator* it)
    {
        // The holder is reset before ptr is set, so a default iterator has no container and no
        // position.
        ResetModelIteratorHolder((ModelIteratorHolder*)it);
        it->ptr = null;
        return it;
    }
    internal static unsafe ModelConstIterator* InitModelIterator(ModelConstIterator* it, D3DModel** ptr, _Container_base_aux* vector)
    {
        ResetModelIteratorHolder((ModelIteratorHolder*)it);
        // The container link is copied before the position is set. Equality and distance below
        // look only at ptr.
        CopyIteratorBase((_Iterator_base_aux*)it, vector);
        it->ptr = ptr;
        return it;
    }
    internal static unsafe D3DModel** GetModelIteratorPointer(ModelConstIterator* it) { return it->ptr; }
    /// <summary>
    /// Only the positions are compared, so iterators over different vectors that hold the same
    /// address compare equal.
    /// </summary>
    internal static unsafe bool ModelIteratorsEqual(ModelConstIterator* a, ModelConstIterator* b) { return a->ptr == b->ptr; }
    internal static unsafe ModelConstIterator* IncrementModelIterator(ModelConstIterator* it) { it->ptr++; return it; }
    internal static unsafe ModelConstIterator* OffsetModelIterator(ModelConstIterator* it, long off) { it->ptr += off; return it; }

    internal static unsafe SceneComponentIterator* InitSceneIterator(SceneComponentIterator* it)
    {
        ResetSceneIteratorHolder((SceneIteratorHolder*)it);
        it->ptr = null;
        return it;
    }
    internal static unsafe SceneComponentIterator* InitSceneIterator(SceneComponentIterator* it, SceneComponent** ptr, _Container_base_aux* vector)
    {
        ResetSceneIteratorHolder((SceneIteratorHolder*)it);
        CopyIteratorBase((_Iterator_base_aux*)it, vector);
        it->ptr = ptr;
        return it;
    }
    internal static unsafe SceneComponent** GetSceneIteratorPointer(SceneComponentIterator* it) { return it->ptr; }
    internal static unsafe bool SceneIteratorsEqual(SceneComponentIterator* a, SceneComponentIterator* b) { return a->ptr == b->ptr; }
    internal static unsafe SceneComponentIterator* IncrementSceneIterator(SceneComponentIterator* it) { it->ptr++; return it; }
    internal static unsafe SceneComponentIterator* OffsetSceneIteratorCore(SceneComponentIterator* it, long off) { it->ptr += off; return it; }
    /// <summary>
    /// Distance in elements, not bytes: for b at index 2 and a at index 5 it returns 3.
    /// </summary>
    internal static unsafe long GetSceneIteratorDistance(SceneComponentIterator* a, SceneComponentIterator* b) { return a->ptr - b->ptr; }

    internal static unsafe MaterialComponentIterator* InitMaterialIterator(MaterialComponentIterator* it, MaterialComponent** ptr, _Container_base_aux* vector)
    {
        ResetMaterialIteratorHolder((MaterialIteratorHolder*)it);
        CopyIteratorBase((_Iterator_base_aux*)it, vector);
        it->ptr = ptr;
        return it;
    }
    internal static unsafe MaterialComponent** GetMaterialIteratorPointer(MaterialComponentIterator* it) { return it->ptr; }
    internal static unsafe bool MaterialIteratorsEqual(MaterialComponentIterator* a, MaterialComponentIterator* b) { return a->ptr == b->ptr; }
    internal static unsafe MaterialComponentIterator* IncrementMaterialIterator(MaterialComponentIterator* it) { it->ptr++; return it; }

    internal static unsafe TextureImageIterator* InitTextureIterator(TextureImageIterator* it, TextureImage** ptr, _Container_base_aux* vector)
    {
        ResetTextureIteratorHolder((TextureIteratorHolder*)it);
        CopyIteratorBase((_Iterator_base_aux*)it, vector);
        it->ptr = ptr;
        return it;
    }
    internal static unsafe TextureImage** GetTextureIteratorPointer(TextureImageIterator* it) { return it->ptr; }
    internal static unsafe bool TextureIteratorsEqual(TextureImageIterator* a, TextureImageIterator* b) { return a->ptr == b->ptr; }
    internal static unsafe TextureImageIterator* IncrementTextureIterator(TextureImageIterator* it) { it->ptr++; return it; }

    // ---------------------------------------------------------------- vectors
    // A vector is {first, last, end}. Point arrays hold Vectors; the polygon, polyline and face-set
    // vectors hold elements that start with their own point array, copied deeply.
    static unsafe ulong VectorSize(void* v, int elementSize)
    {
        // All vector layouts share the {first, last, end} shape, so they can be read as three byte
        // pointers and sized in bytes.
        byte** p = (byte**)v;
        return (ulong)((p[1] - p[0]) / elementSize);
    }

    static unsafe byte* VectorGrow(void* v, int elementSize)
    {
        byte** p = (byte**)v;
        // Grows only when last has reached end. The new capacity is at least 4 and otherwise twice
        // the count: 0 gives 4, 4 gives 8, 8 gives 16. Amortised appends therefore stay cheap.
        if (p[1] == p[2])
        {
            long count = (p[1] - p[0]) / elementSize;
            long capacity = Math.Max(4, count * 2);
            byte* storage = (byte*)NewBlock((ulong)(capacity * elementSize));
            // Only live elements are copied. Storage beyond them comes zero-filled from NewBlock,
            // and the old block is then freed, so existing element pointers into it become
            // invalid.
            if (p[0] != null) Buffer.MemoryCopy(p[0], storage, count * elementSize, count * elementSize);
            delete(p[0]);
            p[0] = storage;
            p[1] = storage + count * elementSize;
            p[2] = storage + capacity * elementSize;
        }
        // Returns the slot at the old last and advances last by one element. The caller fills the
        // slot in.
        byte* slot = p[1];
        p[1] += elementSize;
        return slot;
    }

    static unsafe byte* VectorAt(void* v, int elementSize, ulong index)
    {
        // Out-of-range indices throw IndexOutOfRangeException rather than reading past last.
        if (index >= VectorSize(v, elementSize)) throw new IndexOutOfRangeException();
        return ((byte**)v)[0] + (long)index * elementSize;
    }

    internal static unsafe void CopyPoints(PointArray* dest, PointArray* source)
    {
        ulong count = VectorSize(source, sizeof(Vector));
        // A deep copy sized exactly to count, with capacity equal to size. An empty source leaves
        // dest as three nulls. dest's previous storage is overwritten, not freed, so dest must be
        // empty or already cleared.
        Vector* storage = count == 0 ? null : AllocateVectorArray(count, 0L);
        for (ulong i = 0; i < count; i++) storage[i] = source->first[i];
        dest->first = storage;
        dest->last = storage + count;
        dest->end = storage + count;
    }

    internal static unsafe void AddPoint(PointArray* points, double x, double y, double z)
    {
        // Grows the array if needed, then writes the new point into the slot just claimed.
        InitVector((Vector*)VectorGrow(points, sizeof(Vector)), x, y, z);
    }

    internal static unsafe int PointCount(PointArray* points)
    {
        // The unsigned element count, narrowed to int.
        return (int)VectorSize(points, sizeof(Vector));
    }

    static unsafe void ClearElements(void* v, int elementSize)
    {
        ulong count = VectorSize(v, elementSize);
        for (ulong i = 0; i < count; i++)
        {
            // Each element is read as starting with a PointArray, and its point storage is freed
            // before the element storage itself.
            PointArray* points = (PointArray*)VectorAt(v, elementSize, i);
            delete(points->first);
        }
        // After freeing, all three pointers are nulled, leaving a valid empty vector that can be
        // pushed to again.
        delete(((byte**)v)[0]);
        ((byte**)v)[0] = ((byte**)v)[1] = ((byte**)v)[2] = null;
    }

    static unsafe void PushElement(void* v, int elementSize, PointArray* element)
    {
        // The element's points are copied first, so the vector owns its own copy and the caller
        // keeps ownership of element.
        PointArray copy;
        CopyPoints(&copy, element);
        *(PointArray*)VectorGrow(v, elementSize) = copy;
    }

    static unsafe void InitElements(void* v, int elementSize, ulong count)
    {
        ((byte**)v)[0] = ((byte**)v)[1] = ((byte**)v)[2] = null;
        // Appends count elements without writing them. The slots come from zero-filled NewBlock
        // storage, so each element starts with a null point array. self is overwritten without
        // freeing, so it must not already own storage.
        for (ulong i = 0; i < count; i++) VectorGrow(v, elementSize);
    }

    static unsafe void AssignElements(void* v, void* source, int elementSize)
    {
        // This self-assignment guard is needed: ClearElements would otherwise free the source
        // before it is copied.
        if (v == source) return;
        ClearElements(v, elementSize);
        ulong count = VectorSize(source, elementSize);
        for (ulong i = 0; i < count; i++) PushElement(v, elementSize, (PointArray*)VectorAt(source, elementSize, i));
    }

    /// <summary>
    /// Each element type here begins with its PointArray, so the shared helpers work through that
    /// prefix using the element's own size.
    /// </summary>
    internal static unsafe PolygonVector* InitPolygonList(PolygonVector* self, ulong count) { InitElements(self, sizeof(Polygon), count); return self; }
    /// <summary>
    /// AssignElements clears self first, so self must already be a valid vector, zeroed or
    /// populated, and never uninitialised memory.
    /// </summary>
    internal static unsafe PolygonVector* InitPolygonList(PolygonVector* self, PolygonVector* source) { AssignElements(self, source, sizeof(Polygon)); return self; }
    internal static unsafe ulong GetPolygonListSize(PolygonVector* self) { return VectorSize(self, sizeof(Polygon)); }
    internal static unsafe void PushPolygon(PolygonVector* self, Polygon* value) { PushElement(self, sizeof(Polygon), (PointArray*)value); }
    internal static unsafe void ClearPolygonList(PolygonVector* self) { ClearElements(self, sizeof(Polygon)); }
    internal static unsafe Polygon* GetPolygonAt(PolygonVector* self, ulong i) { return (Polygon*)VectorAt(self, sizeof(Polygon), i); }

    internal static unsafe LineSegmentVector* InitLineSegmentList(LineSegmentVector* self, ulong count) { InitElements(self, sizeof(LineSegment), count); return self; }
    internal static unsafe LineSegmentVector* InitLineSegmentList(LineSegmentVector* self, LineSegmentVector* source) { AssignElements(self, source, sizeof(LineSegment)); return self; }
    internal static unsafe ulong GetLineSegmentListSize(LineSegmentVector* self) { return VectorSize(self, sizeof(LineSegment)); }
    internal static unsafe void PushLineSegment(LineSegmentVector* self, LineSegment* value) { PushElement(self, sizeof(LineSegment), (PointArray*)value); }
    internal static unsafe void ClearLineSegmentList(LineSegmentVector* self) { ClearElements(self, sizeof(LineSegment)); }
    internal static unsafe LineSegment* GetLineSegmentAt(LineSegmentVector* self, ulong i) { return (LineSegment*)VectorAt(self, sizeof(LineSegment), i); }

    internal static unsafe FaceSetVector* InitFaceSetList(FaceSetVector* self, ulong count) { InitElements(self, sizeof(IndexedFaceSet), count); return self; }
    internal static unsafe FaceSetVector* InitFaceSetList(FaceSetVector* self, FaceSetVector* source) { AssignElements(self, source, sizeof(IndexedFaceSet)); return self; }
    internal static unsafe ulong GetFaceSetListSize(FaceSetVector* self) { return VectorSize(self, sizeof(IndexedFaceSet)); }
    internal static unsafe void PushFaceSet(FaceSetVector* self, IndexedFaceSet* value) { PushElement(self, sizeof(IndexedFaceSet), (PointArray*)value); }
    internal static unsafe void ClearFaceSetList(FaceSetVector* self) { ClearElements(self, sizeof(IndexedFaceSet)); }
    internal static unsafe IndexedFaceSet* GetFaceSetAt(FaceSetVector* self, ulong i) { return (IndexedFaceSet*)VectorAt(self, sizeof(IndexedFaceSet), i); }

    // ---------------------------------------------------------------- geometry
    internal static unsafe Vector* InitVector(Vector* self, double x, double y, double z)
    {
        self->x = x;
        self->y = y;
        self->z = z;
        return self;
    }

    // The six extent getters, in the order their callers use them: max x, min x, max y, min y,
    // max z, min z. The array must not be empty.
    static unsafe double Extent(PointArray* points, int axis, bool max)
    {
        // Vector is three doubles, so axis 0, 1 and 2 index x, y and z. The first point seeds the
        // result. With points (1,5,0) and (3,2,0), max x is 3 and min y is 2.
        double value = ((double*)points->first)[axis];
        for (Vector* p = points->first; p < points->last; p++)
        {
            double v = ((double*)p)[axis];
            if (max ? v > value : v < value) value = v;
        }
        return value;
    }
    internal static unsafe double GetPointArrayMaxX(PointArray* points) { return Extent(points, 0, true); }
    internal static unsafe double GetPointArrayMinX(PointArray* points) { return Extent(points, 0, false); }
    internal static unsafe double GetPointArrayMaxY(PointArray* points) { return Extent(points, 1, true); }
    internal static unsafe double GetPointArrayMinY(PointArray* points) { return Extent(points, 1, false); }
    internal static unsafe double GetPointArrayMaxZ(PointArray* points) { return Extent(points, 2, true); }
    internal static unsafe double GetPointArrayMinZ(PointArray* points) { return Extent(points, 2, false); }

    /// <summary>
    /// Translates every point by +v.
    /// </summary>
    internal static unsafe PointArray* TranslatePointArray(PointArray* points, Vector* v)
    {
        // All three arguments are evaluated from the old coordinates before InitVector writes any
        // of them, so each axis uses the original point.
        for (Vector* p = points->first; p < points->last; p++) InitVector(p, p->x + v->x, p->y + v->y, p->z + v->z);
        return points;
    }

    /// <summary>
    /// Scales every point per axis by v.
    /// </summary>
    internal static unsafe PointArray* ScalePointArray(PointArray* points, Vector* v)
    {
        for (Vector* p = points->first; p < points->last; p++) InitVector(p, p->x * v->x, p->y * v->y, p->z * v->z);
        return points;
    }

    /// <summary>
    /// p = M p for every point.
    /// </summary>
    internal static unsafe PointArray* MultiplyPointArray(PointArray* points, RMatrix* m)
    {
        for (Vector* p = points->first; p < points->last; p++)
        {
            // Row times column with the row-major layout. For a rotation about z by 90 degrees the
            // rows are (0,-1,0), (1,0,0), (0,0,1), and (1,0,0) becomes (0,1,0).
            InitVector(p, m->m0 * p->x + m->m1 * p->y + m->m2 * p->z, m->m3 * p->x + m->m4 * p->y + m->m5 * p->z, m->m6 * p->x + m->m7 * p->y + m->m8 * p->z);
        }
        return points;
    }

    /// <summary>
    /// p = transpose(M) p for every point: the inverse of MultiplyPointArray for a rotation.
    /// </summary>
    internal static unsafe PointArray* TransformPointArray(PointArray* points, RMatrix* m)
    {
        for (Vector* p = points->first; p < points->last; p++)
        {
            // Uses the matrix columns as rows. With the 90-degree z rotation, (0,1,0) becomes
            // (1,0,0), undoing MultiplyPointArray.
            InitVector(p, m->m0 * p->x + m->m3 * p->y + m->m6 * p->z, m->m1 * p->x + m->m4 * p->y + m->m7 * p->z, m->m2 * p->x + m->m5 * p->y + m->m8 * p->z);
        }
        return points;
    }

    internal static unsafe bool PointArraysEqual(PointArray* a, PointArray* b)
    {
        // Counts are compared first, so the loop never indexes past the shorter array. Coordinates
        // are compared exactly, so values that differ by any rounding make the arrays unequal.
        if (PointCount(a) != PointCount(b)) return false;
        for (int i = 0; i < PointCount(a); i++)
        {
            if (a->first[i].x != b->first[i].x || a->first[i].y != b->first[i].y || a->first[i].z != b->first[i].z) return false;
        }
        return true;
    }

    internal static unsafe bool LineSegmentsEqual(LineSegment* a, LineSegment* b)
    {
        return PointArraysEqual((PointArray*)a, (PointArray*)b);
    }

    // Bring a group's bounding-box centre to the origin, the pose from which "Position of center"
    // is measured.
    internal static unsafe void CenterPolygon(GroupEntry* self)
    {
        // An empty group returns at once, because the corner getters need at least one point.
        Vector max, min, shift;
        if (GetPolygonCountChecked(self) == 0) return;
        GetPolygonMaxCorner(self, &max);
        GetPolygonMinCorner(self, &min);
        // The shift is minus the box midpoint. An x range from 2 to 6 gives -4 and moves the range
        // to -2 to 2.
        InitVector(&shift, -(max.x + min.x) / 2, -(max.y + min.y) / 2, -(max.z + min.z) / 2);
        TranslatePolygon(self, &shift);
    }

    internal static unsafe void CenterPolyline(GroupMeta* self)
    {
        Vector max, min, shift;
        if (PolylineCount(self) == 0) return;
        GetPolylineMaxCorner(self, &max);
        GetPolylineMinCorner(self, &min);
        InitVector(&shift, -(max.x + min.x) / 2, -(max.y + min.y) / 2, -(max.z + min.z) / 2);
        TranslatePolyline(self, &shift);
    }

    internal static unsafe void CenterFaceSet(PolygonInfo* self)
    {
        Vector max, min, shift;
        if (FaceSetCount(self) == 0) return;
        GetFaceSetMaxCorner(self, &max);
        GetFaceSetMinCorner(self, &min);
        InitVector(&shift, -(max.x + min.x) / 2, -(max.y + min.y) / 2, -(max.z + min.z) / 2);
        TranslateFaceSet(self, &shift);
    }

    static unsafe RMatrix* NewMatrix(double m0, double m1, double m2, double m3, double m4, double m5, double m6, double m7, double m8)
    {
        // The matrix lives in a NewBlock block that the caller owns and must free with delete.
        RMatrix* m = (RMatrix*)NewBlock((ulong)sizeof(RMatrix));
        m->m0 = m0; m->m1 = m1; m->m2 = m2;
        m->m3 = m3; m->m4 = m4; m->m5 = m5;
        m->m6 = m6; m->m7 = m7; m->m8 = m8;
        return m;
    }

    /// <summary>
    /// Rotation about z by a (right-handed), in a block freed with delete.
    /// </summary>
    internal static unsafe RMatrix* CreateRotationAboutZ(double a)
    {
        // Counter-clockwise seen from +z: for a = pi/2, (1,0,0) maps to (0,1,0) under
        // MultiplyPointArray.
        return NewMatrix(Math.Cos(a), -Math.Sin(a), 0, Math.Sin(a), Math.Cos(a), 0, 0, 0, 1);
    }

    /// <summary>
    /// Rotation about y by a (right-handed), in a block freed with delete.
    /// </summary>
    internal static unsafe RMatrix* CreateRotationAboutY(double a)
    {
        return NewMatrix(Math.Cos(a), 0, Math.Sin(a), 0, 1, 0, -Math.Sin(a), 0, Math.Cos(a));
    }

    /// <summary>
    /// Rotation about x by a (right-handed), in a block freed with delete.
    /// </summary>
    internal static unsafe RMatrix* CreateRotationAboutX(double a)
    {
        return NewMatrix(1, 0, 0, 0, Math.Cos(a), -Math.Sin(a), 0, Math.Sin(a), Math.Cos(a));
    }

    // ---------------------------------------------------------------- destructor bodies
    // Direct3D is not on this machine (see stubs/): a model and a scene own nothing to release.
    internal static unsafe void DestroyD3DModel(D3DModel* self) { }
    internal static unsafe void DisposeD3DScene(D3DScene* self) { }

    internal static unsafe void DisposeSceneComponent(SceneComponent* self)
    {
        // Each buffer is freed with delete, which ignores null, so already-released fields are
        // fine.
        delete(self->name);
        delete(self->fileName);
        delete(self->data);
        delete(self->maskFile);
        delete(self->mask);
        // Nulling the fields makes a second dispose harmless. It also matters to
        // AssignSceneComponent, which disposes before copying.
        self->name = self->fileName = self->maskFile = null;
        self->data = self->mask = null;
    }

    internal static unsafe void DisposePolygonMesh(PolygonMeshComponent* self)
    {
        ClearPolygons(&self->polygons);
        // The 1u flag is passed as DeleteMaterialComponent expects. The pointer is nulled
        // afterwards, so the mesh no longer refers to freed memory, before the shared component
        // part is released.
        if (self->material != null) DeleteMaterialComponent(self->material, 1u);
        self->material = null;
        DisposeSceneComponent((SceneComponent*)self);
    }

    internal static unsafe SceneComponent* AssignSceneComponent(SceneComponent* self, SceneComponent* right)
    {
        if (self == right) return self;
        DisposeSceneComponent(self);
        *self = *right;
        // *self = *right copied right's pointers, so each owned buffer is replaced here by a fresh
        // copy. Without this, both components would free the same memory.
        self->name = SceneUtil.CopyString(right->name);
        self->fileName = SceneUtil.CopyString(right->fileName);
        self->maskFile = SceneUtil.CopyString(right->maskFile);
        // WF components hold two doubles per sample and the others one. For nx 4 and ny 3 that is
        // 24 doubles for WF and 12 otherwise. The products are taken in long so large grids do not
        // overflow int.
        self->data = SceneUtil.CopyDoubles(right->data, right->type == (int)COMPONENT_TYPE.WF ? 2L * right->nx * right->ny : (long)right->nx * right->ny);
        self->mask = SceneUtil.CopyDoubles(right->mask, (long)right->maskNx * right->maskNy);
        return self;
    }

    internal static unsafe void ResetMaterial(MaterialComponent* self)
    {
        delete(self->name);
        // The 1u flag is passed as DeleteTextureImage expects. Both pointers are then nulled so
        // the material can be reset again.
        if (self->texture != null) DeleteTextureImage(self->texture, 1u);
        self->name = null;
        self->texture = null;
    }

    internal static unsafe void ReleaseTexture(TextureImage* self)
    {
        // Only the pixel buffer is owned. It is nulled after freeing so a second release does
        // nothing.
        delete(self->pixels);
        self->pixels = null;
    }
}

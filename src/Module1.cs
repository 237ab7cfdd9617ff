internal partial class Module1
{
    /// <summary>
    /// uint.MaxValue marks __native_dllmain_reason as "no reason recorded". Any other stored value,
    /// including 0, makes this return true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonSet()
    {
        return __native_dllmain_reason != uint.MaxValue;
    }

    /// <summary>
    /// True only when the recorded reason is exactly 1. The unset marker uint.MaxValue and the
    /// value 0 both give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainProcessAttach()
    {
        return __native_dllmain_reason == 1u;
    }

    /// <summary>
    /// True only when the recorded reason is exactly 0. This is the value IsDllMainProcessAttach
    /// treats as not-attach, and an unset reason (uint.MaxValue) reads as not-detach here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainProcessDetach()
    {
        return __native_dllmain_reason == 0u;
    }

    /// <summary>
    /// Same unset-marker test as IsDllMainReasonSet, applied to __native_vcclrit_reason instead.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsVcclrReasonSet()
    {
        return __native_vcclrit_reason != uint.MaxValue;
    }

    /// <summary>
    /// Three cases give true, checked in this order: no dllmain reason recorded, any vcclrit reason
    /// recorded, or a dllmain reason that is neither 1 nor 0. For example, dllmain 1 with vcclrit
    /// unset gives false, while dllmain 3 with vcclrit unset gives true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDllMainReasonOther()
    {
        bool result;
        // An unset dllmain reason returns true at once, before the vcclrit reason is looked at.
        if (__native_dllmain_reason == uint.MaxValue)
        {
            result = true;
        }
        else
        {
            // A recorded vcclrit reason wins whatever the dllmain value is, so dllmain 1 with
            // vcclrit 1 still counts as other.
            if (__native_vcclrit_reason != uint.MaxValue)
            {
                result = true;
            }
            else
            {
                // Only here are both reasons in a known state. The values 1 and 0 are the two
                // accepted by the attach and detach checks, so any other value counts as other.
                result = __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
            }
        }
        return result;
    }

    internal unsafe static int KeepCookieAlive(void* cookie)
    {
        System.GC.KeepAlive(int.MaxValue);
        return 0;
    }

    /// <summary>
    /// perProcessInitialized and nativeInitialized are cleared by OnProcessExit, and that method
    /// also resets __native_startup_state. So once the matching init hook exists, this check can
    /// report true again after process exit.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsDefaultDomainInit()
    {
        // The default domain still needs initialising when a per-process init exists but has not
        // run, or a native init exists, has not run and native startup is still uninitialized.
        // Either unfinished start-up counts on its own.
        return (HasPerProcessInit() && !perProcessInitialized) || (HasNativeInit() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// Returns moduleReady as stored, marshalled as a one-byte bool like the other flag queries in
    /// this class.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsModuleReady()
    {
        return moduleReady;
    }

    /// <summary>
    /// With domainUnloadEnabled at 0, OnDomainUnload returns without doing anything. Calling this
    /// therefore switches the unload callback path off.
    /// </summary>
    internal static void ResetDomainUnloadFlag()
    {
        domainUnloadEnabled = 0;
    }

    /// <summary>
    /// Clearing exitCallbackCalled re-arms the once-only Interlocked.Exchange gate in
    /// OnDomainUnload. The next unload event can then run _app_exit_callback and decrement
    /// domainCount again.
    /// </summary>
    internal static void ResetExitCallbackFlag()
    {
        exitCallbackCalled = 0;
    }

    /// <summary>
    /// Only the isDefaultDomain field is cleared. Nothing else tied to the default domain is undone
    /// here.
    /// </summary>
    internal static void ResetDefaultDomainFlag()
    {
        isDefaultDomain = false;
    }

    /// <summary>
    /// This and the three resets below each put one Progress state field (current, next, final,
    /// previous) back to Uninitialized. Each touches only its own field.
    /// </summary>
    internal static void ResetCurrentState()
    {
        currentState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetNextState()
    {
        nextState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetFinalState()
    {
        finalState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetPreviousState()
    {
        previousState = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    /// <summary>
    /// The slot must already hold a handle from CreateLanguageSupport. The message is written
    /// before the work, so a caller that catches a failure and reads GetGCHandleTarget reports this
    /// stage, as the catch blocks in InitializeLanguageSupport do.
    /// </summary>
    internal unsafe static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* _this)
    {
        SetGCHandleTarget((Slot*)_this, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultDomain();
    }

    /// <summary>
    /// The stage message is set first, then OnDomainUnload is hooked through AddUnloadHandler. The
    /// handler does nothing until domainUnloadEnabled is nonzero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* _this)
    {
        SetGCHandleTarget((Slot*)_this, "The C++ module failed to load during registration for the unload events.\n");
        AddUnloadHandler(new System.EventHandler(OnDomainUnload));
    }

    /// <summary>
    /// Plain wrapper used by HandleInitException, so a failed start-up still runs the application
    /// exit callback.
    /// </summary>
    internal static void InvokeAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// The exit callback runs before any flag is cleared. _cexit is called only when
    /// nativeInitializedFromConstructor is set, while nativeInitialized is cleared either way. This
    /// clearing is what can make NeedsDefaultDomainInit true again.
    /// </summary>
    internal unsafe static int OnProcessExit(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeInitializedFromConstructor)
        {
            _cexit();
            // Native startup goes back to uninitialized after _cexit so that a new start-up sees a
            // fresh state and NeedsDefaultDomainInit reports it correctly.
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeInitializedFromConstructor = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    internal static void OnDomainUnload(object source, System.EventArgs arguments)
    {
        // Two gates apply here. A zero domainUnloadEnabled turns the unload handler into a no-op,
        // and the exchange on exitCallbackCalled lets only the first caller through, so the
        // callback runs at most once even if the unload event fires again.
        if (domainUnloadEnabled != 0 && System.Threading.Interlocked.Exchange(ref exitCallbackCalled, 1) == 0)
        {
            // The atomic decrement gives each caller a distinct result, so only the one that takes
            // domainCount to 0 tears down the default domain. For example, with two domains the
            // first unload goes 2 to 1 and only runs the callback.
            bool isLastDomain = System.Threading.Interlocked.Decrement(ref domainCount) == 0;
            // The exit callback runs before UninitializeDefaultDomain, so it still sees the
            // default domain set up.
            _app_exit_callback();
            if (isLastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Rolls back the domainCount increment made by InitializeLanguageSupport in the same order
    /// OnDomainUnload uses: decrement, run the exit callback, then uninitialize if the count
    /// reached 0. A failure during this rollback is reported together with the original failure
    /// instead of replacing it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal unsafe static void HandleInitException(CrtImplementationDetails.LanguageSupport* _this, System.Exception innerException)
    {
        try
        {
            // Callers reach this only when countIncremented is true, so this decrement balances
            // exactly one earlier increment.
            bool isLastDomain = System.Threading.Interlocked.Decrement(ref domainCount) == 0;
            InvokeAppExitCallback();
            if (isLastDomain)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (System.Exception ex)
        {
            // Both the init failure and the failure raised during rollback go to
            // RaiseNestedLoadError.
            RaiseNestedLoadError(innerException, ex);
        }
        catch
        {
            // A thrown value that is not a System.Exception leaves no object to pass, so null is
            // given for the rollback failure.
            RaiseNestedLoadError(innerException, null);
        }
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal unsafe static void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* _this)
    {
        // Records whether the increment in the finally block ran. The catch blocks roll back only
        // a count this call actually added.
        bool countIncremented = false;
        // Marks the following try as a constrained execution region, so the runtime prepares its
        // catch and finally code ahead of time.
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The handle text is set before each stage so that ThrowLoadError in the catch blocks
            // reports the stage that failed. Later stages overwrite it with their own message.
            SetGCHandleTarget((Slot*)_this, "The C++ module failed to load.\n");
            // The increment sits in the finally of an empty try because an asynchronous thread
            // abort is not delivered inside a finally block. The increment and the
            // countIncremented assignment therefore happen together or not at all.
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref domainCount);
                countIncremented = true;
            }
            // InitializeCore runs after the count is raised, so any failure in it takes the
            // rollback path through HandleInitException.
            InitializeCore(_this);
        }
        catch (System.Exception ex)
        {
            // If the first SetGCHandleTarget threw, the count was never raised and no rollback
            // runs.
            if (countIncremented)
            {
                HandleInitException(_this, ex);
            }
            // ThrowLoadError receives the message of whichever stage last wrote the handle text,
            // together with the caught exception.
            ThrowLoadError(GetGCHandleTarget((Slot*)_this), ex);
        }
        catch
        {
            if (countIncremented)
            {
                HandleInitException(_this, null);
            }
            ThrowLoadError(GetGCHandleTarget((Slot*)_this), null);
        }
    }

    /// <summary>
    /// Must run before any SetGCHandleTarget or GetGCHandleTarget on the same pointer. It is paired
    /// with FreeLanguageSupport, which releases the handle.
    /// </summary>
    internal unsafe static CrtImplementationDetails.LanguageSupport* CreateLanguageSupport(CrtImplementationDetails.LanguageSupport* _this)
    {
        AllocGCHandle((Slot*)_this);
        return _this;
    }

    internal unsafe static void FreeLanguageSupport(CrtImplementationDetails.LanguageSupport* _this)
    {
        FreeGCHandle((Slot*)_this);
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static Slot* AllocGCHandle(Slot* _this)
    {
        // GCHandle.Alloc(null) creates a normal handle with no target. Its IntPtr value is written
        // into the first 8 bytes of the slot, where the other handle helpers read it back.
        System.IntPtr target = (nint)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(long*)_this = (long)target.ToPointer();
        return _this;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeGCHandle(Slot* _this)
    {
        // The handle is rebuilt from the slot and freed, then the slot is zeroed. No freed handle
        // value is left for the other helpers to pick up.
        System.IntPtr target = new System.IntPtr(*(long*)_this);
        ((System.Runtime.InteropServices.GCHandle)target).Free();
        *(long*)_this = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static Slot* SetGCHandleTarget(Slot* _this, string value)
    {
        // GCHandle is a struct wrapping the stored value. Setting Target through this local copy
        // still updates the runtime's handle entry that the slot refers to.
        System.IntPtr target = new System.IntPtr(*(long*)_this);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)target;
        handle.Target = value;
        return _this;
    }

    internal unsafe static string GetGCHandleTarget(Slot* _this)
    {
        // The target is cast to string, so only strings should be stored through
        // SetGCHandleTarget. A fresh handle from AllocGCHandle has a null target and yields null.
        System.IntPtr target = new System.IntPtr(*(long*)_this);
        return (string)((System.Runtime.InteropServices.GCHandle)target).Target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* _this, std._Container_base_aux* pcont)
    {
        return _this;
    }

    /// <summary>
    /// Registers pf on the per-appdomain exit list. A nonzero result from _atexit_m_appdomain is
    /// treated as fatal and ends in abort.
    /// </summary>
    internal unsafe static void _AtModuleExit_m(delegate*<void> pf)
    {
        if (0 != _atexit_m_appdomain(pf))
        {
            abort();
        }
    }

    /// <summary>
    /// Pops and destroys every node of the facet list while holding the STL lock. The same flag
    /// value goes to EnterStlLock and ExitStlLock, and flagSet ensures the unlock happens only if
    /// the lock was taken.
    /// </summary>
    internal unsafe static void _Fac_tidy_m()
    {
        std._Fac_node* node;
        int flag;
        bool flagSet = false;
        flag = 0;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // Taking the lock inside a finally keeps a thread abort from landing between the
                // lock being acquired and flagSet being set.
                EnterStlLock(flag);
                flagSet = true;
            }
            // The head advances before the node is destroyed, because the node's first
            // pointer-sized field holds the next link and is freed with it. Flag 1 makes
            // DestroyFacNode release the memory too. An empty list skips the loop.
            while (facetListHead != null)
            {
                node = facetListHead;
                facetListHead = *(std._Fac_node**)facetListHead;
                DestroyFacNode(node, 1u);
            }
        }
        finally
        {
            // Unlocks only if the lock was actually taken, so a failure before or during
            // EnterStlLock does not release a lock this thread never held.
            if (flagSet)
            {
                ExitStlLock(flag);
            }
        }
    }

    /// <summary>
    /// Bit 0 of __flags chooses whether memory is released after disposal: 1 disposes and deletes,
    /// 0 only disposes. The pointer is returned either way and must not be dereferenced after a
    /// delete. The Delete helpers further down follow the same pattern.
    /// </summary>
    internal unsafe static void* DestroyFacNode(std._Fac_node* _this, uint __flags)
    {
        DisposeFacNode(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.NativeBlock* AssignNativeBlock(std.NativeBlock* _this, std.NativeBlock* _Right)
    {
        return _this;
    }

    /// <summary>
    /// A storedHandle of 0 means nothing is stored and yields null. Otherwise the raw value is
    /// turned back into a GCHandle, which is returned boxed as a ValueType rather than as the
    /// handle's target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static System.ValueType GetStoredValue()
    {
        if (storedHandle != 0L)
        {
            System.IntPtr value = new System.IntPtr(storedHandle);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(value);
        }
        return null;
    }

    /// <summary>
    /// storedHandle is zeroed before StoreValue runs, so StoreValue always starts from the empty
    /// marker.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void SetStoredValue(object value)
    {
        storedHandle = 0L;
        StoreValue(value);
    }

    /// <summary>
    /// Tests the result of LoadStoredValue against null rather than inspecting storedHandle
    /// directly.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasStoredValue()
    {
        return LoadStoredValue() != null;
    }

    /// <summary>
    /// Creates the shared lock object on first entry and counts nested entries. When nothing is
    /// stored, a new object is stored and lockCount restarts at 0 before the increment, so the
    /// first scope leaves the count at 1.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void EnterSyncScope()
    {
        if (!HasStoredValue())
        {
            object obj = new object();
            storedHandle = 0L;
            StoreValue(obj);
            lockCount = 0;
        }
        // For example, three nested entries leave lockCount at 3. Three matching exits bring it
        // back to 0 and clear the stored object.
        lockCount++;
    }

    /// <summary>
    /// Each call undoes one EnterSyncScope. When the count reaches 0 the stored object is cleared,
    /// so the next entry creates a fresh one. Calls must be paired, since an extra exit drives the
    /// count below 0, where it never matches 0 again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitSyncScope()
    {
        if (--lockCount == 0)
        {
            ClearStoredValue();
        }
    }

    /// <summary>
    /// Locks on the object returned by LoadStoredValue, so an object must already be stored.
    /// Monitor.Enter throws ArgumentNullException on null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterMonitor()
    {
        System.Threading.Monitor.Enter(LoadStoredValue());
    }

    /// <summary>
    /// Must be called on the thread that entered the monitor. Monitor.Exit throws
    /// SynchronizationLockException otherwise.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitMonitor()
    {
        System.Threading.Monitor.Exit(LoadStoredValue());
    }

    /// <summary>
    /// Returns false without locking when nothing is stored. A true result means the monitor is now
    /// held and must be released with ExitMonitor or TryExitMonitor.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterMonitor()
    {
        bool result = false;
        if (HasStoredValue())
        {
            System.Threading.Monitor.Enter(LoadStoredValue());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Mirrors TryEnterMonitor: it releases only when an object is stored and reports whether it
    /// did.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitMonitor()
    {
        bool result = false;
        if (HasStoredValue())
        {
            System.Threading.Monitor.Exit(LoadStoredValue());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Enters a sync scope, then reports whether an object is stored. The two exit-list
    /// initialisers below treat true as the go-ahead to allocate.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool EnterAndCheckStored()
    {
        EnterSyncScope();
        return HasStoredValue();
    }

    /// <summary>
    /// Same body as ExitSyncScope. It is the counterpart for scopes opened through
    /// EnterAndCheckStored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static void LeaveSyncScope()
    {
        if (--lockCount == 0)
        {
            ClearStoredValue();
        }
    }

    /// <summary>
    /// Allocates 256 bytes of unmanaged memory for the module exit list and keeps the pointer only
    /// in encoded form from _encode_pointer. Returns 1 when the list was set up and 0 when the
    /// stored-object check failed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool expected = true;
        int result = 0;
        if (EnterAndCheckStored() == expected)
        {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            // Begin and end hold the same encoded value, so the list starts empty until entries
            // are appended.
            exitListBegin = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            exitListEnd = exitListBegin;
            // The capacity of 32 entries matches the allocation: 32 function pointers of 8 bytes
            // each fill the 256 bytes.
            exitListSize = 32uL;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same set-up as _initatexit_m but fills the per-appdomain fields. It returns 1 whether or not
    /// the list was allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool expected = true;
        if (EnterAndCheckStored() == expected)
        {
            System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that defines CrtImplementationDetails.ThisModule, which is
    /// the module the tokens in ResolveMethodPointer are resolved against.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// The function-pointer argument carries a metadata method token. It is cast to int, resolved
    /// within this module, and the method's native entry point is returned as a callable pointer.
    /// Only the low 32 bits of the value take part.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        System.ModuleHandle moduleHandle = GetThisModuleHandle();
        System.RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        System.IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }

    /// <summary>
    /// Forwards to DestroyD3DModel. DeleteD3DModel calls this before optionally freeing the memory.
    /// </summary>
    internal unsafe static void DisposeD3DModel(D3DModel* _this)
    {
        DestroyD3DModel(_this);
    }

    internal unsafe static D3DXVECTOR3* AssignVector3(D3DXVECTOR3* _this)
    {
        return _this;
    }

    /// <summary>
    /// Stores the address of the caller's device pointer variable in the scene's first 8 bytes. The
    /// scene then sees later changes to that variable rather than a copy of the device pointer.
    /// </summary>
    internal unsafe static void SetSceneDevice(D3DScene* _this, IDirect3DDevice9** g_pDEV)
    {
        *(long*)_this = (long)g_pDEV;
    }

    /// <summary>
    /// Disposes the model, then deletes it only when bit 0 of __flags is set.
    /// </summary>
    internal unsafe static void* DeleteD3DModel(D3DModel* _this, uint __flags)
    {
        DisposeD3DModel(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    /// <summary>
    /// The mutable iterator is passed on as the const iterator type, so the const iterator's
    /// accessor returns the element pointer. The other mutable-iterator helpers below follow the
    /// same pattern.
    /// </summary>
    internal unsafe static HologramFieldLib.SceneComponent** GetSceneComponents(std.SceneComponentMutableIterator* _this)
    {
        return GetSceneIteratorPointer((std.SceneComponentIterator*)_this);
    }

    internal unsafe static std.ModelIterator* InitContainerBase(std.ModelIterator* _this)
    {
        InitModelIterator((std.ModelConstIterator*)_this);
        return _this;
    }

    internal unsafe static D3DModel** GetModelsStorage(std.ModelIterator* _this)
    {
        return GetModelIteratorPointer((std.ModelConstIterator*)_this);
    }

    /// <summary>
    /// Negation of ModelIteratorsEqual, so two iterators at the same position give false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsDifferentPosition(std.ModelConstIterator* _this, std.ModelConstIterator* _Right)
    {
        return !ModelIteratorsEqual(_this, _Right);
    }

    internal unsafe static void ResetEmptyList(std.EmptyList* _this)
    {
        ResetEmptyListBase((std.EmptyListBase*)_this);
    }

    internal unsafe static std.SceneComponentMutableIterator* AdvanceSceneComponentIterator(std.SceneComponentMutableIterator* _this)
    {
        IncrementSceneIterator((std.SceneComponentIterator*)_this);
        return _this;
    }

    internal unsafe static std.ModelAllocator* GetAllocator(std.ModelAllocator* _this)
    {
        return _this;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.ModelAllocator* GetAllocator(std.ModelAllocator* _this, std.ModelAllocator* _Other)
    {
        return _this;
    }

    /// <summary>
    /// Releases the whole array with a single delete. _Count plays no part in it.
    /// </summary>
    internal unsafe static void DeallocateModels(std.ModelAllocator* _this, D3DModel** _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Binds the iterator to an element pointer and to its owning container through the const
    /// iterator's initialiser.
    /// </summary>
    internal unsafe static std.ModelIterator* InitContainerBase(std.ModelIterator* _this, D3DModel** _First, std._Container_base_aux* _Pvector)
    {
        InitModelIterator((std.ModelConstIterator*)_this, _First, _Pvector);
        return _this;
    }

    internal unsafe static std.ModelIterator* AdvanceModelIterator(std.ModelIterator* _this)
    {
        IncrementModelIterator((std.ModelConstIterator*)_this);
        return _this;
    }

    /// <summary>
    /// Reset chains down through the holder base to ResetIteratorBaseAux, which zeroes the first 8
    /// bytes.
    /// </summary>
    internal unsafe static std.ModelIteratorHolder* ResetModelIteratorHolder(std.ModelIteratorHolder* _this)
    {
        ResetModelIteratorBase((std.ModelIteratorHolderBase*)_this);
        return _this;
    }

    internal unsafe static std.ModelIteratorHolderBase* ResetModelIteratorBase(std.ModelIteratorHolderBase* _this)
    {
        ResetIteratorBaseAux((std._Iterator_base_aux*)_this);
        return _this;
    }

    /// <summary>
    /// Passes _Count on to AllocateModelArray with 0 as its second argument.
    /// </summary>
    internal unsafe static D3DModel** AllocateModels(std.ModelAllocator* _this, ulong _Count)
    {
        return AllocateModelArray(_Count, 0L);
    }

    /// <summary>
    /// Moves the iterator by _Off elements through OffsetModelIterator. A negative offset is passed
    /// on unchanged.
    /// </summary>
    internal unsafe static std.ModelIterator* OffsetIterator(std.ModelIterator* _this, long _Off)
    {
        OffsetModelIterator((std.ModelConstIterator*)_this, _Off);
        return _this;
    }

    /// <summary>
    /// The constant is positive, so the comparison always picks it and the 1 branch is never taken.
    /// </summary>
    internal unsafe static ulong GetMaxSize(std.ModelAllocator* _this)
    {
        ulong value = 2305843009213693951uL;
        ulong result;
        if (0uL < value)
        {
            result = value;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }

    internal unsafe static std.ContainerBase* AssignIteratorTag(std.ContainerBase* _this, std.ModelAllocator* _Al)
    {
        return _this;
    }

    /// <summary>
    /// Uses the tag overload, which simply dereferences _It to give the raw element pointer.
    /// </summary>
    internal unsafe static D3DModel** GetUncheckedBase(D3DModel*** _It)
    {
        return GetUncheckedBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
    }

    internal unsafe static std.random_access_iterator_tag* GetRandomAccessTag(std.random_access_iterator_tag* __retval, D3DModel*** _First, D3DModel*** _Last)
    {
        return __retval;
    }

    /// <summary>
    /// Returns a default tag value. The tag type only chooses which overload a caller reaches.
    /// </summary>
    internal unsafe static std._Scalar_ptr_iterator_tag GetScalarPtrTag(D3DModel*** _Out, D3DModel*** _Other)
    {
        std._Scalar_ptr_iterator_tag result;
        result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static void FinalizeModelRange(D3DModel** _First, D3DModel** _Last, std.ModelAllocator* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    /// <summary>
    /// Forwards the start, count and fill value to FillModelArray. The allocator and tag arguments
    /// only select this overload.
    /// </summary>
    internal unsafe static void FillModels(D3DModel** _First, ulong _Count, D3DModel** _Val, std.ModelAllocator* _Al, std._Scalar_ptr_iterator_tag _Tag, std._Range_checked_iterator_tag _RangeTag)
    {
        FillModelArray(_First, _Count, _Val);
    }

    internal unsafe static std._Undefined_move_tag GetUndefinedMoveTag(D3DModel*** _It)
    {
        std._Undefined_move_tag result;
        result = default(std._Undefined_move_tag);
        return result;
    }

    internal unsafe static D3DModel** GetUncheckedBase(D3DModel*** _It, std._Unchanged_checked_iterator_base_type_tag _Tag)
    {
        return *_It;
    }

    /// <summary>
    /// Forwards the range, destination and allocator to MoveModelArray and returns its result
    /// unchanged.
    /// </summary>
    internal unsafe static D3DModel** MoveModels(D3DModel** _First, D3DModel** _Last, D3DModel** _Dest, std.ModelAllocator* _Al, std._Undefined_move_tag _MoveTag, std._Range_checked_iterator_tag _RangeTag)
    {
        return MoveModelArray(_First, _Last, _Dest, _Al);
    }

    internal unsafe static std.random_access_iterator_tag* GetRandomAccessTagFor(std.random_access_iterator_tag* __retval, D3DModel*** _It)
    {
        return __retval;
    }

    /// <summary>
    /// Stores the container pointer in the first 8 bytes. GetContainerBase reads it back from
    /// there.
    /// </summary>
    internal unsafe static std._Aux_cont* SetAuxContainer(std._Aux_cont* _this, std._Container_base_aux* _Pcont)
    {
        *(long*)_this = (long)_Pcont;
        return _this;
    }

    internal unsafe static void delete(void* _Val, void* _Where)
    {
    }

    /// <summary>
    /// Passes _Count on to AllocateAuxContArray with 0 as its second argument, like AllocateModels.
    /// </summary>
    internal unsafe static std._Aux_cont* AllocateAuxCont(std.ContainerBase* _this, ulong _Count)
    {
        return AllocateAuxContArray(_Count, 0L);
    }

    /// <summary>
    /// Placement form: no memory is obtained and _Where is returned as given, whatever _Size is.
    /// </summary>
    internal unsafe static void* AllocatePlacement(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal unsafe static std._Container_base_aux* AssignContainerBase(std._Container_base_aux* _this)
    {
        return _this;
    }

    internal unsafe static void DeallocateAuxCont(std.ContainerBase* _this, std._Aux_cont* _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }

    internal unsafe static void ResetContainerBase(std._Container_base_aux* _this)
    {
    }

    /// <summary>
    /// Inverse of SetAuxContainer: reads the container pointer back from the first 8 bytes.
    /// </summary>
    internal unsafe static std._Container_base_aux* GetContainerBase(std._Aux_cont* _this)
    {
        return *(std._Container_base_aux**)_this;
    }

    /// <summary>
    /// A nonzero first 8 bytes means the iterator is attached. ResetIteratorBaseAux makes this
    /// false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool HasIteratorBase(std._Iterator_base_aux* _this)
    {
        return *(long*)_this != 0L;
    }

    /// <summary>
    /// Compares only the first 8 bytes of each iterator, so iterators are equal when they hold the
    /// same value there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IteratorsEqual(std._Iterator_base_aux* _this, std._Iterator_base_aux* _Other)
    {
        return *(long*)_this == *(long*)_Other;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsDifferentSceneComponent(std.SceneComponentIterator* _this, std.SceneComponentIterator* _Right)
    {
        return !SceneIteratorsEqual(_this, _Right);
    }

    /// <summary>
    /// Zeroes the first 8 bytes. Every Reset*IteratorBase helper in this class ends here.
    /// </summary>
    internal unsafe static std._Iterator_base_aux* ResetIteratorBaseAux(std._Iterator_base_aux* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    internal unsafe static std.SceneIteratorHolderBase* ResetSceneIteratorBase(std.SceneIteratorHolderBase* _this)
    {
        ResetIteratorBaseAux((std._Iterator_base_aux*)_this);
        return _this;
    }

    internal unsafe static std.SceneIteratorHolder* ResetSceneIteratorHolder(std.SceneIteratorHolder* _this)
    {
        ResetSceneIteratorBase((std.SceneIteratorHolderBase*)_this);
        return _this;
    }

    /// <summary>
    /// Copies the container's first 8 bytes into the iterator, so the iterator takes the value
    /// stored at the start of the container.
    /// </summary>
    internal unsafe static void CopyIteratorBase(std._Iterator_base_aux* _this, std._Container_base_aux* _Pcont)
    {
        *(long*)_this = *(long*)_Pcont;
    }

    internal unsafe static std.SceneComponentMutableIterator* InitSceneComponents(std.SceneComponentMutableIterator* _this, HologramFieldLib.SceneComponent** _Ptr, std._Container_base_aux* _Pvector)
    {
        InitSceneIterator((std.SceneComponentIterator*)_this, _Ptr, _Pvector);
        return _this;
    }

    internal unsafe static void SetDeviceOffset(DXDevice* _this, float x, float y, float z)
    {
    }

    /// <summary>
    /// Forwards to sinf, keeping the result in single precision. The argument is in radians.
    /// </summary>
    internal static float sin(float _X)
    {
        return sinf(_X);
    }

    internal static float cos(float _X)
    {
        return cosf(_X);
    }

    internal unsafe static D3DXMATRIX* AssignMatrix(D3DXMATRIX* _this)
    {
        return _this;
    }

    /// <summary>
    /// The aligned matrix goes through the plain D3DXMATRIX path, which returns the pointer
    /// unchanged.
    /// </summary>
    internal unsafe static _D3DXMATRIXA16* AssignMatrixA16(_D3DXMATRIXA16* _this)
    {
        AssignMatrix((D3DXMATRIX*)_this);
        return _this;
    }

    internal static float tan(float _X)
    {
        return tanf(_X);
    }

    /// <summary>
    /// Resets the material, then deletes it only when bit 0 of __flags is set.
    /// </summary>
    internal unsafe static void* DeleteMaterialComponent(HologramFieldLib.MaterialComponent* _this, uint __flags)
    {
        ResetMaterial(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    internal unsafe static void* DeleteD3DScene(D3DScene* _this, uint __flags)
    {
        DisposeD3DScene(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    internal unsafe static HologramFieldLib.TextureImage** GetTextureImages(std.TextureImageMutableIterator* _this)
    {
        return GetTextureIteratorPointer((std.TextureImageIterator*)_this);
    }

    /// <summary>
    /// Calls InitSceneIterator with no element or container, leaving the iterator in its default
    /// state.
    /// </summary>
    internal unsafe static std.SceneComponentMutableIterator* ClearSceneComponents(std.SceneComponentMutableIterator* _this)
    {
        InitSceneIterator((std.SceneComponentIterator*)_this);
        return _this;
    }

    /// <summary>
    /// Returns the signed element distance between the two iterators as computed by
    /// GetSceneIteratorDistance.
    /// </summary>
    internal unsafe static long GetIteratorDistance(std.SceneComponentMutableIterator* _this, std.SceneComponentIterator* _Right)
    {
        return GetSceneIteratorDistance((std.SceneComponentIterator*)_this, _Right);
    }

    internal unsafe static HologramFieldLib.MaterialComponent** GetMaterialComponents(std.MaterialComponentMutableIterator* _this)
    {
        return GetMaterialIteratorPointer((std.MaterialComponentIterator*)_this);
    }

    internal unsafe static std.TextureImageMutableIterator* AdvanceTextureImageIterator(std.TextureImageMutableIterator* _this)
    {
        IncrementTextureIterator((std.TextureImageIterator*)_this);
        return _this;
    }

    internal unsafe static std.SceneComponentMutableIterator* OffsetSceneIterator(std.SceneComponentMutableIterator* _this, long _Off)
    {
        OffsetSceneIteratorCore((std.SceneComponentIterator*)_this, _Off);
        return _this;
    }

    internal unsafe static std.MaterialComponentMutableIterator* AdvanceMaterialComponentIterator(std.MaterialComponentMutableIterator* _this)
    {
        IncrementMaterialIterator((std.MaterialComponentIterator*)_this);
        return _this;
    }

    /// <summary>
    /// Runs the SceneComponent disposal on the wave-field component.
    /// </summary>
    internal unsafe static void CleanupWaveField(HologramFieldLib.WaveFieldComponent* _this)
    {
        DisposeSceneComponent((HologramFieldLib.SceneComponent*)_this);
    }

    internal unsafe static void* DeleteWaveFieldComponent(HologramFieldLib.WaveFieldComponent* _this, uint __flags)
    {
        CleanupWaveField(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    internal unsafe static void* DeletePolygonMeshComponent(HologramFieldLib.PolygonMeshComponent* _this, uint __flags)
    {
        DisposePolygonMesh(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    internal unsafe static void CleanupPicture(HologramFieldLib.PictureComponent* _this)
    {
        DisposeSceneComponent((HologramFieldLib.SceneComponent*)_this);
    }

    internal unsafe static void* DeletePictureComponent(HologramFieldLib.PictureComponent* _this, uint __flags)
    {
        CleanupPicture(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    /// <summary>
    /// Copies only the SceneComponent part of _Right through AssignSceneComponent.
    /// </summary>
    internal unsafe static HologramFieldLib.WaveFieldComponent* AssignWaveFieldComponent(HologramFieldLib.WaveFieldComponent* _this, HologramFieldLib.WaveFieldComponent* _Right)
    {
        AssignSceneComponent((HologramFieldLib.SceneComponent*)_this, (HologramFieldLib.SceneComponent*)_Right);
        return _this;
    }

    /// <summary>
    /// The angle is negated before it is passed on. For example, tz = 0.5 builds
    /// CreateRotationAboutZ(-0.5). The Y and X versions below do the same.
    /// </summary>
    internal unsafe static WaveFieldLib.RMatrix* CreateRotationZMatrix(double tz)
    {
        return CreateRotationAboutZ(-tz);
    }

    internal unsafe static WaveFieldLib.RMatrix* CreateRotationYMatrix(double ty)
    {
        return CreateRotationAboutY(-ty);
    }

    internal unsafe static WaveFieldLib.RMatrix* CreateRotationXMatrix(double tx)
    {
        return CreateRotationAboutX(-tx);
    }

    /// <summary>
    /// Runs InitStopWatch on the existing stopwatch and returns it.
    /// </summary>
    internal unsafe static WaveFieldLib.StopWatch* ResetStopWatch(WaveFieldLib.StopWatch* _this)
    {
        InitStopWatch(_this);
        return _this;
    }

    internal unsafe static std.random_access_iterator_tag* GetTextureRandomAccessTag(std.random_access_iterator_tag* __retval, HologramFieldLib.TextureImage*** _First, HologramFieldLib.TextureImage*** _Last)
    {
        return __retval;
    }

    internal unsafe static void FinalizeTextureRange(HologramFieldLib.TextureImage** _First, HologramFieldLib.TextureImage** _Last, TextureImageAllocator* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal unsafe static void DeallocateTextureImages(TextureImageAllocator* _this, HologramFieldLib.TextureImage** _Ptr, ulong _Count)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same as GetMaxSize: the positive constant always wins the comparison.
    /// </summary>
    internal unsafe static ulong GetTextureMaxSize(TextureImageAllocator* _this)
    {
        ulong value = 2305843009213693951uL;
        ulong result;
        if (0uL < value)
        {
            result = value;
        }
        else
        {
            result = 1uL;
        }
        return result;
    }

    /// <summary>
    /// Passes _Count on to AllocateTextureArray with 0 as its second argument.
    /// </summary>
    internal unsafe static HologramFieldLib.TextureImage** AllocateTextureImages(TextureImageAllocator* _this, ulong _Count)
    {
        return AllocateTextureArray(_Count, 0L);
    }

    internal unsafe static std._Scalar_ptr_iterator_tag GetScalarTextureTag(HologramFieldLib.TextureImage*** _Out, HologramFieldLib.TextureImage*** _Other)
    {
        std._Scalar_ptr_iterator_tag result;
        result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static HologramFieldLib.TextureImage** GetUncheckedTextureBase(HologramFieldLib.TextureImage*** _It, std._Unchanged_checked_iterator_base_type_tag _Tag)
    {
        return *_It;
    }

    internal unsafe static HologramFieldLib.TextureImage** GetUncheckedTextureBase(HologramFieldLib.TextureImage*** _It)
    {
        return GetUncheckedTextureBase(_It, default(std._Unchanged_checked_iterator_base_type_tag));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsDifferentMaterial(std.MaterialComponentIterator* _this, std.MaterialComponentIterator* _Right)
    {
        return !MaterialIteratorsEqual(_this, _Right);
    }

    internal unsafe static std.MaterialIteratorHolderBase* ResetMaterialIteratorBase(std.MaterialIteratorHolderBase* _this)
    {
        ResetIteratorBaseAux((std._Iterator_base_aux*)_this);
        return _this;
    }

    internal unsafe static std.MaterialIteratorHolder* ResetMaterialIteratorHolder(std.MaterialIteratorHolder* _this)
    {
        ResetMaterialIteratorBase((std.MaterialIteratorHolderBase*)_this);
        return _this;
    }

    internal unsafe static std.MaterialComponentMutableIterator* InitMaterialComponents(std.MaterialComponentMutableIterator* _this, HologramFieldLib.MaterialComponent** _Ptr, std._Container_base_aux* _Pvector)
    {
        InitMaterialIterator((std.MaterialComponentIterator*)_this, _Ptr, _Pvector);
        return _this;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsDifferentTextureImage(std.TextureImageIterator* _this, std.TextureImageIterator* _Right)
    {
        return !TextureIteratorsEqual(_this, _Right);
    }

    internal unsafe static std.TextureIteratorHolderBase* ResetTextureIteratorBase(std.TextureIteratorHolderBase* _this)
    {
        ResetIteratorBaseAux((std._Iterator_base_aux*)_this);
        return _this;
    }

    internal unsafe static std.TextureIteratorHolder* ResetTextureIteratorHolder(std.TextureIteratorHolder* _this)
    {
        ResetTextureIteratorBase((std.TextureIteratorHolderBase*)_this);
        return _this;
    }

    internal unsafe static std.TextureImageMutableIterator* InitTextureImages(std.TextureImageMutableIterator* _this, HologramFieldLib.TextureImage** _Ptr, std._Container_base_aux* _Pvector)
    {
        InitTextureIterator((std.TextureImageIterator*)_this, _Ptr, _Pvector);
        return _this;
    }

    /// <summary>
    /// Copies the 16-bit value bit for bit, with no conversion through float.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static D3DXFLOAT16* AssignFloat16(D3DXFLOAT16* _this, D3DXFLOAT16* pOther)
    {
        *(ushort*)_this = *(ushort*)pOther;
        return _this;
    }

    /// <summary>
    /// Releases the texture, then deletes the object only when bit 0 of __flags is set.
    /// </summary>
    internal unsafe static void* DeleteTextureImage(HologramFieldLib.TextureImage* _this, uint __flags)
    {
        ReleaseTexture(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    internal unsafe static void LoadSceneFromFile(HologramFieldLib.SceneComponent* _this, sbyte* FilePath)
    {
    }

    internal unsafe static void UnloadSceneComponent(HologramFieldLib.SceneComponent* _this)
    {
    }

    /// <summary>
    /// Disposes the scene component, then deletes it only when bit 0 of __flags is set.
    /// </summary>
    internal unsafe static void* DeleteSceneComponent(HologramFieldLib.SceneComponent* _this, uint __flags)
    {
        DisposeSceneComponent(_this);
        if ((__flags & 1u) != 0u)
        {
            delete(_this);
        }
        return _this;
    }

    /// <summary>
    /// Starts the group with an empty polygon list of size 0.
    /// </summary>
    internal unsafe static PolygonSourceLib.GroupEntry* InitPolygonSource(PolygonSourceLib.GroupEntry* _this)
    {
        InitPolygonList((std.PolygonVector*)_this, 0uL);
        return _this;
    }

    /// <summary>
    /// Builds this group's list from _Right's list through the copy form of InitPolygonList.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static PolygonSourceLib.GroupEntry* AssignPolygonSource(PolygonSourceLib.GroupEntry* _this, PolygonSourceLib.GroupEntry* _Right)
    {
        InitPolygonList((std.PolygonVector*)_this, (std.PolygonVector*)_Right);
        return _this;
    }

    /// <summary>
    /// The 64-bit list size is cast to int. A count above int.MaxValue does not fit and is
    /// truncated by the cast.
    /// </summary>
    internal unsafe static int GetPolygonCount(PolygonSourceLib.GroupEntry* _this)
    {
        return (int)GetPolygonListSize((std.PolygonVector*)_this);
    }

    /// <summary>
    /// Same body as GetPolygonCount. The transform loops below call this version.
    /// </summary>
    internal unsafe static int GetPolygonCountChecked(PolygonSourceLib.GroupEntry* _this)
    {
        return (int)GetPolygonListSize((std.PolygonVector*)_this);
    }

    /// <summary>
    /// Appends _Val to the end of the group's polygon list through PushPolygon.
    /// </summary>
    internal unsafe static void AddPolygon(PolygonSourceLib.GroupEntry* _this, PolygonSourceLib.Polygon* _Val)
    {
        PushPolygon((std.PolygonVector*)_this, _Val);
    }

    internal unsafe static void ClearPolygons(PolygonSourceLib.GroupEntry* _this)
    {
        ClearPolygonList((std.PolygonVector*)_this);
    }

    internal unsafe static PolygonSourceLib.GroupEntry* ScalePolygon(PolygonSourceLib.GroupEntry* _this, WaveFieldLib.Vector* rhs)
    {
        // The count is read again on every pass. An empty group skips the loop and is returned
        // unchanged.
        for (int index = 0; index < GetPolygonCountChecked(_this); index++)
        {
            // Each polygon's points are scaled per axis by rhs in place, and the source itself is
            // returned so calls can be chained.
            ScalePointArray((WaveFieldLib.PointArray*)GetPolygonAt((std.PolygonVector*)_this, (ulong)index), rhs);
        }
        return _this;
    }

    internal unsafe static PolygonSourceLib.GroupEntry* TranslatePolygon(PolygonSourceLib.GroupEntry* _this, WaveFieldLib.Vector* rhs)
    {
        for (int index = 0; index < GetPolygonCountChecked(_this); index++)
        {
            // Each polygon's points are moved by rhs in place through TranslatePointArray. The
            // source is returned for chaining.
            TranslatePointArray((WaveFieldLib.PointArray*)GetPolygonAt((std.PolygonVector*)_this, (ulong)index), rhs);
        }
        return _this;
    }

    /// <summary>
    /// Each polygon is treated as a point array and multiplied by mat in place. The group is
    /// returned so calls can be chained.
    /// </summary>
    internal unsafe static PolygonSourceLib.GroupEntry* MultiplyPointsByMatrix(PolygonSourceLib.GroupEntry* _this, WaveFieldLib.RMatrix* mat)
    {
        for (int index = 0; index < GetPolygonCountChecked(_this); index++)
        {
            MultiplyPointArray((WaveFieldLib.PointArray*)GetPolygonAt((std.PolygonVector*)_this, (ulong)index), mat);
        }
        return _this;
    }
}

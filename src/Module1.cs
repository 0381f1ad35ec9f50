using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each static field in this group at one address for its whole
    /// lifetime, which matters because several of them are passed by reference to Interlocked calls
    /// or hold raw pointers. domainUnloadStarted stays 0 until DomainUnload swaps in 1 with
    /// Interlocked.Exchange. Only the caller that gets the old value 0 back does the unload work,
    /// so a second unload event in the same domain changes nothing.
    /// </summary>
    [FixedAddressValueType]
    internal static int domainUnloadStarted;
    /// <summary>
    /// vtablesState, nativeState, perProcessState and perAppDomainState each record how far one
    /// setup stage has got. The matching Reset methods below put each one back to NotConfigured.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State vtablesState;
    [FixedAddressValueType]
    internal static bool isDefaultDomain;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State nativeState;
    /// <summary>
    /// DomainUnload checks that this is nonzero before anything else. While it is 0, the Exchange
    /// on domainUnloadStarted is skipped by short-circuit evaluation, so the unload flag also stays
    /// untouched.
    /// </summary>
    [FixedAddressValueType]
    internal static int initialized;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State perProcessState;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State perAppDomainState;
    /// <summary>
    /// These three fields describe the per-domain exit list that _initatexit_app_domain sets up.
    /// begin and end start out equal, which means the list is empty, and the size starts at 32
    /// slots. The begin value is the result of _encode_pointer, not the raw block address from
    /// AllocHGlobal.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// When it is not null, this holds the raw value of a GCHandle, and GetLockHandle turns it back
    /// into a GCHandle. AddLockReference sets it to null just before SetLockObject whenever no lock
    /// object exists yet.
    /// </summary>
    [FixedAddressValueType]
    internal static void* lockHandle;
    /// <summary>
    /// This counts AddLockReference calls that ReleaseLockReference has not yet matched. When it
    /// drops to exactly 0, FreeLock runs.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockRefCount;

    /// <summary>
    /// Refuses initialization in only one case: __native_dllmain_reason is 0 or 1 and
    /// __native_vcclrit_reason equals uint.MaxValue. Any other combination returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool IsInitializationAllowed()
    {
        bool r;
        // Worked cases: dllmain reason 1 with vcclrit reason uint.MaxValue gives false || false ||
        // false, so the result is false. Dllmain reason 2 makes the third clause true. Dllmain
        // reason uint.MaxValue makes the first clause true whatever the other field holds.
        r = ((__native_dllmain_reason == uint.MaxValue) || 
             (__native_vcclrit_reason != uint.MaxValue) || 
             ((__native_dllmain_reason != 1u) && (__native_dllmain_reason != 0u)));
        return r;
    }

    /// <summary>
    /// Always returns 0. GC.KeepAlive on a boxed constant only marks that value as reachable up to
    /// this call and has no other effect on this class.
    /// </summary>
    static internal int KeepAliveCallback(void* cookie)
    {
        GC.KeepAlive(Int32.MaxValue);
        return 0;
    }

    /// <summary>
    /// True when the per-process part exists but perProcessInitialized is false, or when the native
    /// part exists, nativeInitialized is false and __native_startup_state is still __uninitialized.
    /// For example, with no per-process part and a native part whose startup state has already
    /// moved past __uninitialized, the result is false even though nativeInitialized is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool IsUnloadPending()
    {
        return (HasPerProcessPart() && !perProcessInitialized ||
            HasNativePart() && !nativeInitialized && (__native_startup_state == __enative_startup_state.__uninitialized));
    }

    /// <summary>
    /// Writes 0 and nothing more. After this, DomainUnload fails its first test and returns without
    /// touching domainUnloadStarted or the domain count.
    /// </summary>
    static internal void ResetInitialized()
    {
        initialized = 0;
    }

    static internal void ResetUnloadStarted()
    {
        // Writes 0 back into the flag that DomainUnload's Interlocked.Exchange claims. The next
        // DomainUnload in this domain can then get 0 back and run the unload work again.
        domainUnloadStarted = 0;
    }
        
    static internal void ResetIsDefaultDomain()
    {
        isDefaultDomain = false;
    }

    static internal void ResetPerProcessState()
    {
        // Each State reset writes NotConfigured into its field and leaves the other stage fields
        // alone, so resetting one stage does not roll back any other.
        perProcessState = CrtImplementationDetails.Progress.State.NotConfigured;
    }

    static internal void ResetNativeState()
    {
        nativeState = CrtImplementationDetails.Progress.State.NotConfigured;
    }

    static internal void ResetPerAppDomainState()
    {
        perAppDomainState = CrtImplementationDetails.Progress.State.NotConfigured;
    }

    static internal void ResetVtablesState()
    {
        vtablesState = CrtImplementationDetails.Progress.State.NotConfigured;
    }

    /// <summary>
    /// Stores the failure text before calling InitializeDefaultDomain, so that if the call throws,
    /// Initialize's catch reads this text back through GetStringRoot and passes it to
    /// ThrowModuleLoadException. pLanguageSupport must already have been through
    /// ConstructLanguageSupport; otherwise SetStringRoot has no GCHandle to write into.
    /// </summary>
    static internal void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* pLanguageSupport)
    {
        SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");

        InitializeDefaultDomain();
    }

    /// <summary>
    /// Follows the same pattern: label the step first, then run it. If RegisterModuleUninitializer
    /// throws, the message reported is the unload-registration text and not the one from the step
    /// before.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]	
    static internal void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* pLanguageSupport)
    {
        SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load during registration for the unload events.\n");

        // DomainUnload is wrapped as an EventHandler. When it is raised, it ignores its source and
        // arguments and relies only on the static fields initialized, domainUnloadStarted and
        // initializedDomains.
        RegisterModuleUninitializer(new EventHandler(DomainUnload));
    }

    /// <summary>
    /// A thin wrapper that Cleanup uses. DomainUnload calls _app_exit_callback directly instead, so
    /// both paths end in the same callback.
    /// </summary>
    static internal void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks first, then clears perProcessInitialized. It calls _cexit only if
    /// didNativeStartup is set and clears that flag afterwards, so a second call skips _cexit. It
    /// always returns 0.
    /// </summary>
    static internal int ModuleExitCallback(void* cookie)
    {
        _exit_callback();

        perProcessInitialized = false;
            
        // The guard ties _cexit to a native startup that actually happened. Resetting
        // __native_startup_state to __uninitialized here makes IsUnloadPending's native clause
        // able to become true again.
        if (didNativeStartup)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            didNativeStartup = false;
        }

        // Cleared whether or not native startup ran, so after this callback nativeInitialized is
        // always false.
        nativeInitialized = false;

        return 0;
    }

    /// <summary>
    /// PrePrepareMethod has the method prepared ahead of time, and the ReliabilityContract declares
    /// that it does not corrupt state and succeeds. Together they make the method fit to run inside
    /// a constrained execution region during unload.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    static internal void DomainUnload(Object source, EventArgs arguments)
    {
        // Both tests must pass. Example: with initialized = 1 and domainUnloadStarted = 0,
        // Exchange returns 0 and the body runs. A second call sees Exchange return 1 and skips it.
        // With initialized = 0, Exchange never runs.
        if ((initialized != 0) && (System.Threading.Interlocked.Exchange(ref domainUnloadStarted, 1) == 0))
        {
            // The decrement is atomic, so exactly one domain sees the count reach zero. Example:
            // two domains give a count of 2. The first unload takes it to 1 and only runs its
            // callbacks; the second takes it to 0 and also calls ExitModule.
            bool bLastOne = (System.Threading.Interlocked.Decrement(ref initializedDomains) == 0);

            // The per-domain callbacks run before ExitModule, so the last domain's own callbacks
            // finish before module-wide teardown begins.
            _app_exit_callback();

            if (bLastOne)
            {
                ExitModule();
            }
        }
    }

    /// <summary>
    /// Undoes a partial Initialize. It gives back the domain count that Initialize took, runs the
    /// per-domain exit callbacks, and calls ExitModule if this was the last domain. Any failure
    /// during this undo is reported together with the exception that started it.
    /// </summary>
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    static internal void Cleanup(CrtImplementationDetails.LanguageSupport* pLanguageSupport, Exception innerException)
    {
        try
        {
            // Pairs with the Interlocked.Increment in Initialize. Initialize calls Cleanup only
            // when bSuccessfullyIncremented is true, so the count is never decremented for a
            // domain that was never counted.
            bool bLastOne = (System.Threading.Interlocked.Decrement(ref initializedDomains) == 0);

            RunAppExitCallbacks();

            if (bLastOne)
            {
                ExitModule();
            }
        }

        catch (Exception e)
        {
            // ThrowNestedModuleLoadException gets both the original failure, innerException, and
            // the failure raised while cleaning up, e.
            ThrowNestedModuleLoadException(innerException, e);
        }

        catch
        {
            // The untyped catch handles any thrown object that the typed clause does not. No
            // exception object is available here, so null is passed as the nested failure.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// The entry point for bringing the module up in a domain. It installs a default failure
    /// message, counts the domain, and runs RunInitializationSteps. On any throw, it calls Cleanup
    /// if the count was taken, then calls ThrowModuleLoadException with whichever step message was
    /// installed last.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    static internal void Initialize(CrtImplementationDetails.LanguageSupport* pLanguageSupport)
    {
        // Records whether the increment below really happened. The catch blocks use it to decide
        // whether Cleanup must give the count back.
        bool bSuccessfullyIncremented = false;

        // Marks the following try as a constrained execution region, so the runtime prepares its
        // catch and finally code in advance.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load.\n");

            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with the work in finally is deliberate: code in a finally block is not
            // interrupted by a thread abort. The increment and the flag that records it therefore
            // either both happen or neither does.
            try
            {
            }
            finally
            {
                System.Threading.Interlocked.Increment(ref initializedDomains);

                bSuccessfullyIncremented = true;
            }

            // Runs only after the domain is counted. Any step inside it can call SetStringRoot to
            // change the text that the catch below reports.
            RunInitializationSteps(pLanguageSupport);
        }
        catch (Exception innerException)
        {
            // If the failure came before the increment, for example in the first SetStringRoot,
            // Cleanup is skipped and the count stays as it was.
            if (bSuccessfullyIncremented)
            {
               Cleanup(pLanguageSupport, innerException);
            }

            // GetStringRoot returns the label of the step that was running when the throw
            // happened. Example: a throw inside RegisterUnloadEvents reports that method's
            // unload-registration message.
            ThrowModuleLoadException(GetStringRoot((StringRoot*)pLanguageSupport), innerException);
        }
        catch
        {
            if (bSuccessfullyIncremented)
            {
                Cleanup(pLanguageSupport, null);
            }

            // Same as the typed path, but no exception object is available, so the inner exception
            // passed on is null.
            ThrowModuleLoadException(GetStringRoot((StringRoot*)pLanguageSupport), (Exception)null);
        }
    }

    /// <summary>
    /// Gives a LanguageSupport block its string slot by treating its start as a StringRoot. It
    /// returns the same pointer it was given.
    /// </summary>
    internal static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(
        CrtImplementationDetails.LanguageSupport* t__gc_this)
    {
        ConstructStringRoot((StringRoot*) t__gc_this);
        return t__gc_this;
    }

    /// <summary>
    /// Frees the GCHandle that ConstructLanguageSupport allocated. It must run at most once per
    /// construct, because DestroyStringRoot zeroes the slot.
    /// </summary>
    internal static void DestroyLanguageSupport(
        CrtImplementationDetails.LanguageSupport* t__gc_this)
    {
        DestroyStringRoot((StringRoot*) t__gc_this);
    }

    /// <summary>
    /// The first four bytes of the block hold the GCHandle's value as an int. SetStringRoot,
    /// GetStringRoot and DestroyStringRoot all rebuild the handle from those same four bytes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    internal static unsafe StringRoot* ConstructStringRoot(
       StringRoot* t__gc_this )
    {
        // Allocates a normal handle with no target yet. Until SetStringRoot runs, GetStringRoot on
        // this block returns null.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);

        *((int *)(t__gc_this)) = (int)handle;

        return t__gc_this;
    }

    [System.Diagnostics.DebuggerStepThrough]  
    internal static unsafe void DestroyStringRoot(
        StringRoot* t__gc_this)
    {
        // Rebuilds the GCHandle from the stored int. This works only if ConstructStringRoot wrote
        // that slot and nothing has freed it since.
        IntPtr handle = new IntPtr(*((int*)(t__gc_this)));

        GCHandle gchandle = (GCHandle) handle;

        // After Free, the slot is set to 0, so the block no longer holds the value of the released
        // handle.
        gchandle.Free();

        *((int *)(t__gc_this)) = 0;
    }

    /// <summary>
    /// Replaces the handle's target with t. Nothing is allocated, so it can be called repeatedly
    /// while Initialize moves from step to step.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    internal static unsafe StringRoot* SetStringRoot(
        StringRoot* t__gc_this,
        String t)
    {
        IntPtr handle = new IntPtr(*((int *)(t__gc_this)));
        GCHandle gchandle = (GCHandle) handle;

        // The string is reachable through the handle until the next SetStringRoot or
        // DestroyStringRoot, so it survives collections while initialization runs.
        gchandle.Target = t;

        return t__gc_this;
    }

    /// <summary>
    /// Reads back the last string stored by SetStringRoot. It returns null if none has been stored
    /// since ConstructStringRoot.
    /// </summary>
    internal static unsafe String GetStringRoot(
        StringRoot* t__gc_this)
    {
        IntPtr handle = new IntPtr(*((int *)(t__gc_this)));
        GCHandle gchandle = (GCHandle) handle;

        return (String)gchandle.Target;
    }

    /// <summary>
    /// Returns the lock's GCHandle boxed as a ValueType, or null when lockHandle holds no value.
    /// Callers must unbox it to GCHandle to use it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    internal static unsafe ValueType GetLockHandle()
    {
        if (lockHandle != null)
        {
            IntPtr handle = new IntPtr(lockHandle);
            return (ValueType) GCHandle.FromIntPtr( handle );
        }
        else
            return null;
    }

    /// <summary>
    /// The answer depends only on whether GetLockObject returns a non-null object. EnterLock,
    /// ExitLock, EnsureLock and AddLockReference all base their behaviour on this test.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool IsLockCreated()
    {
        return (GetLockObject() != null);
    }

    /// <summary>
    /// Creates the shared lock object the first time it is needed, then counts one more reference.
    /// Example: the first call creates the object and sets the count to 0, then increments it to 1;
    /// a second call only takes it to 2.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    static internal unsafe void AddLockReference()
    {
        if (!IsLockCreated())
        {
            Object lockObject = new Object();

            // lockHandle is cleared before SetLockObject so that the new object does not start out
            // paired with an older handle value.
            lockHandle = null;

            SetLockObject(lockObject);

            // The count restarts at 0 only when a new lock object is created, so it always
            // describes references to the current object.
            lockRefCount = 0;
        }

        // The increment is an ordinary ++ and not an Interlocked call.
        lockRefCount++;
    }

    /// <summary>
    /// Takes the monitor on the lock object if one exists and returns true. If none exists, it
    /// returns false without blocking. A caller should call ExitLock only after this has returned
    /// true.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool EnterLock()
    {
        bool bHasLock = false;
        if (IsLockCreated())
        {
            System.Threading.Monitor.Enter(GetLockObject());
            bHasLock = true;
        }
        return bHasLock;
    }

    /// <summary>
    /// Monitor.Exit throws SynchronizationLockException when the calling thread does not hold the
    /// monitor, so this must pair with a successful EnterLock on the same thread.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool ExitLock()
    {
        bool bHasLock = false;
        if (IsLockCreated())
        {
            System.Threading.Monitor.Exit(GetLockObject());
            bHasLock = true;
        }
        return bHasLock;
    }

    /// <summary>
    /// Adds a reference, creating the lock object if needed, then reports whether a lock object now
    /// exists. Each true result stands for one reference that ReleaseLockReference must later give
    /// back.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool EnsureLock()
    {
        AddLockReference();
        return IsLockCreated();
    }

    /// <summary>
    /// Gives back one reference. Example: a count of 2 goes to 1 and the lock stays. A count of 1
    /// goes to 0 and FreeLock runs. Calling it more times than AddLockReference drives the count
    /// below zero, so FreeLock is not reached again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    static internal void ReleaseLockReference()
    {
        lockRefCount--;

        if (lockRefCount == 0)
            FreeLock();
    }

    /// <summary>
    /// Sets up the module-wide exit list. It returns 1 when EnsureLock reports a lock and the list
    /// was created, and 0 otherwise, in which case the list fields are left as they were.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    static internal unsafe int _initatexit_m()
    {
        int result;

        if(EnsureLock())
        {
            // 128 bytes for 32 slots gives 4 bytes per entry, one 32-bit function pointer each.
            IntPtr ptr = Marshal.AllocHGlobal(128);

            // Only the encoded form is stored. Because begin equals end, the list starts empty;
            // __exit_list_size records the capacity of 32.
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(ptr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;

            result = 1;
        }
        else
            result = 0;

        return result;
    }

    /// <summary>
    /// Does the same for the per-domain list, but it returns 1 even when EnsureLock fails. In that
    /// case the app-domain list fields are left unset.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    static internal unsafe int _initatexit_app_domain()
    {
        if (EnsureLock())
        {
            IntPtr ptr = Marshal.AllocHGlobal(128);

            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(ptr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }

        return 1;
    }

    /// <summary>
    /// Uses the module that defines ThisModule, so tokens resolved through this handle are looked
    /// up in this module's metadata.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    static internal ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the bits of the incoming pointer as a metadata method token. It resolves that token
    /// in this module and returns the native entry point of the method it names.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]  
    static internal unsafe delegate*<void*> ResolveFunctionPointer(
        delegate*<void*> methodToken)
    {
        IntPtr ptr;
        RuntimeMethodHandle methodHandle;
        ModuleHandle moduleHandle = GetThisModuleHandle();

        // The pointer is first reduced to an int. Example: a pointer whose value is a method token
        // resolves through ResolveMethodHandle to that method's RuntimeMethodHandle. A value that
        // is not a valid token in this module makes ResolveMethodHandle throw.
        methodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);

        ptr = methodHandle.GetFunctionPointer();

        return (delegate*<void*>)ptr.ToPointer();
    }

    /// <summary>
    /// The app object is destroyed as its CWinApp base; DestroyCWinApp gets the same address cast
    /// to CWinApp*.
    /// </summary>
    internal static unsafe void DestroyApp(CMongoOTPApp* t)
    {
        DestroyCWinApp((CWinApp*)t);
    }

    internal static unsafe void Dump(CObject* t, CDumpContext* dc)
    {
    }

    internal static unsafe void AssertValid(CObject* t)
    {
    }

    internal static unsafe void Serialize(CObject* t, CArchive* ar)
    {
    }

    /// <summary>
    /// The about dialog is destroyed as its CDialog base, using the same pointer.
    /// </summary>
    internal static unsafe void DestroyAboutDialog(CAboutDlg* t)
    {
        DestroyCDialog((CDialog*)t);
    }

    internal static unsafe void AboutDoDataExchange(CAboutDlg* t, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Binds dialog fields, found at fixed byte offsets from t, to control IDs. Each CString field
    /// takes 4 bytes, so the text fields at 128 to 148 and 164 to 188 step by 4. MFC applies each
    /// DDV check to the control named in the DDX call just before it, so a check must stay directly
    /// after its DDX.
    /// </summary>
    internal static unsafe void DoDataExchange(CMongoOTPDlg* t, CDataExchange* pDX)
    {
        // Control 1000 exchanges its combo text with the CString at offset 208. No length or range
        // check follows it.
        DDX_CBString(pDX, 1000, (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 208));

        CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* text;
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 128);
        // Controls 1001 and 1002 allow at most 6 characters. When saving, a longer entry fails the
        // DDV check, which stops the exchange, so the fields after it are not saved in that pass.
        DDX_Text(pDX, 1001, text);
        DDV_MaxChars(pDX, text, 6);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 132);
        DDX_Text(pDX, 1002, text);
        DDV_MaxChars(pDX, text, 6);
        // Control 1003 moves its text into the field at offset 136 with no length limit.
        DDX_Text(pDX, 1003, (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 136));
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 140);
        DDX_Text(pDX, 1004, text);
        // Controls 1004 to 1006 take up to 15 characters each. Their read-only state is driven by
        // the flags at 1612, 1616 and 1620, which the checks further down also exchange.
        DDV_MaxChars(pDX, text, 15);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 144);
        DDX_Text(pDX, 1005, text);
        DDV_MaxChars(pDX, text, 15);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 148);
        DDX_Text(pDX, 1006, text);
        DDV_MaxChars(pDX, text, 15);
        // Checkboxes 1007 and 1008 store their state as ints at 152 and 156.
        DDX_Check(pDX, 1007, (int*)((nint)t + 152));
        DDX_Check(pDX, 1008, (int*)((nint)t + 156));
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 164);
        DDX_Text(pDX, 1012, text);
        // Controls 1012 to 1017 and 1019 each take at most 4 characters. Their fields sit at 164
        // through 188, one CString every 4 bytes.
        DDV_MaxChars(pDX, text, 4);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 168);
        DDX_Text(pDX, 1013, text);
        DDV_MaxChars(pDX, text, 4);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 172);
        DDX_Text(pDX, 1014, text);
        DDV_MaxChars(pDX, text, 4);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 176);
        DDX_Text(pDX, 1015, text);
        DDV_MaxChars(pDX, text, 4);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 180);
        DDX_Text(pDX, 1016, text);
        DDV_MaxChars(pDX, text, 4);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 184);
        DDX_Text(pDX, 1017, text);
        DDV_MaxChars(pDX, text, 4);
        text = (CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>*)((nint)t + 188);
        DDX_Text(pDX, 1019, text);
        DDV_MaxChars(pDX, text, 4);

        // Control 1022 is read as an unsigned number into offset 192 and must lie between 0 and
        // 12000000. Example: 12000001 fails the check on save, and text that is not a number fails
        // inside DDX_Text itself.
        uint* number = (uint*)((nint)t + 192);
        DDX_Text(pDX, 1022, number);
        DDV_MinMaxUInt(pDX, *number, 0u, 12000000u);

        // Combo indexes allow -1, which is the index when nothing is selected, up to 1, 4 and 2
        // for controls 1023, 1024 and 1025. EnableControls and DisableControls set these combos to
        // -1, which these ranges accept.
        int* index = (int*)((nint)t + 196);
        DDX_CBIndex(pDX, 1023, index);
        DDV_MinMaxInt(pDX, *index, -1, 1);
        index = (int*)((nint)t + 200);
        DDX_CBIndex(pDX, 1024, index);
        DDV_MinMaxInt(pDX, *index, -1, 4);
        index = (int*)((nint)t + 204);
        DDX_CBIndex(pDX, 1025, index);
        DDV_MinMaxInt(pDX, *index, -1, 2);

        // Offsets 160 and 1604 to 1620 lie well past the earlier fields, so the struct has other
        // members in between that this method does not touch.
        DDX_Check(pDX, 1026, (int*)((nint)t + 160));
        DDX_Check(pDX, 1030, (int*)((nint)t + 1604));
        // Control 1031's combo index goes to 1608 with no range check.
        DDX_CBIndex(pDX, 1031, (int*)((nint)t + 1608));
        // Checkboxes 1035, 1036 and 1037 write the flags at 1612, 1616 and 1620. EnableControls
        // and the three Toggle methods read those same flags to set the read-only state of edits
        // 1004, 1005 and 1006.
        DDX_Check(pDX, 1035, (int*)((nint)t + 1612));
        DDX_Check(pDX, 1036, (int*)((nint)t + 1616));
        DDX_Check(pDX, 1037, (int*)((nint)t + 1620));
    }

    /// <summary>
    /// Returns the message map from GetThisMessageMap regardless of t.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CMongoOTPDlg* t)
    {
        return GetThisMessageMap();
    }

    /// <summary>
    /// The icon handle is stored as a 32-bit int at offset 116 of the dialog and is turned back
    /// into an HICON__ pointer here.
    /// </summary>
    internal static unsafe HICON__* GetIconHandle(CMongoOTPDlg* t)
    {
        return (HICON__*)*(int*)((nint)t + 116);
    }

    /// <summary>
    /// Returns 1 when every character is a decimal digit, or a colon if bIgnoreColon is nonzero,
    /// and 0 otherwise. An empty string returns 0. Example: "12:30" returns 1 with bIgnoreColon
    /// set, and 0 without it, failing at the colon.
    /// </summary>
    internal static unsafe int IsNumeric(CMongoOTPDlg* t, sbyte* pszString, int bIgnoreColon)
    {
        sbyte* end = pszString;
        while (*end != 0)
            end++;

        // The length comes from a manual scan up to the terminating zero, so pszString must be
        // zero-terminated.
        uint length = (uint)(end - pszString);
        if (length == 0u)
            return 0;

        int result = 1;
        // The loop stops at the first character that fails, because result becomes 0.
        for (uint i = 0u; i < length && result != 0; i++)
        {
            // The cast to byte turns characters above 127, which are negative as sbyte, into 128
            // to 255 before isdigit sees them.
            result = isdigit((byte)pszString[i]) != 0 ? 1 : 0;
            // This test comes after the digit test, so a colon overrides the 0 that isdigit gave
            // it.
            if (bIgnoreColon != 0 && pszString[i] == ':')
                result = 1;
        }
        return result;
    }

    /// <summary>
    /// Puts the dialog into its editable state. Most edits are made writable, the listed controls
    /// are passed to abz with 1, and every combo is cleared to index -1 first.
    /// </summary>
    internal static unsafe void EnableControls(CMongoOTPDlg* t)
    {
        SetReadOnly((CEdit*)acj((CWnd*)t, 1001), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1002), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1003), 0);
        // Unlike the other edits, 1004 to 1006 follow their flags. A nonzero flag at 1612, 1616 or
        // 1620 keeps the matching edit read-only, the same rule the Toggle methods apply.
        SetReadOnly((CEdit*)acj((CWnd*)t, 1004), *(int*)((nint)t + 1612) != 0 ? 1 : 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1005), *(int*)((nint)t + 1616) != 0 ? 1 : 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1006), *(int*)((nint)t + 1620) != 0 ? 1 : 0);
        // Checkboxes 1007, 1008, 1026, 1030 and 1035 to 1037 each get abz with 1.
        abz(acj((CWnd*)t, 1007), 1);
        abz(acj((CWnd*)t, 1008), 1);
        abz(acj((CWnd*)t, 1026), 1);
        abz(acj((CWnd*)t, 1030), 1);
        abz(acj((CWnd*)t, 1035), 1);
        abz(acj((CWnd*)t, 1036), 1);
        abz(acj((CWnd*)t, 1037), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1012), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1014), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1015), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1019), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1013), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1016), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1017), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1022), 0);
        // Each combo gets selection -1 before abz. After this, DoDataExchange reads -1 for 1023,
        // 1024, 1025 and 1031 until the user picks an entry.
        CComboBox* combo = (CComboBox*)acj((CWnd*)t, 1023);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 1);
        combo = (CComboBox*)acj((CWnd*)t, 1024);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 1);
        combo = (CComboBox*)acj((CWnd*)t, 1025);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 1);
        combo = (CComboBox*)acj((CWnd*)t, 1031);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 1);
        // Controls 1021, 1010, 1009 and 1033 get abz with 1 as well.
        abz(acj((CWnd*)t, 1021), 1);
        abz(acj((CWnd*)t, 1010), 1);
        abz(acj((CWnd*)t, 1009), 1);
        abz(acj((CWnd*)t, 1033), 1);
    }

    /// <summary>
    /// Mirrors EnableControls with the opposite values: every edit becomes read-only, every listed
    /// control is passed to abz with 0, and the combos are again cleared to -1.
    /// </summary>
    internal static unsafe void DisableControls(CMongoOTPDlg* t)
    {
        SetReadOnly((CEdit*)acj((CWnd*)t, 1001), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1002), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1003), 1);
        // Edits 1004 to 1006 are made read-only here without reading their flags. The flags at
        // 1612 to 1620 are left unchanged, so a later EnableControls brings back the state they
        // describe.
        SetReadOnly((CEdit*)acj((CWnd*)t, 1004), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1005), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1006), 1);
        abz(acj((CWnd*)t, 1007), 0);
        abz(acj((CWnd*)t, 1008), 0);
        abz(acj((CWnd*)t, 1026), 0);
        abz(acj((CWnd*)t, 1030), 0);
        abz(acj((CWnd*)t, 1035), 0);
        abz(acj((CWnd*)t, 1036), 0);
        abz(acj((CWnd*)t, 1037), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1012), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1014), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1015), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1019), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1013), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1016), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1017), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1022), 1);
        // The selection is cleared to -1 here too, so any combo choice is lost on both enabling
        // and disabling.
        CComboBox* combo = (CComboBox*)acj((CWnd*)t, 1023);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 0);
        combo = (CComboBox*)acj((CWnd*)t, 1024);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 0);
        combo = (CComboBox*)acj((CWnd*)t, 1025);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 0);
        combo = (CComboBox*)acj((CWnd*)t, 1031);
        SetCurSel(combo, -1);
        abz((CWnd*)combo, 0);
        abz(acj((CWnd*)t, 1021), 0);
        abz(acj((CWnd*)t, 1010), 0);
        abz(acj((CWnd*)t, 1009), 0);
        abz(acj((CWnd*)t, 1033), 0);
    }

    /// <summary>
    /// Sends a fixed command sequence through WriteRegister. After each write to register 3, it
    /// waits for bit 0 of register 3396 to clear before the next write. The order of writes must be
    /// kept as it is.
    /// </summary>
    internal static unsafe void SetReadMode(CMongoOTPDlg* t)
    {
        // Register 14 gets 10 here, while SetProgramMode writes 100. That value and the later 122
        // versus 119 are the only differences between the two sequences.
        WriteRegister(t, 14u, 10u);
        WriteRegister(t, 1u, 33u);
        WriteRegister(t, 6u, 64u);
        WriteRegister(t, 3u, 5u);
        // Each wait loop ends only when bit 0 of the value ReadRegister returns for 3396 reads 0.
        // Example: a read of 3 repeats the loop, and a read of 2 ends it.
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 3u, 6u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        // Register 1 gets 122 here, where SetProgramMode writes 119. The rest of the sequence is
        // the same.
        WriteRegister(t, 1u, 122u);
        WriteRegister(t, 6u, 32u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 3u, 7u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 1u, 0u);
        WriteRegister(t, 6u, 64u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
    }

    /// <summary>
    /// Same sequence as SetReadMode, with register 14 set to 100 and register 1 set to 119 instead
    /// of 10 and 122. ProgramOtpByte calls this before every write.
    /// </summary>
    internal static unsafe void SetProgramMode(CMongoOTPDlg* t)
    {
        WriteRegister(t, 14u, 100u);
        WriteRegister(t, 1u, 33u);
        WriteRegister(t, 6u, 64u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 3u, 6u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 1u, 119u);
        WriteRegister(t, 6u, 32u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 3u, 7u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 1u, 0u);
        WriteRegister(t, 6u, 64u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
    }

    /// <summary>
    /// Reads one byte at address. It places the address in register 2, writes command 1 to register
    /// 3, waits on bit 0 of 3396, then takes the low byte of register 3397.
    /// </summary>
    internal static unsafe byte ReadOtpByte(CMongoOTPDlg* t, ushort address)
    {
        WriteRegister(t, 2u, address);
        WriteRegister(t, 3u, 1u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        // Only the low 8 bits of register 3397 are kept by the cast.
        byte data = (byte)ReadRegister(t, 3397);
        // The raw byte is XORed with the dialog byte at offset 216. Example: a stored byte 0xFF
        // and a raw value 0x0F give 0xF0. A raw value equal to the stored byte gives 0, which is
        // the value ProgramOtpByte stops on.
        return (byte)(*(byte*)((nint)t + 216) ^ data);
    }

    /// <summary>
    /// Runs a setup sequence of writes to registers 1, 6, 3 and 13. It waits on bit 0 of 3396 after
    /// each command written to register 3, and ends with register 13 set to 0 and command 9.
    /// </summary>
    internal static unsafe void InitializeOtp(CMongoOTPDlg* t)
    {
        WriteRegister(t, 1u, 0u);
        WriteRegister(t, 6u, 0u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 3u, 6u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 3u, 7u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 1u, 0u);
        WriteRegister(t, 6u, 16u);
        WriteRegister(t, 3u, 5u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        // Register 13 is set to 0 here, and FinishOtpProgramming later sets it to 1.
        WriteRegister(t, 13u, 0u);
        WriteRegister(t, 3u, 9u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
    }

    /// <summary>
    /// Repeats read, write and read for at most 16 rounds. It returns 0 as soon as either read
    /// returns 0. If no read returns 0, it returns the last read value after the 16th round.
    /// </summary>
    internal static unsafe byte ProgramOtpByte(CMongoOTPDlg* t, ushort addr, byte value)
    {
        byte result;
        int attempt = 0;
        do
        {
            // A first read of 0 returns at once, before SetProgramMode, so no write happens in
            // that case.
            result = ReadOtpByte(t, addr);
            if (result == 0)
                return 0;
            SetProgramMode(t);
            // WriteOtpByte receives the value just read, together with the value to store.
            WriteOtpByte(t, addr, value, result);
            result = ReadOtpByte(t, addr);
            if (result == 0)
                return 0;
            // The dialog returns to read mode at the end of every round, so the next round's first
            // ReadOtpByte runs in read mode.
            SetReadMode(t);
            attempt++;
        } while (attempt < 16);
        // Reached only after 16 rounds where neither read returned 0. The caller receives the last
        // nonzero read.
        return result;
    }

    /// <summary>
    /// Writes command 10 to register 3 and waits on bit 0 of 3396. It then sets register 13 to 1
    /// and runs SetReadMode, so the dialog ends in read mode.
    /// </summary>
    internal static unsafe void FinishOtpProgramming(CMongoOTPDlg* t)
    {
        WriteRegister(t, 3u, 10u);
        while ((ReadRegister(t, 3396) & 1) != 0) { }
        WriteRegister(t, 13u, 1u);
        SetReadMode(t);
    }

    /// <summary>
    /// Returns a bit mask, not a count. Bit 8 of address chooses the rule: when set, the mask holds
    /// bits that were 0 in oldval and differ in newval; when clear, it holds bits that were 1 in
    /// oldval and differ.
    /// </summary>
    internal static unsafe int GetBitErrors(CMongoOTPDlg* t, uint address, byte oldval, byte newval)
    {
        byte bits;
        byte diff = (byte)(oldval ^ newval);
        // Example: oldval 0x0A and newval 0x06 give diff 0x0C. With address bit 8 clear, diff &
        // oldval gives 0x08. With it set, ~oldval & diff gives 0x04.
        if ((address & 256u) != 0u)
            bits = (byte)(~oldval & diff);
        else
            bits = (byte)(diff & oldval);
        return bits;
    }

    /// <summary>
    /// Applies GetBitErrors' rule to each byte and adds up the masks as numbers. Example: masks
    /// 0x08 and 0x04 give a total of 12.
    /// </summary>
    internal static unsafe int CountBitErrors(CMongoOTPDlg* t, uint address, byte* oldval, byte* newval, uint length)
    {
        int total = 0;
        for (uint i = 0u; i < length; i++)
        {
            byte oldByte = oldval[i];
            byte diff = (byte)(newval[i] ^ oldByte);
            byte bits;
            // The rule is chosen per byte from address + i. Example: address 254 with length 4
            // uses the bit-8-clear rule for 254 and 255, and the bit-8-set rule for 256 and 257.
            if (((address + i) & 256u) != 0u)
                bits = (byte)(~oldByte & diff);
            else
                bits = (byte)(diff & oldByte);
            // The total is a plain int sum, so length 0 returns 0.
            total = bits + total;
        }
        return total;
    }

    /// <summary>
    /// Appends two entries to the table at offset 3112: the count there, int addresses from 3116,
    /// byte values from 5164, and int comment pointers from 5676. The spacing between these offsets
    /// leaves room for 512 entries in each array. It always returns 1.
    /// </summary>
    internal static unsafe int AddWordEntry(CMongoOTPDlg* t, uint address, ushort value, sbyte* comment)
    {
        int* count = (int*)((nint)t + 3112);
        int* addresses = (int*)((nint)t + 3116);
        sbyte* values = (sbyte*)((nint)t + 5164);
        int* comments = (int*)((nint)t + 5676);

        // The low byte goes to address. Example: value 0x1234 stores 0x34 here.
        addresses[*count] = (int)address;
        values[*count] = (sbyte)value;
        comments[*count] = (int)comment;
        (*count)++;
        // The high byte goes to address + 1. For 0x1234 that is 0x12, and both entries share the
        // same comment pointer.
        addresses[*count] = (int)address + 1;
        values[*count] = (sbyte)(value >> 8);
        comments[*count] = (int)comment;
        (*count)++;
        return 1;
    }

    /// <summary>
    /// Packs a 12-bit first argument and a 12-bit value into three bytes. It writes them at the
    /// next free addresses kept at offset 12336, not at the address parameter. The count at 3112
    /// grows by 3, and the method always returns 1.
    /// </summary>
    internal static unsafe int AddPackedEntry(CMongoOTPDlg* t, uint address, ushort value, sbyte* comment)
    {
        int* count = (int*)((nint)t + 3112);
        int* addresses = (int*)((nint)t + 3116);
        sbyte* values = (sbyte*)((nint)t + 5164);
        int* comments = (int*)((nint)t + 5676);
        int* nextAddress = (int*)((nint)t + 12336);

        // Each of the three entries takes the current next address, which is then incremented, so
        // packed entries from successive calls sit back to back.
        addresses[*count] = *nextAddress;
        (*nextAddress)++;
        values[*count] = (sbyte)address;
        comments[*count] = (int)comment;
        (*count)++;
        addresses[*count] = *nextAddress;
        (*nextAddress)++;
        // The low nibble holds bits 8 to 11 of address and the high nibble holds the low nibble of
        // value. Example: address 0x345 and value 0xABC give 0x45, then 0xC3, then 0xAB.
        values[*count] = (sbyte)((((int)(address >> 8)) & 15) ^ (value << 4));
        comments[*count] = (int)comment;
        (*count)++;
        addresses[*count] = *nextAddress;
        (*nextAddress)++;
        // Bits 4 to 11 of value land here. Bits above 11 of either input are dropped.
        values[*count] = (sbyte)(value >> 4);
        comments[*count] = (int)comment;
        (*count)++;
        return 1;
    }

    internal static unsafe int AddStringEntries(CMongoOTPDlg* t, uint address, byte* @string, uint length, sbyte* comment)
    {
        int* count = (int*)((nint)t + 3112);
        int* addresses = (int*)((nint)t + 3116);
        byte* values = (byte*)((nint)t + 5164);
        int* comments = (int*)((nint)t + 5676);

        for (uint i = 0u; i < length; i++)
        {
            addresses[*count] = (int)(address + i);
            values[*count] = @string[i];
            comments[*count] = (int)comment;
            (*count)++;
        }
        return (int)length;
    }

    /// <summary>
    /// Replays the second table, whose count is at 7724, addresses from 7728, byte values from 9776
    /// and comments from 10288, through AddPackedEntry into the first table. It always returns 0.
    /// </summary>
    internal static unsafe int AddPackedEntries(CMongoOTPDlg* t)
    {
        int* count = (int*)((nint)t + 7724);
        int* addresses = (int*)((nint)t + 7728);
        byte* values = (byte*)((nint)t + 9776);
        int* comments = (int*)((nint)t + 10288);

        // AddPackedEntry writes only the first table and the next address, so the count read here
        // does not change during the loop.
        for (uint i = 0u; i < (uint)*count; i++)
        {
            // Values come from a byte array, so they never exceed 255. Example: value 0xAB puts
            // 0xB in the middle byte's high nibble and 0x0A in the third byte.
            AddPackedEntry(t, (uint)addresses[i], values[i], (sbyte*)comments[i]);
        }
        return 0;
    }

    /// <summary>
    /// Advances the reader one node and returns 1 if it moved. If bMoveToContent is nonzero, it
    /// then skips to the next content node and returns 0 if that reaches the end.
    /// </summary>
    internal static int ReadNextNode(System.Xml.XmlTextReader xmlreader, int bMoveToContent)
    {
        int result = xmlreader.Read() ? 1 : 0;
        if (result != 0 && bMoveToContent != 0)
        {
            // MoveToContent skips nodes such as whitespace, comments and processing instructions.
            // It returns None only when the reader has nothing left.
            result = System.Xml.XmlNodeType.None == xmlreader.MoveToContent() ? 0 : 1;
        }
        return result;
    }

    /// <summary>
    /// Makes the same edits read-only as DisableControls and passes the same IDs to abz with 0,
    /// except that checkboxes 1035 to 1037 and control 1010 are left alone. It also leaves combo
    /// selections unchanged.
    /// </summary>
    internal static unsafe void LockControls(CMongoOTPDlg* t)
    {
        SetReadOnly((CEdit*)acj((CWnd*)t, 1001), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1002), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1003), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1004), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1005), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1006), 1);
        abz(acj((CWnd*)t, 1007), 0);
        abz(acj((CWnd*)t, 1008), 0);
        abz(acj((CWnd*)t, 1026), 0);
        abz(acj((CWnd*)t, 1030), 0);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1012), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1014), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1015), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1019), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1013), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1016), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1017), 1);
        SetReadOnly((CEdit*)acj((CWnd*)t, 1022), 1);
        // Here the combos get abz with 0 without SetCurSel, so any selected index survives and
        // DoDataExchange still reads it.
        abz(acj((CWnd*)t, 1023), 0);
        abz(acj((CWnd*)t, 1024), 0);
        abz(acj((CWnd*)t, 1025), 0);
        abz(acj((CWnd*)t, 1031), 0);
        abz(acj((CWnd*)t, 1021), 0);
        abz(acj((CWnd*)t, 1009), 0);
        abz(acj((CWnd*)t, 1033), 0);
    }

    /// <summary>
    /// Flips the flag at 1612 and sets edit 1004's read-only state to the new flag value. Example:
    /// flag 1 becomes 0 and the edit becomes writable.
    /// </summary>
    internal static unsafe void ToggleFirstStringEdit(CMongoOTPDlg* t)
    {
        CEdit* edit = (CEdit*)acj((CWnd*)t, 1004);
        int* flag = (int*)((nint)t + 1612);
        // The flag and the edit change together, which keeps the rule EnableControls relies on: a
        // nonzero flag means the edit is read-only.
        if (*flag != 0)
        {
            *flag = 0;
            SetReadOnly(edit, 0);
        }
        else
        {
            *flag = 1;
            SetReadOnly(edit, 1);
        }
    }

    /// <summary>
    /// Same toggle for the flag at 1616 and edit 1005.
    /// </summary>
    internal static unsafe void ToggleSecondStringEdit(CMongoOTPDlg* t)
    {
        CEdit* edit = (CEdit*)acj((CWnd*)t, 1005);
        int* flag = (int*)((nint)t + 1616);
        if (*flag != 0)
        {
            *flag = 0;
            SetReadOnly(edit, 0);
        }
        else
        {
            *flag = 1;
            SetReadOnly(edit, 1);
        }
    }

    /// <summary>
    /// Same toggle for the flag at 1620 and edit 1006.
    /// </summary>
    internal static unsafe void ToggleThirdStringEdit(CMongoOTPDlg* t)
    {
        CEdit* edit = (CEdit*)acj((CWnd*)t, 1006);
        int* flag = (int*)((nint)t + 1620);
        if (*flag != 0)
        {
            *flag = 0;
            SetReadOnly(edit, 0);
        }
        else
        {
            *flag = 1;
            SetReadOnly(edit, 1);
        }
    }

    /// <summary>
    /// True only when Compare returns 0, so any nonzero ordering result counts as different.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StringEquals(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* str1, sbyte* psz2)
    {
        return Compare(str1, psz2) == 0;
    }

    /// <summary>
    /// Passes the numeric template ID to Create in place of a template name.
    /// </summary>
    internal static unsafe int CreateDialog(CDialog* t, uint nIDTemplate, CWnd* pParentWnd)
    {
        // The ID is cut to 16 bits and carried in the pointer value, in the usual Win32
        // integer-resource form. Example: 102 becomes pointer value 102, while 65537 would become
        // 1.
        return Create(t, (sbyte*)(ushort)nIDTemplate, pParentWnd);
    }

    /// <summary>
    /// Calls EnableWindow with 1 on the window handle stored as a 32-bit int at offset 32 of the
    /// CWnd, the same offset GetSafeHwnd reads.
    /// </summary>
    internal static unsafe void Enable(CWnd* t)
    {
        EnableWindow((HWND__*)*(int*)((nint)t + 32), 1);
    }

    /// <summary>
    /// Calls EnableWindow with 0 on the same handle at offset 32.
    /// </summary>
    internal static unsafe void Disable(CWnd* t)
    {
        EnableWindow((HWND__*)*(int*)((nint)t + 32), 0);
    }

    /// <summary>
    /// Reads the HRESULT at offset 4 and returns its distance from -2147220992 when that distance
    /// lies between 0 and 65023. Anything else returns 0.
    /// </summary>
    internal static unsafe ushort GetWCode(_com_error* t)
    {
        int hr = *(int*)((nint)t + 4);
        int code;
        // The unsigned cast folds both bounds into one test. Example: hr = -2147220992 + 5 gives
        // 5. hr = -2147220993 wraps to 4294967295, fails, and gives 0.
        if ((uint)(hr + 2147220992) <= 65023u)
            code = (ushort)(hr + 2147220992);
        else
            code = 0;
        return (ushort)code;
    }

    /// <summary>
    /// A null t returns null before any field is read; otherwise it returns the handle at offset
    /// 32.
    /// </summary>
    internal static unsafe HWND__* GetSafeHwnd(CWnd* t)
    {
        if (t == null)
            return null;
        return (HWND__*)*(int*)((nint)t + 32);
    }

    /// <summary>
    /// Sends message 207 to the handle at offset 32 with bReadOnly as wParam and returns
    /// SendMessageA's result unchanged.
    /// </summary>
    internal static unsafe int SetReadOnly(CEdit* t, int bReadOnly)
    {
        return SendMessageA((HWND__*)*(int*)((nint)t + 32), 207u, (uint)bReadOnly, 0);
    }

    /// <summary>
    /// Sends message 334 with nSelect as wParam. The -1 used by the Enable and Disable methods
    /// travels as the unsigned value 4294967295.
    /// </summary>
    internal static unsafe int SetCurSel(CComboBox* t, int nSelect)
    {
        return SendMessageA((HWND__*)*(int*)((nint)t + 32), 334u, (uint)nSelect, 0);
    }

    /// <summary>
    /// Forwards all four arguments to MessageBox and returns its result.
    /// </summary>
    internal static unsafe int ShowMessageBox(CWnd* t, sbyte* lpszText, sbyte* lpszCaption, uint nType)
    {
        return MessageBox(t, lpszText, lpszCaption, nType);
    }

    /// <summary>
    /// Sends message 323 with the string pointer passed as a 32-bit lParam.
    /// </summary>
    internal static unsafe int AddString(CComboBox* t, sbyte* lpszString)
    {
        return SendMessageA((HWND__*)*(int*)((nint)t + 32), 323u, 0u, (int)lpszString);
    }

    /// <summary>
    /// MethodImplOptions.Unmanaged marks this and the similar declarations below as bodies in
    /// native code. STAThread puts the calling thread in a single-threaded COM apartment.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [STAThread]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern uint _WinMainCRTStartup();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// From here on, Cdecl imports leave stack cleanup to the caller, StdCall imports clean up
    /// themselves, and SetLastError = true lets Marshal.GetLastWin32Error read the error they set.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void _amsg_exit(int param0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern void __security_init_cookie();

    /// <summary>
    /// Pauses the calling thread for the given number of milliseconds.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void Sleep(uint param0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void wp();

    /// <summary>
    /// ModuleExitCallback calls this only while didNativeStartup is set.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void _cexit();

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void terminate();

    /// <summary>
    /// _initatexit_m and _initatexit_app_domain store their list pointers through this function,
    /// and _decode_pointer gives back the original address.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* _encode_pointer(void* param0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* _decode_pointer(void* param0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* _encoded_null();

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* param0);

    /// <summary>
    /// ThisCall passes param0 as the object the native member function works on. Every ThisCall
    /// declaration below follows this rule.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int wt(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe HINSTANCE__* wu(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void wv(CWinApp* param0, uint param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void ww(CWinApp* param0, uint param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void wx(CWinApp* param0, uint param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int wy(CWinApp* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void wz(CWinApp* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xa(CWinApp* param0, sbyte* param1, uint param2, uint param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xb(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xc(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void xd(CWinApp* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CDocument* xe(CWinApp* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xf(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xg(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void xh(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void xi(CWinThread* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CWnd* xj(CWinThread* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xk(CWinThread* param0, int param1, tagMSG* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xl(CWinApp* param0, CException* param1, tagMSG* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xm(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xn(CWinThread* param0, tagMSG* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xo(CWinApp* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xp(CWinThread* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xq(CWinThread* param0, tagMSG* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xr(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe IConnectionPoint* xs(CCmdTarget* param0, _GUID* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xt(CCmdTarget* param0, CPtrArray* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe IUnknown* xu(CCmdTarget* param0, void* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int xv(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_EVENTSINKMAP* xw(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_INTERFACEMAP* xx(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_CONNECTIONMAP* xy(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_DISPMAP* xz(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_OLECMDMAP* ya(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int yb(CCmdTarget* param0, uint param1, ITypeLib** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CTypeLibCache* yc(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe uint yd(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int ye(CCmdTarget* param0, _GUID* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int yf(CCmdTarget* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void yg(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int yh(CCmdTarget* param0, uint param1, int param2, void* param3, AFX_CMDHANDLERINFO* param4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CRuntimeClass* yi(CWinApp* param0);

    /// <summary>
    /// CString and CDialog teardown. DestroyAboutDialog reaches DestroyCDialog through the same
    /// CDialog* cast.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DestroyCString(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DestroyCDialog(CDialog* param0);

    /// <summary>
    /// Runs a dialog modally and returns the value it was closed with.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int DoModal(CDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void ym(CWinApp* param0, sbyte* param1);

    /// <summary>
    /// MFC's call that lets dialogs host ActiveX controls. It is usually made once during
    /// application startup.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void AfxEnableControlContainer(COccManager* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int yn(CWinApp* param0);

    /// <summary>
    /// Registers common control classes. The tagINITCOMMONCONTROLSEX must have its size field and
    /// class flags set before the call.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int InitCommonControlsEx(tagINITCOMMONCONTROLSEX* param0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void yo(void* param0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void delete(void* param0);

    /// <summary>
    /// DestroyApp calls this on the app object cast to its CWinApp base.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DestroyCWinApp(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CWinApp* ConstructCWinApp(CWinApp* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_MSGMAP* yr();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void ys(CWinApp* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe sbyte yt(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
     public static extern unsafe bool yu(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* yv(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* yv(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int yw(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* t__gc_this, int nCount, sbyte* lpsz);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* yx(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param1, int nLength);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* yy(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param1, int nLength);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void yz(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this, sbyte* lpszSrc, int nSrcLength, sbyte* lpszMultiByteStr, int nMultiByteStrLength);

    /// <summary>
    /// This overload builds a CString bound to the given string manager. Overloads further down
    /// build one from a C string, from another CString, or empty.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* ConstructCString(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, IAtlStringMgr* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe IAtlStringMgr* zb(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* t__gc_this);

    /// <summary>
    /// StringEquals treats a return value of 0 from this as equal.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int Compare(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* t__gc_this, sbyte* lpsz);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void zd(CDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void ze(CDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void zf(CDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void zg(CDialog* param0, CFont* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zh(CDialog* param0, DLGTEMPLATE* param1, CWnd* param2, void* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zh(CDialog* param0, void* param1, CWnd* param2);

    /// <summary>
    /// CreateDialog calls this with a template ID carried in the pointer argument.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int Create(CDialog* param0, sbyte* param1, CWnd* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe _AFX_OCC_DIALOG_INFO* zi(CDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zj(CDialog* param0, _AFX_OCC_DIALOG_INFO* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zk(CWnd* param0, COleControlContainer* param1, COleControlSite** param2, uint param3, _GUID* param4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zl(CWnd* param0, COleControlContainer** param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zm(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zn(CDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zo(CWnd* param0, uint param1, uint param2, int param3, int* param4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void zp(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zq(CWnd* param0, uint param1, uint param2, int param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zr(CWnd* param0, uint param1, uint param2, int param3, int* param4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zs(CWnd* param0, uint param1, uint param2, int param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zt(CWnd* param0, COleControlSite* param1, int param2, tagVARIANT* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zu(CDialog* param0, tagMSG* param1);

    /// <summary>
    /// Enable and Disable call this with 1 and 0 on the handle at offset 32.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int EnableWindow(HWND__* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zw(CWnd* param0, uint param1, int param2, int* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zx(CWnd* param0, uint param1, int param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zy(CWnd* param0, uint param1, int param2, int* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int zz(CWnd* param0, IAccessibleProxy* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aaa(CWnd* param0, tagVARIANT param1, char* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aab(CWnd* param0, tagVARIANT param1, char* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aac(CWnd* param0, tagVARIANT param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aad(CWnd* param0, int param1, int param2, tagVARIANT* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aae(CWnd* param0, int param1, tagVARIANT param2, tagVARIANT* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aaf(CWnd* param0, int* param1, int* param2, int* param3, int* param4, tagVARIANT param5);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aag(CWnd* param0, int param1, tagVARIANT param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aah(CWnd* param0, tagVARIANT param1, char** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aai(CWnd* param0, tagVARIANT* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aaj(CWnd* param0, tagVARIANT* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aak(CWnd* param0, tagVARIANT param1, char** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aal(CWnd* param0, char** param1, tagVARIANT param2, int* param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aam(CWnd* param0, tagVARIANT param1, char** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aan(CWnd* param0, tagVARIANT param1, tagVARIANT* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aao(CWnd* param0, tagVARIANT param1, tagVARIANT* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aap(CWnd* param0, tagVARIANT param1, char** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aaq(CWnd* param0, tagVARIANT param1, char** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aar(CWnd* param0, tagVARIANT param1, char** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aas(CWnd* param0, tagVARIANT param1, IDispatch** param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aat(CWnd* param0, int* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aau(CWnd* param0, IDispatch** param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aav(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void aaw(CWnd* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aax(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void aay(CWnd* param0, uint param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void aaz(CWnd* param0, uint param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void aba(CWnd* param0, uint param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CScrollBar* abb(CWnd* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abc(CWnd* param0, CPoint param1, tagTOOLINFOA* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abd(CWnd* param0, CMenu* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CMenu* abe(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void abf(CWnd* param0, tagRECT* param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abg(CWnd* param0, tagCREATESTRUCTA* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abh(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abi(CWnd* t__gc_this, uint param1, sbyte* lpszClassName, sbyte* lpszWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight, HWND__* hwndParent, HMENU__* nIDorHMenu, void* lpParam);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abi(CWnd* t__gc_this, uint param1, sbyte* lpszClassName, sbyte* lpszWindowName, uint dwStyle, tagRECT* rect, CWnd* parentWnd, uint nID, void* lpParam);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abj(CWnd* t__gc_this, sbyte* lpszClassName, sbyte* lpszWindowName, uint dwStyle, tagRECT* rect, CWnd* pParentWnd, uint nID, CCreateContext* pContext);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void abk(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_INTERFACEMAP* abl(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void abm(CWnd* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abn(CDialog* param0, uint param1, int param2, void* param3, AFX_CMDHANDLERINFO* param4);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CRuntimeClass* abo(CDialog* param0);

    /// <summary>
    /// Copies at most param3 characters into a buffer of param1 bytes and always terminates the
    /// copy within the buffer.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int strncpy_s(sbyte* param0, uint param1, sbyte* param2, uint param3);

    /// <summary>
    /// HeapFree releases blocks that HeapAlloc took from the heap GetProcessHeap returns, so both
    /// calls must use the same heap handle.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int HeapFree(void* param0, uint param1, void* param2);

    /// <summary>
    /// Turns a message identifier, such as a GetLastError code, into text. The sbyte** parameter
    /// fits the mode where the function allocates the output buffer itself.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe uint FormatMessageA(uint param0, void* param1, uint param2, uint param3, sbyte* param4, uint param5, sbyte** param6);

    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int lstrlenA(sbyte* param0);

    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* GetProcessHeap();

    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* HeapAlloc(void* param0, uint param1, uint param2);

    /// <summary>
    /// MFC's message box helper, taking text, a style and a help context ID.
    /// </summary>
    [DllImport("AFX140.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int AfxMessageBox(sbyte* param0, uint param1, uint param2);

    /// <summary>
    /// Asks for device change notifications for a window or service handle. The returned handle
    /// identifies the registration.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* RegisterDeviceNotificationA(void* param0, void* param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CWnd* abp(CWnd* param0);

    /// <summary>
    /// Every successful CoInitialize on a thread needs one matching CoUninitialize on the same
    /// thread.
    /// </summary>
    [DllImport("OLE32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void CoUninitialize();

    [DllImport("OLE32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int CoInitialize(void* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* Assign(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, char* param1);

    /// <summary>
    /// Converts a multibyte string in the given code page to UTF-16. Called with an output size of
    /// 0, it returns the required length.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int MultiByteToWideChar(uint param0, uint param1, sbyte* param2, int param3, char* param4, int param5);

    /// <summary>
    /// VariantInit clears a VARIANT to empty before use, and VariantClear releases whatever it
    /// holds afterwards.
    /// </summary>
    [DllImport("OLEAUT32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int VariantClear(tagVARIANT* param0);

    [DllImport("OLEAUT32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void VariantInit(tagVARIANT* param0);

    /// <summary>
    /// BSTRs from SysAllocString must be released with SysFreeString.
    /// </summary>
    [DllImport("OLEAUT32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void SysFreeString(char* param0);

    /// <summary>
    /// Creates a COM object and returns the requested interface through param4. It needs COM
    /// initialized on the thread first.
    /// </summary>
    [DllImport("OLE32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int CoCreateInstance(_GUID* param0, IUnknown* param1, uint param2, _GUID* param3, void** param4);

    [DllImport("OLEAUT32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe char* SysAllocString(char* param0);

    /// <summary>
    /// Writes the path chosen in the file dialog into the CString passed as param1.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* GetPathName(CFileDialog* param0, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param1);

    /// <summary>
    /// Runs the file dialog modally. GetPathName is meaningful only after it returns the OK result.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int FileDialogDoModal(CFileDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe tagOFNA* abt(CFileDialog* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DestroyCFileDialog(CFileDialog* param0);

    /// <summary>
    /// Builds a CFileDialog in place. A nonzero param1 selects an open dialog, zero a save dialog.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CFileDialog* ConstructCFileDialog(CFileDialog* t__gc_this, int param1, sbyte* lpszDefExt, sbyte* lpszFileName, uint dwFlags, sbyte* lpszFilter, CWnd* pParentWnd, uint dwSize, int bVistaStyle);

    /// <summary>
    /// Writes the module's full path into the buffer and returns the number of characters copied.
    /// It returns 0 on failure.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe uint GetModuleFileNameA(HINSTANCE__* param0, sbyte* param1, uint param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void abw(CCmdTarget* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void abx(CCmdTarget* param0);

    /// <summary>
    /// Frees a whole document tree from xmlParseFile. Nodes from xmlDocGetRootElement become
    /// invalid after this call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe void xmlFreeDoc(_xmlDoc* param0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe _xmlNode* xmlDocGetRootElement(_xmlDoc* param0);

    /// <summary>
    /// Parses a file into a document tree and returns null if parsing fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe _xmlDoc* xmlParseFile(sbyte* param0);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern void exit(int param0);

    /// <summary>
    /// Returns nonzero when the two byte strings are equal.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe int xmlStrEqual(byte* param0, byte* param1);

    /// <summary>
    /// Returns a newly allocated string built from a node list. Under libxml2's rules, the caller
    /// releases it with xmlFree.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe byte* xmlNodeListGetString(_xmlDoc* param0, _xmlNode* param1, int param2);

    /// <summary>
    /// Parses an unsigned number in base param2 and can report through param1 where parsing
    /// stopped.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe uint strtoul(sbyte* param0, sbyte** param1, int param2);

    /// <summary>
    /// Returns a node attribute's value as a newly allocated string, or null when the attribute is
    /// absent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
     public static extern unsafe byte* xmlGetProp(_xmlNode* param0, byte* param1);

    /// <summary>
    /// EnableControls calls this with 1, and DisableControls and LockControls call it with 0, on
    /// control pointers from acj.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int abz(CWnd* param0, int param1);

    /// <summary>
    /// Sends a control code to a device handle from CreateFileA. It returns nonzero on success and
    /// reports the bytes returned through param6.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int DeviceIoControl(void* param0, uint param1, void* param2, uint param3, void* param4, uint param5, uint* param6, _OVERLAPPED* param7);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void aca(CWnd* param0, int param1, sbyte* param2);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int MessageBox(CWnd* param0, sbyte* param1, sbyte* param2, uint param3);

    /// <summary>
    /// A handle from CreateFileA stays open until CloseHandle releases it.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* CreateFileA(sbyte* param0, uint param1, uint param2, _SECURITY_ATTRIBUTES* param3, uint param4, uint param5, void* param6);

    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int CloseHandle(void* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int acc(CWnd* param0, int param1);

    /// <summary>
    /// IsNumeric passes each character through this after widening it to 0 to 255.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern int isdigit(int param0);

    /// <summary>
    /// Releases a device information set from SetupDiGetClassDevsA.
    /// </summary>
    [DllImport("SETUPAPI.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int SetupDiDestroyDeviceInfoList(void* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* Assign(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param1);

    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void __CxxUnregisterExceptionObject(void* param0, int param1);

    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern int __CxxQueryExceptionSize();

    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int __CxxDetectRethrow(void* param0);

    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int __CxxRegisterExceptionObject(void* param0, void* param1);

    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int __CxxExceptionFilter(void* param0, void* param1, int param2, void* param3);

    /// <summary>
    /// Closes a registry key, such as one opened by SetupDiOpenDevRegKey.
    /// </summary>
    [DllImport("ADVAPI32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int RegCloseKey(HKEY__* param0);

    /// <summary>
    /// Converts leading decimal text to int and returns 0 when no digits are found.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int atoi(sbyte* param0);

    /// <summary>
    /// Compares at most param2 characters, ignoring case, and returns 0 when they match.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int _strnicmp(sbyte* param0, sbyte* param1, uint param2);

    /// <summary>
    /// Reads a named registry value. param5 gives the buffer size on input and the bytes written on
    /// output.
    /// </summary>
    [DllImport("ADVAPI32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int RegQueryValueExA(HKEY__* param0, sbyte* param1, uint* param2, uint* param3, byte* param4, uint* param5);

    /// <summary>
    /// Opens a registry key of a device in a device information set.
    /// </summary>
    [DllImport("SETUPAPI.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe HKEY__* SetupDiOpenDevRegKey(void* param0, _SP_DEVINFO_DATA* param1, uint param2, uint param3, uint param4, uint param5);

    /// <summary>
    /// Compares at most param2 characters, matching case.
    /// </summary>
    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int strncmp(sbyte* param0, sbyte* param1, uint param2);

    /// <summary>
    /// Reads one device registry property into a byte buffer, reporting its type and the size it
    /// needs.
    /// </summary>
    [DllImport("SETUPAPI.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int SetupDiGetDeviceRegistryPropertyA(void* param0, _SP_DEVINFO_DATA* param1, uint param2, uint* param3, byte* param4, uint param5, uint* param6);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* ConstructCString(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, sbyte* param1);

    /// <summary>
    /// Usually called twice: first with no buffer to learn the required size, then with a buffer
    /// whose cbSize field is set to the fixed size of the structure.
    /// </summary>
    [DllImport("SETUPAPI.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int SetupDiGetDeviceInterfaceDetailA(void* param0, _SP_DEVICE_INTERFACE_DATA* param1, _SP_DEVICE_INTERFACE_DETAIL_DATA_A* param2, uint param3, uint* param4, _SP_DEVINFO_DATA* param5);

    /// <summary>
    /// Enumerates interfaces by index and returns 0 once the index passes the last interface.
    /// </summary>
    [DllImport("SETUPAPI.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int SetupDiEnumDeviceInterfaces(void* param0, _SP_DEVINFO_DATA* param1, _GUID* param2, uint param3, _SP_DEVICE_INTERFACE_DATA* param4);

    [DllImport("", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* acd(uint param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* ace(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* param0, CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* ConstructCString(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param1);

    /// <summary>
    /// Raises a native C++ exception object described by the throw information.
    /// </summary>
    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void _CxxThrowException(void* param0, _s__ThrowInfo* param1);

    /// <summary>
    /// Returns the calling thread's last Win32 error code.
    /// </summary>
    [DllImport("KERNEL32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern uint GetLastError();

    /// <summary>
    /// Builds a device information set for a class. It must be released with
    /// SetupDiDestroyDeviceInfoList.
    /// </summary>
    [DllImport("SETUPAPI.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void* SetupDiGetClassDevsA(_GUID* param0, sbyte* param1, HWND__* param2, uint param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void acf(CDialog* param0);

    /// <summary>
    /// Draws an icon at the given point in a device context.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int DrawIcon(HDC__* param0, int param1, int param2, HICON__* param3);

    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int GetClientRect(HWND__* param0, tagRECT* param1);

    /// <summary>
    /// Returns a system metric or configuration value selected by param0.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern int GetSystemMetrics(int param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void acg(CPaintDC* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CPaintDC* ach(CPaintDC* param0, CWnd* param1);

    /// <summary>
    /// Returns nonzero when the window is minimized.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int IsIconic(HWND__* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aci(CWnd* param0);

    /// <summary>
    /// The Enable, Disable, Lock and Toggle methods call this with a control ID and cast the CWnd*
    /// it returns to CEdit or CComboBox.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CWnd* acj(CWnd* t__gc_this, int param1);

    /// <summary>
    /// Runs the dialog's data exchange. MFC passes nonzero for controls to fields and zero for
    /// fields to controls, which reaches DoDataExchange.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int UpdateData(CWnd* param0, int param1);

    /// <summary>
    /// SetReadOnly, SetCurSel and AddString all send their messages through this call and return
    /// its result.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int SendMessageA(HWND__* param0, uint param1, uint param2, int param3);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe sbyte* acl(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this);

    /// <summary>
    /// Adds an item to a menu such as the one GetSystemMenu returns.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int AppendMenuA(HMENU__* param0, uint param1, uint param2, sbyte* param3);

    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CMenu* acm(HMENU__* param0);

    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe HMENU__* GetSystemMenu(HWND__* param0, int param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int OnInitDialog(CDialog* param0);

    /// <summary>
    /// The DDV and DDX helpers that DoDataExchange uses. MFC's DDV checks act only while saving,
    /// and DDX_Text has one overload for unsigned numbers and one for CStrings.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDV_MinMaxInt(CDataExchange* pDX, int value, int nMin, int nMax);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDX_CBIndex(CDataExchange* pDX, int nIDC, int* index);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDV_MinMaxUInt(CDataExchange* pDX, uint value, uint nMin, uint nMax);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDX_Text(CDataExchange* pDX, int nIDC, uint* value);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDX_Check(CDataExchange* pDX, int nIDC, int* value);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDV_MaxChars(CDataExchange* pDX, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* value, int nChars);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDX_Text(CDataExchange* pDX, int nIDC, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* value);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void DDX_CBString(CDataExchange* pDX, int nIDC, CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* value);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();

    /// <summary>
    /// Loads an icon from a module, such as one found by AfxFindResourceHandle.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe HICON__* LoadIconA(HINSTANCE__* param0, sbyte* param1);

    [DllImport("AFX140.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe HINSTANCE__* AfxFindResourceHandle(sbyte* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int aco(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* t__gc_this, uint param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int acp(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe sbyte* acq(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this, int nBufferLength);

    [DllImport("VCRUNTIME140D.DLL", CallingConvention = CallingConvention.Cdecl, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe int acr(sbyte* param0);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* Assign(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* acv(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0, sbyte* param1);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* ace(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* param0, IAtlStringMgr* param1);

    /// <summary>
    /// Returns MFC's string manager, the kind of argument the ConstructCString overload taking
    /// IAtlStringMgr accepts.
    /// </summary>
    [DllImport("AFX140.DLL", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe IAtlStringMgr* AfxGetStringManager();

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe void acs(CStringT<System.Char, StrTraitMFC_DLL<System.Char, ChTraitsCRT<System.Char>>>* t__gc_this);

    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* ConstructCString(CStringT<sbyte, StrTraitMFC_DLL<sbyte, ChTraitsCRT<sbyte>>>* param0);

    [DllImport("", CallingConvention = CallingConvention.StdCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe AFX_MSGMAP* act();

    /// <summary>
    /// Builds a CDialog in place from a template ID and a parent window, which may be null.
    /// </summary>
    [DllImport("", CallingConvention = CallingConvention.ThisCall, SetLastError = true), System.Security.SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
     public static extern unsafe CDialog* ConstructCDialog(CDialog* t__gc_this, uint param1, CWnd* pParent);
}

/*
 * Starts and ends the module and the program. RunInitializationSteps walks its phases in a fixed
 * order, naming before each the message a failure during it reports, constructs theApp once and
 * registers DestroyTheApp to run at exit. Main runs InitInstance with theApp, so that must already
 * be set. The exit lists run newest first and are then freed, and Callback keeps each delegate
 * whose pointer it hands to native code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

// The module's start-up and shut-down that Module1 calls, the app, and the start.
internal unsafe partial class Module1
{
    internal const string NativeLibrary = "mongootp";

    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static bool perProcessInitialized;
    internal static bool nativeInitialized;
    internal static bool didNativeStartup;   // so this module runs _cexit
    internal static int initializedDomains;
    internal static void** __onexitbegin_m;   // the module exit list, encoded (void**: csproj)
    internal static void** __onexitend_m;
    internal static uint __exit_list_size;

    internal static CMongoOTPApp* theApp;

    internal delegate void ExitProc();

    [DllImport(NativeLibrary)]
    static extern void* _onexit(void* function);

    static readonly List<Delegate> callbacks = new List<Delegate>();   // native code holds their pointers

    /// <summary>
    /// Each delegate stays in callbacks, so the garbage collector cannot reclaim one whose pointer
    /// native code may still call; a null delegate gives a null pointer, which leaves a vtable slot
    /// empty.
    /// </summary>
    static internal void* Callback(Delegate function)
    {
        if (function == null)
            return null;
        callbacks.Add(function);
        return (void*)Marshal.GetFunctionPointerForDelegate(function);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool HasPerProcessPart()
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool HasNativePart()
    {
        return true;
    }

    static internal void InitializeDefaultDomain()
    {
        isDefaultDomain = true;
    }

    static internal void RunInitializationSteps(CrtImplementationDetails.LanguageSupport* pLanguageSupport)
    {
        // Each SetStringRoot names the phase a load failure is reported in, so it comes before
        // that phase's work.
        SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load during vtable initialization.\n");
        vtablesState = CrtImplementationDetails.Progress.State.Started;   // no native vtable here needs fixing up
        vtablesState = CrtImplementationDetails.Progress.State.Finished;

        if (AppDomain.CurrentDomain.IsDefaultAppDomain())
        {
            InitializeDefaultAppDomain(pLanguageSupport);
        }

        SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load during native initialization.\n");
        nativeState = CrtImplementationDetails.Progress.State.Started;
        if (HasNativePart() && !nativeInitialized)
        {
            // The start-up state keeps theApp from being constructed twice, and nativeInitialized
            // skips the whole part on a repeated call.
            if (__native_startup_state == __enative_startup_state.__uninitialized)
            {
                __native_startup_state = __enative_startup_state.__initializing;
                theApp = (CMongoOTPApp*)HeapAlloc(GetProcessHeap(), 8u, (uint)sizeof(CMongoOTPApp));
                ConstructCWinApp((CWinApp*)theApp, null);
                // DestroyTheApp goes on the exit list that _onexit keeps, so the app is destroyed
                // when the program exits.
                _onexit(Callback(new ExitProc(DestroyTheApp)));
                __native_startup_state = __enative_startup_state.__initialized;
                didNativeStartup = true;
            }
            nativeInitialized = true;
        }
        nativeState = CrtImplementationDetails.Progress.State.Finished;

        SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load during process initialization.\n");
        perProcessState = CrtImplementationDetails.Progress.State.Started;
        if (HasPerProcessPart() && !perProcessInitialized)
        {
            _initatexit_m();
            perProcessInitialized = true;
        }
        perProcessState = CrtImplementationDetails.Progress.State.Finished;

        SetStringRoot((StringRoot*)pLanguageSupport, "The C++ module failed to load during appdomain initialization.\n");
        perAppDomainState = CrtImplementationDetails.Progress.State.Started;
        // Unlike the earlier parts, this runs on every call.
        _initatexit_app_domain();
        perAppDomainState = CrtImplementationDetails.Progress.State.Finished;

        RegisterUnloadEvents(pLanguageSupport);
        initialized = 1;
    }

    static internal void ExitModule()
    {
        ModuleExitCallback(null);
    }

    static internal void SetLockObject(object lockObject)
    {
        // The GCHandle keeps the lock object from being collected until FreeLock frees it.
        lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(lockObject)).ToPointer();
    }

    static internal object GetLockObject()
    {
        ValueType handle = GetLockHandle();
        return handle == null ? null : ((GCHandle)handle).Target;
    }

    static internal void FreeLock()
    {
        ValueType handle = GetLockHandle();
        if (handle != null)
        {
            ((GCHandle)handle).Free();
            lockHandle = null;
        }
    }

    static internal void _app_exit_callback()
    {
        RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
    }

    static internal void _exit_callback()
    {
        RunExitList(ref __onexitbegin_m, ref __onexitend_m);
    }

    // runs an exit list newest first, then frees it and lets go of its lock reference
    static void RunExitList(ref void** begin, ref void** end)
    {
        if (begin == null)
            return;
        void** first = (void**)_decode_pointer(begin);
        void** last = (void**)_decode_pointer(end);
        // last starts one past the final entry, so the pre-decrement reaches that entry first:
        // entries A, B and C registered in that order run as C, B, A.
        while (--last >= first)
        {
            delegate*<void> function = (delegate*<void>)_decode_pointer(*last);
            if (function != null)
                function();
        }
        Marshal.FreeHGlobal((IntPtr)first);
        // With begin null, a second run of the same list returns at once.
        begin = end = null;
        ReleaseLockReference();
    }

    static void DestroyTheApp()
    {
        DestroyApp(theApp);
        HeapFree(GetProcessHeap(), 0u, theApp);
        theApp = null;
    }

    static void Main()
    {
        CrtImplementationDetails.LanguageSupport languageSupport;
        ConstructLanguageSupport(&languageSupport);
        Initialize(&languageSupport);
        // theApp is null until RunInitializationSteps constructs it; exit(0) then ends the program
        // with code 0.
        InitInstance(theApp);
        exit(0);
    }

    // a dialog program: runs its dialog and answers FALSE, so that the program ends
    static internal int InitInstance(CMongoOTPApp* t)
    {
        // Flag 8 zeroes the dialog, so the chip handle at +212 starts at 0, which OnRead and
        // DestroyDialog test before closing it.
        CMongoOTPDlg* dialog = (CMongoOTPDlg*)HeapAlloc(GetProcessHeap(), 8u, (uint)sizeof(CMongoOTPDlg));
        ConstructDialog(dialog, null);
        DoModal((CDialog*)dialog);
        DestroyDialog(dialog);
        HeapFree(GetProcessHeap(), 0u, dialog);
        return 0;
    }
}

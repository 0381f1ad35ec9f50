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
    internal static bool ek;   // the per-process part is initialized
    internal static bool em;   // the native part is initialized
    internal static bool eq;   // this module did the native start-up, so it runs _cexit
    internal static int en;    // app domains initialized
    internal static void** ev;   // the module exit list: begin and end, encoded, and size (void**: csproj)
    internal static void** ew;
    internal static uint eu;

    internal static CMongoOTPApp* theApp;

    internal delegate void ExitProc();

    [DllImport(NativeLibrary)]
    static extern void* _onexit(void* function);

    static readonly List<Delegate> callbacks = new List<Delegate>();   // native code holds their pointers

    static internal void* Callback(Delegate function)
    {
        if (function == null)
            return null;
        callbacks.Add(function);
        return (void*)Marshal.GetFunctionPointerForDelegate(function);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool qm()
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    static internal bool qn()
    {
        return true;
    }

    static internal void qp()
    {
        isDefaultDomain = true;
    }

    static internal void rd(b.LanguageSupport* pLanguageSupport)
    {
        SetStringRoot((e*)pLanguageSupport, "The C++ module failed to load during vtable initialization.\n");
        vtablesState = b.Progress.State.Started;   // no native vtable here needs fixing up
        vtablesState = b.Progress.State.Finished;

        if (AppDomain.CurrentDomain.IsDefaultAppDomain())
        {
            InitializeDefaultAppDomain(pLanguageSupport);
        }

        SetStringRoot((e*)pLanguageSupport, "The C++ module failed to load during native initialization.\n");
        nativeState = b.Progress.State.Started;
        if (qn() && !em)
        {
            if (__native_startup_state == __enative_startup_state.__uninitialized)
            {
                __native_startup_state = __enative_startup_state.__initializing;
                theApp = (CMongoOTPApp*)HeapAlloc(GetProcessHeap(), 8u, (uint)sizeof(CMongoOTPApp));
                yq((CWinApp*)theApp, null);
                _onexit(Callback(new ExitProc(DestroyTheApp)));
                __native_startup_state = __enative_startup_state.__initialized;
                eq = true;
            }
            em = true;
        }
        nativeState = b.Progress.State.Finished;

        SetStringRoot((e*)pLanguageSupport, "The C++ module failed to load during process initialization.\n");
        perProcessState = b.Progress.State.Started;
        if (qm() && !ek)
        {
            _initatexit_m();
            ek = true;
        }
        perProcessState = b.Progress.State.Finished;

        SetStringRoot((e*)pLanguageSupport, "The C++ module failed to load during appdomain initialization.\n");
        perAppDomainState = b.Progress.State.Started;
        _initatexit_app_domain();
        perAppDomainState = b.Progress.State.Finished;

        RegisterUnloadEvents(pLanguageSupport);
        initialized = 1;
    }

    static internal void rg()
    {
        ModuleExitCallback(null);
    }

    static internal void rs(object lockObject)
    {
        lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(lockObject)).ToPointer();
    }

    static internal object rt()
    {
        ValueType handle = GetLockHandle();
        return handle == null ? null : ((GCHandle)handle).Target;
    }

    static internal void ru()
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
        RunExitList(ref ev, ref ew);
    }

    // runs an exit list newest first, then frees it and lets go of its lock reference
    static void RunExitList(ref void** begin, ref void** end)
    {
        if (begin == null)
            return;
        void** first = (void**)_decode_pointer(begin);
        void** last = (void**)_decode_pointer(end);
        while (--last >= first)
        {
            delegate*<void> function = (delegate*<void>)_decode_pointer(*last);
            if (function != null)
                function();
        }
        Marshal.FreeHGlobal((IntPtr)first);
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
        b.LanguageSupport languageSupport;
        ConstructLanguageSupport(&languageSupport);
        Initialize(&languageSupport);
        InitInstance(theApp);
        exit(0);
    }

    // a dialog program: runs its dialog and answers FALSE, so that the program ends
    static internal int InitInstance(CMongoOTPApp* t)
    {
        CMongoOTPDlg* dialog = (CMongoOTPDlg*)HeapAlloc(GetProcessHeap(), 8u, (uint)sizeof(CMongoOTPDlg));
        ConstructDialog(dialog, null);
        yl((CDialog*)dialog);
        DestroyDialog(dialog);
        HeapFree(GetProcessHeap(), 0u, dialog);
        return 0;
    }
}

using System;
using System.Runtime.InteropServices;

// Stand-in for the C runtime's managed helpers wo, wq and wr, which cannot be native under Mono.
// wo and wq throw the module-load exception; wr registers the module's unload handler so that
// it runs when the program ends: at exit(), through the C runtime stand-in (stubs/crt.c), or when the
// runtime shuts down or unloads the app domain first, whichever comes first.
internal class ModuleLoadException : Exception
{
    internal ModuleLoadException(string message, Exception innerException, Exception nestedException = null)
        : base(message, innerException)
    {
        NestedException = nestedException;
    }

    internal Exception NestedException { get; }
}

internal unsafe partial class Module1
{
    static Action unloadHandler;

    [DllImport(NativeLibrary)]
    static extern void _register_unload(Action handler);

    internal static void wo(string message, Exception innerException)
    {
        throw new ModuleLoadException(message, innerException);
    }

    internal static void wo(string message)
    {
        throw new ModuleLoadException(message, null);
    }

    internal static void wq(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadException("The C++ module failed to clean up after it failed to load.\n", innerException, nestedException);
    }

    internal static void wr(EventHandler handler)
    {
        unloadHandler = () =>
        {
            _register_unload(null);
            handler(null, EventArgs.Empty);
        };
        AppDomain.CurrentDomain.ProcessExit += (source, arguments) => unloadHandler();
        AppDomain.CurrentDomain.DomainUnload += (source, arguments) => unloadHandler();
        _register_unload(unloadHandler);
    }
}

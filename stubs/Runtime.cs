using System;
using System.Runtime.InteropServices;

// Stand-in for the C runtime's managed helpers, which cannot be native under Mono. The two Throw
// helpers throw the module-load exception; RegisterModuleUninitializer registers the module's unload
// handler so that it runs when the program ends: at exit(), through the C runtime stand-in
// (stubs/crt.c), or when the runtime shuts down or unloads the app domain first, whichever comes first.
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

    internal static void ThrowModuleLoadException(string message, Exception innerException)
    {
        throw new ModuleLoadException(message, innerException);
    }

    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new ModuleLoadException("The C++ module failed to clean up after it failed to load.\n", innerException, nestedException);
    }

    internal static void RegisterModuleUninitializer(EventHandler handler)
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

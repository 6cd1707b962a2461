/*
 * Declares the COM interface for an Astrogator engine-model plugin, marshalled through IUnknown.
 * It consists of a name returned as a BSTR, an Init that takes the plugin site, two hooks that
 * take result state, an Evaluate that takes the engine-model result object, and Free.
 */
namespace AGI.Astrogator
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("51D649BB-9EEE-42B0-B5C6-253B745B1366"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAgGatorPluginEngineModel
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        bool Init([In, MarshalAs(UnmanagedType.Interface)] AGI.Plugin.IAgUtPluginSite Site);
        bool PrePropagate([In, MarshalAs(UnmanagedType.Interface)] AgGatorPluginResultState ResultState);
        bool PreNextStep([In, MarshalAs(UnmanagedType.Interface)] AgGatorPluginResultState ResultState);
        bool Evaluate([In, MarshalAs(UnmanagedType.Interface)] AgGatorPluginResultEvalEngineModel ResultEvalEngineModel);
        void Free();
    }
}

/*
 * Declares a COM site interface that extends IAgUtPluginSite with a GatorProvider property.
 * Thrust.Init casts its site to this type to reach that provider.
 */
namespace AGI.STK.Plugin
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("62BD3410-1F8F-4D19-AE3B-FD3AA8669FBD"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAgGatorPluginSite : AGI.Plugin.IAgUtPluginSite
    {
        AGI.Astrogator.Plugin.AgGatorPluginProvider GatorProvider { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

/*
 * Declares a dual COM interface for one device entry, exposing two read-only names and a settable
 * Selected flag. Because it is dual, early-bound calls go through the vtable in declaration order,
 * so the members and each getter-then-setter pair must keep this order. The DispIds serve only
 * late-bound callers.
 */
using System;

namespace Leadtools.MediaFoundation
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid(LtmfGuids.Device)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    internal interface IltmfDevice
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string FriendlyName
        {
            [System.Runtime.InteropServices.DispIdAttribute(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The getter and setter occupy two consecutive vtable slots. The bool crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool Selected
        {
            [System.Runtime.InteropServices.DispIdAttribute(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

    }
}

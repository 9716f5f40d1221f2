/*
 * Declares a dual COM interface for a device collection: a count, indexed Item lookup, an
 * enumerator object, a read/write Selection index, Find by name and Refresh. Early-bound calls use
 * vtable slots in declaration order, so inserting or moving a member shifts every later slot and
 * breaks calls. The DispIds matter only for late binding.
 */
using System;

namespace Leadtools.MediaFoundation
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid(LtmfGuids.Devices)]
    internal interface IltmfDevices
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the entry as an interface pointer queried for IltmfDevice. The index is a plain
        /// int passed through as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IltmfDevice Item([System.Runtime.InteropServices.In] int Index);


        /// <summary>
        /// Returned as a bare IUnknown object, with no typed enumerator interface applied by the
        /// runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        object _NewEnum
        {
            [System.Runtime.InteropServices.DispIdAttribute(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }


        /// <summary>
        /// Selection is an int index, readable and writable under DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Selection
        {
            [System.Runtime.InteropServices.DispIdAttribute(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        /// <summary>
        /// The name crosses as a BSTR. The int result comes straight from the server, with no check
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Find([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Name);

        /// <summary>
        /// Takes no arguments and returns nothing. Count and Item are read through separate calls
        /// after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Refresh();

    }
}

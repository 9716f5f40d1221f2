/*
 * COM collection of target audio types that can be counted, indexed, enumerated and searched by
 * name or by matching a target format.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid(LtmfGuids.TargetAudioTypes)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetAudioTypes
	{
	    [DispId(1)] int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
	    /// <summary>
	    /// Index-based access, returning an IltmfTargetAudioType; the valid index range is whatever
	    /// Count reports.
	    /// </summary>
	    [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] IltmfTargetAudioType Item([In] int index);
	    /// <summary>
	    /// The enumerator comes back as a raw IUnknown object, not a typed enumerator.
	    /// </summary>
	    [DispId(3)] object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
	    [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] int Find([In] [MarshalAs(UnmanagedType.BStr)] string Name);
	    /// <summary>
	    /// Searches by an IltmfTargetFormat instead of a string, and also returns an int.
	    /// </summary>
	    [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] int FindFormat([In] [MarshalAs(UnmanagedType.Interface)] IltmfTargetFormat format);
    }
}

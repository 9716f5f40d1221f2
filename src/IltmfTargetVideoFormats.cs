/*
 * COM collection of target video formats, matching the audio and target format collections in
 * shape: count, index, enumeration, a Selection index and name lookup.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid(LtmfGuids.TargetVideoFormats)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetVideoFormats
	{
	    [DispId(1)] int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
	    /// <summary>
	    /// Returns the item interface, whose own Selected flag can also be changed.
	    /// </summary>
	    [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] IltmfTargetVideoFormat Item([In] int index);
	    [DispId(3)] object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
	    /// <summary>
	    /// Writing this int index picks the chosen video format for the whole collection.
	    /// </summary>
	    [DispId(4)] int Selection { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
	    /// <summary>
	    /// Looks up by name only and returns an int index.
	    /// </summary>
	    [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] int Find([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}

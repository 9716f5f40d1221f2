/*
 * COM collection of video format entries that can be counted, indexed, enumerated, selected by
 * index and searched.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid(LtmfGuids.VideoFormats)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfVideoFormats {

	    [DispId(1)] int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
	    [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] IltmfVideoFormat Item([In] int Index);
	    [DispId(3)] object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
	    /// <summary>
	    /// The selected entry is an int index that can be read and written.
	    /// </summary>
	    [DispId(4)] int Selection { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
	    /// <summary>
	    /// Unlike the name-only Find methods, a match here needs the subtype name plus a width and
	    /// a height, and the result is an int index.
	    /// </summary>
	    [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] int Find([In] [MarshalAs(UnmanagedType.BStr)] string SubType, [In] int Width, [In] int Height);
    }
}

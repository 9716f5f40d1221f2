/*
 * Declares the COM dual interface for counting, indexing, searching, choosing and refreshing a
 * list of processors. Each entry comes back as an IltmfProcessor.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Collection of audio or video processors; the Selected lists hold the processors whose Selected is set.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.Processors)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfProcessors
	{
	    [DispId(1)] int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
	    /// <summary>
	    /// The returned object is wrapped as an IltmfProcessor, and Index has the same int type as
	    /// Selection.
	    /// </summary>
	    [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] IltmfProcessor Item([In] int Index);
	    [DispId(3)] object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
	    [DispId(4)] int Selection { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
	    /// <summary>
	    /// Find sends its managed string as a BSTR and returns an int, the same type as Item's
	    /// Index.
	    /// </summary>
	    [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] int Find([In] [MarshalAs(UnmanagedType.BStr)] string Name);
	    /// <summary>
	    /// Refresh takes no arguments and returns nothing, so any effect can only be seen by
	    /// reading Count or Item again afterward.
	    /// </summary>
	    [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall)] void Refresh();
    }
}

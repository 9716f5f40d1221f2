/*
 * COM interface for one target video format, with a name, a friendly name and a selection flag
 * that can be read and written.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid(LtmfGuids.TargetVideoFormat)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetVideoFormat
	{
	    [DispId(1)] string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    [DispId(2)] string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// Setting this is the per-item way to choose a format, next to the collection's Selection
	    /// index.
	    /// </summary>
	    [DispId(3)] bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
	}
}

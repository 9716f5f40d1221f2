/*
 * Declares the COM dual interface for one frame size a video capture device offers: read-only
 * Width and Height plus a settable Selected flag.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// One frame size of a video capture device.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.CaptureSize)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfCaptureSize
	{
	    /// <summary>
	    /// Member order fixes the vtable slots of this dual interface, so Selected must stay first,
	    /// ahead of Width and Height.
	    /// </summary>
	    [DispId(1)] bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
	    [DispId(2)] int Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
	    [DispId(3)] int Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
	}
}

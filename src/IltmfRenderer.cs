/*
 * Declares the COM dual interface for one renderer, exposing BSTR-backed Name and FriendlyName
 * strings and a settable Selected flag.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// One renderer; Name is the key that IltmfRenderers.Find looks up.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.Renderer)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfRenderer
	{
	    [DispId(1)] string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    [DispId(2)] string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// The only writable member. Its getter and setter share DispId 3, and the dual vtable
	    /// keeps it as the third slot.
	    /// </summary>
	    [DispId(3)] bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
	}
}

/*
 * Declares the dual COM interface of one target audio encoding, dispatched by DispId; its two
 * names cross as BSTR strings.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// One audio encoding choice with the audio types it can write.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.TargetAudioFormat)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetAudioFormat
	{
	    [DispId(1)] string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    [DispId(2)] string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// Selected can be set on the item itself, unlike the read-only names.
	    /// </summary>
	    [DispId(3)] bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
	    /// <summary>
	    /// AudioTypes returns a further COM interface, so the encoding's types are reached one
	    /// level down.
	    /// </summary>
	    [DispId(4)] IltmfTargetAudioTypes AudioTypes { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}

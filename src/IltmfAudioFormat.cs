/*
 * Declares the COM dual interface through which managed code reads one audio format's sample
 * frequency, bit depth and channel count, and marks that format chosen.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// One audio format of an audio capture device.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.AudioFormat)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfAudioFormat
	{
	    /// <summary>
	    /// Selected is the only settable member. A dual interface binds managed calls by vtable
	    /// slot, so reordering these members would send calls to the wrong slot.
	    /// </summary>
	    [DispId(1)] bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
	    [DispId(2)] int SampleFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
	    [DispId(3)] int BitsPerSample { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
	    [DispId(4)] int Channels { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
	}
}

/*
 * COM interface for one target (output) format, used to read and change its encoding settings. It
 * holds a selection flag, audio values and video values, and can open dialogs through HasDialog
 * and ShowDialog. AudioFormats and VideoFormats give the sub-collections that belong to this
 * format. SetAudioType copies settings from an IltmfTargetAudioType, such as one taken from
 * IltmfTargetAudioTypes. Reset is another call that changes settings as a group. Every member is
 * bound by DispId, and because the interface is dual its member order has to match the COM
 * interface.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid(LtmfGuids.TargetFormat)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetFormat
	{
	    [DispId(1)] string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    /// <summary>
	    /// Unlike the audio type interfaces, the selection flag can be written as well as read.
	    /// </summary>
	    [DispId(2)] bool Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
	    /// <summary>
	    /// Ask HasDialog about a TargetFormatDlg kind before calling ShowDialog with that same
	    /// kind.
	    /// </summary>
	    [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall)] bool HasDialog([In] TargetFormatDlg Dialog);
	    /// <summary>
	    /// The owner window handle is passed as an int, not as an IntPtr.
	    /// </summary>
	    [DispId(4)] [MethodImpl(MethodImplOptions.InternalCall)] void ShowDialog([In] TargetFormatDlg Dialog, [In] int hWnd);
	    /// <summary>
	    /// Returns this format's audio format collection as a COM interface object.
	    /// </summary>
	    [DispId(5)] IltmfTargetAudioFormats AudioFormats { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// These four audio settings can be written, while the same fields on IltmfTargetAudioType
	    /// are read-only.
	    /// </summary>
	    [DispId(6)] int AudioBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
	    [DispId(7)] int AudioSamplesPerSecond { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
	    [DispId(8)] int AudioNumChannels { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
	    [DispId(9)] int AudioAvgBytesPerSecond { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
	    /// <summary>
	    /// Returns this format's video format collection, which IltmfTargetVideoFormats describes.
	    /// </summary>
	    [DispId(10)] IltmfTargetVideoFormats VideoFormats { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    [DispId(11)] int VideoBitrate { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [param: In] set; }
	    [DispId(12)] int VideoEncodeQuality { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }
	    /// <summary>
	    /// Takes no arguments and returns nothing; any changed values must be read again from the
	    /// properties.
	    /// </summary>
	    [DispId(13)] [MethodImpl(MethodImplOptions.InternalCall)] void Reset();
	    /// <summary>
	    /// Takes an audio type object, not separate numbers, so the four audio fields are applied
	    /// together in a single call.
	    /// </summary>
	    [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] void SetAudioType([In] [MarshalAs(UnmanagedType.Interface)] IltmfTargetAudioType audioType);
	    /// <summary>
	    /// Read-only, typed as the StreamFormatType enumeration.
	    /// </summary>
	    [DispId(15)] StreamFormatType Streams { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; }
	    [DispId(16)] int VideoFrameWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] [param: In] set; }
	    [DispId(17)] int VideoFrameHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(17)] [param: In] set; }
	    /// <summary>
	    /// Frame rate is a double, so it can hold fractional rates, while width and height are
	    /// ints.
	    /// </summary>
	    [DispId(18)] double VideoFrameRate { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] [param: In] set; }
    }
}

/*
 * Read-only COM view of one target audio type: a name and friendly name, returned as BSTRs and
 * turned into .NET strings, plus four 32-bit integer audio fields, each read through its own
 * DispId.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with the LtmfGuids GUID lets a COM object be cast to this interface, and the dual
	/// setting means calls go through the vtable, so members must stay in this order.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.TargetAudioType)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetAudioType
	{
	    [DispId(1)] string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    [DispId(2)] string FriendlyName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    [DispId(3)] int AudioBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
	    [DispId(4)] int AudioSamplesPerSecond { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
	    [DispId(5)] int AudioNumChannels { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
	    /// <summary>
	    /// Read-only like the others; nothing on this interface sets it.
	    /// </summary>
	    [DispId(6)] int AudioAvgBytesPerSecond { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
    }
}

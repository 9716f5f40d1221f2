/*
 * Declares the dual COM interface of the collection of audio encodings, reached by DispId. Count
 * and Item give positional access, while Find and Selection work with int indexes.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Collection of audio encodings, as returned by IltmfTargetFormat.AudioFormats.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.TargetAudioFormats)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTargetAudioFormats
	{
	    [DispId(1)] int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
	    [DispId(2)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] IltmfTargetAudioFormat Item([In] int Index);
	    [DispId(3)] object _NewEnum { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }
	    [DispId(4)] int Selection { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
	    /// <summary>
	    /// Find searches by the encoding's name, passed as a BSTR, and answers with an int index.
	    /// </summary>
	    [DispId(5)] [MethodImpl(MethodImplOptions.InternalCall)] int Find([In] [MarshalAs(UnmanagedType.BStr)] string Name);
    }
}

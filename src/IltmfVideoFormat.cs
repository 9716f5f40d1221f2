/*
 * COM interface for one video format entry: a writable selection flag plus read-only subtype names
 * and picture details. Strings come back as BSTRs, and width, height, compression and bit count
 * are 32-bit ints.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid(LtmfGuids.VideoFormat)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfVideoFormat 
    {
        /// <summary>
        /// Only this member has a setter; all the other members here can only be read.
        /// </summary>
        [DispId(1)] bool Selected {   [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get;    [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
        [DispId(2)] string SubTypeName {  [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)] string SubTypeFriendlyName {  [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)] int Width {  [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)] int Height {  [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
        /// <summary>
        /// Compression is given as a raw int code, with no enumeration type.
        /// </summary>
        [DispId(6)] int Compression {  [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        /// <summary>
        /// Bit count is read separately from the subtype name.
        /// </summary>
        [DispId(7)] int BitCount {   [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; }
    }
}

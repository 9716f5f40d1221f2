/*
 * Declares structs with Pack = 1 sequential layout whose fields follow the native Windows video,
 * audio and bitmap headers in order, so each can be marshaled to or from unmanaged memory byte for
 * byte; VideoInfoHeader nests RECT, REFERENCE_TIME and BITMAPINFOHEADER inside itself.
 */
using System;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation.Common;

namespace Leadtools.MediaFoundation
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RECT
    {
        public Int32 Left;
        public Int32 Top;
        public Int32 Right;
        public Int32 Bottom;
    } 

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct VideoInfoHeader
    {
        public RECT rcSource;
        public RECT rcTarget;
        public Int32 dwBitRate;
        public Int32 dwBitErrorRate;
        public REFERENCE_TIME AvgTimePerFrame;
        public BITMAPINFOHEADER bmiHeader;
    }

    /// <summary>
    /// Stores a 64-bit time as two Int32 halves, low half first as on little-endian Windows; the
    /// full value is ((long)highpart &lt;&lt; 32) | (uint)lowpart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct REFERENCE_TIME
    {
        public Int32 lowpart;
        public Int32 highpart;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WaveFormatEx
    {
        public Int16 wFormatTag;
        public Int16 nChannels;
        public Int32 nSamplesPerSec;
        public Int32 nAvgBytesPerSec;
        public Int16 nBlockAlign;
        public Int16 wBitsPerSample;
        /// <summary>
        /// Pack = 1 keeps this struct at 18 bytes, like the native header; default packing would
        /// pad it to 20.
        /// </summary>
        public Int16 cbSize;
    }

    /// <summary>
    /// The standard 40-byte bitmap header that VideoInfoHeader ends with.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BITMAPINFOHEADER
    {
        public Int32 biSize;
        public Int32 biWidth;
        public Int32 biHeight;
        public Int16 biPlanes;
        public Int16 biBitCount;
        public Int32 biCompression;
        public Int32 biSizeImage;
        public Int32 biXPelsPerMeter;
        public Int32 biYPelsPerMeter;
        public Int32 biClrUsed;
        public Int32 biClrImportant;
    }
}

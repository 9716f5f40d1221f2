using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace Leadtools.MediaFoundation
{
	/// <summary>
	/// Defines the DVD Time Code.
	/// Stores the TimeCode value.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct DVD_HMSF_TIMECODE
	{
        /// <summary>
        /// The TimeCode Hours value.
        /// </summary>
		public byte bHours;
        /// <summary>
        /// The TimeCode Minutes value.
        /// </summary>
		public byte bMinutes;
        /// <summary>
        /// The TimeCode Seconds value.
        /// </summary>
		public byte bSeconds;
        /// <summary>
        /// The TimeCode Frames value.
        /// </summary>
		public byte bFrames;
	}
}

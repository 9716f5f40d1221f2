using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Diagnostics.CodeAnalysis;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Defines the pages to display when the conversion settings dialog is displayed.
   /// </summary>
   public enum ConvertDlg
   {
      /// <summary>
      /// Display the Auto-detect settings.
      /// </summary>
      TargetFormat = 0x00000000,
      /// <summary>
      /// Display the Auto-detect audio processors.
      /// </summary>
      AudioProcessors = 0x00000001,
      /// <summary>
      /// Display the video settings.
      /// </summary>
      VideoProcessors = 0x00000002,
      /// <summary>
      ///  Use the audio transcoder from the autodetect group that matches the selected file type. If this flag is not set, you must specify a value of ConvertDlg.AudioProcessors to permit the user to select an audio transcoder.
      /// </summary>
      SelAudioProcessor = 0x00000100,
      /// <summary>
      /// Use the video transcoder from the autodetect group that matches the selected file type. If this flag is not set, you must specify a value of ConvertDlg.VideoProcessors to permit the user to select a video transcoder.
      /// </summary>
      SelVideoProcessor = 0x00000200,
   }

	/// <summary>
	/// Internal audio or video device kind, not exposed outside the assembly unlike the other types
	/// here. Its members take implicit values in declaration order.
	/// </summary>
	internal enum DeviceType
	{
		/// <summary>
		/// Video is 0, so an unset DeviceType field or default value reads as Video. Reordering
		/// members changes the numbers seen by code that casts or stores them.
		/// </summary>
		Video,
		Audio,
	}

	/// <summary>
	/// Represents a callback for the error abort event.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
      /// <param name="e">An <see cref="ErrorAbortEventArgs"/> that contains the event data.</param>
	public delegate void ErrorAbortEventHandler(object sender, ErrorAbortEventArgs e);
}

using System;
using System.Windows.Forms;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Provides methods and properties for the file conversion target formats.
   /// </summary>
   public class TargetFormat
   {
      /// <summary>
      /// Native target format behind every member. It is never null after construction.
      /// </summary>
      internal IltmfTargetFormat _obj = null;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="source">Reference to the native object.</param>
      /// <exception cref="System.NullReferenceException">The source should not be null.</exception>
      internal TargetFormat(IltmfTargetFormat source)
      {
         // A null source fails here with NullReferenceException instead of at the first call.
         if (source == null)
         {
            throw new System.NullReferenceException();
         }
         _obj = source;
      }

      /// <summary>
      /// Overrides the ToString method to display the Target Format. Displays object Name.
      /// </summary>
      /// <returns>A representation of the target format.</returns>
      public override string ToString()
      {
         // Uses Name, unlike the audio and video wrappers, which show FriendlyName.
         return (Name);
      }

      public override bool Equals(object obj)
      {
         TargetFormat other = obj as TargetFormat;
         return other != null && _obj.Equals(other._obj);
      }

      public override int GetHashCode()
      {
         return _obj.GetHashCode();
      }

      /// <summary>
      /// Gets the name of this target format.
      /// </summary>
      public string Name { get { return (_obj.Name); } }

      /// <summary>
      /// Gets or sets whether this is the active target format.
      /// </summary>
      public bool Selected
      {
         get { return (_obj.Selected); }
         set { _obj.Selected = value; }
      }

      /// <summary>
      /// Determines if the target format has any configuration options.
      /// </summary>
      /// <param name="Dialog">The dialog to query for.</param>
      /// <returns>True if the format has this configuration settings. Otherwise, False.</returns>
      public bool HasDialog(TargetFormatDlg Dialog)
      {
         // Forwarded as is. The answer depends on the native format, not on any state in this
         // wrapper.
         return _obj.HasDialog(Dialog);
      }

      /// <summary>
      /// Displays the dialog associated with the selected storage format so that the user can specify format settings.
      /// </summary>
      /// <param name="Dialog">Determines the dialog to be shown.</param>
      /// <param name="hWnd">Handle to the parent of the settings dialog.</param>
      public void ShowDialog(TargetFormatDlg Dialog, IWin32Window hWnd)
      {
         // A null hWnd throws NullReferenceException. The handle is narrowed to int for the native
         // call, and IntPtr's explicit int conversion throws OverflowException when the value does
         // not fit.
         _obj.ShowDialog(Dialog, (int)hWnd.Handle);
      }

      /// <summary>
      /// Returns the collection of target audio formats.
      /// </summary>
      public TargetAudioFormats AudioFormats { get { return (new TargetAudioFormats(_obj.AudioFormats)); } }

      /// <summary>
      /// Gets and sets a default number of bits per sample of each channel.
      /// </summary>
      public int AudioBitsPerSample
      {
         get { return (_obj.AudioBitsPerSample); }
         // This and the other audio and video setters pass values straight to the native object,
         // with no validation or caching here.
         set { _obj.AudioBitsPerSample = value; }
      }

      /// <summary>
      /// Gets and sets a default number of samples per second at which the audio stream is recorded.
      /// </summary>
      public int AudioSamplesPerSecond
      {
         get { return (_obj.AudioSamplesPerSecond); }
         set { _obj.AudioSamplesPerSecond = value; }
      }

      /// <summary>
      /// Gets and sets a default number of audio channels in the audio stream.
      /// </summary>
      public int AudioNumChannels
      {
         get { return (_obj.AudioNumChannels); }
         set { _obj.AudioNumChannels = value; }
      }

      /// <summary>
      /// Gets and sets a default value for the average number of bytes per second.
      /// </summary>
      public int AudioAvgBytesPerSecond
      {
         get { return (_obj.AudioAvgBytesPerSecond); }
         // Set independently of the other audio settings, and never derived from them here. For
         // 44100 samples per second, 2 channels and 16 bits, the matching PCM rate is 44100 × 2 ×
         // 2 = 176400.
         set { _obj.AudioAvgBytesPerSecond = value; }
      }

      /// <summary>
      /// Returns the collection of target video formats.
      /// </summary>
      public TargetVideoFormats VideoFormats { get { return (new TargetVideoFormats(_obj.VideoFormats)); } }

      /// <summary>
      /// Gets and sets the target video bit rate.
      /// </summary>
      public int VideoBitrate
      {
         get { return (_obj.VideoBitrate); }
         set { _obj.VideoBitrate = value; }
      }

      /// <summary>
      /// Gets or sets the video encode quality.
      /// </summary>
      public int VideoEncodeQuality
      {
         get { return (_obj.VideoEncodeQuality); }
         set { _obj.VideoEncodeQuality = value; }
      }

      /// <summary>
      /// Restores the target format to the default conversion settings.
      /// </summary>
      public void Reset()
      {
         // Properties hold no copies, so every getter reflects the native defaults immediately
         // after this.
         _obj.Reset();
      }

      /// <summary>
      /// Sets the target audio type to be selected when this target format is selected.
      /// </summary>
      /// <param name="audioType">The audio type.</param>
      public void SetAudioType(TargetAudioType audioType)
      {
         // A null audioType throws NullReferenceException when its _obj is read.
         _obj.SetAudioType(audioType._obj);
      }

      /// <summary>
      /// Returns the type of streams that can be generated by the writer for the target conversion format.
      /// </summary>
      public StreamFormatType Streams { get { return (_obj.Streams); } }


      /// <summary>
      /// Gets or sets the target video frame width. 
      /// </summary>
      public int VideoFrameWidth
      {
         get { return (_obj.VideoFrameWidth); }
         set { _obj.VideoFrameWidth = value; }
      }

      /// <summary>
      /// Gets or sets the target video frame height. 
      /// </summary>
      public int VideoFrameHeight
      {
         get { return (_obj.VideoFrameHeight); }
         set { _obj.VideoFrameHeight = value; }
      }

      /// <summary>
      /// Gets or sets the target video frame rate. 
      /// </summary>
      public double VideoFrameRate
      {
         get { return (_obj.VideoFrameRate); }
         // A double, unlike the int width and height, so fractional rates pass through unchanged.
         set { _obj.VideoFrameRate = value; }
      }
   }
}

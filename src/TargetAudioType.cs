using System;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Provides properties for a single audio type.
   /// </summary>
   public class TargetAudioType
   {
      /// <summary>
      /// Native audio type that every member reads through. The constructor sets it and it is never
      /// null afterwards, so members do not check it.
      /// </summary>
      internal IltmfTargetAudioType _obj = null;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="source">Reference to the native object.</param>
      /// <exception cref="System.NullReferenceException">The source should not be null.</exception>
      internal TargetAudioType(IltmfTargetAudioType source)
      {
         // A null source fails here with NullReferenceException rather than at the first property
         // read.
         if (source == null)
         {
            throw new System.NullReferenceException();
         }
         _obj = source;
      }

      /// <summary>
      /// Overrides the ToString method to display the audio stream. Displays object friendlyname.
      /// </summary>
      /// <returns>A representation of the audio type.</returns>
      public override string ToString()
      {
         // Shows FriendlyName, while lookups in TargetAudioTypes match on Name, so the displayed
         // text is not the lookup key.
         return _obj.FriendlyName;
      }

      public override bool Equals(object obj)
      {
         TargetAudioType other = obj as TargetAudioType;
         return other != null && _obj.Equals(other._obj);
      }

      public override int GetHashCode()
      {
         // The hash comes from the wrapped native reference, so wrappers built over the same
         // reference hash alike.
         return _obj.GetHashCode();
      }

      /// <summary>
      /// Gets the audio type name.
      /// </summary>
      public string Name { get { return (_obj.Name); } }

      /// <summary>
      /// Gets the user-friendly name of the audio type.
      /// </summary>
      public string FriendlyName { get { return (_obj.FriendlyName); } }

      /// <summary>
      /// Gets the number of bits per sample of each channel.
      /// </summary>
      public int AudioBitsPerSample { get { return (_obj.AudioBitsPerSample); } }

      /// <summary>
      /// Gets the number of samples per second at which the audio stream is recorded.
      /// </summary>
      public int AudioSamplesPerSecond { get { return (_obj.AudioSamplesPerSecond); } }

      /// <summary>
      /// Gets the number of audio channels in the audio stream.
      /// </summary>
      public int AudioNumChannels { get { return (_obj.AudioNumChannels); } }

      /// <summary>
      /// Gets the average number of bytes per second.
      /// </summary>
      public int AudioAvgBytesPerSecond { get { return (_obj.AudioAvgBytesPerSecond); } }
   }
}

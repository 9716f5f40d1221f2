using System;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Provides properties for the target audio format.
   /// </summary>
   public class TargetAudioFormat
   {
      /// <summary>
      /// Native audio format that every member reads through. It is never null after construction.
      /// </summary>
      internal IltmfTargetAudioFormat _obj = null;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="source">Reference to the native object.</param>
      /// <exception cref="System.NullReferenceException">The source should not be null.</exception>
      internal TargetAudioFormat(IltmfTargetAudioFormat source)
      {
         // A null source fails here with NullReferenceException rather than at first use.
         if (source == null)
         {
            throw new System.NullReferenceException();
         }
         _obj = source;
      }

      /// <summary>
      /// Overrides the ToString method to display the audio format. Displays object friendlyname.
      /// </summary>
      /// <returns>A representation of the audio format.</returns>
      public override string ToString()
      {
         // Shows FriendlyName, while the owning collection looks items up by Name.
         return _obj.FriendlyName;
      }

      public override bool Equals(object obj)
      {
         TargetAudioFormat other = obj as TargetAudioFormat;
         return other != null && _obj.Equals(other._obj);
      }

      public override int GetHashCode()
      {
         return _obj.GetHashCode();
      }

      /// <summary>
      /// Gets the name of the audio format.
      /// </summary>
      public string Name { get { return (_obj.Name); } }

      /// <summary>
      /// Gets the user-friendly name of the format.
      /// </summary>
      public string FriendlyName { get { return (_obj.FriendlyName); } }

      /// <summary>
      /// Gets or sets whether this format is selected.
      /// </summary>
      public bool Selected
      {
         get { return (_obj.Selected); }
         // Writes go straight to the native object. There is no local copy, so a later read
         // returns whatever the native side reports.
         set { _obj.Selected = value; }
      }

      /// <summary>
      /// Returns the collection of TargetAudioType objects.
      /// </summary>
      public TargetAudioTypes AudioTypes { get { return (new TargetAudioTypes(_obj.AudioTypes)); } }
   }
}

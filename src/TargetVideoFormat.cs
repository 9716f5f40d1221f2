using System;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Provides properties for the target video format.
   /// </summary>
   public class TargetVideoFormat
   {
      /// <summary>
      /// Native video format that every member reads through. It is never null after construction.
      /// </summary>
      internal IltmfTargetVideoFormat _obj = null;

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="source">Reference to the native object.</param>
      /// <exception cref="System.NullReferenceException">The source should not be null.</exception>
      internal TargetVideoFormat(IltmfTargetVideoFormat source)
      {
         // A null source fails here with NullReferenceException instead of at first use.
         if (source == null)
         {
            throw new System.NullReferenceException();
         }
         _obj = source;
      }

      /// <summary>
      /// Overrides the ToString method to display the video format. Displays object friendlyname.
      /// </summary>
      /// <returns>A representation of the video format.</returns>
      public override string ToString()
      {
         // Displays FriendlyName, while TargetVideoFormats looks items up by Name.
         return (_obj.FriendlyName);
      }

      public override bool Equals(object obj)
      {
         TargetVideoFormat other = obj as TargetVideoFormat;
         return other != null && _obj.Equals(other._obj);
      }

      public override int GetHashCode()
      {
         // The hash comes from the wrapped native reference, so wrappers over the same reference
         // hash alike.
         return _obj.GetHashCode();
      }

      /// <summary>
      /// Gets the name of the video format.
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
         // Written straight to the native object. No value is kept in this wrapper.
         set { _obj.Selected = value; }
      }
   }
}

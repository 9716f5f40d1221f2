using System;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// The scope opened around the creation of, and the calls into, the native controls. There is
   /// no activation context to enter here, so opening and closing the scope does nothing.
   /// </summary>
   internal class AutoActivation : IDisposable
   {
      public AutoActivation()
      {
      }

      public void Dispose()
      {
      }
   }
}

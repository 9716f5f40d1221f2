using System;
using System.Drawing;
using System.Windows.Forms;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Hands on AxHost's protected static helpers that turn OLE pictures into Images and back.
   /// It is never created; the private constructor only satisfies AxHost.
   /// </summary>
   internal class ltmfAxComHelp : AxHost
   {
      private ltmfAxComHelp() : base( null )
      {
      }

      internal static new Image GetPictureFromIPicture( object picture )
      {
         return AxHost.GetPictureFromIPicture( picture );
      }

      internal static new object GetIPictureFromPicture( Image image )
      {
         return AxHost.GetIPictureFromPicture( image );
      }
   }
}

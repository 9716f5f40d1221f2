using System.Windows.Forms.Design;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// The designer of the three media controls; a plain ControlDesigner.
   /// </summary>
   internal class MediaControlDesigner : ControlDesigner
   {
   }
}

/*
 * Delegate signature for handlers receiving a sender and KeyUpEventArgs.
 */
namespace Leadtools.MediaFoundation
{
   public delegate void KeyUpEventHandler(object sender, KeyUpEventArgs e);
}

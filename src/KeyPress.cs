/*
 * Delegate signature for handlers receiving a sender and KeyPressEventArgs.
 */
namespace Leadtools.MediaFoundation
{
   public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e);
}

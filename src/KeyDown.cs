/*
 * Delegate signature for handlers receiving a sender and KeyDownEventArgs.
 */
namespace Leadtools.MediaFoundation
{
   public delegate void KeyDownEventHandler(object sender, KeyDownEventArgs e);
}

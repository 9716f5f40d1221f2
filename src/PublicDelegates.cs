/*
 * Declares the event-handler delegate types for mouse, progress, state and tracking events; each
 * takes the sender and an argument object of its own type, following the standard .NET event
 * pattern.
 */
namespace Leadtools.MediaFoundation
{
    public delegate void MouseDownEventHandler(object sender, MouseDownEventArgs e);

    public delegate void MouseMoveEventHandler(object sender, MouseMoveEventArgs e);

    public delegate void MouseUpEventHandler(object sender, MouseUpEventArgs e);

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs e);

    public delegate void TrackingPositionChangedEventHandler(object sender, TrackingPositionChangedEventArgs e);

    public delegate void TrackingSelectionChangedEventHandler(object sender, TrackingSelectionChangedEventArgs e);
}

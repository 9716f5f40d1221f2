/*
 * Defines the read-only event data of the media controls. Each constructor copies its arguments
 * into private fields, and getters expose them unchanged, so a handler cannot alter what other
 * handlers of the same event see. Key and mouse data keep plain short and float values with no
 * enum conversion. KeyDown and KeyUp share one shape, as do the three mouse classes.
 */
using System;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Event data of the controls' events. Each class carries the arguments of the native event
   /// of the same name, one read-only property per argument.
   /// </summary>
   public class ErrorAbortEventArgs : EventArgs
   {
      private ErrorCode _errorCode;
      public ErrorAbortEventArgs(ErrorCode errorcode) { _errorCode = errorcode; }
      public ErrorCode ErrorCode { get { return _errorCode; } }
   }

   public class KeyDownEventArgs : EventArgs
   {
      private short _keyCode;
      /// <summary>
      /// ShiftState is a plain short; no decoding into modifier keys is done here.
      /// </summary>
      private short _shiftState;
      /// <summary>
      /// KeyDown and KeyUp data are built alike, so the same handler code can read both.
      /// </summary>
      public KeyDownEventArgs(short KeyCode, short ShiftState) { _keyCode = KeyCode; _shiftState = ShiftState; }
      public short KeyCode { get { return _keyCode; } }
      public short ShiftState { get { return _shiftState; } }
   }

   public class KeyUpEventArgs : EventArgs
   {
      private short _keyCode;
      private short _shiftState;
      public KeyUpEventArgs(short KeyCode, short ShiftState) { _keyCode = KeyCode; _shiftState = ShiftState; }
      public short KeyCode { get { return _keyCode; } }
      public short ShiftState { get { return _shiftState; } }
   }

   /// <summary>
   /// Hides System.Windows.Forms.KeyPressEventArgs inside this namespace.
   /// </summary>
   public class KeyPressEventArgs : EventArgs
   {
      private short _keyAscii;
      /// <summary>
      /// The key crosses as a short character code, not a char.
      /// </summary>
      public KeyPressEventArgs(short KeyAscii) { _keyAscii = KeyAscii; }
      public short KeyAscii { get { return _keyAscii; } }
   }

   /// <summary>
   /// Button packs Left 1, Right 2, Middle 4; Shift is 1 while the Shift key is held.
   /// </summary>
   public class MouseDownEventArgs : EventArgs
   {
      private short _button;
      private short _shift;
      private float _x;
      private float _y;
      /// <summary>
      /// Example: Button 5 means Left (1) and Middle (4) together; X and Y are floats in whatever
      /// units the native control reports.
      /// </summary>
      public MouseDownEventArgs(short button, short Shift, float x, float y) { _button = button; _shift = Shift; _x = x; _y = y; }
      public short Button { get { return _button; } }
      public short Shift { get { return _shift; } }
      public float X { get { return _x; } }
      public float Y { get { return _y; } }
   }

   public class MouseMoveEventArgs : EventArgs
   {
      private short _button;
      private short _shift;
      private float _x;
      private float _y;
      public MouseMoveEventArgs(short button, short Shift, float x, float y) { _button = button; _shift = Shift; _x = x; _y = y; }
      public short Button { get { return _button; } }
      public short Shift { get { return _shift; } }
      public float X { get { return _x; } }
      public float Y { get { return _y; } }
   }

   public class MouseUpEventArgs : EventArgs
   {
      private short _button;
      private short _shift;
      private float _x;
      private float _y;
      public MouseUpEventArgs(short button, short Shift, float x, float y) { _button = button; _shift = Shift; _x = x; _y = y; }
      public short Button { get { return _button; } }
      public short Shift { get { return _shift; } }
      public float X { get { return _x; } }
      public float Y { get { return _y; } }
   }

   /// <summary>
   /// The convert control reports a percentage, the capture control the elapsed time.
   /// </summary>
   public class ProgressEventArgs : EventArgs
   {
      private int _percent;
      /// <summary>
      /// Percent is a whole int, so either a percentage or an elapsed time reaches the handler
      /// without fractions.
      /// </summary>
      public ProgressEventArgs(int Percent) { _percent = Percent; }
      public int Percent { get { return _percent; } }
   }

   public class StateChangedEventArgs : EventArgs
   {
      private PlayState _lastState;
      private PlayState _state;
      /// <summary>
      /// The previous state comes first in the constructor, then the new one; a handler compares
      /// them to see the transition.
      /// </summary>
      public StateChangedEventArgs(PlayState LastState, PlayState State) { _lastState = LastState; _state = State; }
      public PlayState LastState { get { return _lastState; } }
      public PlayState State { get { return _state; } }
   }

   public class TrackingPositionChangedEventArgs : EventArgs
   {
      private int _position;
      public TrackingPositionChangedEventArgs(int Position) { _position = Position; }
      /// <summary>
      /// Position is the tracking position as a plain int, stored without range checks.
      /// </summary>
      public int Position { get { return _position; } }
   }

   public class TrackingSelectionChangedEventArgs : EventArgs
   {
      private int _selStart;
      private int _selEnd;
      /// <summary>
      /// SelStart and SelEnd are stored as given; no ordering between them is enforced here.
      /// </summary>
      public TrackingSelectionChangedEventArgs(int SelStart, int SelEnd) { _selStart = SelStart; _selEnd = SelEnd; }
      public int SelStart { get { return _selStart; } }
      public int SelEnd { get { return _selEnd; } }
   }
}

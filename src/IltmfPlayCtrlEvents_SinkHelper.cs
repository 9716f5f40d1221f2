/*
 * Implements the play control's event interface in managed code so that COM event calls become
 * delegate calls. With ClassInterfaceType.None, COM sees the object only through the interfaces it
 * implements, with no generated class interface. Code attaching handlers writes the public
 * delegate fields directly. Each event method then reads its field and, when it is non-null, calls
 * it with the arguments unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Event sink for the play control. Each COM event method forwards its arguments to the
   /// matching delegate field, and each field stays null until a handler is registered; with no
   /// handler the event is dropped instead of throwing.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   internal class IltmfPlayCtrlEvents_SinkHelper : IltmfPlayCtrlEvents
   {
      public int _dwCookie;
      /// <summary>
      /// Internal, so only code in this assembly creates sinks. The constructor assigns no
      /// delegates, so every event is dropped until a field is set.
      /// </summary>
      internal IltmfPlayCtrlEvents_SinkHelper()
      {
      }

      public IltmfPlayCtrlEvents_ClickEventHandler _clickDelegate;
      public void Click()
      {
         // A null field means no handler: the call returns with no effect, and no
         // NullReferenceException is raised back into the COM call.
         if (_clickDelegate != null)
         {
            _clickDelegate();
         }
      }

      public IltmfPlayCtrlEvents_DblClickEventHandler _dblClickDelegate;
      public void DblClick()
      {
         if (_dblClickDelegate != null)
         {
            _dblClickDelegate();
         }
      }

      public IltmfPlayCtrlEvents_ResizeEventHandler _resizeDelegate;
      public void Resize()
      {
         if (_resizeDelegate != null)
         {
            _resizeDelegate();
         }
      }

      public IltmfPlayCtrlEvents_KeyDownEventHandler _keyDownDelegate;
      public void KeyDown(ref short KeyCode, short ShiftState)
      {
         if (_keyDownDelegate != null)
         {
            // KeyCode is passed by ref to finish the round trip: if the control passes 65 and the
            // handler sets it to 0, KeyDown returns with 0.
            _keyDownDelegate(ref KeyCode, ShiftState);
         }
      }

      public IltmfPlayCtrlEvents_KeyUpEventHandler _keyUpDelegate;
      public void KeyUp(ref short KeyCode, short ShiftState)
      {
         if (_keyUpDelegate != null)
         {
            _keyUpDelegate(ref KeyCode, ShiftState);
         }
      }

      public IltmfPlayCtrlEvents_KeyPressEventHandler _keyPressDelegate;
      public void KeyPress(ref short KeyAscii)
      {
         if (_keyPressDelegate != null)
         {
            // If several handlers are combined into one delegate, they run in order, and each sees
            // the KeyAscii left by the previous one.
            _keyPressDelegate(ref KeyAscii);
         }
      }

      public IltmfPlayCtrlEvents_MouseDownEventHandler _mouseDownDelegate;
      public void MouseDown(short button, short Shift, float x, float y)
      {
         if (_mouseDownDelegate != null)
         {
            // The mouse arguments are forwarded exactly as received; nothing is scaled or
            // reordered here.
            _mouseDownDelegate(button, Shift, x, y);
         }
      }

      public IltmfPlayCtrlEvents_MouseUpEventHandler _mouseUpDelegate;
      public void MouseUp(short button, short Shift, float x, float y)
      {
         if (_mouseUpDelegate != null)
         {
            _mouseUpDelegate(button, Shift, x, y);
         }
      }

      public IltmfPlayCtrlEvents_MouseMoveEventHandler _mouseMoveDelegate;
      public void MouseMove(short button, short Shift, float x, float y)
      {
         if (_mouseMoveDelegate != null)
         {
            _mouseMoveDelegate(button, Shift, x, y);
         }
      }

      public IltmfPlayCtrlEvents_ErrorAbortEventHandler _errorAbortDelegate;
      public void ErrorAbort(ErrorCode errorcode)
      {
         if (_errorAbortDelegate != null)
         {
            _errorAbortDelegate(errorcode);
         }
      }

      public IltmfPlayCtrlEvents_StateChangedEventHandler _stateChangedDelegate;
      public void StateChanged(PlayState LastState, PlayState State)
      {
         if (_stateChangedDelegate != null)
         {
            // LastState and State are passed on in the order received, so handlers get the same
            // pair the control sent.
            _stateChangedDelegate(LastState, State);
         }
      }

      public IltmfPlayCtrlEvents_TrackingPositionChangedEventHandler _trackingPositionChangedDelegate;
      public void TrackingPositionChanged(int Position)
      {
         if (_trackingPositionChangedDelegate != null)
         {
            _trackingPositionChangedDelegate(Position);
         }
      }

      public IltmfPlayCtrlEvents_TrackingSelectionChangedEventHandler _trackingSelectionChangedDelegate;
      public void TrackingSelectionChanged(int SelStart, int SelEnd)
      {
         if (_trackingSelectionChangedDelegate != null)
         {
            // SelStart and SelEnd are forwarded as given, in the same order, without any
            // adjustment.
            _trackingSelectionChangedDelegate(SelStart, SelEnd);
         }
      }
   }
}

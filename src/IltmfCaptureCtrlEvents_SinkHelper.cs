/*
 * Receives capture-control event calls through the IltmfCaptureCtrlEvents interface and forwards
 * each one to a matching public delegate field, one field per event. Code holding an instance
 * assigns those fields. Each event method checks its own field for null and, when it is set, calls
 * it with the same arguments. An unset field turns that event into a silent no-op, so events that
 * arrive before a handler is attached are dropped, not queued.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Hidden from type-library browsers and given no generated class interface, so COM sees only
   /// the implemented event interface.
   /// </summary>
   [TypeLibType(TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   internal class IltmfCaptureCtrlEvents_SinkHelper : IltmfCaptureCtrlEvents
   {
      public int _dwCookie;
      public IltmfCaptureCtrlEvents_ClickEventHandler _clickDelegate;
      /// <summary>
      /// Leaves every delegate field null, so no event reaches a handler until its field is
      /// assigned.
      /// </summary>
      internal IltmfCaptureCtrlEvents_SinkHelper()
      {
      }

      public void Click()
      {
         if (_clickDelegate != null)
         {
            _clickDelegate();
         }
      }

      public IltmfCaptureCtrlEvents_CompleteEventHandler _completeDelegate;
      public void Complete()
      {
         if (_completeDelegate != null)
         {
            _completeDelegate();
         }
      }

      public IltmfCaptureCtrlEvents_DblClickEventHandler _dblClickDelegate;
      public void DblClick()
      {
         if (_dblClickDelegate != null)
         {
            _dblClickDelegate();
         }
      }

      public IltmfCaptureCtrlEvents_ErrorAbortEventHandler _errorAbortDelegate;
      public void ErrorAbort(ErrorCode errorcode)
      {
         if (_errorAbortDelegate != null)
         {
            _errorAbortDelegate(errorcode);
         }
      }

      public IltmfCaptureCtrlEvents_KeyDownEventHandler _keyDownDelegate;
      /// <summary>
      /// KeyCode is passed by ref to the handler, so a handler that changes it hands the new value
      /// back to the caller; with no handler the value comes back unchanged.
      /// </summary>
      public void KeyDown(ref short KeyCode, short ShiftState)
      {
         if (_keyDownDelegate != null)
         {
            _keyDownDelegate(ref KeyCode, ShiftState);
         }
      }

      public IltmfCaptureCtrlEvents_KeyPressEventHandler _keyPressDelegate;
      /// <summary>
      /// Uses the same by-ref pass-through as KeyDown, so the handler can rewrite KeyAscii for the
      /// caller.
      /// </summary>
      public void KeyPress(ref short KeyAscii)
      {
         if (_keyPressDelegate != null)
         {
            _keyPressDelegate(ref KeyAscii);
         }
      }

      public IltmfCaptureCtrlEvents_KeyUpEventHandler _keyUpDelegate;
      public void KeyUp(ref short KeyCode, short ShiftState)
      {
         if (_keyUpDelegate != null)
         {
            _keyUpDelegate(ref KeyCode, ShiftState);
         }
      }

      public IltmfCaptureCtrlEvents_MouseDownEventHandler _mouseDownDelegate;
      /// <summary>
      /// Button, shift state and coordinates are forwarded exactly as received; MouseMove and
      /// MouseUp follow the same shape.
      /// </summary>
      public void MouseDown(short button, short Shift, float x, float y)
      {
         if (_mouseDownDelegate != null)
         {
            _mouseDownDelegate(button, Shift, x, y);
         }
      }

      public IltmfCaptureCtrlEvents_MouseMoveEventHandler _mouseMoveDelegate;
      public void MouseMove(short button, short Shift, float x, float y)
      {
         if (_mouseMoveDelegate != null)
         {
            _mouseMoveDelegate(button, Shift, x, y);
         }
      }

      public IltmfCaptureCtrlEvents_MouseUpEventHandler _mouseUpDelegate;
      public void MouseUp(short button, short Shift, float x, float y)
      {
         if (_mouseUpDelegate != null)
         {
            _mouseUpDelegate(button, Shift, x, y);
         }
      }

      public IltmfCaptureCtrlEvents_ProgressEventHandler _progressDelegate;
      /// <summary>
      /// The progress time is passed through as an int with no scaling or range check.
      /// </summary>
      public void Progress(int Time)
      {
         if (_progressDelegate != null)
         {
            _progressDelegate(Time);
         }
      }

      public IltmfCaptureCtrlEvents_ResizeEventHandler _resizeDelegate;
      public void Resize()
      {
         if (_resizeDelegate != null)
         {
            _resizeDelegate();
         }
      }

      public IltmfCaptureCtrlEvents_StartedEventHandler _startedDelegate;
      public void Started()
      {
         if (_startedDelegate != null)
         {
            _startedDelegate();
         }
      }
   }
}

/*
 * Receives the conversion control's events through the IltmfConvertCtrlEvents interface and hands
 * each one to a delegate held in a public field. Outside code assigns the fields it cares about,
 * and every event method checks its own field and calls it only when it is non-null. An event
 * whose field is still null is dropped with no error. Handlers therefore have to be assigned
 * before the events they should see arrive.
 */
using System;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation
{
   #region IltmfConvertCtrlEvents_SinkHelper class

   /// <summary>
   /// The hidden type-library flag and ClassInterfaceType.None mean COM sees only the implemented
   /// event interface, not a class interface generated from this class's public members.
   /// </summary>
   [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   internal class IltmfConvertCtrlEvents_SinkHelper : IltmfConvertCtrlEvents
   {
      public int _dwCookie = 0;

      // delegate instances for each event
      public IltmfConvertCtrlEvents_ResizeEventHandler _resizeDelegate = null;
      /// <summary>
      /// Each field holds one delegate value. Assigning a new delegate replaces the earlier one,
      /// while combining delegates with += lets several handlers run for one event.
      /// </summary>
      public IltmfConvertCtrlEvents_ClickEventHandler _clickDelegate = null;
      public IltmfConvertCtrlEvents_DblClickEventHandler _dblClickDelegate = null;
      public IltmfConvertCtrlEvents_KeyDownEventHandler _keyDownDelegate = null;
      public IltmfConvertCtrlEvents_KeyPressEventHandler _keyPressDelegate = null;
      public IltmfConvertCtrlEvents_KeyUpEventHandler _keyUpDelegate = null;
      public IltmfConvertCtrlEvents_MouseDownEventHandler _mouseDownDelegate = null;
      public IltmfConvertCtrlEvents_MouseMoveEventHandler _mouseMoveDelegate = null;
      public IltmfConvertCtrlEvents_MouseUpEventHandler _mouseUpDelegate = null;
      public IltmfConvertCtrlEvents_CompleteEventHandler _completeDelegate = null;
      public IltmfConvertCtrlEvents_ErrorAbortEventHandler _errorAbortDelegate = null;
      public IltmfConvertCtrlEvents_ProgressEventHandler _progressDelegate = null;
      public IltmfConvertCtrlEvents_StartedEventHandler _startedDelegate = null;
      public IltmfConvertCtrlEvents_UserAbortEventHandler _userAbortDelegate = null;

      /// <summary>
      /// The constructor is internal, so only code in this assembly can create a sink. Every
      /// handler field starts as null.
      /// </summary>
      internal IltmfConvertCtrlEvents_SinkHelper()
      {
      }

      /// <summary>
      /// Each parameterless event follows the same pattern: the null check skips the call when no
      /// handler is set, so Resize does nothing until _resizeDelegate is assigned.
      /// </summary>
      public void Resize() 
      {
         if (_resizeDelegate != null) 
            _resizeDelegate();
      }

      public void Click() 
      {
         if (_clickDelegate != null) 
            _clickDelegate();
      }

      public void DblClick() 
      {
         if (_dblClickDelegate != null) 
            _dblClickDelegate();
      }

      public void KeyDown(ref short KeyCode, short ShiftState) 
      {
         // KeyCode is passed by ref, so a handler that assigns it changes the value the caller
         // holds once this returns. KeyPress and KeyUp behave the same way.
         if (_keyDownDelegate != null) 
            _keyDownDelegate(ref KeyCode, ShiftState);
      }
      
      public void KeyPress(ref short KeyAscii) 
      {
         if (_keyPressDelegate != null) 
            _keyPressDelegate(ref KeyAscii);
      }

      public void KeyUp(ref short KeyCode, short ShiftState) 
      {
         if (_keyUpDelegate != null) 
            _keyUpDelegate(ref KeyCode, ShiftState);
      }

      /// <summary>
      /// The button, Shift and coordinate values are passed on in the same order they arrive.
      /// MouseMove and MouseUp forward their values the same way.
      /// </summary>
      public void MouseDown(short button, short Shift, float x, float y) 
      {
         if (_mouseDownDelegate != null) 
            _mouseDownDelegate(button, Shift, x, y);
      }

      public void MouseMove(short button, short Shift, float x, float y) 
      {
         if (_mouseMoveDelegate != null) 
            _mouseMoveDelegate(button, Shift, x, y);
      }

      public void MouseUp(short button, short Shift, float x, float y) 
      {
         if (_mouseUpDelegate != null) 
            _mouseUpDelegate(button, Shift, x, y);
      }

      /// <summary>
      /// Complete, Started and UserAbort carry no data. A handler can only react to the fact that
      /// the event happened.
      /// </summary>
      public void Complete()
      { 
         if (_completeDelegate != null) 
            _completeDelegate();
      }

      public void ErrorAbort(ErrorCode errorcode)
      {
         // errorcode is forwarded unchanged. No check or mapping happens here.
         if (_errorAbortDelegate != null)
            _errorAbortDelegate(errorcode);
      }

      public void Progress(int Percent)
      {
         // Percent is passed through as received. No range is enforced on it here.
         if (_progressDelegate != null)
            _progressDelegate(Percent);
      }

      public void Started() 
      {
         if (_startedDelegate != null) 
            _startedDelegate();
      }

      public void UserAbort()
      {
         if (_userAbortDelegate != null)
            _userAbortDelegate();
      }
   }
   #endregion
}

using System;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation
{
   #region ltmfConvertCtrlEvents_SinkHelper class

   /// <summary>
   /// Object the control calls back on. ClassInterfaceType.None exposes only the implemented event
   /// interface to COM. FHidden keeps the type out of type library browsers.
   /// </summary>
   [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
   [ClassInterface(ClassInterfaceType.None)]
   internal class IltmfConvertCtrlEvents_SinkHelper : IltmfConvertCtrlEvents
   {
      /// <summary>
      /// Starts at 0. Nothing in this class reads or writes it after that.
      /// </summary>
      public int _dwCookie = 0;

      // delegate instances for each event
      public IltmfConvertCtrlEvents_ResizeEventHandler _resizeDelegate = null;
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
      /// Internal, so sinks can be created only from inside this assembly.
      /// </summary>
      internal IltmfConvertCtrlEvents_SinkHelper()
      {
      }

      //--method: ltmfConvertCtrlEvents_Resize
      public void Resize() 
      {
         // Every event method follows this pattern. With no handler in the field, the call is
         // dropped silently and no exception is raised.
         if (_resizeDelegate != null) 
            _resizeDelegate();
      }

      //--method: ltmfConvertCtrlEvents_Click
      public void Click() 
      {
         if (_clickDelegate != null) 
            _clickDelegate();
      }

      //--method: ltmfConvertCtrlEvents_DblClick
      public void DblClick() 
      {
         if (_dblClickDelegate != null) 
            _dblClickDelegate();
      }

      //--method: ltmfConvertCtrlEvents_KeyDown
      public void KeyDown(ref short numRef1, short num1) 
      {
         // numRef1 is passed by ref, so a handler that assigns it changes the value the caller
         // holds once this returns. KeyPress and KeyUp behave the same way.
         if (_keyDownDelegate != null) 
            _keyDownDelegate(ref numRef1, num1);
      }
      
      //--method: ltmfConvertCtrlEvents_KeyPress
      public void KeyPress(ref short numRef1) 
      {
         if (_keyPressDelegate != null) 
            _keyPressDelegate(ref numRef1);
      }

      //--method: ltmfConvertCtrlEvents_KeyUp
      public void KeyUp(ref short numRef1, short num1) 
      {
         if (_keyUpDelegate != null) 
            _keyUpDelegate(ref numRef1, num1);
      }

      //--method: ltmfConvertCtrlEvents_MouseDown
      public void MouseDown(short num1, short num2, float single1, float single2) 
      {
         if (_mouseDownDelegate != null) 
            _mouseDownDelegate(num1, num2, single1, single2);
      }

      //--method: ltmfConvertCtrlEvents_MouseMove
      public void MouseMove(short num1, short num2, float single1, float single2) 
      {
         if (_mouseMoveDelegate != null) 
            _mouseMoveDelegate(num1, num2, single1, single2);
      }

      //--method: ltmfConvertCtrlEvents_MouseUp
      public void MouseUp(short num1, short num2, float single1, float single2) 
      {
         if (_mouseUpDelegate != null) 
            _mouseUpDelegate(num1, num2, single1, single2);
      }

      //--method: ltmfConvertCtrlEvents_Complete
      public void Complete()
      { 
         if (_completeDelegate != null) 
            _completeDelegate();
      }

      //--method: ltmfConvertCtrlEvents_ErrorAbort
      public void ErrorAbort(ErrorCode err)
      {
         // err is forwarded unchanged. No check or mapping happens here.
         if (_errorAbortDelegate != null)
            _errorAbortDelegate(err);
      }

      //--method: ltmfConvertCtrlEvents_Progress
      public void Progress(int num1)
      {
         // num1 is passed through as received. No range is enforced on it here.
         if (_progressDelegate != null)
            _progressDelegate(num1);
      }

      //--method: ltmfConvertCtrlEvents_Started
      public void Started() 
      {
         if (_startedDelegate != null) 
            _startedDelegate();
      }

      //--method: ltmfConvertCtrlEvents_UserAbort
      public void UserAbort()
      {
         if (_userAbortDelegate != null)
            _userAbortDelegate();
      }
   }
   #endregion
}

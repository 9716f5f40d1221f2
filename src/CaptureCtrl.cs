/*
 * Wraps a COM capture control in a Windows Forms host and exposes its methods, properties and
 * events as .NET members. A control is built either through the base host with the class and
 * interface GUIDs, or, when windowless, by creating the COM object directly from a licensed class
 * factory, handing it to SetOcx and then calling CreateSink. COM events reach a sink helper whose
 * delegates call the internal Sink methods, and these re-raise them on the public events with the
 * COM object as sender. Most public members first call CheckObject, which names the calling member
 * from the stack and throws when _ocx is null, then forward to _ocx. Collection properties cache
 * one wrapper per COM collection and drop it when the COM side returns null.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;

using Leadtools.MediaFoundation;
namespace Leadtools.MediaFoundation
{
	/// <summary>
	/// Control that forwards almost every call to the hosted capture COM object held in _ocx. It
	/// keeps its own handler lists, so the public events fire only when the COM object reports them
	/// through the sink.
	/// </summary>
	[Designer(typeof(MediaControlDesigner))]
	[DesignTimeVisible(true)]
   public class CaptureCtrl : ControlHost
   {
      /// <summary>
      /// The add and remove accessors store handlers in private delegate fields instead of the base
      /// control's event lists. Click and DoubleClick are raised from the COM Click and DblClick
      /// events with MouseEventArgs that carry the last recorded mouse position.
      /// </summary>
      public event System.EventHandler Click {add { myOnClick += value; } remove { myOnClick -= value;}}
      public event System.EventHandler DoubleClick {add { myOnDblClick += value; } remove { myOnDblClick -= value;}}
      public event System.EventHandler Resize {add { myOnResize += value; } remove { myOnResize -= value;}}

      /// <summary>
      /// Key events come from the COM sink. They are raised with the COM object as sender and
      /// arguments built from the raw key code and shift state.
      /// </summary>
      public event KeyDownEventHandler KeyDown {add { myOnKeyDown += value; } remove { myOnKeyDown -= value;}}
      public event KeyPressEventHandler KeyPress {add { myOnKeyPress += value; } remove { myOnKeyPress -= value;}}
      public event KeyUpEventHandler  KeyUp {add { myOnKeyUp += value; } remove { myOnKeyUp -= value;}}

      /// <summary>
      /// Mouse events carry the COM object's float coordinates unchanged. Each one also updates the
      /// stored position that Click and DoubleClick report.
      /// </summary>
      public event MouseDownEventHandler MouseDown {add { myOnMouseDown += value; } remove { myOnMouseDown -= value;}}
      public event MouseMoveEventHandler MouseMove {add { myOnMouseMove += value; } remove { myOnMouseMove -= value;}}
      public event MouseUpEventHandler MouseUp {add { myOnMouseUp += value; } remove { myOnMouseUp -= value;}}

      /// <summary>
      /// Raised when the COM object reports an aborted operation. The handler receives its error
      /// code wrapped in ErrorAbortEventArgs.
      /// </summary>
      [Category("MediaFoundation")]
      public event ErrorAbortEventHandler ErrorAbort {add { myOnErrorAbort += value; } remove { myOnErrorAbort -= value;}}
      [Category("MediaFoundation")]
      public event System.EventHandler Started {add { myOnStarted += value; } remove { myOnStarted -= value;}}
      [Category("MediaFoundation")]
      public event System.EventHandler Complete {add { myOnComplete += value; } remove { myOnComplete -= value;}}
      /// <summary>
      /// Raised for each COM Progress notification. The integer time value is wrapped in
      /// ProgressEventArgs.
      /// </summary>
      [Category("MediaFoundation")]
      public event ProgressEventHandler Progress {add { myOnProgress += value; } remove { myOnProgress -= value;}}

      /// <summary>
      /// With PreserveSig false, a failing HRESULT from CoGetClassObject is thrown as an exception
      /// instead of returned, and the return value is the class object queried for riid. The GUIDs
      /// are marshalled as pointers to the structure.
      /// </summary>
      [DllImport("ole32.dll", EntryPoint = "CoGetClassObject", ExactSpelling = true, CharSet = CharSet.Unicode, PreserveSig = false)]
      [return:MarshalAs(UnmanagedType.Interface)]
      private static extern Object CoGetClassObject([In][MarshalAs(UnmanagedType.LPStruct)]Guid rclsid, UInt32 dwClsContext, IntPtr pServerInfo, [In][MarshalAs(UnmanagedType.LPStruct)]Guid riid);

      /// <summary>
      /// Class-context flags passed to CoGetClassObject. The combined members are bitwise ORs of
      /// the single flags.
      /// </summary>
      [Flags()]
      enum CLSCTX:uint
      {
		CLSCTX_INPROC_SERVER = 0x1,
		CLSCTX_INPROC_HANDLER	= 0x2,
		CLSCTX_LOCAL_SERVER	= 0x4,
		CLSCTX_INPROC_SERVER16	= 0x8,
		CLSCTX_REMOTE_SERVER	= 0x10,
		CLSCTX_INPROC_HANDLER16	= 0x20,
		CLSCTX_RESERVED1	= 0x40,
		CLSCTX_RESERVED2	= 0x80,
		CLSCTX_RESERVED3	= 0x100,
		CLSCTX_RESERVED4	= 0x200,
		CLSCTX_NO_CODE_DOWNLOAD	= 0x400,
		CLSCTX_RESERVED5	= 0x800,
		CLSCTX_NO_CUSTOM_MARSHAL	= 0x1000,
		CLSCTX_ENABLE_CODE_DOWNLOAD	= 0x2000,
		CLSCTX_NO_FAILURE_LOG	= 0x4000,
		CLSCTX_DISABLE_AAA	= 0x8000,
		CLSCTX_ENABLE_AAA	= 0x10000,
		CLSCTX_FROM_DEFAULT_CONTEXT	= 0x20000,
		/// <summary>
		/// INPROC is 0x1|0x2 = 0x3, SERVER is 0x1|0x4|0x10 = 0x15, and ALL adds INPROC_HANDLER to
		/// SERVER, giving 0x17.
		/// </summary>
		CLSCTX_INPROC	= (CLSCTX_INPROC_SERVER|CLSCTX_INPROC_HANDLER),
		CLSCTX_SERVER	= (CLSCTX_INPROC_SERVER|CLSCTX_LOCAL_SERVER|CLSCTX_REMOTE_SERVER),
		CLSCTX_ALL	= (CLSCTX_SERVER|CLSCTX_INPROC_HANDLER)
      }

      /// <summary>
      /// Connection-point link between _ocx and _sink. DetachSink disconnects it so the COM object
      /// stops calling the sink.
      /// </summary>
      private ConnectionPointCookie cookie;

      /// <summary>
      /// Interface to the hosted COM control. It is null until SetOcx or AttachInterfaces sets it
      /// and again after Dispose; CheckObject throws while it is null.
      /// </summary>
      private IltmfCaptureCtrl _ocx;

      /// <summary>
      /// Event sink registered on the COM object. Its delegate fields are pointed at this class's
      /// Sink methods by CreateSink and cleared by DetachSink.
      /// </summary>
      private IltmfCaptureCtrlEvents_SinkHelper _sink;

      /// <summary>
      /// Disposed and set to null in Dispose(true).
      /// </summary>
      private InternalStream _targetStream;

      /// <summary>
      /// Last mouse position reported by any COM mouse event, truncated to int. It is used as the
      /// location in Click and DoubleClick arguments.
      /// </summary>
      private int _mouseX, _mouseY;

      /// <summary>
      /// Cached wrappers around the COM collection objects. Each is built on first access to its
      /// property, kept while the COM side returns non-null, and dropped when it returns null.
      /// </summary>
      private VideoProcessors _videoProcessors;
      private VideoProcessors _selectedVideoProcessors;
      private AudioProcessors _audioProcessors;
      private AudioProcessors _selectedAudioProcessors;
      private AudioRenderers _audioRenderers;
      private VideoDevices _videoDevices;
      private AudioDevices _audioDevices;
      private TargetFormats _targetFormats;
      private VideoFormats _videoCaptureFormats;
      private CaptureSizes _videoCaptureSizes;
      private CaptureSubTypes _videoCaptureSubTypes;
      private AudioFormats _audioCaptureFormats;
      private CaptureInputs _videoInputs;
      private TVTuner _tvTuner;

      /// <summary>
      /// Handler lists behind the public events. A field is null while it has no subscribers, and
      /// each Sink method checks for null before invoking.
      /// </summary>
      private System.EventHandler myOnClick;
      private System.EventHandler myOnDblClick;
      private System.EventHandler myOnResize;
      private KeyDownEventHandler myOnKeyDown;
      private KeyPressEventHandler myOnKeyPress;
      private KeyUpEventHandler myOnKeyUp;
      private MouseDownEventHandler myOnMouseDown;
      private MouseMoveEventHandler myOnMouseMove;
      private MouseUpEventHandler myOnMouseUp;
      private ErrorAbortEventHandler myOnErrorAbort;
      private System.EventHandler myOnStarted;
      private System.EventHandler myOnComplete;
      private ProgressEventHandler myOnProgress;

      /// <summary>
      /// The base host is given the class GUID and the interface GUID and performs the hosting and
      /// creation itself.
      /// </summary>
      public CaptureCtrl() : base(LtmfGuids.CaptureCtrlClass, LtmfGuids.CaptureCtrl)
      {
      }

      /// <summary>
      /// Builds the control either through the normal host path or, when windowless is true, by
      /// creating the licensed COM object directly and wiring it up by hand.
      /// </summary>
      public CaptureCtrl(bool windowless)
      {
         // When windowless is false, the result is the same as the parameterless constructor:
         // InitHost receives the same two GUIDs and nothing below runs.
         if(!windowless)
         {
            InitHost(LtmfGuids.CaptureCtrlClass, LtmfGuids.CaptureCtrl);
            return;
         }

         // Initialisation is bracketed by BeginInit and EndInit so that the size, state and COM
         // object set below are applied together.
         BeginInit();

         SetBounds(0, 0, 10, 10, System.Windows.Forms.BoundsSpecified.All);
         base.Enabled = true;
         Location = new System.Drawing.Point(0, 0);
         Name = "CaptureCtrl";
         // Five-byte persisted state blob in which only two bytes are set. It is wrapped with a
         // license string into the AxHost.State that the host uses when it loads the control.
         byte[] stateData = new byte[5];
         stateData[0] = 4;
         stateData[2] = 3;
         OcxState = new System.Windows.Forms.AxHost.State(
            new System.IO.MemoryStream(stateData)
            , 1
            , false
            , "LICENSE_KEY_PLACEHOLDER\r\n");
         Size = new System.Drawing.Size(1, 1);
         TabIndex = 0;

         string key;
         IClassFactory2 factory;
         object obj;
         // The factory lookup, licensed creation and SetOcx all run while this AutoActivation
         // object is alive, and it is disposed once the COM object has been handed to the host.
         using(AutoActivation act = new AutoActivation())
         {
            key = "RUNTIME_LICENSE_KEY_PLACEHOLDER\r\n";
            // Asks COM for the class object of ltmfCaptureCtrlClass in any context (CLSCTX_ALL,
            // 0x17). If the returned object does not implement IClassFactory2, the as cast yields
            // null and the next call throws NullReferenceException.
            factory = CoGetClassObject(typeof(ltmfCaptureCtrlClass).GUID, (UInt32)CLSCTX.CLSCTX_ALL, System.IntPtr.Zero, typeof(IClassFactory2).GUID) as IClassFactory2;
            // Creates the instance through the licensed factory path, passing the runtime key and
            // asking for the IltmfCaptureCtrl interface.
            obj = factory.CreateInstanceLic(null, null, typeof(IltmfCaptureCtrl).GUID, key);
            _ocx = obj as IltmfCaptureCtrl;
            // Registers the created object with the host. _ocx is already set at this point, so
            // members that use CheckObject work from here on.
            SetOcx(_ocx as object);
         }

         // CreateSink reads _ocx, so it must come after the object exists. Without it, none of the
         // public events would ever fire for a windowless control.
         CreateSink();
         EndInit();
      }

      /// <summary>
      /// Raises KeyDown with the COM object as sender. The event arguments receive a copy of
      /// KeyCode, and nothing here writes back through the ref parameter.
      /// </summary>
      internal void SinkKeyDown(ref short KeyCode, short ShiftState)
      {
         if (myOnKeyDown != null)
         {
            myOnKeyDown(_ocx, new KeyDownEventArgs(KeyCode, ShiftState));
         }
      }

      /// <summary>
      /// Raises KeyUp with the raw key code and shift state. Like KeyDown, it passes a copy of the
      /// ref argument.
      /// </summary>
      internal void SinkKeyUp(ref short KeyCode, short ShiftState)
      {
         if (myOnKeyUp != null)
         {
            myOnKeyUp(_ocx, new KeyUpEventArgs(KeyCode, ShiftState));
         }
      }

      /// <summary>
      /// Raises KeyPress with the character code reported by the COM object.
      /// </summary>
      internal void SinkKeyPress(ref short KeyAscii)
      {
         if (myOnKeyPress != null)
         {
            myOnKeyPress(_ocx, new KeyPressEventArgs(KeyAscii));
         }
      }

      /// <summary>
      /// Builds left-button, single-click arguments from the last recorded mouse position. For
      /// example, a MouseDown at (12.7, 5.2) followed by Click reports X=12, Y=5 with a wheel delta
      /// of 0.
      /// </summary>
      internal void SinkClick()
      {
         if (myOnClick != null)
         {
            this.myOnClick(_ocx, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, _mouseX, _mouseY, 0));
         }
      }

      /// <summary>
      /// Same as SinkClick, but the click count is 2.
      /// </summary>
      internal void SinkDblClick()
      {
         if (myOnDblClick != null)
         {
            this.myOnDblClick(_ocx, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 2, _mouseX, _mouseY, 0));
         }
      }

      /// <summary>
      /// Stores the position before raising the event, so a Click that follows reports this point
      /// even when no MouseDown handler is attached.
      /// </summary>
      internal void SinkMouseDown(short button, short Shift, float x, float y)
      {
         // The cast truncates toward zero, so 3.9 becomes 3 and -0.5 becomes 0.
         _mouseX = (int) x;
         _mouseY = (int) y;
         if (myOnMouseDown != null)
         {
            myOnMouseDown(_ocx, new MouseDownEventArgs(button, Shift, x, y));
         }
      }

      /// <summary>
      /// Mouse moves update the stored position as well, so Click reports the latest of any down,
      /// move or up event.
      /// </summary>
      internal void SinkMouseMove(short button, short Shift, float x, float y)
      {
         _mouseX = (int) x;
         _mouseY = (int) y;
         if (myOnMouseMove != null)
         {
            myOnMouseMove(_ocx, new MouseMoveEventArgs(button, Shift, x, y));
         }
      }

      /// <summary>
      /// Also records the release point, which is the position a Click that follows right after
      /// reports.
      /// </summary>
      internal void SinkMouseUp(short button, short Shift, float x, float y)
      {
         _mouseX = (int) x;
         _mouseY = (int) y;
         if (myOnMouseUp != null)
         {
            myOnMouseUp(_ocx, new MouseUpEventArgs(button, Shift, x, y));
         }
      }


      /// <summary>
      /// Forwards the COM Started notification with empty arguments.
      /// </summary>
      internal void SinkStarted()
      {
         if (myOnStarted != null)
         {
            myOnStarted(_ocx, System.EventArgs.Empty);
         }
      }


      /// <summary>
      /// Forwards the COM Complete notification with empty arguments.
      /// </summary>
      internal void SinkComplete()
      {
         if (myOnComplete != null)
         {
            myOnComplete(_ocx, System.EventArgs.Empty);
         }
      }

      /// <summary>
      /// Passes the COM error code through unchanged inside ErrorAbortEventArgs.
      /// </summary>
      internal void SinkErrorAbort(ErrorCode errorcode)
      {
         if (myOnErrorAbort != null)
         {
            myOnErrorAbort(_ocx, new ErrorAbortEventArgs(errorcode));
         }
      }

      /// <summary>
      /// Passes the COM time value through unchanged inside ProgressEventArgs.
      /// </summary>
      internal void SinkProgress(int Time)
      {
         if (myOnProgress != null)
         {
            myOnProgress(_ocx, new ProgressEventArgs(Time));
         }
      }

      /// <summary>
      /// Raised from the COM Resize event, not from the Windows Forms layout. Only handlers added
      /// through this class's Resize event are called.
      /// </summary>
      internal void SinkResize()
      {
         if (myOnResize != null)
         {
            myOnResize(_ocx, System.EventArgs.Empty);
         }
      }

      /// <summary>
      /// When disposing, releases the stream and drops the _ocx reference, so later calls that go
      /// through CheckObject throw InvalidActiveXStateException. The base class is disposed in both
      /// cases.
      /// </summary>
      override protected void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (_targetStream != null)
            {
               _targetStream.Dispose();
               _targetStream = null;
            }
            _ocx = null;

         }

         base.Dispose(disposing);
      }

      /// <summary>
      /// Declared with new, so it is reached only through a CaptureCtrl-typed reference, and it
      /// always runs the full managed disposal path.
      /// </summary>
      new public void Dispose()
      {
         Dispose(true);
      }

      /// <summary>
      /// Throws InvalidActiveXStateException with the member name and access kind when no COM
      /// object is attached, and otherwise does nothing.
      /// </summary>
      private void CheckOcx(string desc, System.Windows.Forms.AxHost.ActiveXInvokeKind type)
      {
         if (_ocx == null)
         {
            throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(desc, type);
         }
      }

      /// <summary>
      /// Must not be inlined, and neither may its callers, which are all marked NoInlining:
      /// StackFrame(1) has to be the public accessor or method, or the reported member name would
      /// be wrong.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void CheckObject()
      {
         // Frame 1 is the immediate caller of CheckObject, such as get_Volume or RunCapture.
         System.Diagnostics.StackFrame frame = new System.Diagnostics.StackFrame(1);
         System.Reflection.MethodBase method = frame.GetMethod();
         MemberTypes memberType = method.MemberType;
         System.Windows.Forms.AxHost.ActiveXInvokeKind activeXInvokeKind = System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke;
         string text = method.Name;
         // Property accessors are special-name methods prefixed get_ or set_. A setter has at
         // least the value parameter and maps to PropertySet, while a getter with no parameters
         // maps to PropertyGet. For example, set_Volume(int) gives PropertySet and get_Volume()
         // gives PropertyGet.
         if (method.IsSpecialName && (text.StartsWith("get_") || text.StartsWith("set_")))
         {
            System.Reflection.ParameterInfo[] pis = method.GetParameters();
            activeXInvokeKind = System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet;
            if (pis.Length < 1)
            {
               activeXInvokeKind = System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet;
            }
         }
         else if (memberType == System.Reflection.MemberTypes.Method)
         {
            activeXInvokeKind = System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke;
         }

         // The accessor or method name, such as "get_TargetFile", becomes the description in the
         // exception.
         CheckOcx(text, activeXInvokeKind);
      }

      /// <summary>
      /// Reads the interface from the host's object. If the lookup throws, the exception is
      /// swallowed and _ocx keeps its previous value.
      /// </summary>
      protected override void AttachInterfaces()
      {
         try
         {
            _ocx = GetOcx() as IltmfCaptureCtrl;
         }
         catch (Exception)
         {
         }
      }

      /// <summary>
      /// Connects the sink to the COM object's event interface and routes each COM event to the
      /// matching Sink method. Any exception is swallowed, which leaves the control without events
      /// and leaves cookie unassigned if the connection itself failed.
      /// </summary>
      protected override void CreateSink()
      {
         try
         {
            _sink = new IltmfCaptureCtrlEvents_SinkHelper();
            // Advises _sink on the IltmfCaptureCtrlEvents connection point of _ocx. This requires
            // _ocx to be non-null.
            cookie = new ConnectionPointCookie(_ocx, _sink, typeof(IltmfCaptureCtrlEvents));
            // Each sink delegate is bound to one Sink method of this instance. The thirteen
            // bindings here match the thirteen removals in DetachSink.
            _sink._clickDelegate += new IltmfCaptureCtrlEvents_ClickEventHandler(SinkClick);
            _sink._dblClickDelegate += new IltmfCaptureCtrlEvents_DblClickEventHandler(SinkDblClick);
            _sink._resizeDelegate += new IltmfCaptureCtrlEvents_ResizeEventHandler(SinkResize);
            _sink._errorAbortDelegate += new IltmfCaptureCtrlEvents_ErrorAbortEventHandler(SinkErrorAbort);
            _sink._keyDownDelegate += new IltmfCaptureCtrlEvents_KeyDownEventHandler(SinkKeyDown);
            _sink._keyUpDelegate += new IltmfCaptureCtrlEvents_KeyUpEventHandler(SinkKeyUp);
            _sink._keyPressDelegate += new IltmfCaptureCtrlEvents_KeyPressEventHandler(SinkKeyPress);
            _sink._mouseDownDelegate += new IltmfCaptureCtrlEvents_MouseDownEventHandler(SinkMouseDown);
            _sink._mouseUpDelegate += new IltmfCaptureCtrlEvents_MouseUpEventHandler(SinkMouseUp);
            _sink._mouseMoveDelegate += new IltmfCaptureCtrlEvents_MouseMoveEventHandler(SinkMouseMove);
            _sink._startedDelegate += new IltmfCaptureCtrlEvents_StartedEventHandler(SinkStarted);
            _sink._progressDelegate += new IltmfCaptureCtrlEvents_ProgressEventHandler(SinkProgress);
            _sink._completeDelegate += new IltmfCaptureCtrlEvents_CompleteEventHandler(SinkComplete);
         }
         catch (Exception)
         {
         }
      }

      /// <summary>
      /// Runs the base detach first, then unhooks the same thirteen handlers, and finally
      /// disconnects the connection point.
      /// </summary>
      protected override void DetachSink()
      {
         base.DetachSink();
         // Removal works with new delegate instances because delegate equality compares the target
         // object and the method, not the delegate reference.
         _sink._clickDelegate -= new IltmfCaptureCtrlEvents_ClickEventHandler(SinkClick);
         _sink._dblClickDelegate -= new IltmfCaptureCtrlEvents_DblClickEventHandler(SinkDblClick);
         _sink._resizeDelegate -= new IltmfCaptureCtrlEvents_ResizeEventHandler(SinkResize);
         _sink._errorAbortDelegate -= new IltmfCaptureCtrlEvents_ErrorAbortEventHandler(SinkErrorAbort);
         _sink._keyDownDelegate -= new IltmfCaptureCtrlEvents_KeyDownEventHandler(SinkKeyDown);
         _sink._keyUpDelegate -= new IltmfCaptureCtrlEvents_KeyUpEventHandler(SinkKeyUp);
         _sink._keyPressDelegate -= new IltmfCaptureCtrlEvents_KeyPressEventHandler(SinkKeyPress);
         _sink._mouseDownDelegate -= new IltmfCaptureCtrlEvents_MouseDownEventHandler(SinkMouseDown);
         _sink._mouseUpDelegate -= new IltmfCaptureCtrlEvents_MouseUpEventHandler(SinkMouseUp);
         _sink._mouseMoveDelegate -= new IltmfCaptureCtrlEvents_MouseMoveEventHandler(SinkMouseMove);
         _sink._startedDelegate -= new IltmfCaptureCtrlEvents_StartedEventHandler(SinkStarted);
         _sink._progressDelegate -= new IltmfCaptureCtrlEvents_ProgressEventHandler(SinkProgress);
         _sink._completeDelegate -= new IltmfCaptureCtrlEvents_CompleteEventHandler(SinkComplete);
         // Failures from Disconnect are swallowed. _sink is set to null only when Disconnect
         // succeeds.
         try
         {
            cookie.Disconnect();
            _sink = null;
         }
         catch (Exception)
         {
         }
      }

      #region Methods

      /// <summary>
      /// The COM object returns the DIB handle as an integer, which is widened into an IntPtr. No
      /// handle is created or freed here.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual IntPtr CaptureDIB()
      {
         CheckObject();
         return new IntPtr(_ocx.CaptureDIB());
      }

      /// <summary>
      /// Asks the COM object to capture a frame; the result is not returned here.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void CaptureFrame()
      {
         CheckObject();
         _ocx.CaptureFrame();
      }

      /// <summary>
      /// Converts the COM picture into a System.Drawing.Image through the shared helper.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual System.Drawing.Image CaptureImage()
      {
         CheckObject();
         return ltmfAxComHelp.GetPictureFromIPicture(_ocx.CapturePicture());
      }

      /// <summary>
      /// Edit calls are passed straight through. The state rules between EnterEdit and LeaveEdit
      /// belong to the COM object.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void EnterEdit()
      {
         CheckObject();
         _ocx.EnterEdit();
      }

      /// <summary>
      /// Returns the COM object's bit-rate estimate unchanged.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual int EstimateOutputBitRate()
      {
         CheckObject();
         return _ocx.EstimateOutputBitRate();
      }

      /// <summary>
      /// The duration is passed unchanged, and the COM result is returned as is.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual double EstimateOutputSize(double duration)
      {
         CheckObject();
         return _ocx.EstimateOutputSize(duration);
      }

      /// <summary>
      /// Waits up to timeOut, as interpreted by the COM object, for a still frame and wraps the
      /// returned integer handle in an IntPtr.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual IntPtr GetStillDIB(int timeOut)
      {
         CheckObject();
         return new IntPtr(_ocx.GetStillDIB(timeOut));
      }

      /// <summary>
      /// Same still capture as GetStillDIB, but the COM picture is converted to a managed Image.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual System.Drawing.Image GetStillImage(int timeOut)
      {
         CheckObject();
         return ltmfAxComHelp.GetPictureFromIPicture(_ocx.GetStillPicture(timeOut));
      }

      /// <summary>
      /// Reports whether the COM object offers the given dialog. Use it before ShowDialog.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual bool HasDialog(CaptureDlg dialog)
      {
         CheckObject();
         return _ocx.HasDialog(dialog);
      }

      /// <summary>
      /// The enum is cast to int because the COM interface takes the raw mode value.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual bool IsModeAvailable(CaptureMode mode)
      {
         CheckObject();
		 return _ocx.IsModeAvailable((int)mode);
      }

      /// <summary>
      /// Ends the edit session started by EnterEdit on the COM object.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void LeaveEdit()
      {
         CheckObject();
         _ocx.LeaveEdit();
      }

      /// <summary>
      /// Passed straight to the COM object. Pausing has no local state in this class.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void PauseCapture()
      {
         CheckObject();
         _ocx.PauseCapture();
      }

      /// <summary>
      /// The mode is cast to int for the COM call, as in StartCapture and IsModeAvailable.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void ReadyCapture(CaptureMode lMode)
      {
         CheckObject();
         _ocx.ReadyCapture((int) lMode);
      }

      /// <summary>
      /// Also reached through the TargetFile setter when it is given null.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void ResetTarget()
      {
         CheckObject();
         _ocx.ResetTarget();
      }

      /// <summary>
      /// Passed straight to the COM object.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void RunCapture()
      {
         CheckObject();
         _ocx.RunCapture();
      }

      /// <summary>
      /// Only the format enum is converted (to int); the file name, quality, flags and timeout are
      /// forwarded unchanged.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void SaveStillBitmap(string fileName, StillFormatType format, int quality, int flags, int timeOut)
      {
         CheckObject();
         _ocx.SaveStillBitmap(fileName,  (int)format, quality, flags, timeOut);
      }

      /// <summary>
      /// Saves a still frame as a DIB file, passing the path and timeout unchanged.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void SaveStillDIB(string fileName, int timeOut)
      {
         CheckObject();
         _ocx.SaveStillDIB(fileName, timeOut);
      }

      /// <summary>
      /// The owner window handle is narrowed with ToInt32, which throws OverflowException in a
      /// 64-bit process if the handle does not fit in 32 bits. A null hWnd throws
      /// NullReferenceException.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void ShowDialog(CaptureDlg dialog, System.Windows.Forms.IWin32Window hWnd)
      {
         CheckObject();
         using(new AutoActivation())
         {
            // The COM dialog call runs inside an AutoActivation scope, as construction does.
            _ocx.ShowDialog(dialog, hWnd.Handle.ToInt32());
         }
      }

      /// <summary>
      /// The mode is passed to the COM object as its integer value.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void StartCapture(CaptureMode mode)
      {
         CheckObject();
         _ocx.StartCapture((int) mode);
      }

      /// <summary>
      /// Passed straight to the COM object; the end of capture is reported through the Complete
      /// event when the COM side raises it.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void StopCapture()
      {
         CheckObject();
         _ocx.StopCapture();
      }

      /// <summary>
      /// Switches full screen on the COM object. Compare the FullScreenMode property for reading or
      /// setting it directly.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void ToggleFullScreenMode()
      {
         CheckObject();
         _ocx.ToggleFullScreenMode();
      }

      /// <summary>
      /// Switches preview on the COM object. Compare the Preview property for an explicit value.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      public virtual void TogglePreview()
      {
         CheckObject();
         _ocx.TogglePreview();
      }

      #endregion

      #region Properties

      /// <summary>
      /// Returns a wrapper around the COM collection and caches it. If the COM property is null,
      /// the cache is cleared and null is returned. Once a wrapper exists, later calls return that
      /// same wrapper while the COM property stays non-null, even if it now returns a different
      /// object.
      /// </summary>
      [Category("MediaFoundation Video")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      [Editor(typeof(EnumPropEditor), typeof(UITypeEditor))]
      public VideoProcessors VideoProcessors
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.VideoProcessors == null)
            {
               _videoProcessors = null;
            }
            if (_videoProcessors == null && _ocx.VideoProcessors != null)
            {
               _videoProcessors = new VideoProcessors(_ocx.VideoProcessors);
            }
            return _videoProcessors;
         }
      }

      /// <summary>
      /// Same caching rule as VideoProcessors, applied to the collection of selected video
      /// processors.
      /// </summary>
      [Category("MediaFoundation Video")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor))]
      public VideoProcessors SelectedVideoProcessors
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.SelectedVideoProcessors == null)
            {
               _selectedVideoProcessors = null;
            }
            if (_selectedVideoProcessors == null && _ocx.SelectedVideoProcessors != null)
            {
               _selectedVideoProcessors = new VideoProcessors(_ocx.SelectedVideoProcessors);
            }
            return _selectedVideoProcessors;
         }
      }

      /// <summary>
      /// Same caching rule for the available audio processors.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      [Editor(typeof(EnumPropEditor), typeof(UITypeEditor))]
      public AudioProcessors AudioProcessors
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.AudioProcessors == null)
            {
               _audioProcessors = null;
            }
            if (_audioProcessors == null && _ocx.AudioProcessors != null)
            {
               _audioProcessors = new AudioProcessors(_ocx.AudioProcessors);
            }
            return _audioProcessors;
         }
      }

      /// <summary>
      /// Same caching rule for the selected audio processors.
      /// </summary>
      [Category("MediaFoundation Audio")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor))]
      public AudioProcessors SelectedAudioProcessors
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.SelectedAudioProcessors == null)
            {
               _selectedAudioProcessors = null;
            }
            if (_selectedAudioProcessors == null && _ocx.SelectedAudioProcessors != null)
            {
               _selectedAudioProcessors = new AudioProcessors(_ocx.SelectedAudioProcessors);
            }
            return _selectedAudioProcessors;
         }
      }

      /// <summary>
      /// Cached wrapper around the COM audio renderer collection, cleared whenever the COM property
      /// reads null.
      /// </summary>
      [Category("MediaFoundation Audio")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public AudioRenderers AudioRenderers
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.AudioRenderers == null)
            {
               _audioRenderers = null;
            }
            if (_audioRenderers == null && _ocx.AudioRenderers != null)
            {
               _audioRenderers = new AudioRenderers(_ocx.AudioRenderers);
            }
            return _audioRenderers;
         }
      }

      /// <summary>
      /// Cached wrapper around the audio capture formats of the COM object.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual AudioFormats AudioCaptureFormats
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.AudioCaptureFormats == null)
            {
               _audioCaptureFormats = null;
            }
            if (_audioCaptureFormats == null && _ocx.AudioCaptureFormats != null)
            {
               _audioCaptureFormats = new AudioFormats(_ocx.AudioCaptureFormats);
            }
            return _audioCaptureFormats;
         }
      }

      /// <summary>
      /// The null check and wrapper creation run inside an AutoActivation scope. Content
      /// serialization lets the designer persist the collection's contents.
      /// </summary>
      [Category("MediaFoundation Audio")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      [Editor(typeof(SelectionPropEditor), typeof(UITypeEditor))]
      public virtual AudioDevices AudioDevices
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            using(new AutoActivation())
            {
               if (_ocx.AudioDevices == null)
               {
                  _audioDevices = null;
               }
               if (_audioDevices == null && _ocx.AudioDevices != null)
               {
                  _audioDevices = new AudioDevices(_ocx.AudioDevices);
               }
            }
            return _audioDevices;
         }
      }

      /// <summary>
      /// Cached wrapper around the COM tuner object, or null when the COM object exposes none.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual TVTuner TVTuner
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.TVTuner == null)
            {
               _tvTuner = null;
            }
            if (_tvTuner == null && _ocx.TVTuner != null)
            {
               _tvTuner = new TVTuner(_ocx.TVTuner);
            }
            return _tvTuner;
         }
      }

      /// <summary>
      /// Cached wrapper around the COM target format collection.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual TargetFormats TargetFormats
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.TargetFormats == null)
            {
               _targetFormats = null;
            }
            if (_targetFormats == null && _ocx.TargetFormats != null)
            {
               _targetFormats = new TargetFormats(_ocx.TargetFormats);
            }
            return _targetFormats;
         }
      }

      /// <summary>
      /// Cached wrapper around the video capture formats.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual VideoFormats VideoCaptureFormats
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.VideoCaptureFormats == null)
            {
               _videoCaptureFormats = null;
            }
            if (_videoCaptureFormats == null && _ocx.VideoCaptureFormats != null)
            {
               _videoCaptureFormats = new VideoFormats(_ocx.VideoCaptureFormats);
            }
            return _videoCaptureFormats;
         }
      }

      /// <summary>
      /// Cached wrapper around the video capture sizes.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual CaptureSizes VideoCaptureSizes
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.VideoCaptureSizes == null)
            {
               _videoCaptureSizes = null;
            }
            if (_videoCaptureSizes == null && _ocx.VideoCaptureSizes != null)
            {
               _videoCaptureSizes = new CaptureSizes(_ocx.VideoCaptureSizes);
            }
            return _videoCaptureSizes;
         }
      }

      /// <summary>
      /// Cached wrapper around the video capture subtypes.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual CaptureSubTypes VideoCaptureSubTypes
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.VideoCaptureSubTypes == null)
            {
               _videoCaptureSubTypes = null;
            }
            if (_videoCaptureSubTypes == null && _ocx.VideoCaptureSubTypes != null)
            {
               _videoCaptureSubTypes = new CaptureSubTypes(_ocx.VideoCaptureSubTypes);
            }
            return _videoCaptureSubTypes;
         }
      }

      /// <summary>
      /// Same activation-scoped caching as AudioDevices, applied to the video device collection.
      /// </summary>
      [Category("MediaFoundation Video")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      [Editor(typeof(SelectionPropEditor), typeof(UITypeEditor))]
      public virtual VideoDevices VideoDevices
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            using(new AutoActivation())
            {
               if (_ocx.VideoDevices == null)
               {
                  _videoDevices = null;
               }
               if (_videoDevices == null && _ocx.VideoDevices != null)
               {
                  _videoDevices = new VideoDevices(_ocx.VideoDevices);
               }
            }
            return _videoDevices;
         }
      }

      /// <summary>
      /// Cached wrapper around the video input collection.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual CaptureInputs VideoInputs
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            if (_ocx.VideoInputs == null)
            {
               _videoInputs = null;
            }
            if (_videoInputs == null && _ocx.VideoInputs != null)
            {
               _videoInputs = new CaptureInputs(_ocx.VideoInputs);
            }
            return _videoInputs;
         }
      }

      /// <summary>
      /// Plain pass-through to the COM property. CheckObject throws when the control is detached.
      /// </summary>
      [Category("Appearance")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual Appearance Appearance
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.Appearance;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.Appearance = value;
         }
      }

      /// <summary>
      /// Read-only value taken directly from the COM object.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual int AverageFrameSize
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.AverageFrameSize;
         }
      }

      /// <summary>
      /// Does not call CheckObject. The getter returns Black while no COM object is attached or
      /// PropsValid is false, and the setter does nothing in that case. Values are converted
      /// between OLE colours and Color in both directions.
      /// </summary>
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
      override public Color BackColor
      {
         get
         {
            return (_ocx != null && PropsValid()) ? ControlHost.GetColorFromOleColor(_ocx.BackColor) : Color.Black;
         }
         set
         {
            if (_ocx != null) _ocx.BackColor = ControlHost.GetOleColorFromColor(value);
         }
      }

      /// <summary>
      /// Passed straight to the COM Balance property, with no range check here.
      /// </summary>
      [Category("MediaFoundation Audio")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual int Balance
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.Balance;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.Balance = value;
         }
      }

      /// <summary>
      /// Passed straight to the COM BorderStyle property.
      /// </summary>
      [Category("Appearance")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual BorderStyle BorderStyle
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.BorderStyle;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.BorderStyle = value;
         }
      }

      /// <summary>
      /// Delay value forwarded unchanged to and from the COM object.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual int CaptureStillDelay
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.CaptureStillDelay;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.CaptureStillDelay = value;
         }
      }

      /// <summary>
      /// Read-only capture time from the COM object.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable( false)]
      public virtual double CaptureTime
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.CaptureTime;
         }
      }

      /// <summary>
      /// Overrides the control's AutoSize so that the COM object's setting is used and no local
      /// state is kept.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      override public bool AutoSize
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.AutoSize;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.AutoSize = value;
         }
      }

      /// <summary>
      /// The COM object returns an integer, which is cast to CaptureState without validation.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual CaptureState State
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return (CaptureState) _ocx.State;
         }
      }

      /// <summary>
      /// Declared without override, so it hides the base Enabled. The getter reads the COM value
      /// when possible and otherwise falls back to the base. The setter always updates the base
      /// first and then the COM object if one is attached.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public bool Enabled
      {
         get
         {
            if (_ocx != null && PropsValid())
            {
               using(new AutoActivation())
               {
                  return _ocx.Enabled;
               }
            }
            else return base.Enabled;

         }
         set
         {
            base.Enabled = value;
            if (_ocx != null) _ocx.Enabled = value;
         }
      }

      /// <summary>
      /// Forwarded unchanged to and from the COM FrameDelay property.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual double FrameDelay
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.FrameDelay;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.FrameDelay = value;
         }
      }

      /// <summary>
      /// Forwarded unchanged. Whether it takes effect is set by UseFrameRate on the COM object.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual double FrameRate
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.FrameRate;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.FrameRate = value;
         }
      }

      /// <summary>
      /// Direct access to the full-screen flag that ToggleFullScreenMode flips.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual bool FullScreenMode
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.FullScreenMode;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.FullScreenMode = value;
         }
      }

      /// <summary>
      /// Read-only mode, cast from the COM integer to CaptureMode.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual CaptureMode Mode
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return (CaptureMode) _ocx.Mode;
         }
      }

      /// <summary>
      /// Converts between a managed Image and the COM picture in both directions. Setting an icon
      /// also switches MousePointer to Custom, so the new icon is used straight away.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public override Image MouseIcon
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return ltmfAxComHelp.GetPictureFromIPicture(_ocx.MouseIcon);
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.MouseIcon = (stdole.IPictureDisp)ltmfAxComHelp.GetIPictureFromPicture(value);
            MousePointer = MousePointer.Custom;
         }
      }

      /// <summary>
      /// Internal override that the MouseIcon setter uses to select the custom pointer.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      internal override MousePointer MousePointer
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.MousePointer;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.MousePointer = value;
         }
      }

      /// <summary>
      /// Passed straight to the COM Mute flag.
      /// </summary>
      [Category("MediaFoundation Audio")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual bool Mute
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.Mute;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.Mute = value;
         }
      }

      /// <summary>
      /// Exposes the COM NumDropped counter under this name.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual int DroppedFrames
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.NumDropped;
         }
      }

      /// <summary>
      /// Exposes the COM NumNotDropped counter, the frames that were not dropped.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual int DeliveredFrames
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.NumNotDropped;
         }
      }

      /// <summary>
      /// Direct access to the preview flag that TogglePreview flips.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual bool Preview
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.Preview;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.Preview = value;
         }
      }

      /// <summary>
      /// Converted between CapturePreview and the COM integer in both directions, with no
      /// validation.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual CapturePreview PreviewSource
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return (CapturePreview) _ocx.PreviewSource;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.PreviewSource = (int) value;
         }
      }

      /// <summary>
      /// The four Scale properties are forwarded to the COM object unchanged.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual float ScaleHeight
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.ScaleHeight;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.ScaleHeight = value;
         }
      }

      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual float ScaleLeft
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.ScaleLeft;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.ScaleLeft = value;
         }
      }

      /// <summary>
      /// The scale unit is read from and written to the COM object unchanged.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual ScaleMode ScaleMode
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.ScaleMode;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.ScaleMode = value;
         }
      }

      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual float ScaleTop
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.ScaleTop;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.ScaleTop = value;
         }
      }

      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual float ScaleWidth
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.ScaleWidth;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.ScaleWidth = value;
         }
      }

      /// <summary>
      /// Passed straight to the COM ShowDialogPreview flag.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual bool ShowDialogPreview
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.ShowDialogPreview;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.ShowDialogPreview = value;
         }
      }

      /// <summary>
      /// Assigning null does not set the COM property but calls ResetTarget instead. Both branches
      /// run inside an AutoActivation scope.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
      [Editor(typeof(OutputPathNamePropEditor), typeof(UITypeEditor))]
      [Category("MediaFoundation")]
      public virtual string TargetFile
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.TargetFile;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            using(new AutoActivation())
            {
               if(value != null)
                  _ocx.TargetFile = value;
               else
                  _ocx.ResetTarget();
            }
         }
      }

      /// <summary>
      /// Forwarded unchanged to and from the COM TargetFormat property.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual TargetFormatType TargetFormat
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.TargetFormat;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.TargetFormat = value;
         }
      }

      /// <summary>
      /// Forwarded unchanged to and from the COM TargetType property.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual TargetObjectType TargetType
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.TargetType;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.TargetType = value;
         }
      }

      /// <summary>
      /// Forwarded unchanged. Whether the limit applies is set by UseTimeLimit on the COM object.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual double TimeLimit
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.TimeLimit;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.TimeLimit = value;
         }
      }

      /// <summary>
      /// Switch that is passed through to the COM object unchanged.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual bool UseFrameRate
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.UseFrameRate;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.UseFrameRate = value;
         }
      }

      /// <summary>
      /// Switch that is passed through to the COM object unchanged.
      /// </summary>
      [Category("MediaFoundation")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual bool UseTimeLimit
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.UseTimeLimit;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.UseTimeLimit = value;
         }
      }

      /// <summary>
      /// Read-only video height reported by the COM object.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [Browsable(false)]
      public virtual float VideoHeight
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoHeight;
         }
      }

      /// <summary>
      /// Read-only video width reported by the COM object.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual float VideoWidth
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoWidth;
         }
      }

      /// <summary>
      /// The COM object reports the video window handle as an integer, which is widened into an
      /// IntPtr.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual IntPtr VideoWindow
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return  new IntPtr(_ocx.VideoWindowHandle);
         }
      }

      /// <summary>
      /// The four VideoWindow position and size values are read-only values taken from the COM
      /// object.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual float VideoWindowHeight
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoWindowHeight;
         }
      }

      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual float VideoWindowLeft
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoWindowLeft;
         }
      }

      /// <summary>
      /// Read-write pass-through to the COM VideoWindowSizeMode property.
      /// </summary>
      [Category("MediaFoundation Video")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual SizeMode VideoWindowSizeMode
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoWindowSizeMode;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.VideoWindowSizeMode = value;
         }
      }

      /// <summary>
      /// Read-only top position of the video window taken from the COM object.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual float VideoWindowTop
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoWindowTop;
         }
      }

      /// <summary>
      /// Read-only width of the video window taken from the COM object.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual float VideoWindowWidth
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.VideoWindowWidth;
         }
      }

      /// <summary>
      /// Passed straight to the COM Volume property, with no range check here.
      /// </summary>
      [Category("MediaFoundation Audio")]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public virtual int Volume
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return _ocx.Volume;
         }
         [MethodImpl(MethodImplOptions.NoInlining)] set
         {
            CheckObject();
            _ocx.Volume = value;
         }
      }

      /// <summary>
      /// The COM window handle arrives as an integer and is widened into an IntPtr.
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual IntPtr Window
      {
         [MethodImpl(MethodImplOptions.NoInlining)] get
         {
            CheckObject();
            return new IntPtr(_ocx.Window);
         }
      }

      #endregion
   }
}

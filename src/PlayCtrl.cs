/*
 * Hosts a COM playback control inside a Windows Forms control and forwards its methods and
 * properties to the COM interface held in _ocx. COM events reach the control through a sink
 * helper. The helper's delegates call the Sink methods, which raise matching .NET events with the
 * COM object as sender. Most public members first call CheckObject, which reads the caller's stack
 * frame to label the call as property get, property set or method invoke, and throws when _ocx is
 * null. Processor and renderer collections are wrapped on first use and cached until the COM side
 * reports null. A stream source is wrapped in an InternalStream that this control closes when the
 * source is replaced, reset or disposed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Drawing.Design;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Leadtools.MediaFoundation
{
	/// <summary>
	/// The designer attributes let the control appear at design time and be handled by
	/// MediaControlDesigner. At run time every call still goes through the COM object.
	/// </summary>
	[DesignTimeVisible(true), Designer(typeof(MediaControlDesigner))]
	public class PlayCtrl : ControlHost
	{
		/// <summary>
		/// Keeps the connection between _ocx and _sink. CreateSink sets it and DetachSink
		/// disconnects it.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// The COM interface behind every call. It is null until AttachInterfaces or the windowless
		/// constructor sets it, and Dispose sets it back to null. CheckOcx throws while it is null.
		/// </summary>
		private IltmfPlayCtrl _ocx;
		/// <summary>
		/// Receives COM events. Its delegate fields are bound to the Sink methods in CreateSink and
		/// unbound in DetachSink.
		/// </summary>
		private IltmfPlayCtrlEvents_SinkHelper _sink;
		/// <summary>
		/// The wrapper handed to the COM object as its stream source. This control creates it in
		/// the SourceStream setter and closes it when it is replaced, reset or disposed.
		/// </summary>
		private InternalStream _sourceStream;
		/// <summary>
		/// The last pointer position reported by a mouse down, move or up event, truncated to an
		/// int. SinkClick and SinkDblClick read it, because the COM click events carry no
		/// coordinates.
		/// </summary>
		private int _mouseX;
		private int _mouseY;

		/// <summary>
		/// Cached collection wrappers. A getter builds one only when its field is null and the COM
		/// collection is not null, and clears it when the COM collection is null.
		/// </summary>
		private VideoProcessors				_videoProcessors				= null;
		private VideoProcessors				_selectedVideoProcessors		= null;
		private AudioProcessors				_audioProcessors				= null;
		private AudioProcessors				_selectedAudioProcessors		= null;
		private AudioRenderers				_audioRenderers					= null;

		#region Events
		/// <summary>
		/// These events use new to hide the Control events of the same names. They are raised only
		/// from the COM sink, always with _ocx as sender rather than this control.
		/// </summary>
		public new event EventHandler Click;
		public new event EventHandler DoubleClick;
		public new event EventHandler Resize;
		public new event KeyDownEventHandler KeyDown;
		public new event KeyPressEventHandler KeyPress;
		public new event KeyUpEventHandler KeyUp;
		public new event MouseDownEventHandler MouseDown;
		public new event MouseMoveEventHandler MouseMove;
		public new event MouseUpEventHandler MouseUp;
		/// <summary>
		/// Raised from SinkErrorAbort with the error code sent by the COM object.
		/// </summary>
		[Category("MediaFoundation")]
		public event ErrorAbortEventHandler ErrorAbort;
		[Category("MediaFoundation")]
		public event StateChangedEventHandler StateChanged;
		[Category("MediaFoundation")]
		public event TrackingPositionChangedEventHandler TrackingPositionChanged;
		[Category("MediaFoundation")]
		public event TrackingSelectionChangedEventHandler TrackingSelectionChanged;
		#endregion

		#region Event sinks

		/// <summary>
		/// Every Sink method follows the same pattern: check that the event has handlers, then
		/// raise it with the COM object as sender. When nothing is subscribed the COM event is
		/// dropped.
		/// </summary>
		internal void SinkErrorAbort( ErrorCode errorcode)
		{
			if (ErrorAbort != null)
				ErrorAbort(_ocx, new ErrorAbortEventArgs(errorcode));
		}

		/// <summary>
		/// KeyCode arrives by reference, but only its value is copied into the event args. Neither
		/// this method nor KeyUp or KeyPress writes a value back through the reference.
		/// </summary>
		internal void SinkKeyDown(ref short KeyCode, short ShiftState)
		{
			if (KeyDown != null)
				KeyDown(_ocx, new KeyDownEventArgs(KeyCode, ShiftState));
		}

		internal void SinkKeyUp(ref short KeyCode, short ShiftState)
		{
			if (KeyUp != null)
				KeyUp(_ocx, new KeyUpEventArgs(KeyCode, ShiftState));
		}

		internal void SinkKeyPress(ref short KeyAscii)
		{
			if (KeyPress != null)
				KeyPress(_ocx, new KeyPressEventArgs(KeyAscii));
		}

		/// <summary>
		/// Reports the left button and a click count of 1 whatever button was used. The position
		/// comes from the last mouse event, so a click after a mouse up at (12.7, 40.2) reports
		/// (12, 40).
		/// </summary>
		internal void SinkClick()
		{
			if (Click != null)
				Click(_ocx, new MouseEventArgs(MouseButtons.Left, 1, _mouseX, _mouseY, 0));
		}

		/// <summary>
		/// Same as SinkClick, but with a click count of 2.
		/// </summary>
		internal void SinkDblClick()
		{
			if (DoubleClick != null)
				DoubleClick(_ocx, new MouseEventArgs(MouseButtons.Left, 2, _mouseX, _mouseY, 0));
		}

		/// <summary>
		/// Stores the position before raising the event so that a later Click or DoubleClick can
		/// use it. The cast truncates toward zero, so 99.9 becomes 99. The event args themselves
		/// still get the original float values.
		/// </summary>
		internal void SinkMouseDown(short button, short Shift, float x, float y)
		{
			_mouseX = (int) x;
			_mouseY = (int) y;

			if (MouseDown != null)
				MouseDown(_ocx, new MouseDownEventArgs(button, Shift, x, y));
		}

		internal void SinkMouseMove(short button, short Shift, float x, float y)
		{
			_mouseX = (int) x;
			_mouseY = (int) y;
		
			if (MouseMove != null)
				MouseMove(_ocx, new MouseMoveEventArgs(button, Shift, x, y));
		}

		internal void SinkMouseUp(short button, short Shift, float x, float y)
		{
			_mouseX = (int) x;
			_mouseY = (int) y;

			if (MouseUp != null)
				MouseUp(_ocx, new MouseUpEventArgs(button, Shift, x, y));
		}

		/// <summary>
		/// Forwards the previous and new play states in the order the COM event supplies them.
		/// </summary>
		internal void SinkStateChanged( PlayState LastState, PlayState State)
		{
			if (StateChanged != null)
				StateChanged(_ocx, new StateChangedEventArgs(LastState, State));
		}

		/// <summary>
		/// Forwards the tracking position as the integer the COM event supplies; this method does
		/// not convert it.
		/// </summary>
		internal void SinkTrackingPositionChanged( int Position)
		{
			if (TrackingPositionChanged != null)
				TrackingPositionChanged(_ocx, new TrackingPositionChangedEventArgs(Position));
		}

		/// <summary>
		/// Passes the start and end of the tracking selection through unchanged and does not check
		/// their order.
		/// </summary>
		internal void SinkTrackingSelectionChanged( int SelStart, int SelEnd)
		{
			if (TrackingSelectionChanged != null)
				TrackingSelectionChanged(_ocx, new TrackingSelectionChangedEventArgs(SelStart, SelEnd));
		}

		/// <summary>
		/// Raised with EventArgs.Empty, since the COM resize event carries no data.
		/// </summary>
		internal void SinkResize( )
		{
             if (Resize != null)
                Resize(_ocx, EventArgs.Empty);
        }
        #endregion
        
        #region Constructor
        /// <summary>
        /// The base constructor receives the class and interface identifiers and hosts the control
        /// through ControlHost.
        /// </summary>
        public PlayCtrl() : base(LtmfGuids.PlayCtrlClass, LtmfGuids.PlayCtrl)
		{
		}
        /// <summary>
        /// With windowless false, the control is hosted through InitHost like the default
        /// constructor. With true, the COM object is created here through a licensing class
        /// factory, bound with SetOcx and connected to the sink, all between BeginInit and EndInit.
        /// </summary>
        public PlayCtrl(bool windowless)
        {
            // Create an instance of ActiveX ourselves
            if ( ! windowless )
			{
				InitHost(LtmfGuids.PlayCtrlClass, LtmfGuids.PlayCtrl);
			}
			else
			{
				// BeginInit and EndInit bracket the property assignments and object creation so
				// that they are applied as one initialization.
				BeginInit();
				SetBounds(0, 0, 10, 10, System.Windows.Forms.BoundsSpecified.All);
				base.Enabled = true;
				Location = new System.Drawing.Point(0,0);
				Name = "PlayCtrl";

				// A fixed state blob and license string are passed to AxHost.State unchanged
				// before the COM object is created.
				byte[] stateBytes = new byte[] { 4, 0, 3, 0, 0 };
				OcxState = new AxHost.State(new System.IO.MemoryStream(stateBytes), 1, false, "YOUR_LICENSE_KEY");
				Size = new System.Drawing.Size(1, 1);
				TabIndex = 0;

				using (AutoActivation a = new AutoActivation())
				{
					string licenseKey = "YOUR_RUNTIME_LICENSE_KEY";

					// Requests the class factory for the control's class in any server context.
					// Because PreserveSig is false, a failing result throws. If the returned
					// object does not implement IClassFactory2, the as-cast gives null and the
					// next line throws.
					IClassFactory2 factory = CoGetClassObject(typeof(ltmfPlayCtrlClass).GUID, CLSCTX.CLSCTX_ALL, IntPtr.Zero, typeof(IClassFactory2).GUID) as IClassFactory2;

					// Creates a licensed instance for the IltmfPlayCtrl interface. The as-cast
					// leaves _ocx null if the object does not implement that interface.
					_ocx = factory.CreateInstanceLic(null, null, typeof(IltmfPlayCtrl).GUID, licenseKey) as IltmfPlayCtrl;
					// Binds the new object to the host. This must happen before CreateSink, which
					// connects to _ocx.
					SetOcx(_ocx);
				}

				// Must come after _ocx is set, because CreateSink opens the connection point on
				// _ocx.
				CreateSink();
				EndInit();
			}
        }
        #endregion

        #region Destructor

        /// <summary>
        /// Only a disposing call closes the stream wrapper and drops the COM reference. After that,
        /// members that call CheckObject throw InvalidActiveXStateException. Base disposal runs in
        /// both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_sourceStream != null)
				{
					_sourceStream.Dispose();
					_sourceStream = null;
				}
				_ocx = null;
			}

			base.Dispose (disposing);
		}

		/// <summary>
		/// Hides the inherited Dispose rather than overriding it and calls Dispose(true) directly.
		/// A call through a base-typed reference runs the base Dispose instead.
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
		}

		#endregion

		#region Internal method

		/// <summary>
		/// Plain ole32 import. PreserveSig false turns a failing HRESULT into an exception, and the
		/// returned pointer is marshalled as the interface named by riid.
		/// </summary>
		[DllImport("ole32.dll", ExactSpelling = true, CharSet = CharSet.Unicode, PreserveSig = false)]
		[return: MarshalAs(UnmanagedType.Interface)]
		static extern object CoGetClassObject(
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,            
			CLSCTX dwClsContext,
			IntPtr pServerInfo,
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid riid
		);
		/// <summary>
		/// Context flags passed to CoGetClassObject. The combined values are unions of the flags:
		/// SERVER is 0x1 | 0x4 | 0x10 = 0x15, and ALL adds INPROC_HANDLER 0x2 to give 0x17.
		/// </summary>
		[Flags]
		private enum CLSCTX : uint
		{
			CLSCTX_INPROC_SERVER = 0x1,
			CLSCTX_INPROC_HANDLER = 0x2,
			CLSCTX_LOCAL_SERVER = 0x4,
			CLSCTX_INPROC_SERVER16 = 0x8,
			CLSCTX_REMOTE_SERVER = 0x10,
			CLSCTX_INPROC_HANDLER16 = 0x20,
			CLSCTX_RESERVED1 = 0x40,
			CLSCTX_RESERVED2 = 0x80,
			CLSCTX_RESERVED3 = 0x100,
			CLSCTX_RESERVED4 = 0x200,
			CLSCTX_NO_CODE_DOWNLOAD = 0x400,
			CLSCTX_RESERVED5 = 0x800,
			CLSCTX_NO_CUSTOM_MARSHAL = 0x1000,
			CLSCTX_ENABLE_CODE_DOWNLOAD = 0x2000,
			CLSCTX_NO_FAILURE_LOG = 0x4000,
			CLSCTX_DISABLE_AAA = 0x8000,
			CLSCTX_ENABLE_AAA = 0x10000,
			CLSCTX_FROM_DEFAULT_CONTEXT = 0x20000,
			CLSCTX_INPROC = CLSCTX_INPROC_SERVER | CLSCTX_INPROC_HANDLER,
			CLSCTX_SERVER = CLSCTX_INPROC_SERVER | CLSCTX_LOCAL_SERVER | CLSCTX_REMOTE_SERVER,
			CLSCTX_ALL = CLSCTX_SERVER | CLSCTX_INPROC_HANDLER
		}

		/// <summary>
		/// Any exception from GetOcx or the cast is swallowed and _ocx keeps its previous value. If
		/// that value is null, later calls fail in CheckOcx rather than here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				_ocx = (IltmfPlayCtrl) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Calls the base first, then connects the sink to _ocx's event interface and binds each
		/// COM event delegate to its Sink method. Every delegate bound here is unbound in
		/// DetachSink.
		/// </summary>
		protected override void CreateSink()
		{
			base.CreateSink();
			
			_sink = new IltmfPlayCtrlEvents_SinkHelper();
			cookie = new ConnectionPointCookie(_ocx, _sink, typeof(IltmfPlayCtrlEvents));
			_sink._clickDelegate += new IltmfPlayCtrlEvents_ClickEventHandler(SinkClick);
			_sink._dblClickDelegate += new IltmfPlayCtrlEvents_DblClickEventHandler(SinkDblClick);
			_sink._resizeDelegate += new IltmfPlayCtrlEvents_ResizeEventHandler(SinkResize);
			_sink._keyDownDelegate += new IltmfPlayCtrlEvents_KeyDownEventHandler(SinkKeyDown);
			_sink._keyUpDelegate += new IltmfPlayCtrlEvents_KeyUpEventHandler(SinkKeyUp);
			_sink._keyPressDelegate += new IltmfPlayCtrlEvents_KeyPressEventHandler(SinkKeyPress);
			_sink._mouseDownDelegate += new IltmfPlayCtrlEvents_MouseDownEventHandler(SinkMouseDown);
			_sink._mouseUpDelegate += new IltmfPlayCtrlEvents_MouseUpEventHandler(SinkMouseUp);
			_sink._mouseMoveDelegate += new IltmfPlayCtrlEvents_MouseMoveEventHandler(SinkMouseMove);
			_sink._errorAbortDelegate += new IltmfPlayCtrlEvents_ErrorAbortEventHandler(SinkErrorAbort);
			_sink._stateChangedDelegate += new IltmfPlayCtrlEvents_StateChangedEventHandler(SinkStateChanged);
			_sink._trackingPositionChangedDelegate += new IltmfPlayCtrlEvents_TrackingPositionChangedEventHandler(SinkTrackingPositionChanged);
			_sink._trackingSelectionChangedDelegate += new IltmfPlayCtrlEvents_TrackingSelectionChangedEventHandler(SinkTrackingSelectionChanged);
		}
		
		/// <summary>
		/// Removing a freshly created delegate works because delegates with the same target and
		/// method compare equal. Handlers are unbound before the base detaches and the cookie
		/// disconnects, and _sink is cleared last.
		/// </summary>
		protected override void DetachSink()
		{
			_sink._clickDelegate -= new IltmfPlayCtrlEvents_ClickEventHandler(SinkClick);
			_sink._dblClickDelegate -= new IltmfPlayCtrlEvents_DblClickEventHandler(SinkDblClick);
			_sink._resizeDelegate -= new IltmfPlayCtrlEvents_ResizeEventHandler(SinkResize);
			_sink._keyDownDelegate -= new IltmfPlayCtrlEvents_KeyDownEventHandler(SinkKeyDown);
			_sink._keyUpDelegate -= new IltmfPlayCtrlEvents_KeyUpEventHandler(SinkKeyUp);
			_sink._keyPressDelegate -= new IltmfPlayCtrlEvents_KeyPressEventHandler(SinkKeyPress);
			_sink._mouseDownDelegate -= new IltmfPlayCtrlEvents_MouseDownEventHandler(SinkMouseDown);
			_sink._mouseUpDelegate -= new IltmfPlayCtrlEvents_MouseUpEventHandler(SinkMouseUp);
			_sink._mouseMoveDelegate -= new IltmfPlayCtrlEvents_MouseMoveEventHandler(SinkMouseMove);
			_sink._errorAbortDelegate -= new IltmfPlayCtrlEvents_ErrorAbortEventHandler(SinkErrorAbort);
			_sink._stateChangedDelegate -= new IltmfPlayCtrlEvents_StateChangedEventHandler(SinkStateChanged);
			_sink._trackingPositionChangedDelegate -= new IltmfPlayCtrlEvents_TrackingPositionChangedEventHandler(SinkTrackingPositionChanged);
			_sink._trackingSelectionChangedDelegate -= new IltmfPlayCtrlEvents_TrackingSelectionChangedEventHandler(SinkTrackingSelectionChanged);
			base.DetachSink();

			cookie.Disconnect();
			_sink = null;
		}

		#endregion

		#region Private methods

		/// <summary>
		/// The description and invoke kind are passed into the exception so that it names the
		/// member that was called on an unset COM object.
		/// </summary>
		private void CheckOcx( string desc, System.Windows.Forms.AxHost.ActiveXInvokeKind type)
		{
			if (_ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException(desc, type);
			}
		}
		
		/// <summary>
		/// NoInlining keeps this method as its own frame, so StackFrame(1) is the public member
		/// that called it. Every caller is also marked NoInlining so that its own frame is not
		/// folded into its caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CheckObject()
		{
			// Get the calling function information
			StackFrame frame = new StackFrame(1);
			MethodBase methodBase = frame.GetMethod();
			
			AxHost.ActiveXInvokeKind actKind = AxHost.ActiveXInvokeKind.MethodInvoke;
			string methodName = methodBase.Name;
			// An accessor named set_X or get_X is a property call. With one or more parameters it
			// counts as a set, and with none as a get. For example, set_Volume(int) gives
			// PropertySet, get_Volume() gives PropertyGet, and Run gives MethodInvoke.
			if (methodBase.IsSpecialName && (methodName.StartsWith("get_") || methodName.StartsWith("set_")))
			{
				ParameterInfo[] methodArgs = methodBase.GetParameters();
				actKind = AxHost.ActiveXInvokeKind.PropertySet;
				if (methodArgs.Length < 1)
				{
					actKind = AxHost.ActiveXInvokeKind.PropertyGet;
				}
			}
			else if (methodBase.MemberType == MemberTypes.Method)
			{
				actKind = AxHost.ActiveXInvokeKind.MethodInvoke;
			}

			CheckOcx(methodName, actKind); 
		}
		#endregion

		#region Collection Properties accessors

		/// <summary>
		/// Each get reads the COM collection up to twice. When the COM side returns null, the cache
		/// is cleared and null is returned. Once the COM side returns a collection again, a new
		/// wrapper is built and then reused until the next null.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VideoProcessors VideoProcessors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				if (_ocx.VideoProcessors == null)
					_videoProcessors = null;

				if (_videoProcessors == null && _ocx.VideoProcessors != null)
					_videoProcessors = new VideoProcessors(_ocx.VideoProcessors);
				
				return _videoProcessors;
			}
		}

		/// <summary>
		/// Same caching as VideoProcessors, applied to the selected video processors. The designer
		/// edits this list with MultiSelPropEditor.
		/// </summary>
		[Category("MediaFoundation Video"), Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VideoProcessors SelectedVideoProcessors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				if (_ocx.SelectedVideoProcessors == null)
					_selectedVideoProcessors = null;

				if (_selectedVideoProcessors == null && _ocx.SelectedVideoProcessors != null)
					_selectedVideoProcessors = new VideoProcessors(_ocx.SelectedVideoProcessors);
				
				return _selectedVideoProcessors;
			}
		}

		/// <summary>
		/// Same caching rule, applied to the COM AudioProcessors collection.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AudioProcessors AudioProcessors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				if (_ocx.AudioProcessors == null)
					_audioProcessors = null;

				if (_audioProcessors == null && _ocx.AudioProcessors != null)
					_audioProcessors = new AudioProcessors(_ocx.AudioProcessors);
				
				return _audioProcessors;
			}
		}


		/// <summary>
		/// Same caching rule, applied to the selected audio processors.
		/// </summary>
		[Category("MediaFoundation Audio"), Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AudioProcessors SelectedAudioProcessors
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				if (_ocx.SelectedAudioProcessors == null)
					_selectedAudioProcessors = null;

				if (_selectedAudioProcessors == null && _ocx.SelectedAudioProcessors != null)
					_selectedAudioProcessors = new AudioProcessors(_ocx.SelectedAudioProcessors);
				
				return _selectedAudioProcessors;
			}
		}

		/// <summary>
		/// Same caching rule, applied to the renderer collection. The designer edits it with
		/// EnumPropEditor.
		/// </summary>
		[Category("MediaFoundation Audio"), Editor(typeof(EnumPropEditor), typeof(UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AudioRenderers AudioRenderers
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				if (_ocx.AudioRenderers == null)
					_audioRenderers = null;

				if (_audioRenderers == null && _ocx.AudioRenderers != null)
					_audioRenderers = new AudioRenderers(_ocx.AudioRenderers);
				
				return _audioRenderers;
			}
		}

		#endregion

		/// <summary>
		/// The flag mask crosses the COM boundary as an int and the reply is cast back to
		/// PlaySeeking flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual PlaySeeking CheckSeekingCapabilities(PlaySeeking mask)
		{
			this.CheckObject();

			return (PlaySeeking) _ocx.CheckSeekingCapabilities((int) mask);
		}

		/// <summary>
		/// The COM return value is cast to IntPtr and returned as is; this method does not copy or
		/// free it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual IntPtr GetStillDIB(int timeOut)
		{
			this.CheckObject();

			return (IntPtr) _ocx.GetStillDIB(timeOut);
		}

		/// <summary>
		/// The COM picture is converted to a .NET Image by ltmfAxComHelp.GetPictureFromIPicture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual Image GetStillImage(int timeOut)
		{
			this.CheckObject();

			return ltmfAxComHelp.GetPictureFromIPicture(_ocx.GetStillPicture(timeOut));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool HasDialog(PlayDlg dialog)
		{
			this.CheckObject();
			return _ocx.HasDialog(dialog);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool IsRateSupported(double rate)
		{
			this.CheckObject();
			return _ocx.IsRateSupported(rate);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void MarkSelectionEnd()
		{
			this.CheckObject();
			_ocx.MarkSelectionEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void MarkSelectionStart()
		{
			this.CheckObject();
			_ocx.MarkSelectionStart();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void NextFrame()
		{
			this.CheckObject();
			_ocx.NextFrame();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void Pause()
		{
			this.CheckObject();
			_ocx.Pause();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void PreviousFrame()
		{
			this.CheckObject();
			_ocx.PreviousFrame();
		}

		/// <summary>
		/// The COM source is reset before the stream wrapper is closed, so the wrapper is still
		/// open while ResetSource runs. The SourceFile setter also calls this method when it is
		/// given null or an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void ResetSource()
		{
			this.CheckObject();
			using (new AutoActivation())
			{
				_ocx.ResetSource();
				if (_sourceStream != null)
				{
					_sourceStream.Close();
					_sourceStream = null;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void Run()
		{
			this.CheckObject();
			_ocx.Run();
		}

		/// <summary>
		/// The format enum is passed as an int. The quality, flags and timeout go through
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SaveStillBitmap(string fileName, StillFormatType format, 
			int quality, int flags, int timeOut)
		{
			this.CheckObject();
			_ocx.SaveStillBitmap(fileName, (int) format, quality, flags, timeOut);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SaveStillDIB(string fileName, int timeOut)
		{
			this.CheckObject();
			_ocx.SaveStillDIB(fileName, timeOut);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void SeekEnd()
		{
			this.CheckObject();
			_ocx.SeekEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void SeekSelectionEnd()
		{
			this.CheckObject();
			_ocx.SeekSelectionEnd();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void SeekSelectionStart()
		{
			this.CheckObject();
			_ocx.SeekSelectionStart();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void SeekStart()
		{
			this.CheckObject();
			_ocx.SeekStart();
		}

		/// <summary>
		/// The owner handle is narrowed to an int for COM. IntPtr.ToInt32 throws OverflowException
		/// for a 64-bit handle outside Int32 range, and a null hWnd throws before the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void ShowDialog(PlayDlg dialog, IWin32Window hWnd)
		{
			this.CheckObject();
			using (new AutoActivation())
			{
				_ocx.ShowDialog(dialog, hWnd.Handle.ToInt32());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual new void Stop()
		{
			this.CheckObject();
			_ocx.Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void ToggleFullScreenMode()
		{
			this.CheckObject();
			_ocx.ToggleFullScreenMode();
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual StreamFormatType AllowedStreams
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.AllowedStreams);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.AllowedStreams = value;
			}
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual Appearance Appearance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.Appearance);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.Appearance = value;
			}
		}

		[Category("MediaFoundation Info"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Author
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				try
				{
					if (_ocx.Author == null)
					{
						return _NullPropertyString;
					}
				}
				catch
				{
					return _NullPropertyString;
				}

				return(_ocx.Author);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual bool AutoRewind
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.AutoRewind);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.AutoRewind = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual bool AutoStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.AutoStart);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.AutoStart = value;
			}
		}

		/// <summary>
		/// This property skips CheckObject. The getter returns Black while there is no COM object
		/// or PropsValid is false, and the setter does nothing without a COM object. Colors are
		/// converted to and from OLE color values.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public override Color BackColor 
		{
			get 
			{
				if (_ocx != null && PropsValid())
				{
					return GetColorFromOleColor(_ocx.BackColor);				
				}
				else
				{
					return Color.Black;				
				}
			}

			set 
			{
				if (_ocx != null) 
				{
					_ocx.BackColor = GetOleColorFromColor(value);
				}
			}
		}

		[Category("MediaFoundation Audio"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual int Balance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.Balance);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.Balance = value;
			}
		}

		[Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual BorderStyle BorderStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.BorderStyle);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.BorderStyle = value;
			}
		}

		[Category("MediaFoundation Info"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Copyright
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				try
				{
					if (_ocx.Copyright == null)
					{
						return _NullPropertyString;
					}
				}
				catch
				{
					return _NullPropertyString;
				}
				return _ocx.Copyright;
			}
		}

		/// <summary>
		/// Overrides Control.AutoSize so that the COM object's value is read and written in place
		/// of the control's own.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public override bool AutoSize 
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get 
			{
				this.CheckObject();
				return _ocx.AutoSize;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set 
			{
				this.CheckObject();
				_ocx.AutoSize = value;
			}
		}

		/// <summary>
		/// The COM state value is cast to PlayState and returned as is.
		/// </summary>
		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual PlayState State
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return (PlayState) (_ocx.State);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CurrentFramePosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return (_ocx.CurrentFramePosition);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.CurrentFramePosition = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double CurrentPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.CurrentPosition);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.CurrentPosition = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int CurrentTrackingPosition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return (_ocx.CurrentTrackingPosition);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.CurrentTrackingPosition = value;
			}
		}

		[Category("MediaFoundation Info"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				try
				{
					if (_ocx.Description == null)
					{
						return _NullPropertyString;
					}
				}
				catch
				{
					return _NullPropertyString;
				}

				return(_ocx.Description);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double Duration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.Duration);
			}
		}

		/// <summary>
		/// The setter always updates the host first and the COM object only when one exists. The
		/// getter reads the COM object only when it exists and PropsValid is true; otherwise it
		/// falls back to the host's value.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new bool Enabled 
		{
			get 
			{
				if (_ocx != null && PropsValid()) 
				{
					using (new AutoActivation())
					{
						return _ocx.Enabled;
					}
				}
				else 
				{
					return base.Enabled;
				}
			}

			set 
			{
				base.Enabled = value;

				if (_ocx != null) 
				{
					_ocx.Enabled = value;
				}
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int FrameDuration
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return (_ocx.FrameDuration);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual bool FullScreenMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.FullScreenMode);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.FullScreenMode = value;
			}
		}

		/// <summary>
		/// Images are converted in both directions by ltmfAxComHelp before crossing to COM.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Image MouseIcon
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return ltmfAxComHelp.GetPictureFromIPicture(_ocx.MouseIcon);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.MouseIcon = (stdole.IPictureDisp) ltmfAxComHelp.GetIPictureFromPicture(value);
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		internal override MousePointer MousePointer
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.MousePointer);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.MousePointer = value;
			}
		}

		[Category("MediaFoundation Audio"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual bool Mute
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.Mute);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.Mute = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual int PlayCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.PlayCount);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.PlayCount = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual double Rate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.Rate);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.Rate = value;
			}
		}

		[Category("MediaFoundation Info"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Rating
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				try
				{
					if (_ocx.Rating == null)
					{
						return _NullPropertyString;
					}
				}
				catch
				{
					return _NullPropertyString;
				}

				return(_ocx.Rating);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual StreamFormatType RenderedStreams
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.RenderedStreams);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual float ScaleHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.ScaleHeight);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.ScaleHeight = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual float ScaleLeft
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.ScaleLeft);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.ScaleLeft = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual ScaleMode ScaleMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.ScaleMode);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.ScaleMode = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual float ScaleTop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.ScaleTop);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.ScaleTop = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual float ScaleWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.ScaleWidth);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.ScaleWidth = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SelectionEnd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SelectionEnd);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.SelectionEnd = value;
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SelectionStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SelectionStart);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.SelectionStart = value;
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SourceAudioFOURCC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SourceAudioFormat);
			}
		}
		
		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string SourceAudioType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SourceAudioType);
			}
		}

		/// <summary>
		/// In design mode, setting a file first turns off AutoStart and AutoRewind, each of which
		/// runs its own CheckObject. A non-empty value is passed to COM. Null or "" calls
		/// ResetSource, which also closes any stream wrapper.
		/// </summary>
		[Category("MediaFoundation"), Editor(typeof(PathNamePropEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual string SourceFile
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				using (new AutoActivation())
				{
					return _ocx.sourcefile;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				using (new AutoActivation())
				{
					if (this.DesignMode)
					{
						this.AutoStart = false;
						this.AutoRewind = false;
					}
					if (value != null && value != "")
					{
						using (new AutoActivation())
						{
							_ocx.sourcefile  = value;
						}
					}
					else
					{
						this.ResetSource();
					}
				}
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object SourceObject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				using (new AutoActivation())
				{
					return _ocx.SourceObject;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				using (new AutoActivation())
				{
					_ocx.SourceObject = value;
				}
			}
		}

		/// <summary>
		/// The getter returns the InternalStream wrapper, not the stream that was assigned. Any old
		/// wrapper is closed first. Null then clears the COM stream source, and a stream is wrapped
		/// and handed to COM. For example, assigning a FileStream stores a new InternalStream
		/// around it until the next assignment or ResetSource.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.IO.Stream SourceStream
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				using (new AutoActivation())
				{
					return _sourceStream;
				}
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();

				using (new AutoActivation())
				{
					if (_sourceStream != null)
					{
						_sourceStream.Close();
					}

					if (value == null)
					{
						_ocx.sourcestream = null;
						_sourceStream = null;
					}
					else
					{
						_sourceStream = new InternalStream(value);
						_ocx.sourcestream = _sourceStream;
					}
				}
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SourceObjectType SourceType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SourceType);
			}
		}
	
		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int SourceVideoFOURCC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SourceVideoFOURCC);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string SourceVideoType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.SourceVideoType);
			}
		}

		[Category("MediaFoundation Info"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Title
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				try
				{
					if (_ocx.title == null)
					{
						return _NullPropertyString;
					}
				}
				catch
				{
					return _NullPropertyString;
				}

				return(_ocx.title);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TrackingSelectionEnd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.TrackingSelectionEnd);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int TrackingSelectionStart
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.TrackingSelectionStart);
			}
		}

		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual StreamFormatType UnrenderedStreams
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.UnrenderedStreams);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float VideoHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoHeight);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float VideoWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoWidth);
			}
		}

		/// <summary>
		/// The COM object reports the handle as an integer, and this converts it to IntPtr.
		/// </summary>
		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual IntPtr VideoWindow
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return new IntPtr(_ocx.VideoWindowHandle);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual float VideoWindowHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoWindowHeight);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual float VideoWindowLeft
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoWindowLeft);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual SizeMode VideoWindowSizeMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoWindowSizeMode);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.VideoWindowSizeMode = value;
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual float VideoWindowTop
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoWindowTop);
			}
		}

		[Category("MediaFoundation Video"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual float VideoWindowWidth
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.VideoWindowWidth);
			}
		}

		[Category("MediaFoundation Audio"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual int Volume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return(_ocx.Volume);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CheckObject();
				_ocx.Volume = value;
			}
		}

		/// <summary>
		/// Converts the integer window handle from COM into an IntPtr, in the same way as
		/// VideoWindow.
		/// </summary>
		[Category("MediaFoundation"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual IntPtr Window
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				this.CheckObject();
				return new IntPtr(_ocx.Window);
			}
		}

		/// <summary>
		/// The enum is passed to COM as an int. The returned object is not cast or wrapped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual object GetSubObject(PlayObject objType)
		{
			this.CheckObject();
			return _ocx.GetSubObject((int)objType);
		}

		/// <summary>
		/// The handler type is passed as an int along with the string value.
		/// GetPreferredMediaSourceHandler reads it back using the same int.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual void SetPreferredMediaSourceHandler(PreferredMediaSourceHandler MediaSourceHandlerType, string val)
		{
			this.CheckObject();
			_ocx.SetPreferredMediaSourceHandler((int)MediaSourceHandlerType, val);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual string GetPreferredMediaSourceHandler(PreferredMediaSourceHandler MediaSourceHandlerType)
		{
			this.CheckObject();
			return _ocx.GetPreferredMediaSourceHandler((int)MediaSourceHandlerType);
		}
	}
}

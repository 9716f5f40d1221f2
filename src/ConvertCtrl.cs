/*
 * Wraps a COM conversion component in a Windows Forms ActiveX host so that .NET code can set a
 * source and a target, run a conversion, and receive progress and input events. Nearly every
 * public method and property first calls CheckObject, which throws if the COM interface is not yet
 * held, and then forwards the call to that interface. The COM interface comes either from the host
 * (AttachInterfaces) or, in windowless mode, from a licensed class factory in the constructor, and
 * the event sink is connected only after that. Component events arrive through a sink helper,
 * reach the Sink methods, and are raised as .NET events with the COM interface as sender.
 * Processor and format collections are wrapped lazily and cached, and a caller's source Stream is
 * wrapped before it is handed to the component.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Diagnostics;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.IO;

namespace Leadtools.MediaFoundation
{
	/// <summary>
	/// Host control for the conversion component: it keeps the COM interface, the event connection,
	/// the cached collection wrappers and the stream wrappers, so every call into the component
	/// goes through this one instance.
	/// </summary>
	[DesignTimeVisible(true)]
	[Designer(typeof(Leadtools.MediaFoundation.MediaControlDesigner))]

	///<summary>
	///The Convert control provides fast and easy source capturing or importing, editing and mixing
	///   for both video and audio, as well as converting between many audio, video and file formats.
	///</summary>

	public class ConvertCtrl : ControlHost
	{
		// Private variables
		private ConnectionPointCookie cookie;
		/// <summary>
		/// COM interface every forwarded member calls. It is set by AttachInterfaces or by the
		/// windowless constructor and set back to null in Dispose, after which CheckObject makes
		/// every member throw InvalidActiveXStateException.
		/// </summary>
		private IltmfConvertCtrl _ocx;
		/// <summary>
		/// Receives the component's outgoing events; its delegate fields are pointed at the Sink
		/// methods in CreateSink and cleared in DetachSink.
		/// </summary>
		internal IltmfConvertCtrlEvents_SinkHelper _sink;
		/// <summary>
		/// Last mouse position reported by a mouse down, move or up event, truncated to int. It
		/// stays 0 until the first such event, and SinkClick and SinkDblClick reuse it because the
		/// component's click events carry no coordinates.
		/// </summary>
		private Int32 _mouseX;
		private Int32 _mouseY;
		/// <summary>
		/// Wrapper around the Stream last assigned to SourceStream. Its owner closes it on
		/// replacement, on ResetSource and on Dispose, and it is null when no stream source is set.
		/// </summary>
		private InternalStream _sourceStream;
		/// <summary>
		/// Disposed in Dispose when set; no member here assigns it.
		/// </summary>
		private InternalStream _targetStream;

		/// <summary>
		/// Cached wrappers over the component's processor collections. The matching getters build
		/// them on first use and drop them whenever the component reports null.
		/// </summary>
		private VideoProcessors _videoProcessors;
		private VideoProcessors _selectedVideoProcessors;
		private AudioProcessors _audioProcessors;
		private AudioProcessors _selectedAudioProcessors;
		/// <summary>
		/// Cached wrapper over the component's target format collection, kept under the same rule
		/// as the processor caches.
		/// </summary>
		private TargetFormats _targetFormats;



		// Events

		private EventHandler m_Click;
		/// <summary>
		/// Backing delegates for the events declared below. Each one changes only through the
		/// compare-exchange loop in its own accessors and is invoked only by the matching Sink
		/// method.
		/// </summary>
		private EventHandler m_DoubleClick;
		private EventHandler m_Resize;
		private KeyDownEventHandler m_KeyDown;
		private KeyPressEventHandler m_KeyPress;
		private KeyUpEventHandler m_KeyUp;
		private MouseDownEventHandler m_MouseDown;
		private MouseMoveEventHandler m_MouseMove;
		private MouseUpEventHandler m_MouseUp;
		private EventHandler m_Complete;
		private EventHandler m_Started;
		private EventHandler m_UserAbort;
		private ErrorAbortEventHandler m_ErrorAbort;
		private ProgressEventHandler m_Progress;


		/// <summary>
		/// Hides Control.Click, so handlers attached here are raised from the component's click
		/// event and not from the host window.
		/// </summary>
		public new event EventHandler Click
		{
			// Lock-free subscribe: read the current list, build a combined list, and publish it
			// only if the field still holds the list that was read. Otherwise retry with the newer
			// list, so two threads adding at once don't lose either handler.
			add
			{
				EventHandler eHandle = m_Click;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Combine(eOriginal, value);
					// CompareExchange returns the field's value before the swap. If another thread
					// stored list B after list A was read, the call returns B, which differs from
					// A, so nothing is written and the loop runs again starting from B.
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Click, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			// Unsubscribe uses the same retry loop. Delegate.Remove returns the list unchanged
			// when value isn't in it, and returns null when the last handler is removed, which
			// makes the Sink null-check skip raising.
			remove
			{
				EventHandler eHandle = m_Click;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Click, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.DoubleClick; it is raised from the component's double-click event through
		/// SinkDblClick.
		/// </summary>
		public new event EventHandler DoubleClick
		{
			add
			{
				EventHandler eHandle = m_DoubleClick;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_DoubleClick, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				EventHandler eHandle = m_DoubleClick;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_DoubleClick, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.Resize, so these handlers fire only when the component reports a resize,
		/// not when the host control's bounds change.
		/// </summary>
		public new event EventHandler Resize
		{
			add
			{
				EventHandler eHandle = m_Resize;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Resize, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				EventHandler eHandle = m_Resize;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Resize, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.KeyDown with the component's own handler type; it is raised from
		/// SinkKeyDown.
		/// </summary>
		public new event KeyDownEventHandler KeyDown
		{
			add
			{
				KeyDownEventHandler eHandle = m_KeyDown;
				KeyDownEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					KeyDownEventHandler eCombined = (KeyDownEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_KeyDown, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				KeyDownEventHandler eHandle = m_KeyDown;
				KeyDownEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					KeyDownEventHandler eCombined = (KeyDownEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_KeyDown, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.KeyPress; it is raised from SinkKeyPress with the component's character
		/// code.
		/// </summary>
		public new event KeyPressEventHandler KeyPress
		{
			add
			{
				KeyPressEventHandler eHandle = m_KeyPress;
				KeyPressEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					KeyPressEventHandler eCombined = (KeyPressEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_KeyPress, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				KeyPressEventHandler eHandle = m_KeyPress;
				KeyPressEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					KeyPressEventHandler eCombined = (KeyPressEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_KeyPress, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.KeyUp; it is raised from SinkKeyUp.
		/// </summary>
		public new event KeyUpEventHandler KeyUp
		{
			add
			{
				KeyUpEventHandler eHandle = m_KeyUp;
				KeyUpEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					KeyUpEventHandler eCombined = (KeyUpEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_KeyUp, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				KeyUpEventHandler eHandle = m_KeyUp;
				KeyUpEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					KeyUpEventHandler eCombined = (KeyUpEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_KeyUp, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.MouseDown; it is raised from SinkMouseDown with the component's button and
		/// shift values.
		/// </summary>
		public new event MouseDownEventHandler MouseDown
		{
			add
			{
				MouseDownEventHandler eHandle = m_MouseDown;
				MouseDownEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					MouseDownEventHandler eCombined = (MouseDownEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_MouseDown, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				MouseDownEventHandler eHandle = m_MouseDown;
				MouseDownEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					MouseDownEventHandler eCombined = (MouseDownEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_MouseDown, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.MouseMove; it is raised from SinkMouseMove.
		/// </summary>
		public new event MouseMoveEventHandler MouseMove
		{
			add
			{
				MouseMoveEventHandler eHandle = m_MouseMove;
				MouseMoveEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					MouseMoveEventHandler eCombined = (MouseMoveEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_MouseMove, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				MouseMoveEventHandler eHandle = m_MouseMove;
				MouseMoveEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					MouseMoveEventHandler eCombined = (MouseMoveEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_MouseMove, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Hides Control.MouseUp; it is raised from SinkMouseUp.
		/// </summary>
		public new event MouseUpEventHandler MouseUp
		{
			add
			{
				MouseUpEventHandler eHandle = m_MouseUp;
				MouseUpEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					MouseUpEventHandler eCombined = (MouseUpEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_MouseUp, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				MouseUpEventHandler eHandle = m_MouseUp;
				MouseUpEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					MouseUpEventHandler eCombined = (MouseUpEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_MouseUp, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}


		/// <summary>
		/// Raised from SinkComplete when the component signals that a conversion has finished.
		/// </summary>
		[Category("MediaFoundation")]

		public event EventHandler Complete
		{
			add
			{
				EventHandler eHandle = m_Complete;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Complete, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				EventHandler eHandle = m_Complete;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Complete, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}


		/// <summary>
		/// Raised from SinkStarted when the component signals that a conversion has begun.
		/// </summary>
		[Category("MediaFoundation")]

		public event EventHandler Started
		{
			add
			{
				EventHandler eHandle = m_Started;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Started, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				EventHandler eHandle = m_Started;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Started, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}


		/// <summary>
		/// Raised from SinkUserAbort when the component signals that a conversion was stopped by
		/// the user.
		/// </summary>
		[Category("MediaFoundation")]

		public event EventHandler UserAbort
		{
			add
			{
				EventHandler eHandle = m_UserAbort;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_UserAbort, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				EventHandler eHandle = m_UserAbort;
				EventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					EventHandler eCombined = (EventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_UserAbort, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}


		/// <summary>
		/// Raised from SinkErrorAbort with the component's error code.
		/// </summary>
		[Category("MediaFoundation")]

		public event ErrorAbortEventHandler ErrorAbort
		{
			add
			{
				ErrorAbortEventHandler eHandle = m_ErrorAbort;
				ErrorAbortEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					ErrorAbortEventHandler eCombined = (ErrorAbortEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_ErrorAbort, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				ErrorAbortEventHandler eHandle = m_ErrorAbort;
				ErrorAbortEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					ErrorAbortEventHandler eCombined = (ErrorAbortEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_ErrorAbort, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}


		/// <summary>
		/// Raised from SinkProgress with the component's percent value.
		/// </summary>
		[Category("MediaFoundation")]

		public event ProgressEventHandler Progress
		{
			add
			{
				ProgressEventHandler eHandle = m_Progress;
				ProgressEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					ProgressEventHandler eCombined = (ProgressEventHandler)System.Delegate.Combine(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Progress, eCombined, eOriginal);
				} while (eHandle != eOriginal);
			}
			remove
			{
				ProgressEventHandler eHandle = m_Progress;
				ProgressEventHandler eOriginal;
				do
				{
					eOriginal = eHandle;
					ProgressEventHandler eCombined = (ProgressEventHandler)System.Delegate.Remove(eOriginal, value);
					eHandle = System.Threading.Interlocked.CompareExchange(ref m_Progress, eCombined, eOriginal);
				}
				while (eHandle != eOriginal);
			}
		}

		/// <summary>
		/// Each Sink method raises its event with _ocx as sender, not this control, so handlers
		/// that cast sender to ConvertCtrl get null.
		/// </summary>
		internal void SinkResize()
		{
			if (m_Resize != null)
			{
				m_Resize(_ocx, EventArgs.Empty);
			}
		}


		/// <summary>
		/// KeyCode arrives by ref from the sink, but only its current value is copied into the
		/// event args, and nothing is written back through the ref.
		/// </summary>
		internal void SinkKeyDown(ref Int16 KeyCode, Int16 ShiftState)
		{
			if (m_KeyDown != null)
			{
				m_KeyDown(_ocx, new KeyDownEventArgs(KeyCode, ShiftState));
			}
		}

		/// <summary>
		/// Same pattern as SinkKeyDown: the ref key code is copied into KeyUpEventArgs.
		/// </summary>
		internal void SinkKeyUp(ref Int16 KeyCode, Int16 ShiftState)
		{
			if (m_KeyUp != null)
			{
				m_KeyUp(_ocx, new KeyUpEventArgs(KeyCode, ShiftState));
			}
		}

		/// <summary>
		/// The ref character code is passed to KeyPressEventArgs by value.
		/// </summary>
		internal void SinkKeyPress(ref Int16 KeyAscii)
		{
			if (m_KeyPress != null)
			{
				m_KeyPress(_ocx, new KeyPressEventArgs(KeyAscii));
			}
		}

		/// <summary>
		/// Builds a left-button, single-click MouseEventArgs at the last stored mouse position. If
		/// no mouse event has arrived yet, that position is (0, 0).
		/// </summary>
		internal void SinkClick()
		{
			if (m_Click != null)
			{
				m_Click(_ocx, new MouseEventArgs(MouseButtons.Left, 1, _mouseX, _mouseY, 0));
			}
		}

		/// <summary>
		/// Same as SinkClick but with a click count of 2, and again at the last stored mouse
		/// position.
		/// </summary>
		internal void SinkDblClick()
		{
			if (m_DoubleClick != null)
			{
				m_DoubleClick(_ocx, new MouseEventArgs(MouseButtons.Left, 2, _mouseX, _mouseY, 0));
			}
		}


		/// <summary>
		/// Stores the position before raising, so a later click reuses it. The float-to-int cast
		/// truncates toward zero, for example 12.7 becomes 12 and -0.5 becomes 0, while the event
		/// args receive the untruncated floats.
		/// </summary>
		internal void SinkMouseDown(Int16 button, Int16 Shift, float x, float y)
		{
			_mouseX = (int)x;
			_mouseY = (int)y;
			if (m_MouseDown != null)
			{
				m_MouseDown(_ocx, new MouseDownEventArgs(button, Shift, x, y));
			}
		}

		/// <summary>
		/// Updates the stored position on every move, so a click reports where the pointer last
		/// was.
		/// </summary>
		internal void SinkMouseMove(Int16 button, Int16 Shift, float x, float y)
		{
			_mouseX = (int)x;
			_mouseY = (int)y;
			if (m_MouseMove != null)
			{
				m_MouseMove(_ocx, new MouseMoveEventArgs(button, Shift, x, y));
			}
		}

		/// <summary>
		/// Updates the stored position, then raises MouseUp with the original float coordinates.
		/// </summary>
		internal void SinkMouseUp(Int16 button, Int16 Shift, float x, float y)
		{
			_mouseX = (int)x;
			_mouseY = (int)y;
			if (m_MouseUp != null)
			{
				m_MouseUp(_ocx, new MouseUpEventArgs(button, Shift, x, y));
			}
		}

		/// <summary>
		/// Raises Complete with empty args when a handler is attached.
		/// </summary>
		internal void SinkComplete()
		{
			if (m_Complete != null)
			{
				m_Complete(_ocx, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Wraps the component's error code in ErrorAbortEventArgs.
		/// </summary>
		internal void SinkErrorAbort(ErrorCode errorcode)
		{
			if (m_ErrorAbort != null)
			{
				m_ErrorAbort(_ocx, new ErrorAbortEventArgs(errorcode));
			}
		}

		/// <summary>
		/// Passes the component's percent straight into ProgressEventArgs without range checks.
		/// </summary>
		internal void SinkProgress(Int32 percent)
		{
			if (m_Progress != null)
			{
				m_Progress(_ocx, new ProgressEventArgs(percent));
			}
		}

		/// <summary>
		/// Raises Started with empty args when a handler is attached.
		/// </summary>
		internal void SinkStarted()
		{
			if (m_Started != null)
			{
				m_Started(_ocx, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises UserAbort with empty args when a handler is attached.
		/// </summary>
		internal void SinkUserAbort()
		{
			if (m_UserAbort != null)
			{
				m_UserAbort(_ocx, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Default Constructor
		/// </summary>
		public ConvertCtrl()
			: base(LtmfGuids.ConvertCtrlClass, LtmfGuids.ConvertCtrl)
		{
		}

		/// <summary>
		/// When windowless is false, this constructor behaves like the default one through
		/// InitHost. When it is true, it creates the COM object itself through a licensed class
		/// factory instead of letting the host create it, then wires the frame window and the event
		/// sink by hand.
		/// </summary>
		public ConvertCtrl(bool windowless)
		{
			if (!windowless)
			{
				// Hands the class IDs to the host, which later creates the object and calls
				// AttachInterfaces and CreateSink itself.
				InitHost(LtmfGuids.ConvertCtrlClass, LtmfGuids.ConvertCtrl);
				return;
			}


			// BeginInit and EndInit bracket the whole setup, so the host applies the bounds, state
			// and object as one initialization step.
			BeginInit();
			SetBounds(0, 0, 10, 10, BoundsSpecified.All);
			this.Enabled = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "ConvertCtrl";
			// A fixed five-byte state block, together with a license string, becomes the control's
			// OcxState before the object is created.
			byte[] packedBytes = new byte[5];
			packedBytes[0] = 4;
			packedBytes[2] = 3;
			this.OcxState = new System.Windows.Forms.AxHost.State(new System.IO.MemoryStream(packedBytes), 1, false, "OCX_STATE_LICENSE_KEY_PLACEHOLDER\r\n");
			this.Size = new System.Drawing.Size(1, 1);
			this.TabIndex = 0;
			// The activation scope is disposed in the finally block, so it ends even if
			// class-factory creation throws.
			AutoActivation activation = new AutoActivation();
			try
			{


				string lsc = "RUNTIME_LICENSE_KEY_PLACEHOLDER\r\n";

				// Asks COM for the class object in any server context (CLSCTX_ALL) as
				// IClassFactory2, the factory interface that accepts a runtime license key.
				IClassFactory2 cf2 = CoGetClassObject((typeof(ltmfConvertCtrlClass)).GUID, CLSCTX.CLSCTX_ALL, IntPtr.Zero, (typeof(IClassFactory2)).GUID) as IClassFactory2;
				// Creates the control instance with the license string and asks directly for the
				// conversion interface.
				_ocx = cf2.CreateInstanceLic(null, null, (typeof(IltmfConvertCtrl)).GUID, lsc) as IltmfConvertCtrl;

				// SetOcx registers the object with the host. It comes before the Handle access
				// below, which forces the host window to be created.
				SetOcx(_ocx);
			}
			finally
			{
				if (activation != null)
				{
					((IDisposable)activation).Dispose();
				}
			}
			// Gives the component this control's window handle as its video frame; the handle is
			// narrowed to 32 bits.
			_ocx.VideoWindowFrame = Handle.ToInt32();
			// CreateSink needs _ocx already set, because the connection point is opened on it.
			CreateSink();
			EndInit();
		}

		#region Dispose Method

		/// <summary>
		///Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only on an explicit dispose are the stream wrappers closed and the COM reference
			// dropped; finalizer calls go straight to the base.
			if (disposing)
			{
				if (_sourceStream != null)
				{
					_sourceStream.Dispose();
					_sourceStream = null;
				}
				if (_targetStream != null)
				{
					_targetStream.Dispose();
					_targetStream = null;
				}
				// With _ocx null, any later call to a forwarded member throws
				// InvalidActiveXStateException through CheckObject.
				_ocx = null;
			}
			// The base class disposes the ActiveX host after this class has released its own
			// references.
			base.Dispose(disposing);
		}

		/// <summary>
		///Clean up any resources being used.
		/// </summary>
		new public void Dispose()
		{
			// Hides the base Dispose and runs the same explicit-dispose path.
			Dispose(true);
		}

		#endregion Dispose Method

		/// <summary>
		/// Attach the interfaces 
		/// </summary>
		protected override void AttachInterfaces()
		{
			// The host calls this once its object exists. An exception from the cast or from
			// setting the frame is caught and discarded, so _ocx can end up null, and every member
			// then throws through CheckObject.
			try
			{
				_ocx = GetOcx() as IltmfConvertCtrl;
				_ocx.VideoWindowFrame = Handle.ToInt32();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The host hooks up its own sink first. Then the helper is connected to the component's
		/// event interface, and finally each helper delegate is pointed at its Sink method.
		/// </summary>
		protected override void CreateSink()
		{
			// Let the base class do its work
			base.CreateSink();
			//Create the sink
			_sink = new IltmfConvertCtrlEvents_SinkHelper();
			// The cookie keeps the connection-point link between _ocx and _sink open until
			// DetachSink calls Disconnect.
			cookie = new ConnectionPointCookie(_ocx, _sink, typeof(IltmfConvertCtrlEvents));

			// Each of the component's fourteen outgoing events is routed to the Sink method of the
			// same name, which raises the matching .NET event.
			_sink._clickDelegate += new IltmfConvertCtrlEvents_ClickEventHandler(SinkClick);
			_sink._dblClickDelegate += new IltmfConvertCtrlEvents_DblClickEventHandler(SinkDblClick);
			_sink._resizeDelegate += new IltmfConvertCtrlEvents_ResizeEventHandler(SinkResize);
			_sink._keyDownDelegate += new IltmfConvertCtrlEvents_KeyDownEventHandler(SinkKeyDown);
			_sink._keyUpDelegate += new IltmfConvertCtrlEvents_KeyUpEventHandler(SinkKeyUp);
			_sink._keyPressDelegate += new IltmfConvertCtrlEvents_KeyPressEventHandler(SinkKeyPress);
			_sink._mouseDownDelegate += new IltmfConvertCtrlEvents_MouseDownEventHandler(SinkMouseDown);
			_sink._mouseUpDelegate += new IltmfConvertCtrlEvents_MouseUpEventHandler(SinkMouseUp);
			_sink._mouseMoveDelegate += new IltmfConvertCtrlEvents_MouseMoveEventHandler(SinkMouseMove);
			_sink._startedDelegate += new IltmfConvertCtrlEvents_StartedEventHandler(SinkStarted);
			_sink._completeDelegate += new IltmfConvertCtrlEvents_CompleteEventHandler(SinkComplete);
			_sink._progressDelegate += new IltmfConvertCtrlEvents_ProgressEventHandler(SinkProgress);
			_sink._userAbortDelegate += new IltmfConvertCtrlEvents_UserAbortEventHandler(SinkUserAbort);
			_sink._errorAbortDelegate += new IltmfConvertCtrlEvents_ErrorAbortEventHandler(SinkErrorAbort);
		}

		/// <summary>
		/// Unhooks in the same order as CreateSink. Removing a newly built delegate works because
		/// delegates compare equal when their target and method match.
		/// </summary>
		protected override void DetachSink()
		{
			base.DetachSink();
			_sink._clickDelegate -= new IltmfConvertCtrlEvents_ClickEventHandler(SinkClick);
			_sink._dblClickDelegate -= new IltmfConvertCtrlEvents_DblClickEventHandler(SinkDblClick);
			_sink._resizeDelegate -= new IltmfConvertCtrlEvents_ResizeEventHandler(SinkResize);
			_sink._keyDownDelegate -= new IltmfConvertCtrlEvents_KeyDownEventHandler(SinkKeyDown);
			_sink._keyUpDelegate -= new IltmfConvertCtrlEvents_KeyUpEventHandler(SinkKeyUp);
			_sink._keyPressDelegate -= new IltmfConvertCtrlEvents_KeyPressEventHandler(SinkKeyPress);
			_sink._mouseDownDelegate -= new IltmfConvertCtrlEvents_MouseDownEventHandler(SinkMouseDown);
			_sink._mouseUpDelegate -= new IltmfConvertCtrlEvents_MouseUpEventHandler(SinkMouseUp);
			_sink._mouseMoveDelegate -= new IltmfConvertCtrlEvents_MouseMoveEventHandler(SinkMouseMove);
			_sink._startedDelegate -= new IltmfConvertCtrlEvents_StartedEventHandler(SinkStarted);
			_sink._completeDelegate -= new IltmfConvertCtrlEvents_CompleteEventHandler(SinkComplete);
			_sink._progressDelegate -= new IltmfConvertCtrlEvents_ProgressEventHandler(SinkProgress);
			_sink._userAbortDelegate -= new IltmfConvertCtrlEvents_UserAbortEventHandler(SinkUserAbort);
			_sink._errorAbortDelegate -= new IltmfConvertCtrlEvents_ErrorAbortEventHandler(SinkErrorAbort);
			// The connection point is closed only after all helper delegates are removed.
			cookie.Disconnect();
		}

		#region Private Methods

		/// <summary>
		/// Throws the host's standard invalid-state exception, labelled with the member name and
		/// access kind, when no COM interface is held.
		/// </summary>
		void CheckOcx(string desc, System.Windows.Forms.AxHost.ActiveXInvokeKind type)
		{
			if (_ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(desc, type);
			}
		}

		/// <summary>
		/// NoInlining on this method and on each public member keeps the caller as a separate stack
		/// frame. Without it, frame 1 could be some other method and the exception would name the
		/// wrong member.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void CheckObject()
		{
			// Frame 1 is the public member that called CheckObject, and its name becomes the
			// exception's description.
			System.Diagnostics.StackFrame frame = new System.Diagnostics.StackFrame(1);
			System.Reflection.MethodBase method = frame.GetMethod();

			AxHost.ActiveXInvokeKind invokeKind = AxHost.ActiveXInvokeKind.MethodInvoke;
			string desc = method.Name;

			// Property accessors are compiled as special-name methods prefixed get_ or set_, and a
			// setter takes at least the value parameter. For example, set_TargetFile has one
			// parameter and gives PropertySet, get_Duration has none and gives PropertyGet, and
			// RunConvert gives MethodInvoke.
			if (method.IsSpecialName && (desc.StartsWith("get_") || desc.StartsWith("set_")))
			{
				System.Reflection.ParameterInfo[] paramInfo = method.GetParameters();

				invokeKind = AxHost.ActiveXInvokeKind.PropertySet;
				if (paramInfo.Length < 1)
					invokeKind = AxHost.ActiveXInvokeKind.PropertyGet;
			}
			else if (method.MemberType == MemberTypes.Method)
			{
				invokeKind = AxHost.ActiveXInvokeKind.MethodInvoke;
			}

			// Passes the derived name and kind to CheckOcx, which throws only when _ocx is null.
			CheckOcx(desc, invokeKind);
		}

		#endregion Private Methods


		#region Method

		/// <summary>
		/// Every forwarding member follows the same two steps: CheckObject (which needs NoInlining
		/// here to see this frame), then a direct call on _ocx.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual int EstimateOutputBitRate()
		{
			CheckObject();
			// Returns the component's estimate for the current settings unchanged.
			return _ocx.EstimateOutputBitRate();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual double EstimateOutputSize(double duration)
		{
			CheckObject();
			// The duration argument is passed to the component unchanged, and its result is
			// returned as is.
			return _ocx.EstimateOutputSize(duration);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual bool HasDialog(ConvertDlg dialog)
		{
			CheckObject();
			// Asks the component whether the given dialog kind exists.
			return _ocx.HasDialog(dialog);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void PauseConvert()
		{
			CheckObject();
			// Forwarded directly to the component.
			_ocx.PauseConvert();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void ResetSource()
		{
			CheckObject();
			// The component reset runs inside an activation scope that is disposed even if the
			// reset throws, in which case the stream wrapper is left untouched.
			using (new AutoActivation())
			{
				_ocx.ResetSource();
				// The component releases its source first. The wrapper is closed and dropped
				// afterwards.
				if (_sourceStream != null)
				{
					_sourceStream.Close();
					_sourceStream = null;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void ResetTarget()
		{
			CheckObject();
			// Only the component's target is reset; no wrapper field on this control changes.
			_ocx.ResetTarget();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void RunConvert()
		{
			CheckObject();
			// Forwarded directly to the component.
			_ocx.RunConvert();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void SaveStillBitmap(string fileName, StillFormatType format, int quality, int flags, int timeOut)
		{
			CheckObject();
			// The format enum is passed as its int value, and quality, flags and timeOut go
			// through unchecked.
			_ocx.SaveStillBitmap(fileName, (int)format, quality, flags, timeOut);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void ShowDialog(ConvertDlg dialog, System.Windows.Forms.IWin32Window hWnd)
		{
			CheckObject();
			using (new AutoActivation())
			{
				// hWnd must be non-null, since its Handle is read and narrowed to 32 bits as the
				// dialog's owner before the call.
				_ocx.ShowDialog(dialog, hWnd.Handle.ToInt32());
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void StartConvert()
		{
			CheckObject();
			// Forwarded directly to the component.
			_ocx.StartConvert();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void StopConvert()
		{
			CheckObject();
			// Forwarded directly to the component.
			_ocx.StopConvert();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void ToggleFullScreenMode()
		{
			CheckObject();
			// Forwarded directly to the component.
			_ocx.ToggleFullScreenMode();
		}

		#endregion Method

		#region Property

		/// <summary>
		/// Content serialization makes the designer write this value into generated code; members
		/// marked Hidden are never persisted.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("MediaFoundation")]
		public virtual StreamFormatType AllowedStreams
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.AllowedStreams;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.AllowedStreams = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Editor(typeof(EnumPropEditor), typeof(UITypeEditor))]
		public VideoProcessors VideoProcessors
		{
			// The getter reads _ocx.VideoProcessors up to three times.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// A null from the component clears the cache. A non-null collection is wrapped
				// once, and that wrapper is returned on later calls for as long as the component
				// keeps returning non-null, without comparing it to the new object. Example: the
				// first call with a collection creates wrapper W, later calls return W, a call
				// that sees null returns null, and the next non-null call builds a new wrapper.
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

		[Category("MediaFoundation Video")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor))]
		public VideoProcessors SelectedVideoProcessors
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Same caching rule as VideoProcessors, applied to the selected video processors.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor))]
		public AudioProcessors AudioProcessors
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Same caching rule, applied to the audio processors collection.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation Audio")]
		[Editor(typeof(MultiSelPropEditor), typeof(UITypeEditor))]
		public AudioProcessors SelectedAudioProcessors
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Same caching rule, applied to the selected audio processors.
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

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation")]
		public virtual TargetFormats TargetFormats
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Same caching rule, applied to the target formats collection.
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

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation")]
		public virtual int ConvertError
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's error value as a raw int.
				return _ocx.ConvertError;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ConvertState State
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's state directly.
				return _ocx.State;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double Duration
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's duration directly.
				return _ocx.Duration;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("MediaFoundation")]
		public virtual bool FullScreenMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				return _ocx.FullScreenMode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.FullScreenMode = value;
			}
		}

		[Category("MediaFoundation")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PercentComplete
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's percent value directly.
				return _ocx.PercentComplete;
			}
		}

		[Category("MediaFoundation")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PercentCompleteScalar
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.PercentCompleteScalar;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component without range checks.
				_ocx.PercentCompleteScalar = value;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual bool Preview
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				return _ocx.Preview;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.Preview = value;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual bool PreviewVisible
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				return _ocx.PreviewVisible;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.PreviewVisible = value;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual StreamFormatType RenderedStreams
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.RenderedStreams;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SelectionEnd
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.SelectionEnd;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passed unchecked, so any ordering against SelectionStart is enforced only by the
				// component.
				_ocx.SelectionEnd = value;
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double SelectionStart
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				return _ocx.SelectionStart;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passed to the component unchecked.
				_ocx.SelectionStart = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation Audio")]
		public virtual int SourceAudioFOURCC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Backed by the component's SourceAudioFormat member.
				return _ocx.SourceAudioFormat;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation Audio")]
		public virtual string SourceAudioType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.SourceAudioType;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("MediaFoundation")]
		[Editor(typeof(PathNamePropEditor), typeof(UITypeEditor))]
		public virtual string SourceFile
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				using (new AutoActivation())
				{
					// Returned from inside the activation scope; the scope is disposed as the
					// return leaves the block.
					return _ocx.sourcefile;
				}
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// A null or empty path does not reach the component. It calls ResetSource instead,
				// which also closes any source stream wrapper.
				if (value != null && value != String.Empty)
				{
					using (new AutoActivation())
					{
						_ocx.sourcefile = value;
					}
				}
				else
				{
					this.ResetSource();
				}
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object SourceObject
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				using (new AutoActivation())
				{
					// Read inside an activation scope.
					return _ocx.SourceObject;
				}
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				using (new AutoActivation())
				{
					// Passed to the component inside an activation scope.
					_ocx.SourceObject = value;
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual Stream SourceStream
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				using (new AutoActivation())
				{
					// Returns the InternalStream wrapper, not the Stream the caller assigned, and
					// returns null after ResetSource or when no stream is set.
					return _sourceStream;
				}
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				using (new AutoActivation())
				{
					// The previous wrapper is closed before the new value is handled, so assigning
					// the same stream twice closes the first wrapper before a new one is built
					// around it.
					if (_sourceStream != null)
					{
						_sourceStream.Close();
					}
					if (value == null)
					{
						_sourceStream = null;
						_ocx.sourcestream = null;
					}
					else
					{
						// The caller's stream is wrapped, and the wrapper, not the raw stream, is
						// what the component receives; this control owns and later closes the
						// wrapper.
						_sourceStream = new InternalStream(value);
						_ocx.sourcestream = _sourceStream;
					}
				}
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual SourceObjectType SourceType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.SourceType;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation")]
		public virtual int SourceVideoFOURCC
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.SourceVideoFOURCC;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation")]
		public virtual string SourceVideoType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.SourceVideoType;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(OutputPathNamePropEditor), typeof(UITypeEditor))]
		[Category("MediaFoundation")]
		public virtual string TargetFile
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Unlike the setter, the getter calls the component without an activation scope.
				return _ocx.TargetFile;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				using (new AutoActivation())
				{
					// Only null resets the target. An empty string goes to the component as a file
					// name, unlike SourceFile, where empty also resets.
					if (value != null)
					{
						_ocx.TargetFile = value;
					}
					else
					{
						_ocx.ResetTarget();
					}
				}
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual TargetFormatType TargetFormat
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.TargetFormat;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.TargetFormat = value;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual TargetObjectType TargetType
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.TargetType;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.TargetType = value;
			}
		}

		[Category("MediaFoundation")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual StreamFormatType UnrenderedStreams
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.UnrenderedStreams;
			}
		}

		[Category("MediaFoundation Video")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual int VideoHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoHeight;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation Video")]
		[Browsable(false)]
		public virtual int VideoWidth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoWidth;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Category("MediaFoundation Video")]
		public virtual System.IntPtr VideoWindow
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// The component reports the window handle as an int, which is widened into an
				// IntPtr.
				return (new System.IntPtr(_ocx.VideoWindowHandle));
			}
		}

		[Category("MediaFoundation Video")]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VideoWindowHeight
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoWindowHeight;
			}
		}

		[Browsable(false)]
		[Category("MediaFoundation Video")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VideoWindowLeft
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoWindowLeft;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Category("MediaFoundation Video")]
		public virtual SizeMode VideoWindowSizeMode
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoWindowSizeMode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// Passes the value to the component directly.
				_ocx.VideoWindowSizeMode = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("MediaFoundation Video")]
		[Browsable(false)]
		public virtual int VideoWindowTop
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoWindowTop;
			}
		}

		[Browsable(false)]
		[Category("MediaFoundation Video")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int VideoWindowWidth
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Returns the component's value directly.
				return _ocx.VideoWindowWidth;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual System.IntPtr Window
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				CheckObject();
				// Reads back the frame handle that the constructor or AttachInterfaces set,
				// widened to IntPtr.
				return (new System.IntPtr(_ocx.VideoWindowFrame));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				CheckObject();
				// IntPtr.Zero sends 0 to the component; any other handle is narrowed with ToInt32.
				if (value != System.IntPtr.Zero)
				{
					_ocx.VideoWindowFrame = value.ToInt32();
				}
				else
				{
					_ocx.VideoWindowFrame = 0;
				}
			}
		}

		#endregion Property

		/// <summary>
		/// Flag values for the COM class-context argument of CoGetClassObject; only CLSCTX_ALL is
		/// used here.
		/// </summary>
		[System.Flags]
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
			/// <summary>
			/// CLSCTX_ALL combines SERVER (0x1 | 0x4 | 0x10 = 0x15) with INPROC_HANDLER (0x2),
			/// giving 0x17.
			/// </summary>
			CLSCTX_ALL = CLSCTX_SERVER | CLSCTX_INPROC_HANDLER
		}
		/// <summary>
		/// With PreserveSig false, a failing HRESULT is thrown as an exception and the out
		/// interface pointer becomes the return value. The LPStruct marshalling passes both GUIDs
		/// by pointer.
		/// </summary>
		[DllImport("ole32.dll", EntryPoint = "CoGetClassObject", ExactSpelling = true, CharSet = CharSet.Unicode, PreserveSig = false)]
		[return: MarshalAs(UnmanagedType.Interface)]
		private extern static object CoGetClassObject(
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid rclsid,
			CLSCTX dwClsContext, IntPtr pServerInfo,
			[In, MarshalAs(UnmanagedType.LPStruct)] Guid riid);

		/// <summary>
		/// Set the preferred MEDIA SOURCE handler 
		/// </summary>
		/// <param name="MediaSourceHandlerType">Which type of handler should be preferred by the ConvertControl</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual void SetPreferredMediaSourceHandler(PreferredMediaSourceHandler MediaSourceHandlerType, string val)
		{
			CheckObject();
			// The handler kind is passed as its int value along with the string, unchanged.
			_ocx.SetPreferredMediaSourceHandler((int)MediaSourceHandlerType, val);
		}
		/// <summary>
		/// Get the preferred MEDIA SOURCE handler
		/// </summary>
		/// <param name="MediaSourceHandlerType">The media source handler type to retreive</param>
		/// <returns>CLSID of the handler</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual string GetPreferredMediaSourceHandler(PreferredMediaSourceHandler MediaSourceHandlerType)
		{
			CheckObject();
			// The handler kind is passed as an int, and the component's string is returned as is.
			return _ocx.GetPreferredMediaSourceHandler((int)MediaSourceHandlerType);
		}
	}
}

/*
 * Hosts a COM/ActiveX control inside a Windows Forms control and turns Windows Forms input into
 * the inner control's event delegates. InitHost runs inside an AutoActivation scope. It stores the
 * class and interface ids, sets a 10x10 bounds, creates an AxControlHost and takes its object as
 * the inner instance, and then calls the virtual AttachInterfaces and CreateSink hooks in that
 * order. Resizing keeps the host's size equal to this control's. Dispose detaches the sink,
 * disposes the host and releases the COM object. When the instance is a ConvertCtrl, its mouse and
 * key overrides pass short button and shift codes to the sink's delegates, and the Cursor property
 * maps cursors to MousePointer values.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Derived classes supply behaviour by overriding AttachInterfaces, CreateSink and DetachSink.
   /// Input forwarding happens only when the concrete type is ConvertCtrl.
   /// </summary>
   public class ControlHost : Control, ISupportInitialize
   {
      /// <summary>
      /// Both ids stay empty until InitHost sets them, and CreateOCX builds the inner control from
      /// _clsid.
      /// </summary>
      private string _clsid = string.Empty;
      private string _intid = string.Empty;

      /// <summary>
      /// Stays null after the default constructor until InitHost runs, which is why OnResize and
      /// Dispose test it before use.
      /// </summary>
      private AxControlHost _axHost;

      /// <summary>
      /// Set by CreateOCX from the host or replaced by SetOcx. It is released at disposal only if
      /// it is a COM object.
      /// </summary>
      private object _instance;

      protected const string _NullPropertyString = "(no value)";

      /// <summary>
      /// OcxState stores this value and returns it unchanged.
      /// </summary>
      private AxHost.State _ocxState;

      //default constructor before initializing
      public ControlHost()
      {
      }

      /// <summary>
      /// Creates the inner control at once; the parameterless constructor leaves that to a later
      /// InitHost call.
      /// </summary>
      public ControlHost( string clsid, string intid )
      {
         InitHost( clsid, intid );
      }

      [EditorBrowsable( EditorBrowsableState.Advanced )]
      protected static Color GetColorFromOleColor( uint color )
      {
         return ColorTranslator.FromOle( ( int )color );
      }

      [EditorBrowsable( EditorBrowsableState.Advanced )]
      protected static uint GetOleColorFromColor( Color color )
      {
         // The reverse of GetColorFromOleColor: Color.Red gives 0x000000FF.
         return ( uint )ColorTranslator.ToOle( color );
      }

      [Browsable(false)]
      public int State
      {
         get
         {
            return 0;
         }
         set
         {
         }
      }

      //property to allow the host window to keep track of the
      //control's state
      [Browsable(false)]
      public AxHost.State OcxState
      {
         get
         {
            return _ocxState;
         }
         set
         {
            _ocxState = value;
         }
      }

      //returns the inner control - this is a base ActiveX control
      public object GetOcx()
      {
         return _instance;
      }

      //set the inner control to the value of the passed in value
      public void SetOcx( object ocx )
      {
         _instance = ocx;
      }

      /// <summary>
      /// Needs _clsid already set; InitHost assigns it before calling here.
      /// </summary>
      private void CreateOCX()
      {
         _axHost = new AxControlHost( this, _clsid );
         _instance = _axHost.GetOcx();
      }

      protected override void OnResize( EventArgs e )
      {
         base.OnResize( e );

         // The first InitHost call triggers a resize through SetBounds while _axHost is still
         // null, so this check skips it.
         if ( _axHost != null )
            _axHost.Size = this.Size;
      }

      public void InitHost( string clsid, string intid )
      {
         using ( new AutoActivation() )
         {
            _clsid = clsid;
            _intid = intid;

            // Gives a fixed 10x10 size at the origin before the inner control exists; later
            // resizes reach the host through OnResize.
            this.SetBounds( 0, 0, 10, 10, BoundsSpecified.All );

            this.Enabled = true;
            // The inner control is created before the hooks run, so AttachInterfaces and
            // CreateSink can reach it through GetOcx.
            CreateOCX();

            // base class attach of the default properties.
            AttachInterfaces();

            // attach the user-defined properties.
            CreateSink();
         }
      }

      protected override void Dispose( bool disposing )
      {
         // The sink is detached first, while the host and the inner object still exist, and only
         // then are they disposed and released.
         if ( disposing )
         {
            // remove the connections to the connection points
            DetachSink();

            if ( this._axHost != null )
               _axHost.Dispose();

            // release the inner ocx
            if ( this._instance != null && Marshal.IsComObject( this._instance ) )
               Marshal.FinalReleaseComObject( this._instance );
         }

         base.Dispose( disposing );

      }

      /// <summary>
      /// BeginInit and EndInit do nothing; all setup happens in InitHost.
      /// </summary>
      public void BeginInit()
      {
      }

      public void EndInit()
      {
      }

      /// <summary>
      /// The three hooks are empty here, so a plain ControlHost attaches no interfaces and no event
      /// sink.
      /// </summary>
      protected virtual void AttachInterfaces()
      {
      }
      protected virtual void CreateSink()
      {
      }
      protected virtual void DetachSink()
      {
      }

      [EditorBrowsable( EditorBrowsableState.Advanced )]
      protected bool PropsValid()
      {
         return true;
      }

      #region ' IDE resistant Property Members... '

      [Browsable( false )]
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      public virtual Image MouseIcon
      {
         [MethodImpl( MethodImplOptions.NoInlining )]
         get
         {
            return null;
         }
         [MethodImpl( MethodImplOptions.NoInlining )]
         set
         {
         }
      }

      //we need to override MouseIcon and MousePointer from the Ocx
      //the base class will use this property instead of the defaults
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
      [Browsable( false )]
      internal virtual MousePointer MousePointer
      {
         [MethodImpl( MethodImplOptions.NoInlining )]
         get
         {
            return MousePointer.Default;
         }
         [MethodImpl( MethodImplOptions.NoInlining )]
         set
         {
         }
      }


      /// <summary>
      /// In this class MousePointer always reads Default and MouseIcon always reads null. The
      /// Custom branches below therefore run only when both members are overridden.
      /// </summary>
      [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
      public override Cursor Cursor
      {
         //provide controlled access to the base class property
         [MethodImpl( MethodImplOptions.NoInlining )]
         get
         {
            // A custom pointer needs a stored icon; otherwise the inherited cursor is returned.
            if ( MousePointer == Leadtools.MediaFoundation.MousePointer.Custom && MouseIcon != null )
            {
               // A new Bitmap and Cursor are built from the icon on every read.
               Bitmap b = new Bitmap( MouseIcon );
               Cursor c = new Cursor( b.GetHicon() );
               return c;
            }
            else
            {
               // call the Control accessor
               return base.Cursor;
            }
         }
         [MethodImpl( MethodImplOptions.NoInlining )]
         set
         {
            // MousePointer is assigned before the Custom test below, so the test sees the mapping
            // of the new cursor. Null resets the cursor to the default.
            MousePointer = ( value == null ) ? Leadtools.MediaFoundation.MousePointer.Default : MapCursorToInternal( value.Handle );

            // Only cursors whose handles are not in the MapCursorToInternal table reach here; they
            // are rendered to an image and kept as MouseIcon.
            if ( MousePointer == Leadtools.MediaFoundation.MousePointer.Custom )
            {
               Image img;
               Graphics grfx;

               // The image has the cursor's own size, and DrawStretched fills the whole of it.
               img = new Bitmap( value.Size.Width, value.Size.Height );
               grfx = Graphics.FromImage( img );

               value.DrawStretched( grfx, new Rectangle( 0, 0, img.Width, img.Height ) );
               grfx.Dispose();
               MouseIcon = img;
            }

            // The base cursor is always assigned, whichever pointer value was mapped.
            base.Cursor = value;
         }
      }
      #endregion

      #region ' Marshalled Events '

      protected override void OnClick( EventArgs e )
      {
         // Forwarding happens only for a ConvertCtrl, whose _sink may be null or may lack the
         // delegate.
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._clickDelegate != null )
               c._sink._clickDelegate();

            // Focus is taken after the sink delegate runs and before the base Click handlers fire.
            c.Focus();
         }
         base.OnClick( e );
      }

      protected override void OnDoubleClick( EventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._dblClickDelegate != null )
               c._sink._dblClickDelegate();
         }
         base.OnDoubleClick( e );
      }

      protected override void OnSizeChanged( EventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._resizeDelegate != null )
               c._sink._resizeDelegate();
         }
         base.OnSizeChanged( e );
      }

      protected override void OnKeyDown( KeyEventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._keyDownDelegate != null )
            {
               // The delegate receives a local copy by ref, so any change it makes is not written
               // back to e.
               short keyCode = ( short )e.KeyCode;
               // Only Shift is reported, as 1 or 0; Ctrl and Alt are not passed.
               short shift = ( short )( e.Shift ? 1 : 0 );
               c._sink._keyDownDelegate( ref keyCode, shift );
            }
         }
         base.OnKeyDown( e );
      }

      protected override void OnKeyPress( System.Windows.Forms.KeyPressEventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._keyPressDelegate != null )
            {
               // The key character is passed as its UTF-16 code unit value in a short.
               short keyAscii = ( short )e.KeyChar;
               c._sink._keyPressDelegate( ref keyAscii );
            }
         }
         base.OnKeyPress( e );
      }

      protected override void OnKeyUp( KeyEventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._keyUpDelegate != null )
            {
               short keyCode = ( short )e.KeyCode;
               short shift = ( short )( e.Shift ? 1 : 0 );
               c._sink._keyUpDelegate( ref keyCode, shift );
            }
         }
         base.OnKeyUp( e );
      }

      protected override void OnMouseDown( MouseEventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._mouseDownDelegate != null )
            {
               // Buttons form a bit mask with Left=1, Right=2 and Middle=4, so left plus middle
               // gives 5. XButtons are not encoded.
               short buttonState = ( short )( ( e.Button & MouseButtons.Left ) == MouseButtons.Left ? 1 : 0 );
               buttonState |= ( short )( ( e.Button & MouseButtons.Right ) == MouseButtons.Right ? 2 : 0 );
               buttonState |= ( short )( ( e.Button & MouseButtons.Middle ) == MouseButtons.Middle ? 4 : 0 );
               // Shift comes from the live keyboard state in ModifierKeys, not from the event
               // arguments.
               short shift = ( short )( ( ModifierKeys & Keys.Shift ) == Keys.Shift ? 1 : 0 );

               c._sink._mouseDownDelegate( buttonState, shift, e.X, e.Y );
            }
         }
         base.OnMouseDown( e );
      }

      protected override void OnMouseMove( MouseEventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._mouseMoveDelegate != null )
            {
               // Same button and shift encoding as OnMouseDown.
               short buttonState = ( short )( ( e.Button & MouseButtons.Left ) == MouseButtons.Left ? 1 : 0 );
               buttonState |= ( short )( ( e.Button & MouseButtons.Right ) == MouseButtons.Right ? 2 : 0 );
               buttonState |= ( short )( ( e.Button & MouseButtons.Middle ) == MouseButtons.Middle ? 4 : 0 );
               short shift = ( short )( ( ModifierKeys & Keys.Shift ) == Keys.Shift ? 1 : 0 );

               c._sink._mouseMoveDelegate( buttonState, shift, e.X, e.Y );
            }
         }
         base.OnMouseMove( e );
      }

      protected override void OnMouseUp( MouseEventArgs e )
      {
         if ( this is ConvertCtrl )
         {
            ConvertCtrl c = this as ConvertCtrl;

            // Emit the OCX Event object delegate
            if ( c._sink != null && c._sink._mouseUpDelegate != null )
            {
               // Same button and shift encoding as OnMouseDown.
               short buttonState = ( short )( ( e.Button & MouseButtons.Left ) == MouseButtons.Left ? 1 : 0 );
               buttonState |= ( short )( ( e.Button & MouseButtons.Right ) == MouseButtons.Right ? 2 : 0 );
               buttonState |= ( short )( ( e.Button & MouseButtons.Middle ) == MouseButtons.Middle ? 4 : 0 );
               short shift = ( short )( ( ModifierKeys & Keys.Shift ) == Keys.Shift ? 1 : 0 );

               c._sink._mouseUpDelegate( buttonState, shift, e.X, e.Y );
            }
         }
         base.OnMouseUp( e );
      }

      #endregion

      #region ' MouseIcon Marshalling '

      /// <summary>
      /// Compares the raw handle value against a fixed set of handle values. Any value not listed
      /// maps to Custom, which makes the Cursor setter copy the cursor into MouseIcon.
      /// </summary>
      private MousePointer MapCursorToInternal( IntPtr intPtr )
      {
         switch ( intPtr.ToInt32() )
         {
            case 0x10005: return MousePointer.Arrow;
            case 0x10007: return MousePointer.Ibeam;
            case 0x10009: return MousePointer.Hourglass;
            case 0x1000B: return MousePointer.Crosshair;
            case 0x1000D: return MousePointer.UpArrow;
            case 0x1000F: return MousePointer.SizeNWSE;
            case 0x10013: return MousePointer.SizeWE;
            case 0x10011: return MousePointer.SizeNESW;
            case 0x10015: return MousePointer.SizeNS;
            case 0x10017: return MousePointer.SizeAll;
            case 0x10019: return MousePointer.NoDrop;
            case 0x1001B: return MousePointer.ArrowHourglass;
            case 0x1001D: return MousePointer.ArrowQuestion;
            default: return MousePointer.Custom;
         }
      }

      #endregion

   }
}

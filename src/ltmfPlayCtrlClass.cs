/*
 * Declares a COM class whose dispatch members have no managed bodies, and turns the object's
 * outgoing IltmfPlayCtrlEvents connection point into thirteen .NET events. The runtime supplies
 * each extern method and property through InternalCall, and each carries the DispId that IDispatch
 * callers use. The connection point is not touched until the first handler is added; that add
 * calls Init, which looks it up through IConnectionPointContainer. Each subscription gets its own
 * advised sink helper, and all events share one helper list. Removing the last helper of any
 * event, Dispose, or the finalizer unadvises and releases the connection point, and the next add
 * runs Init again. One Monitor lock on the instance guards this shared state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Leadtools;
using System.ComponentModel;
using System.Drawing.Design;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// The class attributes give its COM identity. TypeLibType FCanCreate marks the coclass as
   /// creatable, and ClassInterface None stops the runtime from generating a class interface, so
   /// COM callers see only the implemented interfaces. Guid takes the class id from
   /// LtmfGuids.PlayCtrlClass. ComSourceInterfaces names IltmfPlayCtrlEvents as the outgoing
   /// interface, in the null-terminated list form that the attribute's string constructor expects.
   /// </summary>
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
   [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
   [System.Runtime.InteropServices.Guid(LtmfGuids.PlayCtrlClass)]
   [System.Runtime.InteropServices.ComSourceInterfaces("IltmfPlayCtrlEvents\0")]
   internal class ltmfPlayCtrlClass : IltmfPlayCtrl
   {
      /// <summary>
      /// Holds one IltmfPlayCtrlEvents_SinkHelper per subscription, for any of the thirteen events,
      /// in the order they were added. It is null until the first add runs Init, and becomes null
      /// again when the last helper is removed or Dispose runs. Remove scans it from index 0, so
      /// the earliest matching subscription is removed first.
      /// </summary>
      private ArrayList m_aEventSinkHelpers;
      /// <summary>
      /// The connection point for the outgoing event interface; null means it was never connected
      /// or has already been released. Every add tests this field before advising, and its Advise
      /// and Unadvise calls pair up through each helper's cookie.
      /// </summary>
      private IConnectionPoint m_ConnectionPoint;
      /// <summary>
      /// The instance viewed as IConnectionPointContainer, stored by Init. It is used only there,
      /// to look up the connection point, and it is not cleared when the connection point is
      /// released.
      /// </summary>
      private IConnectionPointContainer m_ConnectionPointContainer;

      /// <summary>
      /// It has no managed body: InternalCall makes the runtime supply the implementation, and
      /// DispId 18 is the id IDispatch callers use. Neither the mask nor the Int32 result is
      /// checked or interpreted on the managed side.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(18)]
      public virtual extern int CheckSeekingCapabilities([System.Runtime.InteropServices.In] System.Int32 mask);
      /// <summary>
      /// Takes a TimeOut as Int32 and returns an Int32, and no managed code reads either value.
      /// GetStillPicture, SaveStillDIB and SaveStillBitmap take the same TimeOut parameter.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(35)]
      public virtual extern int GetStillDIB([System.Runtime.InteropServices.In] System.Int32 TimeOut);
      /// <summary>
      /// The return is marshaled as a COM interface with the stdole.IPictureDisp alias, so callers
      /// get an IPictureDisp wrapper, and a null interface pointer comes back as null.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(36)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
      public virtual extern stdole.IPictureDisp GetStillPicture([System.Runtime.InteropServices.In] System.Int32 TimeOut);
      /// <summary>
      /// Takes a PlayDlg value of the same type that ShowDialog takes; nothing on the managed side
      /// links the two calls.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(75)]
      public virtual extern System.Boolean HasDialog([System.Runtime.InteropServices.In] PlayDlg Dialog);
      /// <summary>
      /// The Double it takes has the same type as the Rate property at DispId 16, and the two calls
      /// share no managed state.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(17)]
      public virtual extern System.Boolean IsRateSupported([System.Runtime.InteropServices.In] System.Double Rate);
      /// <summary>
      /// It shares DispId -522 with the MouseIcon property, so this method and that property's
      /// setter target the same dispatch member. The argument is marshaled as an interface pointer
      /// with the IPictureDisp alias.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(-522)]
      public virtual extern void let_MouseIcon([System.Runtime.InteropServices.In, 
                          System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), 
                          System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(61)]
      public virtual extern void MarkSelectionEnd();
      /// <summary>
      /// The four selection commands at DispIds 58 to 61 take no arguments and return nothing. Any
      /// effect they have can only be read back through members such as SelectionStart and
      /// SelectionEnd.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(60)]
      public virtual extern void MarkSelectionStart();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(34)]
      public virtual extern void NextFrame();
      /// <summary>
      /// Run, Pause and Stop carry DispIds 2, 3 and 4 and return nothing, so a caller has to read
      /// another member, such as State at DispId 9, to see what happened.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(3)]
      public virtual extern void Pause();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(33)]
      public virtual extern void PreviousFrame();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(26)]
      public virtual extern void ResetSource();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(2)]
      public virtual extern void Run();
      /// <summary>
      /// The filename travels as a BSTR. Format, quality, flags and TimeOut are plain Int32 values
      /// with no managed validation, so out-of-range values reach the implementing object exactly
      /// as given.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(38)]
      public virtual extern void SaveStillBitmap([System.Runtime.InteropServices.In, 
                            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String filename, 
                           [System.Runtime.InteropServices.In] System.Int32 format, 
                           [System.Runtime.InteropServices.In] System.Int32 quality, 
                           [System.Runtime.InteropServices.In] System.Int32 flags, 
                           [System.Runtime.InteropServices.In] System.Int32 TimeOut);
      /// <summary>
      /// Takes only the BSTR filename and a TimeOut, unlike SaveStillBitmap, which also takes
      /// format, quality and flags.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(37)]
      public virtual extern void SaveStillDIB([System.Runtime.InteropServices.In, 
                         System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String filename, 
                        [System.Runtime.InteropServices.In] System.Int32 TimeOut);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(11)]
      public virtual extern void SeekEnd();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(59)]
      public virtual extern void SeekSelectionEnd();
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(58)]
      public virtual extern void SeekSelectionStart();
      /// <summary>
      /// SeekStart and SeekEnd (DispIds 10 and 11) and the two selection seeks (58 and 59) take no
      /// position argument; the positions they use are not passed from managed code.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(10)]
      public virtual extern void SeekStart();
      /// <summary>
      /// The owner window is passed as an Int32 hWnd, so a managed window handle has to be
      /// converted to a 32-bit integer before the call.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(76)]
      public virtual extern void ShowDialog([System.Runtime.InteropServices.In] PlayDlg Dialog, 
                      [System.Runtime.InteropServices.In] System.Int32 hWnd);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(4)]
      public virtual extern void Stop();
      /// <summary>
      /// Takes no argument, and sits beside the FullScreenMode property at DispId 28, which can be
      /// read or set directly instead.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(29)]
      public virtual extern void ToggleFullScreenMode();
      /// <summary>
      /// The result is marshaled as IUnknown, so callers get a plain runtime wrapper and must cast
      /// it to the interface they expect. A cast to an interface the object does not support fails
      /// at that cast, not inside this call.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(77)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
      public virtual extern System.Object GetSubObject([System.Runtime.InteropServices.In] System.Int32 ObjType);
      /// <summary>
      /// A read-write StreamFormatType. RenderedStreams (63) and UnrenderedStreams (64) have the
      /// same type but are read-only.
      /// </summary>
      [System.Runtime.InteropServices.DispId(65)]
      public virtual extern StreamFormatType AllowedStreams
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(65)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(65)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// -520 is the OLE stock dispatch id for Appearance. BackColor (-501), BorderStyle (-504),
      /// Enabled (-514), Window (-515), MousePointer (-521) and MouseIcon (-522) also use stock ids
      /// rather than ids from the control's own range.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-520)]
      public virtual extern Appearance Appearance
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-520)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-520)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// Get-only and marshaled as an interface, so each read returns an IltmfProcessors wrapper.
      /// SelectedAudioProcessors (73), VideoProcessors (72) and SelectedVideoProcessors (74) have
      /// the same type.
      /// </summary>
      [System.Runtime.InteropServices.DispId(71)]
      public virtual extern IltmfProcessors AudioProcessors
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(71)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      /// <summary>
      /// Get-only; the returned IltmfRenderers is marshaled as an interface pointer, like the
      /// processor collections.
      /// </summary>
      [System.Runtime.InteropServices.DispId(48)]
      public virtual extern IltmfRenderers AudioRenderers
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(48)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      [System.Runtime.InteropServices.DispId(49)]
      public virtual extern System.String Author
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(49)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      /// <summary>
      /// AutoRewind, AutoStart (14) and AutoSize (27) are read-write Booleans with default
      /// marshaling, each a separate dispatch call.
      /// </summary>
      [System.Runtime.InteropServices.DispId(15)]
      public virtual extern System.Boolean AutoRewind
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(15)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(15)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(27)]
      public virtual extern System.Boolean AutoSize
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(27)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(27)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(14)]
      public virtual extern System.Boolean AutoStart
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(14)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(14)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// Typed as UInt32, with the stdole.OLE_COLOR alias on the property, on the getter's return
      /// and on the setter's parameter. A System.Drawing.Color must therefore be converted to an
      /// OLE_COLOR number before it is assigned.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-501)]
      [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
      public virtual extern UInt32 BackColor
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-501)]
         [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-501)]
         [param: System.Runtime.InteropServices.In, 
          System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
         set;
      }
      /// <summary>
      /// A read-write Int32, like Volume at DispId 6; neither setter checks a range on the managed
      /// side.
      /// </summary>
      [System.Runtime.InteropServices.DispId(7)]
      public virtual extern System.Int32 Balance
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(7)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(7)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(-504)]
      public virtual extern BorderStyle BorderStyle
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-504)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-504)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(52)]
      public virtual extern System.String Copyright
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(52)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      /// <summary>
      /// CurrentFramePosition (Int32), CurrentPosition (Double) and CurrentTrackingPosition (Int32)
      /// are three separately settable members. No managed code keeps them in step, so each
      /// assignment is its own dispatch call.
      /// </summary>
      [System.Runtime.InteropServices.DispId(31)]
      public virtual extern System.Int32 CurrentFramePosition
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(31)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(31)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(13)]
      public virtual extern System.Double CurrentPosition
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(13)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(13)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(5)]
      public virtual extern System.Int32 CurrentTrackingPosition
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(5)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(5)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(51)]
      public virtual extern System.String Description
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(51)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      /// <summary>
      /// A get-only Double. FrameDuration at DispId 32 is a get-only Int32, so the two are not
      /// interchangeable without conversion.
      /// </summary>
      [System.Runtime.InteropServices.DispId(12)]
      public virtual extern System.Double Duration
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(12)]
         get;
      }
      [System.Runtime.InteropServices.DispId(-514)]
      public virtual extern System.Boolean Enabled
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-514)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-514)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(32)]
      public virtual extern System.Int32 FrameDuration
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(32)]
         get;
      }
      /// <summary>
      /// A read-write Boolean; ToggleFullScreenMode is the argument-free alternative to setting it.
      /// </summary>
      [System.Runtime.InteropServices.DispId(28)]
      public virtual extern System.Boolean FullScreenMode
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(28)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(28)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// Both accessors marshal an interface pointer with the IPictureDisp alias, and the setter
      /// shares this DispId with let_MouseIcon.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-522)]
      [System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
      public virtual extern stdole.IPictureDisp MouseIcon
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-522)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         [return: System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-522)]
         [param: System.Runtime.InteropServices.In, 
          System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), 
          System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
         set;
      }
      [System.Runtime.InteropServices.DispId(-521)]
      public virtual extern MousePointer MousePointer
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-521)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-521)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(8)]
      public virtual extern System.Boolean Mute
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(8)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(8)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// A read-write Int32 with no managed lower or upper bound.
      /// </summary>
      [System.Runtime.InteropServices.DispId(30)]
      public virtual extern System.Int32 PlayCount
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(30)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(30)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// A settable Double. IsRateSupported takes the same type and can be called with a candidate
      /// value before it is assigned here.
      /// </summary>
      [System.Runtime.InteropServices.DispId(16)]
      public virtual extern System.Double Rate
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(16)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(16)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(53)]
      public virtual extern System.String Rating
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(53)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      /// <summary>
      /// Get-only; it reports a StreamFormatType, the same type that the settable AllowedStreams
      /// takes.
      /// </summary>
      [System.Runtime.InteropServices.DispId(63)]
      public virtual extern StreamFormatType RenderedStreams
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(63)]
         get;
      }
      /// <summary>
      /// ScaleLeft, ScaleTop, ScaleWidth and ScaleHeight are Single values at DispIds 66 to 69,
      /// with ScaleMode at 70. Each setter is its own dispatch call, so changing a coordinate
      /// system takes several calls with nothing grouping them on the managed side.
      /// </summary>
      [System.Runtime.InteropServices.DispId(69)]
      public virtual extern System.Single ScaleHeight
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(69)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(69)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(66)]
      public virtual extern System.Single ScaleLeft
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(66)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(66)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(70)]
      public virtual extern ScaleMode ScaleMode
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(70)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(70)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(67)]
      public virtual extern System.Single ScaleTop
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(67)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(67)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(68)]
      public virtual extern System.Single ScaleWidth
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(68)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(68)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(73)]
      public virtual extern IltmfProcessors SelectedAudioProcessors
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(73)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      [System.Runtime.InteropServices.DispId(74)]
      public virtual extern IltmfProcessors SelectedVideoProcessors
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(74)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      /// <summary>
      /// SelectionStart and SelectionEnd are settable Doubles. TrackingSelectionStart and
      /// TrackingSelectionEnd (56 and 57) are read-only Int32 values, so the two pairs cannot be
      /// assigned to each other without conversion.
      /// </summary>
      [System.Runtime.InteropServices.DispId(55)]
      public virtual extern System.Double SelectionEnd
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(55)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(55)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(54)]
      public virtual extern System.Double SelectionStart
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(54)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(54)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// UnmanagedType.Struct on an object means a VARIANT, so a managed array assigned here
      /// travels as a VARIANT holding a SAFEARRAY, and the getter returns the VARIANT's content as
      /// an object.
      /// </summary>
      [System.Runtime.InteropServices.DispId(41)]
      public virtual extern System.Object SourceArray
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(41)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(41)]
         [param: System.Runtime.InteropServices.In, 
          System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
         set;
      }
      /// <summary>
      /// A get-only Int32. SourceAudioType (45) and SourceVideoType (44) are get-only BSTRs, and
      /// SourceVideoFOURCC (46) is a get-only Int32.
      /// </summary>
      [System.Runtime.InteropServices.DispId(47)]
      public virtual extern System.Int32 SourceAudioFormat
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(47)]
         get;
      }
      [System.Runtime.InteropServices.DispId(45)]
      public virtual extern System.String SourceAudioType
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(45)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      /// <summary>
      /// A read-write BSTR at DispId 1. Of the settable source members it is the only string;
      /// SourceHGlobal is Int32, SourceArray a VARIANT, and SourceObject and sourcestream are
      /// IUnknown.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      public virtual extern System.String sourcefile
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(1)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(1)]
         [param: System.Runtime.InteropServices.In, 
          System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         set;
      }
      /// <summary>
      /// The value crosses as a plain Int32, so whatever handle the caller holds must already fit
      /// in 32 bits when it is assigned.
      /// </summary>
      [System.Runtime.InteropServices.DispId(40)]
      public virtual extern System.Int32 SourceHGlobal
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(40)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(40)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// Marshaled as IUnknown in both directions, so any COM object or runtime-callable wrapper
      /// can be assigned. Reading it returns a generic wrapper that the caller must cast.
      /// </summary>
      [System.Runtime.InteropServices.DispId(42)]
      public virtual extern System.Object SourceObject
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(42)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(42)]
         [param: System.Runtime.InteropServices.In, 
          System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
         set;
      }
      /// <summary>
      /// Uses the same IUnknown marshaling as SourceObject, at its own DispId 43.
      /// </summary>
      [System.Runtime.InteropServices.DispId(43)]
      public virtual extern System.Object sourcestream
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(43)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(43)]
         [param: System.Runtime.InteropServices.In, 
          System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
         set;
      }
      /// <summary>
      /// Get-only, with no setter here; it reports a SourceObjectType.
      /// </summary>
      [System.Runtime.InteropServices.DispId(39)]
      public virtual extern SourceObjectType SourceType
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(39)]
         get;
      }
      [System.Runtime.InteropServices.DispId(46)]
      public virtual extern System.Int32 SourceVideoFOURCC
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(46)]
         get;
      }
      [System.Runtime.InteropServices.DispId(44)]
      public virtual extern System.String SourceVideoType
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(44)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      /// <summary>
      /// A get-only Int32 with no enum type, so callers compare raw numbers.
      /// </summary>
      [System.Runtime.InteropServices.DispId(9)]
      public virtual extern System.Int32 State
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(9)]
         get;
      }
      [System.Runtime.InteropServices.DispId(50)]
      public virtual extern System.String title
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(50)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      [System.Runtime.InteropServices.DispId(57)]
      public virtual extern System.Int32 TrackingSelectionEnd
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(57)]
         get;
      }
      [System.Runtime.InteropServices.DispId(56)]
      public virtual extern System.Int32 TrackingSelectionStart
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(56)]
         get;
      }
      [System.Runtime.InteropServices.DispId(64)]
      public virtual extern StreamFormatType UnrenderedStreams
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(64)]
         get;
      }
      /// <summary>
      /// VideoWidth and VideoHeight are get-only Singles, as are the four VideoWindow position and
      /// size members at DispIds 22 to 25.
      /// </summary>
      [System.Runtime.InteropServices.DispId(20)]
      public virtual extern System.Single VideoHeight
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(20)]
         get;
      }
      [System.Runtime.InteropServices.DispId(72)]
      public virtual extern IltmfProcessors VideoProcessors
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(72)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      [System.Runtime.InteropServices.DispId(19)]
      public virtual extern System.Single VideoWidth
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(19)]
         get;
      }
      /// <summary>
      /// A get-only Int32, distinct from the stock Window property at -515.
      /// </summary>
      [System.Runtime.InteropServices.DispId(62)]
      public virtual extern System.Int32 VideoWindowHandle
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(62)]
         get;
      }
      [System.Runtime.InteropServices.DispId(23)]
      public virtual extern System.Single VideoWindowHeight
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(23)]
         get;
      }
      [System.Runtime.InteropServices.DispId(24)]
      public virtual extern System.Single VideoWindowLeft
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(24)]
         get;
      }
      /// <summary>
      /// VideoWindowSizeMode is the only settable member in the VideoWindow group.
      /// </summary>
      [System.Runtime.InteropServices.DispId(21)]
      public virtual extern SizeMode VideoWindowSizeMode
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(21)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(21)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      [System.Runtime.InteropServices.DispId(25)]
      public virtual extern System.Single VideoWindowTop
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(25)]
         get;
      }
      [System.Runtime.InteropServices.DispId(22)]
      public virtual extern System.Single VideoWindowWidth
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(22)]
         get;
      }
      [System.Runtime.InteropServices.DispId(6)]
      public virtual extern System.Int32 Volume
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(6)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(6)]
         [param: System.Runtime.InteropServices.In]
         set;
      }
      /// <summary>
      /// -515 is the stock id for a window handle. ComAliasName records LONG_PTR from the type
      /// library, while the managed type is Int32.
      /// </summary>
      [System.Runtime.InteropServices.DispId(-515)]
      [System.Runtime.InteropServices.ComAliasName("ltmfLib.LONG_PTR")]
      public virtual extern System.Int32 Window
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(-515)]
         [return: System.Runtime.InteropServices.ComAliasName("ltmfLib.LONG_PTR")]
         get;
      }
      /// <summary>
      /// Keyed by an Int32 handler type with a BSTR value. GetPreferredMediaSourceHandler at DispId
      /// 79 takes the same key and returns a BSTR, so a set followed by a get uses one key for both
      /// calls.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(78)]
      public virtual extern void SetPreferredMediaSourceHandler([System.Runtime.InteropServices.In] System.Int32 MediaSourceHandlerType, 
                                          [System.Runtime.InteropServices.In, 
                                           System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Val);
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(79)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      public virtual extern System.String GetPreferredMediaSourceHandler([System.Runtime.InteropServices.In] System.Int32 MediaSourceHandlerType);

      /// <summary>
      /// Does no COM work: the connection point, the container and the sink list all stay null
      /// until the first event handler is added.
      /// </summary>
      public ltmfPlayCtrlClass()
      {
      }

      /// <summary>
      /// Called only from the event add accessors, under the instance lock, when m_ConnectionPoint
      /// is null: on first use, and again after the last handler was removed or Dispose ran. It
      /// replaces m_aEventSinkHelpers with a new empty list, so it must not run while helpers are
      /// still registered.
      /// </summary>
      private void Init()
      {
         // The IID of the outgoing event interface; FindConnectionPoint takes it by ref, as its
         // ComTypes signature requires.
         System.Guid v = new System.Guid(LtmfGuids.PlayCtrlEvents);
         IConnectionPoint pPoint = default(IConnectionPoint);

         // The cast asks the object for IConnectionPointContainer. If the object does not support
         // it, InvalidCastException is thrown before any field changes, and the exception leaves
         // the add accessor after its finally releases the lock.
         m_ConnectionPointContainer = (IConnectionPointContainer) this;
         // A failing HRESULT here surfaces as an exception, so neither m_ConnectionPoint nor the
         // list is assigned, and the next add tries Init again.
         m_ConnectionPointContainer.FindConnectionPoint(ref v, out pPoint);
         m_ConnectionPoint = pPoint;
         // The list is created last, so it exists only once a connection point was found; the add
         // accessors rely on both fields being non-null after Init returns.
         m_aEventSinkHelpers = new ArrayList();
      }

      /// <summary>
      /// Disconnects every remaining sink helper and releases the connection point. It takes the
      /// same lock as the event accessors, as it also runs on the finalizer thread.
      /// </summary>
      public void Dispose()
      {
         IConnectionPoint pConnectionPoint = null;
         IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
         int nCount = 0;
         int nIndex = 0;

         // This is the same lock object every add and remove accessor uses, so no subscription can
         // change the list while it is walked here.
         Monitor.Enter(this);
         try
         {
            // A null connection point means nothing was connected or it was already released. The
            // method then does no COM work and only suppresses finalization, so a second call
            // changes nothing.
            pConnectionPoint = m_ConnectionPoint;
            if ((pConnectionPoint != null))
            {
               // The do-while needs at least one item, hence the count test. With an empty list
               // the loop is skipped, but the connection point is still released below.
               nCount = m_aEventSinkHelpers.Count;
               nIndex = 0;
               if (nCount > 0)
               {
                  do
                  {
                     SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                     // Each helper's cookie from Advise ends its subscription. With three helpers
                     // holding cookies 5, 6 and 9, Unadvise receives 5, 6 and then 9 in list
                     // order. The helpers stay in the list until the whole list is dropped.
                     pConnectionPoint.Unadvise(SinkHelper._dwCookie);
                     nIndex = (nIndex + 1);
                  }
                  while (!(nIndex == nCount));
               }
               // Released once, after every cookie has been unadvised. Both fields are dropped, as
               // the last remove drops them.
               Marshal.ReleaseComObject(pConnectionPoint);
               m_ConnectionPoint = null;
               m_aEventSinkHelpers = null;
            }
         }
         catch (Exception)
         {
         }
         finally
         {
            // The empty catch swallows any exception from Unadvise or ReleaseComObject. The walk
            // stops at the failing helper and leaves both fields as they were, and the lock is
            // still released here.
            Monitor.Exit(this);
         }
         // Runs after the lock is released and even when the cleanup failed, so the finalizer
         // never repeats it. A later add still reconnects through Init, but that new connection is
         // then released only by Dispose or by the last remove.
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Runs the cleanup of Dispose for an instance that was never disposed.
      /// </summary>
      ~ ltmfPlayCtrlClass()
      {
         // Reached only for instances whose Dispose was never called, since Dispose suppresses
         // finalization even when its cleanup throws.
         Dispose();
      }

      /// <summary>
      /// Every event below follows this pattern and differs only in which delegate field of
      /// IltmfPlayCtrlEvents_SinkHelper it fills and matches. All of them share
      /// m_aEventSinkHelpers, m_ConnectionPoint and the instance lock.
      /// </summary>
      public event IltmfPlayCtrlEvents_ClickEventHandler Click
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            // Locking on the instance serialises adds, removes and Dispose, so Init runs at most
            // once per connection and the list never changes while another accessor walks it.
            Monitor.Enter(this);
            try
            {
               // The connection is made lazily: the first add, or the first after the connection
               // was released, runs Init before advising.
               if ((m_ConnectionPoint == null))
                  Init();

               // A new helper is made for every subscription, even for a delegate already added.
               // Adding the same handler twice gives two helpers with two cookies, and each remove
               // takes away one of them.
               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // Advise hands the helper to the connection point as a sink and returns the cookie
               // that Unadvise needs later. If Advise throws, the helper is never added to the
               // list, so nothing has to be undone.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._clickDelegate = value;
               // The helper enters the list only after Advise succeeded and its cookie and
               // delegate were set, so every entry in the list is an advised helper.
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            // nCount is the size of the whole shared list, not the number of Click subscriptions.
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               // A null list means nothing is connected, so removing a handler does nothing, just
               // as removing one that was never added does nothing.
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  // The do-while body runs at least once, so an empty list has to be ruled out
                  // first.
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // Helpers created for other events leave this field null and are skipped,
                        // so a delegate subscribed to another event is never matched here.
                        if ((SinkHelper._clickDelegate != null))
                        {
                           // Delegate equality compares target and method, so a new delegate built
                           // from the same method and object still matches. With a list of Click
                           // A, KeyDown B and Click C and a value of C, index 0 fails Equals,
                           // index 1 is skipped for its null field, and index 2 matches.
                           if (SinkHelper._clickDelegate.Equals(value))
                           {
                              // The helper is removed before Unadvise, and the loop breaks right
                              // after, so neither the shifted indices nor the now-stale nCount is
                              // used again.
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              // If Unadvise throws, the helper is already out of the list while
                              // its cookie stays advised, and the exception leaves through the
                              // finally.
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // nCount was taken before RemoveAt, so a value of 1 means this
                              // helper was the last of any event. The connection point is then
                              // released and both fields are dropped, and the next add to any
                              // event calls Init afresh. With two helpers in the list, nCount is 2
                              // and the connection stays.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              // Only the first match is removed, so a handler added twice stays
                              // subscribed once after one remove.
                              break;
                           }
                        }
                        // The loop ends when the index reaches nCount without a match, for example
                        // when value was never added, so the list and connection are left as they
                        // were.
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// Same shape as Click, filling and matching _dblClickDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_DblClickEventHandler DblClick
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               // Init runs here as well if all earlier subscriptions of every event were removed
               // first, because the connection is shared rather than kept per event.
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // Each DblClick handler is advised as a separate sink, so the connection point
               // counts one sink per handler, not one per event.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._dblClickDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               // A remove after Dispose finds the list null and returns without touching COM.
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // Only _dblClickDelegate is tested, so removing a delegate that is
                        // subscribed both here and to Click leaves the Click subscription in
                        // place.
                        if ((SinkHelper._dblClickDelegate != null))
                        {
                           if (SinkHelper._dblClickDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // For a list holding only DblClick D, nCount is 1: D is removed, its
                              // cookie unadvised and the connection released, and a later Click
                              // add reconnects.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// ErrorAbort subscriptions get their own helper and cookie even when other events already
      /// use the connection.
      /// </summary>
      public event IltmfPlayCtrlEvents_ErrorAbortEventHandler ErrorAbort
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               // Reaching Advise requires both fields to be set, which Init guarantees once it
               // returns without an exception.
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               // The helper's other delegate fields stay null, which is what lets every other
               // event's remove skip it.
               SinkHelper._errorAbortDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // If value is null, this field test or Equals fails for every helper, so
                        // removing null leaves the list untouched.
                        if ((SinkHelper._errorAbortDelegate != null))
                        {
                           if (SinkHelper._errorAbortDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // A helper whose delegate was null when it was added is never
                              // matched by any remove. It stays in the list, keeps nCount above 1
                              // for later removes, and is unadvised only by Dispose.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// KeyDown repeats the Click pattern with _keyDownDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_KeyDownEventHandler KeyDown
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // The cookie is stored only on the helper, and the helper in the list, so the list
               // entry is the only way back to this registration for Unadvise.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._keyDownDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               // Monitor.Exit in finally releases the lock even when Init or Advise throws, so a
               // failed subscription does not block later adds, removes or Dispose.
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // Helpers of other events sit between KeyDown helpers in one list, so a
                        // KeyDown remove may pass over many entries before it finds its own.
                        if ((SinkHelper._keyDownDelegate != null))
                        {
                           if (SinkHelper._keyDownDelegate.Equals(value))
                           {
                              // RemoveAt shifts later helpers down by one index; the break keeps
                              // the loop from reading the moved entries.
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// KeyPress repeats the Click pattern with _keyPressDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_KeyPressEventHandler KeyPress
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               // Subscribing to any single event is enough to open the shared connection, so the
               // first KeyPress add on a fresh instance pays the cost of Init.
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._keyPressDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  // Taking the count once is fine because the only change during the loop is
                  // followed by a break. With five helpers, the loop tests indices 0 to 4 and
                  // stops at 5.
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        if ((SinkHelper._keyPressDelegate != null))
                        {
                           if (SinkHelper._keyPressDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // When helpers of other events remain, nCount is above 1 and only
                              // this cookie is unadvised; the connection stays open for them.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// KeyUp repeats the Click pattern with _keyUpDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_KeyUpEventHandler KeyUp
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // Subscribing the same delegate to KeyDown and KeyUp gives two helpers, one per
               // event field, each with its own cookie.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._keyUpDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               // The list and connection point become null together, on the last remove or in
               // Dispose, so a non-null list here means m_ConnectionPoint is set for the Unadvise
               // below.
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        if ((SinkHelper._keyUpDelegate != null))
                        {
                           if (SinkHelper._keyUpDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // The released connection point leaves m_ConnectionPointContainer
                              // still assigned; Init overwrites it on the next add.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// MouseDown repeats the Click pattern with _mouseDownDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_MouseDownEventHandler MouseDown
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // A separate cookie per handler lets one MouseDown handler be unadvised without
               // disturbing others subscribed to the same event.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._mouseDownDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // Matching stops at the first helper whose _mouseDownDelegate equals
                        // value, so for two equal subscriptions the one added earlier goes first.
                        if ((SinkHelper._mouseDownDelegate != null))
                        {
                           if (SinkHelper._mouseDownDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              if ((nCount == 1))
                              {
                                 // ReleaseComObject runs only after this last cookie was
                                 // unadvised, so no advised sink is left on a released connection
                                 // point.
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// MouseMove repeats the Click pattern with _mouseMoveDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_MouseMoveEventHandler MouseMove
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               // Like every add, it fills exactly one delegate field on the new helper.
               SinkHelper._mouseMoveDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // A null _mouseMoveDelegate marks a helper created for another event, or
                        // one added with a null delegate, and it is skipped either way.
                        if ((SinkHelper._mouseMoveDelegate != null))
                        {
                           if (SinkHelper._mouseMoveDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// MouseUp repeats the Click pattern with _mouseUpDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_MouseUpEventHandler MouseUp
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // Advise and the later Unadvise must use the same connection point; if the
               // connection was released and reopened in between, a cookie from before the release
               // is gone from the list, because the list was dropped with it.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._mouseUpDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        if ((SinkHelper._mouseUpDelegate != null))
                        {
                           if (SinkHelper._mouseUpDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // Releasing on a count of 1 means the connection lives exactly as
                              // long as at least one helper of any event is in the list.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// Resize repeats the Click pattern with _resizeDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_ResizeEventHandler Resize
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               // An add after Dispose also arrives here with a null connection point and
               // reconnects, though finalization stays suppressed for that instance.
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._resizeDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // Equals is called on the stored delegate, not on value, so a null value
                        // never throws here.
                        if ((SinkHelper._resizeDelegate != null))
                        {
                           if (SinkHelper._resizeDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// StateChanged repeats the Click pattern with _stateChangedDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_StateChangedEventHandler StateChanged
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // The cookie is assigned before the delegate and before the list entry; all three
               // happen under the lock, so no other accessor can see a half-filled helper.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._stateChangedDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        if ((SinkHelper._stateChangedDelegate != null))
                        {
                           // For a list of StateChanged S1, Resize R and StateChanged S2 and a
                           // value equal to both S1 and S2, only S1 at index 0 is removed, and S2
                           // stays subscribed.
                           if (SinkHelper._stateChangedDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// TrackingPositionChanged repeats the Click pattern with _trackingPositionChangedDelegate.
      /// </summary>
      public event IltmfPlayCtrlEvents_TrackingPositionChangedEventHandler TrackingPositionChanged
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // Because each handler has its own sink, a handler added twice is reached once
               // through each of its two sinks.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._trackingPositionChangedDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        if ((SinkHelper._trackingPositionChangedDelegate != null))
                        {
                           if (SinkHelper._trackingPositionChangedDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              // Even when this remove empties the list, the empty list is not
                              // reused; it is dropped, and Init creates a new one.
                              if ((nCount == 1))
                              {
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }

      /// <summary>
      /// TrackingSelectionChanged repeats the Click pattern with _trackingSelectionChangedDelegate,
      /// and is the last of the thirteen events sharing the list.
      /// </summary>
      public event IltmfPlayCtrlEvents_TrackingSelectionChangedEventHandler TrackingSelectionChanged
      {
         add
         {
            IltmfPlayCtrlEvents_SinkHelper SinkHelper = null;
            int Cookie = 0;

            Monitor.Enter(this);
            try
            {
               if ((m_ConnectionPoint == null))
                  Init();

               SinkHelper = new IltmfPlayCtrlEvents_SinkHelper();
               // Only an Advise exception can stop this add after Init; the exception then leaves
               // through the finally with the list unchanged.
               m_ConnectionPoint.Advise(SinkHelper, out Cookie);
               SinkHelper._dwCookie = Cookie;
               SinkHelper._trackingSelectionChangedDelegate = value;
               m_aEventSinkHelpers.Add(SinkHelper);
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
         remove
         {
            int nCount = 0;
            int nIndex = 0;
            IltmfPlayCtrlEvents_SinkHelper SinkHelper;

            Monitor.Enter(this);
            try
            {
               if ((m_aEventSinkHelpers != null))
               {
                  nCount = m_aEventSinkHelpers.Count;
                  nIndex = 0;
                  if (nCount > 0)
                  {
                     do
                     {
                        SinkHelper = (IltmfPlayCtrlEvents_SinkHelper) m_aEventSinkHelpers[nIndex];
                        // The remove compares only this field, so the lookup costs a pass over the
                        // whole shared list when no helper matches.
                        if ((SinkHelper._trackingSelectionChangedDelegate != null))
                        {
                           if (SinkHelper._trackingSelectionChangedDelegate.Equals(value))
                           {
                              m_aEventSinkHelpers.RemoveAt(nIndex);
                              m_ConnectionPoint.Unadvise(SinkHelper._dwCookie);
                              if ((nCount == 1))
                              {
                                 // After this release the instance holds no connection point until
                                 // another add runs Init, whichever event that add belongs to.
                                 Marshal.ReleaseComObject(m_ConnectionPoint);
                                 m_ConnectionPoint = null;
                                 m_aEventSinkHelpers = null;
                              }
                              break;
                           }
                        }
                        nIndex = (nIndex + 1);
                     }
                     while (!(nIndex == nCount));
                  }
               }
            }
            finally
            {
               Monitor.Exit(this);
            }
         }
      }
   }
}

/*
 * Declares the dispatch-only event interface that a managed sink implements to receive the play
 * control's events, plus one delegate type per event for attaching handlers. Events arrive through
 * IDispatch::Invoke, so each method is reached by its DispId and member order does not matter.
 * Every method is PreserveSig and void, so nothing is converted into an exception on return.
 * IltmfPlayCtrlEvents_SinkHelper implements this interface and stores one of these delegates per
 * event. Key events pass their code by reference, so a handler's change is copied back to the
 * caller.
 */
using System;

namespace Leadtools.MediaFoundation
{
    /// <summary>
    /// Dispatch-only events interface of the play control. The control's own events take DISPID 1 to
    /// 5; the mouse, key and click events take the OLE stock event DISPIDs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid(LtmfGuids.PlayCtrlEvents)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    internal interface IltmfPlayCtrlEvents
    {
        /// <summary>
        /// DISPID 1 carries one in-only ErrorCode, so a handler cannot send a different value back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ErrorAbort([System.Runtime.InteropServices.In] ErrorCode errorcode);

        /// <summary>
        /// DISPID 2 passes two PlayState values, LastState first, then State, letting a handler see
        /// both sides of a change in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StateChanged([System.Runtime.InteropServices.In] PlayState LastState, [System.Runtime.InteropServices.In] PlayState State);

        /// <summary>
        /// DISPID 3 passes one in-only int, Position; any changes a handler makes to it stay local.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrackingPositionChanged([System.Runtime.InteropServices.In] int Position);

        /// <summary>
        /// DISPID 4 passes SelStart and SelEnd as two separate in-only ints in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrackingSelectionChanged([System.Runtime.InteropServices.In] int SelStart, [System.Runtime.InteropServices.In] int SelEnd);

        /// <summary>
        /// DISPID 5 is the last control-specific event. The remaining events use the negative OLE
        /// stock DISPIDs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Resize();

        /// <summary>
        /// -600 is the stock DISPID_CLICK, delivered with no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-600)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Click();

        /// <summary>
        /// -601 is DISPID_DBLCLICK and is likewise argument-free.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-601)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DblClick();

        /// <summary>
        /// -602 is DISPID_KEYDOWN. KeyCode is ref with In and Out, so a value the sink assigns is
        /// returned to the caller; ShiftState is in-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-602)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyCode, [System.Runtime.InteropServices.In] short ShiftState);

        /// <summary>
        /// -603 is DISPID_KEYPRESS. Because KeyAscii is ref In/Out, any change made to it travels
        /// back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-603)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyPress([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyAscii);

        /// <summary>
        /// -604 is DISPID_KEYUP, with the same ref KeyCode and in-only ShiftState pair as KeyDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-604)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyUp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyCode, [System.Runtime.InteropServices.In] short ShiftState);

        /// <summary>
        /// -605 is DISPID_MOUSEDOWN. button and Shift are 16-bit shorts and x and y are 32-bit
        /// floats, all in-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-605)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseDown([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] float x, [System.Runtime.InteropServices.In] float y);

        /// <summary>
        /// -606 is DISPID_MOUSEMOVE and takes the same four in-only arguments as MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-606)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseMove([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] float x, [System.Runtime.InteropServices.In] float y);

        /// <summary>
        /// -607 is DISPID_MOUSEUP, which completes the contiguous stock range -600 to -607.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-607)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MouseUp([System.Runtime.InteropServices.In] short button, [System.Runtime.InteropServices.In] short Shift, [System.Runtime.InteropServices.In] float x, [System.Runtime.InteropServices.In] float y);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM. Each mirrors the event interface
    /// method of the same name parameter for parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_ErrorAbortEventHandler([System.Runtime.InteropServices.InAttribute] ErrorCode errorcode);

    /// <summary>
    /// The sink's _stateChangedDelegate field has this type. Both PlayState values arrive by value,
    /// so a handler cannot alter what the control holds.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_StateChangedEventHandler([System.Runtime.InteropServices.InAttribute] PlayState LastState, [System.Runtime.InteropServices.InAttribute] PlayState State);

    /// <summary>
    /// Position is passed by value, so it is read-only from a handler's point of view.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_TrackingPositionChangedEventHandler([System.Runtime.InteropServices.InAttribute] int Position);

    /// <summary>
    /// Two ints in the order SelStart, SelEnd. Swapping the parameters here would silently swap the
    /// values a handler receives.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_TrackingSelectionChangedEventHandler([System.Runtime.InteropServices.InAttribute] int SelStart, [System.Runtime.InteropServices.InAttribute] int SelEnd);

    /// <summary>
    /// Argument-free, like the Resize event method it stands for, and used by the sink's
    /// _resizeDelegate field.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_ResizeEventHandler();

    /// <summary>
    /// Click and DblClick handlers share this void, argument-free shape, but C# treats the two
    /// delegate types as distinct, so an instance of one cannot be assigned to the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_ClickEventHandler();

    /// <summary>
    /// Same shape as the Click delegate; only the type differs.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_DblClickEventHandler();

    /// <summary>
    /// ref KeyCode with In and Out lets a handler rewrite the key code. The sink passes it on by
    /// ref, so the change reaches the COM caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OutAttribute] ref short KeyCode, [System.Runtime.InteropServices.InAttribute] short ShiftState);

    /// <summary>
    /// KeyAscii uses the same ref pattern. When several handlers are combined, each one sees the
    /// value left by the handler before it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OutAttribute] ref short KeyAscii);

    /// <summary>
    /// Same signature as the KeyDown delegate but a separate type, so a KeyDown delegate instance
    /// cannot be stored in the sink's _keyUpDelegate field.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OutAttribute] ref short KeyCode, [System.Runtime.InteropServices.InAttribute] short ShiftState);

    /// <summary>
    /// All four mouse arguments are by value and in-only, matching MouseDown's signature exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute] short button, [System.Runtime.InteropServices.InAttribute] short Shift, [System.Runtime.InteropServices.InAttribute] float x, [System.Runtime.InteropServices.InAttribute] float y);

    /// <summary>
    /// Identical parameter list to the MouseDown delegate, kept as its own type for the MouseMove
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute] short button, [System.Runtime.InteropServices.InAttribute] short Shift, [System.Runtime.InteropServices.InAttribute] float x, [System.Runtime.InteropServices.InAttribute] float y);

    /// <summary>
    /// The last delegate, matching MouseUp at DISPID -607 argument for argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfPlayCtrlEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute] short button, [System.Runtime.InteropServices.InAttribute] short Shift, [System.Runtime.InteropServices.InAttribute] float x, [System.Runtime.InteropServices.InAttribute] float y);
}

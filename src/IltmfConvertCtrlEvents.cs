/*
 * Declares the dispatch interface through which a conversion control reports start, completion,
 * abort, user abort and progress, along with delegate types for handlers. The interface is
 * IDispatch-only, so the server reaches its methods by DispIds 1 through 5, and those ids must
 * match the server's event interface regardless of declaration order. Each delegate is
 * ComVisible(false), which keeps it out of COM type export.
 */
using System;

namespace Leadtools.MediaFoundation
{
    /// <summary>
    /// The Guid comes from LtmfGuids.ConvertCtrlEvents, and an event source matches its callbacks
    /// against that IID.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid(LtmfGuids.ConvertCtrlEvents)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    internal interface IltmfConvertCtrlEvents
    {
        /// <summary>
        /// PreserveSig keeps the declared signature as written instead of applying the
        /// HRESULT-to-exception rewrite used on the control interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Started();


        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Complete();


        /// <summary>
        /// The ErrorCode enum arrives as its integer value and is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ErrorAbort([System.Runtime.InteropServices.In] ErrorCode errorcode);


        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UserAbort();


        /// <summary>
        /// Percent arrives as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Progress([System.Runtime.InteropServices.In] int Percent);
    }

    /// <summary>
    /// Started, Complete and UserAbort handlers take no arguments, matching their interface
    /// methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_StartedEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_CompleteEventHandler();

    /// <summary>
    /// The parameter lists of the ErrorAbort and Progress handler delegates match their interface
    /// methods exactly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_ErrorAbortEventHandler([System.Runtime.InteropServices.InAttribute] ErrorCode errorcode);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_UserAbortEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_ProgressEventHandler([System.Runtime.InteropServices.InAttribute] int Percent);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_ClickEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_DblClickEventHandler();

    /// <summary>
    /// KeyCode is passed by ref with In and Out, so a value the handler writes is copied back to
    /// the raiser. ShiftState is input only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_KeyDownEventHandler([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OutAttribute] ref short KeyCode, [System.Runtime.InteropServices.InAttribute] short ShiftState);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_KeyPressEventHandler([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OutAttribute] ref short KeyAscii);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_KeyUpEventHandler([System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.OutAttribute] ref short KeyCode, [System.Runtime.InteropServices.InAttribute] short ShiftState);

    /// <summary>
    /// The mouse handlers carry the button and shift state as shorts and the position as two
    /// floats, all input only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_MouseDownEventHandler([System.Runtime.InteropServices.InAttribute] short button, [System.Runtime.InteropServices.InAttribute] short Shift, [System.Runtime.InteropServices.InAttribute] float x, [System.Runtime.InteropServices.InAttribute] float y);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_MouseMoveEventHandler([System.Runtime.InteropServices.InAttribute] short button, [System.Runtime.InteropServices.InAttribute] short Shift, [System.Runtime.InteropServices.InAttribute] float x, [System.Runtime.InteropServices.InAttribute] float y);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_MouseUpEventHandler([System.Runtime.InteropServices.InAttribute] short button, [System.Runtime.InteropServices.InAttribute] short Shift, [System.Runtime.InteropServices.InAttribute] float x, [System.Runtime.InteropServices.InAttribute] float y);

    [System.Runtime.InteropServices.ComVisible(false)]
    internal delegate void IltmfConvertCtrlEvents_ResizeEventHandler();
}

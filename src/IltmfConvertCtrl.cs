/*
 * Declares the managed view of a COM dispatch interface for a conversion control. Callers assign a
 * source as a file name, stream, object, array or handle value, pick a target, format and allowed
 * streams, and drive the job with the start, pause, run and stop calls. They then read back state,
 * progress, error and source details, and reach the video window, preview and processor
 * collections. Every call goes through IDispatch::Invoke with the member's DispId, so the ids must
 * match the server while declaration order does not matter. No member uses PreserveSig, so a
 * failing HRESULT reaches the caller as an exception rather than a return value.
 */
using System;

namespace Leadtools.MediaFoundation
{
    /// <summary>
    /// ComImport with the Guid taken from LtmfGuids.ConvertCtrl makes this an existing COM
    /// interface that the runtime asks for by that IID. Because of CoClassAttribute, C# code can
    /// write new IltmfConvertCtrl(); the compiler turns that into creating an ltmfConvertCtrlClass
    /// instance and casting it to this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid(LtmfGuids.ConvertCtrl)]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ltmfConvertCtrlClass))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    internal interface IltmfConvertCtrl
    {
        /// <summary>
        /// The DispId on the property and the DispId on each accessor must agree. IDispatch tells
        /// get from put by the DISPATCH_PROPERTYGET or DISPATCH_PROPERTYPUT flag, not by a second
        /// id. The id alone binds the call, so renaming the member does not change what it reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string sourcefile
        {
            // The getter's BSTR is copied into a managed string, and the runtime frees the native
            // copy. The setter allocates a BSTR only for the duration of the call, and a null
            // string goes across as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Has the same BSTR get and put shape as the source file name, but uses DispId 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string TargetFile
        {
            [System.Runtime.InteropServices.DispIdAttribute(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(2), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The ConvertDlg enum crosses as its underlying integer. The returned bool arrives as a
        /// VARIANT_BOOL, where any nonzero value maps to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasDialog([System.Runtime.InteropServices.In] ConvertDlg Dialog);


        /// <summary>
        /// The window handle travels as a 32-bit int, not an IntPtr, so callers must pass its
        /// integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowDialog([System.Runtime.InteropServices.In] ConvertDlg Dialog, [System.Runtime.InteropServices.In] int hWnd);


        /// <summary>
        /// Returns nothing. Success shows only as the absence of an exception, because a failing
        /// HRESULT from Invoke is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartConvert();


        /// <summary>
        /// Get and put share DispId 6. The TargetFormatType value crosses as its integer, so
        /// members added to that enum must use values the server accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        TargetFormatType TargetFormat
        {
            [System.Runtime.InteropServices.DispIdAttribute(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        [System.Runtime.InteropServices.DispIdAttribute(7), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopConvert();


        /// <summary>
        /// Read-only: only a getter is declared, so assigning State does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        ConvertState State
        {
            [System.Runtime.InteropServices.DispIdAttribute(8), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int PercentComplete
        {
            [System.Runtime.InteropServices.DispIdAttribute(9), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The handle value is an int in both directions, so it carries 32 bits only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int SourceHGlobal
        {
            [System.Runtime.InteropServices.DispIdAttribute(10), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(10), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        /// <summary>
        /// Read-only. Only a getter is declared, so the value can be read but never assigned from
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        SourceObjectType SourceType
        {
            [System.Runtime.InteropServices.DispIdAttribute(11), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT. The runtime chooses the VARIANT
        /// type from the managed value; a managed array, for example, goes across as a SAFEARRAY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        object SourceArray
        {
            [System.Runtime.InteropServices.DispIdAttribute(12), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(12), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }


        [System.Runtime.InteropServices.DispIdAttribute(13)]
        TargetObjectType TargetType
        {
            [System.Runtime.InteropServices.DispIdAttribute(13), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Marshaled as a bare IUnknown pointer. A managed object passed in gets a COM callable
        /// wrapper, and a native pointer read back is wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        object SourceObject
        {
            [System.Runtime.InteropServices.DispIdAttribute(14), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(14), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }


        /// <summary>
        /// ResetSource and ResetTarget take no arguments and return nothing; any failure arrives as
        /// an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetSource();


        [System.Runtime.InteropServices.DispIdAttribute(16), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetTarget();


        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int ConvertError
        {
            [System.Runtime.InteropServices.DispIdAttribute(17), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Interface makes the runtime query the returned pointer for the
        /// IltmfTargetFormats IID. A pointer lacking that interface fails the call instead of
        /// returning a wrong type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        IltmfTargetFormats TargetFormats
        {
            [System.Runtime.InteropServices.DispIdAttribute(18), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only double, with no setter declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        double Duration
        {
            [System.Runtime.InteropServices.DispIdAttribute(19), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        /// <summary>
        /// SelectionStart and SelectionEnd are separate put calls. Setting both issues two Invoke
        /// calls in the order the caller writes them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        double SelectionStart
        {
            [System.Runtime.InteropServices.DispIdAttribute(20), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        [System.Runtime.InteropServices.DispIdAttribute(21)]
        double SelectionEnd
        {
            [System.Runtime.InteropServices.DispIdAttribute(21), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// RenderedStreams and UnrenderedStreams are read-only StreamFormatType values, and
        /// AllowedStreams below is the settable one of the three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        StreamFormatType RenderedStreams
        {
            [System.Runtime.InteropServices.DispIdAttribute(22), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        [System.Runtime.InteropServices.DispIdAttribute(23)]
        StreamFormatType UnrenderedStreams
        {
            [System.Runtime.InteropServices.DispIdAttribute(23), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        [System.Runtime.InteropServices.DispIdAttribute(24)]
        string SourceVideoType
        {
            [System.Runtime.InteropServices.DispIdAttribute(24), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        string SourceAudioType
        {
            [System.Runtime.InteropServices.DispIdAttribute(25), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }


        /// <summary>
        /// Returned as a plain int. A FOURCC code packs four 8-bit characters into its 32 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int SourceVideoFOURCC
        {
            [System.Runtime.InteropServices.DispIdAttribute(26), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int SourceAudioFormat
        {
            [System.Runtime.InteropServices.DispIdAttribute(27), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        /// <summary>
        /// Get and put share DispId 28, and the StreamFormatType value crosses as its integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        StreamFormatType AllowedStreams
        {
            [System.Runtime.InteropServices.DispIdAttribute(28), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(28), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }

        /// <summary>
        /// Marshaled the same way as SourceObject: an IUnknown pointer in both directions under its
        /// own DispId, 29.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        object sourcestream
        {
            [System.Runtime.InteropServices.DispIdAttribute(29), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;

            [System.Runtime.InteropServices.DispIdAttribute(29), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }


        /// <summary>
        /// Unlike PercentComplete, which only has a getter, this int can also be set through DispId
        /// 30.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int PercentCompleteScalar
        {
            [System.Runtime.InteropServices.DispIdAttribute(30), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(30), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        /// <summary>
        /// The Duration parameter is an input double supplied by the caller. It is separate from
        /// the read-only Duration property under DispId 19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double EstimateOutputSize([System.Runtime.InteropServices.In] double Duration);


        [System.Runtime.InteropServices.DispIdAttribute(32), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EstimateOutputBitRate();


        /// <summary>
        /// PauseConvert and RunConvert take no arguments. Like StartConvert and StopConvert, they
        /// report failure only by throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PauseConvert();


        [System.Runtime.InteropServices.DispIdAttribute(34), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RunConvert();


        /// <summary>
        /// Carries a window handle value as a 32-bit int, settable and readable under DispId 35.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int VideoWindowFrame
        {
            [System.Runtime.InteropServices.DispIdAttribute(35), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(35), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        /// <summary>
        /// The SizeMode enum crosses as its integer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        SizeMode VideoWindowSizeMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(36), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(36), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        /// <summary>
        /// The bool is read and written as a VARIANT_BOOL. ToggleFullScreenMode below is a separate
        /// call under its own DispId, 38.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        bool FullScreenMode
        {
            [System.Runtime.InteropServices.DispIdAttribute(37), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(37), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        [System.Runtime.InteropServices.DispIdAttribute(38), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ToggleFullScreenMode();


        /// <summary>
        /// This read-only int and the size and position values after it each take one Invoke call.
        /// Reading several of them is not atomic across calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int VideoWindowWidth
        {
            [System.Runtime.InteropServices.DispIdAttribute(39), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int VideoWindowHeight
        {
            [System.Runtime.InteropServices.DispIdAttribute(40), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int VideoWidth
        {
            [System.Runtime.InteropServices.DispIdAttribute(41), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        int VideoHeight
        {
            [System.Runtime.InteropServices.DispIdAttribute(42), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int VideoWindowLeft
        {
            [System.Runtime.InteropServices.DispIdAttribute(43), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        [System.Runtime.InteropServices.DispIdAttribute(44)]
        int VideoWindowTop
        {
            [System.Runtime.InteropServices.DispIdAttribute(44), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        /// <summary>
        /// The handle comes back as a 32-bit int rather than an IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        int VideoWindowHandle
        {
            [System.Runtime.InteropServices.DispIdAttribute(45), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }


        /// <summary>
        /// All five parameters are inputs. The file name crosses as a BSTR freed after the call,
        /// and the remaining four are plain 32-bit ints passed as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveStillBitmap([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string filename, [System.Runtime.InteropServices.In] int format, [System.Runtime.InteropServices.In] int quality, [System.Runtime.InteropServices.In] int flags, [System.Runtime.InteropServices.In] int TimeOut);


        /// <summary>
        /// Preview and PreviewVisible are separate bool properties with their own DispIds, 47 and
        /// 48, each readable and writable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        bool Preview
        {
            [System.Runtime.InteropServices.DispIdAttribute(47), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(47), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        [System.Runtime.InteropServices.DispIdAttribute(48)]
        bool PreviewVisible
        {
            [System.Runtime.InteropServices.DispIdAttribute(48), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(48), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In]
            set;
        }


        /// <summary>
        /// Each of the four processor properties is read-only and returns an interface pointer
        /// queried for IltmfProcessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        IltmfProcessors AudioProcessors
        {
            [System.Runtime.InteropServices.DispIdAttribute(49), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        IltmfProcessors VideoProcessors
        {
            [System.Runtime.InteropServices.DispIdAttribute(50), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }


        [System.Runtime.InteropServices.DispIdAttribute(51)]
        IltmfProcessors SelectedAudioProcessors
        {
            [System.Runtime.InteropServices.DispIdAttribute(51), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        IltmfProcessors SelectedVideoProcessors
        {
            [System.Runtime.InteropServices.DispIdAttribute(52), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }


        /// <summary>
        /// The handler type travels as an int and the value as a BSTR.
        /// GetPreferredMediaSourceHandler takes the same int to read a value back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPreferredMediaSourceHandler([System.Runtime.InteropServices.In] int MediaSourceHandlerType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Val);


        /// <summary>
        /// The returned BSTR is copied into a managed string and the native copy is freed by the
        /// runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPreferredMediaSourceHandler([System.Runtime.InteropServices.In] int MediaSourceHandlerType);
    }
}

using System;

namespace Leadtools.MediaFoundation
{
    /// <summary>
    /// The numbering is not contiguous: Custom jumps to 99. Do not treat these values as a dense
    /// range.
    /// </summary>
    public enum MousePointer
    {
        Default = 0,
        Arrow = 1,
        Crosshair = 2,
        Ibeam = 3,
        IconPointer = 4,
        SizePointer = 5,
        SizeNESW = 6,
        SizeNS = 7,
        SizeNWSE = 8,
        SizeWE = 9,
        UpArrow = 10,
        Hourglass = 11,
        NoDrop = 12,
        ArrowHourglass = 13,
        ArrowQuestion = 14,
        SizeAll = 15,
        Custom = 99
    }

    /// <summary>
    /// The dialog indices 0 and 1 sit beside 256 and 512. PlayObject repeats the 256 and 512
    /// values, so keep the two enums in step.
    /// </summary>
    public enum PlayDlg
    {
        AudioProcessors = 0,
        VideoProcessors = 1,
        SelAudioProcessor = 256,
        SelVideoProcessor = 512
    }

    public enum PlayObject
    {
        SelAudioProcessor = 256,
        SelVideoProcessor = 512
    }

    /// <summary>
    /// Each member is a separate bit, so callers can OR them together. For example, Forward |
    /// FrameForward is 5.
    /// </summary>
    [Flags]
    public enum PlaySeeking
    {
        Forward = 0x0001,
        Backward = 0x0002,
        FrameForward = 0x0004,
        FrameBackward = 0x0008
    }

    public enum PlayState
    {
        NotReady = 0,
        Stopped = 1,
        Paused = 2,
        Running = 3
    }

    public enum PreferredMediaSourceHandler
    {
        Generic = 0,
        MPEG2Program = 1,
        MPEG2Transport = 2,
        Ogg = 3,
        MXF = 4,
        MKV = 5,
        FLV = 6,
        ISO = 7,
        RTSP = 8
    }

    internal enum ProcessorCategory
    {
        Video = 0,
        Audio = 1
    }

    public enum ProcessorDlg
    {
        Properties = 0
    }

    public enum ProcessorType
    {
        InternalVideo = 0,
        InternalAudio = 1,
        ExternalVideo = 2,
        ExternalAudio = 3,
        LeadVideo = 4,
        LeadAudio = 5
    }

    internal enum RendererType
    {
        Audio = 0
    }

    /// <summary>
    /// These values match the standard IStream seek origins (set, current, end).
    /// </summary>
    internal enum STREAM_SEEK
    {
        STREAM_SEEK_SET = 0,
        STREAM_SEEK_CUR = 1,
        STREAM_SEEK_END = 2
    }

    public enum ScaleMode
    {
        User = 0,
        Twips = 1,
        Points = 2,
        Pixels = 3,
        Characters = 4,
        Inches = 5,
        Millimeters = 6,
        Centimeters = 7
    }

    public enum SizeMode
    {
        Fit = 0,
        Stretch = 1,
        Normal = 2,
        ThreeQuarter = 3,
        Half = 4,
        Double = 5
    }

    /// <summary>
    /// The value 2 is not used.
    /// </summary>
    public enum SourceObjectType
    {
        None = 0,
        File = 1,
        Array = 3,
        Object = 4,
        Stream = 5
    }

    public enum StillFormatType
    {
        BMP = 0,
        CMP = 1,
        JPEG444 = 2,
        JPEG422 = 3,
        JPEG411 = 4,
        PSPTHM = 5
    }

    public enum StillQuality
    {
        PQ1 = -1,
        PQ2 = -2,
        QFS = -3,
        QMS = -4,
        QS = -5,
        SQS = -6,
        SQT = -7,
        MCQ = -8,
        MC = -9
    }

    /// <summary>
    /// None (0) means no stream. Audio | Video gives 3.
    /// </summary>
    [Flags]
    public enum StreamFormatType
    {
        None = 0,
        Audio = 0x0001,
        Video = 0x0002
    }

    internal enum StreamSourceType
    {
        Unknown = 0,
        COM = 1,
        dotNet = 0x0002
    }

    public enum TargetFormatDlg
    {
        Profile = 0
    }

    public enum TargetFormatType
    {
        /// <summary>
        /// None is -1 so that WMV can keep the value 0.
        /// </summary>
        None = -1,
        WMV = 0,
        MP4 = 1,
        MKV = 2
    }

    public enum TargetObjectType
    {
        None = 0,
        File = 1
    }

    public enum TunerInputType
    {
        Cable = 0,
        Antenna = 1
    }

    /// <summary>
    /// The values are powers of two, but the enum is not marked Flags.
    /// </summary>
    public enum TunerModeType
    {
        Default = 0,
        TV = 1,
        FMRadio = 2,
        AMRadio = 4,
        DigitalSatellite = 8,
        DigitalTV = 0x10
    }

    public enum TunerSignalStrength
    {
        HasNoSignalStrength = -1,
        NoSignal = 0,
        SignalPresent = 1
    }

    public enum TunerSubChannel
    {
        NoTune = -2,
        Default = -1
    }

    /// <summary>
    /// The pages of the capture control's dialogs, on the pattern of ConvertDlg and PlayDlg.
    /// </summary>
    public enum CaptureDlg
    {
        VideoDevice = 0,
        AudioDevice = 1,
        AudioProcessors = 2,
        VideoProcessors = 3,
        SelAudioProcessor = 256,
        SelVideoProcessor = 512
    }

    /// <summary>
    /// The kinds of capture: both streams, one of them, or single frames taken by CaptureFrame.
    /// </summary>
    public enum CaptureMode
    {
        VideoAndAudio = 0,
        Video = 1,
        Audio = 2,
        ManualFrames = 3
    }

    /// <summary>
    /// Pending is a capture prepared by ReadyCapture and not yet started by RunCapture.
    /// </summary>
    public enum CaptureState
    {
        NotReady = 0,
        Stopped = 1,
        Paused = 2,
        Running = 3,
        Pending = 4
    }

    public enum CapturePreview
    {
        None = 0,
        Video = 1,
        Audio = 2,
        VideoAndAudio = 3
    }

    /// <summary>
    /// The analog TV formats, one bit each as DirectShow numbers them, so a tuner's available
    /// formats combine with OR.
    /// </summary>
    [Flags]
    public enum AnalogVideoStandard
    {
        None = 0,
        NTSC_M = 0x00000001,
        NTSC_M_J = 0x00000002,
        NTSC_433 = 0x00000004,
        PAL_B = 0x00000010,
        PAL_D = 0x00000020,
        PAL_G = 0x00000040,
        PAL_H = 0x00000080,
        PAL_I = 0x00000100,
        PAL_M = 0x00000200,
        PAL_N = 0x00000400,
        PAL_60 = 0x00000800,
        SECAM_B = 0x00001000,
        SECAM_D = 0x00002000,
        SECAM_G = 0x00004000,
        SECAM_H = 0x00008000,
        SECAM_K = 0x00010000,
        SECAM_K1 = 0x00020000,
        SECAM_L = 0x00040000,
        SECAM_L1 = 0x00080000,
        PAL_N_COMBO = 0x00100000
    }

    /// <summary>
    /// The OLE stock Appearance values. Declared here so that files which use
    /// System.Windows.Forms bind to this enum, not to the Windows Forms one of the same name.
    /// </summary>
    public enum Appearance
    {
        Flat = 0,
        ThreeD = 1
    }

    /// <summary>
    /// The OLE stock BorderStyle values, declared here for the same reason as Appearance.
    /// </summary>
    public enum BorderStyle
    {
        None = 0,
        FixedSingle = 1
    }
}

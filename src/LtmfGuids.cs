/*
 * Collects the COM identifiers the wrapper binds to, as GUID strings without braces, the form
 * GuidAttribute and new Guid(string) both accept. They are const so they can appear in attribute
 * arguments, which take only compile-time constants. Names ending in Class sit beside a plain name
 * of the same stem; the DSKernel2 pair shows the pattern, with the plain value on the ILMDSKernel2
 * interface and the Class value on the LMDSKernel2Class coclass. Most entries belong to one family
 * that differs only in the first group.
 */
using System;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Static and internal: it only holds constants, is never instantiated, and is visible only
   /// inside this assembly.
   /// </summary>
   internal static class LtmfGuids
   {
        /////////////////////////////////////////////////////////////////////////////
        // interface: IID_IPicture
        //

        internal const string Picture = "7BF80980-BF32-101A-8BBB-00AA00300CAB";
        
        /////////////////////////////////////////////////////////////////////////////
        // interface: IID_ILMDSKernel2
        //
        internal const string DSKernel2 = "E2B7DD8F-38C5-11D5-91F6-00104BDB8FF9";
        /// <summary>
        /// Must stay equal to the Guid on LMDSKernel2Class, just as DSKernel2 must equal the
        /// GuidAttribute on ILMDSKernel2; the two copies are separate literals, so editing one
        /// without the other would bind to a different COM object.
        /// </summary>
        internal const string DSKernel2Class = "E2B7DDA9-38C5-11D5-91F6-00104BDB8FF9";

        /////////////////////////////////////////////////////////////////////////////
        // interface: IID_ILMMMConstants
        //
        internal const string Constants = "0017105D-B1BA-11CE-ABC6-F5B2E79D9E3F";

        /// <summary>
        /// From here the Class entries share the last four groups and differ in the first. Each
        /// first group in the family is used once, and a new entry must keep that true, since COM
        /// finds a class or interface by the whole value.
        /// </summary>
        internal const string PlayClass = "00200013-2F3C-48A9-A19C-CD7B75212E41";

        internal const string RenderersClass = "0020001A-2F3C-48A9-A19C-CD7B75212E41";
        internal const string RendererClass = "00200019-2F3C-48A9-A19C-CD7B75212E41";

        internal const string PlayCtrlClass = "00200014-2F3C-48A9-A19C-CD7B75212E41";

        internal const string ConvertClass = "0020000B-2F3C-48A9-A19C-CD7B75212E41";

        internal const string TargetFormatsClass = "00200020-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetFormatClass = "0020001F-2F3C-48A9-A19C-CD7B75212E41";

        /// <summary>
        /// The audio and video target format entries come in a Class and a plain form with
        /// different first groups, so neither can stand in for the other when a type is declared or
        /// created.
        /// </summary>
        internal const string TargetAudioFormatClass = "00200045-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioFormatsClass= "00200046-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioTypesClass = "00200047-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioTypeClass = "00200048-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetVideoFormatsClass = "00200049-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetVideoFormatClass = "0020004A-2F3C-48A9-A19C-CD7B75212E41";

        internal const string ConvertCtrlClass = "0020000C-2F3C-48A9-A19C-CD7B75212E41";

        /// <summary>
        /// Capture entries are split by role: the capture object, its devices, inputs, sizes,
        /// subtypes and formats each have their own value.
        /// </summary>
        internal const string CaptureClass = "00200007-2F3C-48A9-A19C-CD7B75212E41";
        internal const string DevicesClass = "0020000E-2F3C-48A9-A19C-CD7B75212E41";
        internal const string DeviceClass = "0020000D-2F3C-48A9-A19C-CD7B75212E41";

        internal const string CaptureSizesClass = "0020001C-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureSizeClass = "0020001B-2F3C-48A9-A19C-CD7B75212E41";

        internal const string CaptureSubTypeClass = "00200024-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureSubTypesClass = "00200025-2F3C-48A9-A19C-CD7B75212E41";

        internal const string AudioFormatClass = "00200029-2F3C-48A9-A19C-CD7B75212E41";
        internal const string AudioFormatsClass = "0020002A-2F3C-48A9-A19C-CD7B75212E41";

        internal const string VideoFormatClass = "0020002D-2F3C-48A9-A19C-CD7B75212E41";
        internal const string VideoFormatsClass = "0020002E-2F3C-48A9-A19C-CD7B75212E41";

        internal const string CaptureCtrlClass = "00200008-2F3C-48A9-A19C-CD7B75212E41";

        internal const string ProcessorsClass = "00200016-2F3C-48A9-A19C-CD7B75212E41";
        internal const string ProcessorClass = "00200015-2F3C-48A9-A19C-CD7B75212E41";

        internal const string CaptureInputsClass = "0020000A-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureInputClass = "00200009-2F3C-48A9-A19C-CD7B75212E41";

        internal const string SupportManagerClass = "00200034-2F3C-48A9-A19C-CD7B75212E41";

        internal const string TVTunerClass = "00200021-2F3C-48A9-A19C-CD7B75212E41";

        /// <summary>
        /// The plain names from here on pair with the Class entries above by stem, for example
        /// Renderer with RendererClass and Devices with DevicesClass; their first groups differ, so
        /// look the value up by name, never by order in the list.
        /// </summary>
        internal const string TargetFormat = "00200032-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TVTuner = "00200038-2F3C-48A9-A19C-CD7B75212E41";
        internal const string SupportManager = "00200036-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureInput = "00200001-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureInputs = "0020002F-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Processor = "00200028-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Processors = "00200037-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetVideoFormat = "0020003F-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetVideoFormats = "00200040-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioType = "00200041-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioTypes = "00200042-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioFormat = "00200043-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetAudioFormats = "00200044-2F3C-48A9-A19C-CD7B75212E41";
        internal const string TargetFormats = "00200033-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Renderer = "00200017-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Renderers = "00200018-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Device = "00200002-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Devices = "00200003-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureSize = "0020001D-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureSizes = "0020001E-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureSubType = "00200026-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureSubTypes = "00200027-2F3C-48A9-A19C-CD7B75212E41";
        internal const string AudioFormat = "0020002B-2F3C-48A9-A19C-CD7B75212E41";
        internal const string AudioFormats = "0020002C-2F3C-48A9-A19C-CD7B75212E41";
        internal const string VideoFormat = "00200030-2F3C-48A9-A19C-CD7B75212E41";
        internal const string VideoFormats = "00200031-2F3C-48A9-A19C-CD7B75212E41";
        /// <summary>
        /// Capture1, CaptureCtrl1, Convert1 and ConvertCtrl1 hold values distinct from Capture,
        /// CaptureCtrl, Convert and ConvertCtrl; both forms of each are kept, so code declaring one
        /// of these types must take the constant with the matching suffix.
        /// </summary>
        internal const string Capture1 = "0020000F-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Capture = "0020003D-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureCtrl1 = "00200011-2F3C-48A9-A19C-CD7B75212E41";
        internal const string CaptureCtrl = "0020003E-2F3C-48A9-A19C-CD7B75212E41";
        /// <summary>
        /// The three Events entries have no Class partner in this list, unlike the control names
        /// they start with.
        /// </summary>
        internal const string CaptureCtrlEvents = "00200004-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Play = "00200039-2F3C-48A9-A19C-CD7B75212E41";
        internal const string PlayCtrl = "0020003A-2F3C-48A9-A19C-CD7B75212E41";
        internal const string PlayCtrlEvents = "00200006-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Convert1 = "00200010-2F3C-48A9-A19C-CD7B75212E41";
        internal const string Convert = "0020003B-2F3C-48A9-A19C-CD7B75212E41";
        internal const string ConvertCtrl1 = "00200012-2F3C-48A9-A19C-CD7B75212E41";
        internal const string ConvertCtrl = "0020003C-2F3C-48A9-A19C-CD7B75212E41";
        internal const string ConvertCtrlEvents = "00200005-2F3C-48A9-A19C-CD7B75212E41";
    }
}

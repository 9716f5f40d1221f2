/*
 * Holds media identifiers as string constants: format-block GUIDs, media subtypes, media major
 * types, and a nested set of preferred source-handler choices. Each value in the outer class is a
 * GUID in uppercase hex wrapped in braces. The nested class mixes brace-less GUIDs with two plain
 * phrases. There is no state and no method; callers read a constant and, when they need a
 * System.Guid, parse it, so the exact text form matters to any code that compares these as
 * strings. Several names share one value, and some names that differ only in letter case carry
 * different values.
 */
using System;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// The class is static, so it is never instantiated. The Guid attribute gives the type the fixed
   /// identifier held in LtmfGuids.Constants instead of one derived from its name. Each member is
   /// const, so its value is copied into every assembly that uses it when that assembly is
   /// compiled. Editing a value here does not reach callers until they are rebuilt.
   /// </summary>
   [Guid(LtmfGuids.Constants)]
   public static class Constants
   {
      // Format Blocks
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_DvInfo      = "{05589F84-C356-11CE-BF01-00AA0055595A}";
      /// <summary>
      /// Most format blocks share the tail -C356-11CE-BF01-00AA0055595A and use consecutive first
      /// groups: VideoInfo ends in 80, WaveFormatEx in 81, MPEGVideo in 82, MPEGStreams in 83 and
      /// DvInfo in 84. Because of this, a one-digit typo in the first group silently yields a
      /// neighbouring format instead of a value that fails to parse.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_MPEGStreams = "{05589F83-C356-11CE-BF01-00AA0055595A}";
      /// <summary>
      /// MarshalAs(LPStr) on each field asks that, when the value is marshaled, it go to native
      /// code as a null-terminated ANSI char pointer. Every character in these values is ASCII, so
      /// the ANSI conversion leaves the text unchanged.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_MPEGVideo   = "{05589F82-C356-11CE-BF01-00AA0055595A}";
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_MPEG2Video  = "{E06D80E3-DB46-11CF-B4D1-00805F6CBBEA}";
      /// <summary>
      /// This entry belongs to none of the families above, since its tail differs from both the
      /// C356 series and the MPEG2Video entry.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_None        = "{0F6417D6-C318-11D0-A43F-00A0C9223196}";
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_VideoInfo   = "{05589F80-C356-11CE-BF01-00AA0055595A}";
      /// <summary>
      /// VideoInfo2 shares its tail -EB0A-11D0-ACE4-0000C0CC16BA with MEDIASUBTYPE_TELETEXT and
      /// MEDIATYPE_VBI further down, although it is a format block and they are a subtype and a
      /// major type.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_VideoInfo2  = "{F72A76A0-EB0A-11D0-ACE4-0000C0CC16BA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string FORMAT_WaveFormatEx= "{05589F81-C356-11CE-BF01-00AA0055595A}";

      // Media Subtypes
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_AI44                     = "{34344941-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Many subtypes below end in -0000-0010-8000-00AA00389B71 and differ only in the first
      /// group, which in that well-known layout carries a four-character code or a numeric format
      /// tag. Others, like this one, come from families with their own tails. The tail alone
      /// therefore does not say whether a value is tag-based.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_AIFF                     = "{E436EB8D-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_ARGB1555                 = "{297C55AF-E209-4CB3-B757-C76D6B9C88A8}";
      /// <summary>
      /// Each _D3D_DX7_RT entry has a value distinct from the plain format with the same pixel
      /// layout. A check that matches ARGB1555 will not match ARGB1555_D3D_DX7_RT, and the reverse
      /// also holds.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_ARGB1555_D3D_DX7_RT     = "{35314137-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_ARGB32                   = "{773C9AC0-3274-11D0-B724-00AA006C1A01}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_ARGB32_D3D_DX7_RT       = "{38384137-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_ARGB4444                 = "{6E6415E6-5C24-425F-93CD-80102B3D1CCA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_ARGB4444_D3D_DX7_RT     = "{34344137-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Asf                      = "{3DB80F90-9412-11D1-ADED-0000F8754B99}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_AU                       = "{E436EB8C-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Avi                      = "{E436EB88-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_AYUV                     = "{56555941-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_CFCC                     = "{43434643-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_CLJR                     = "{524A4C43-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_CLPL                     = "{4C504C43-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_CPLA                     = "{414C5043-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_dmb1                     = "{31626D64-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// DOLBY_AC3_SPDIF, DOLBY_AC3 on the next line, and MEDIASUBTYPE_WAVE_DOLBY_AC3 after the
      /// major types are three different values. Code that accepts AC-3 input has to test each one
      /// it expects.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DOLBY_AC3_SPDIF          = "{00000092-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DOLBY_AC3                = "{E06D802C-DB46-11CF-B4D1-00805F6CBBEA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DVD_LPCM_AUDIO           = "{E06D8032-DB46-11CF-B4D1-00805F6CBBEA}";
      /// <summary>
      /// MEDIASUBTYPE_AAC, MEDIASUBTYPE_mp4a and MFAudioFormat_AAC further down are three different
      /// values. Only MFAudioFormat_AAC and MEDIASUBTYPE_MPEG_HEAAC are equal, so an AAC check
      /// keyed on one name misses the others.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_AAC                       = "{000000FF-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_mp4a                     = "{6134706D-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DRM_Audio                = "{00000009-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DssAudio                 = "{A0AF4F82-E163-11D0-BAD9-00609744111A}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DssVideo                 = "{A0AF4F81-E163-11D0-BAD9-00609744111A}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_DVCS                     = "{53435644-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_dvhd                     = "{64687664-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// dvhd, dvsd and dvsl share a tail and differ in the first group, as do DVCS and FASTDVSD.
      /// Names that look alike still compare unequal.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_dvsd                     = "{64737664-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_dvsl                     = "{6C737664-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_FASTDVSD                 = "{44535644-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_IEEE_FLOAT               = "{00000003-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_IF09                     = "{39304649-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_IJPG                     = "{47504A49-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_IYUV                     = "{56555949-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Jpeg and JPEG_ differ only in case and an underscore, yet their values differ. Pick the
      /// name by the value the producer emits, not by spelling.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Jpeg                     = "{6765706A-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_JPEG_                    = "{4745504A-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_L263                     = "{3336324C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_LCMW                     = "{574D434C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_LCW2                     = "{3257434C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_LEAD                     = "{4441454C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_LGRY                     = "{5952474C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Line21_BytePair          = "{6E8D4A22-310C-11D0-B79A-00AA003767A7}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Line21_GOPPacket         = "{6E8D4A23-310C-11D0-B79A-00AA003767A7}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Line21_VBIRawData        = "{6E8D4A24-310C-11D0-B79A-00AA003767A7}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_LJ2K                     = "{4B324A4C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Ljpg                     = "{67706A4C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MDVF                     = "{4656444D-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MJPG                     = "{47504A4D-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// The E436EB..-524F-11CE-9F53-0020AF0BA770 family uses consecutive first groups across this
      /// class, from RGB1 at 78 through Overlay at 7F, MPEGPacket at 80 and on to AIFF at 8D.
      /// MEDIATYPE_Stream at 83 falls in the middle of it, so adjacent values can be unrelated
      /// formats, or even a major type.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1Audio              = "{E436EB87-524F-11CE-9F53-0020AF0BA770}";
      /// <summary>
      /// MPEG1AudioPayload is a tag-based value with the shared -00AA00389B71 tail, while
      /// MPEG1Audio above is from the E436EB family. The two never compare equal.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1AudioPayload        = "{00000050-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1Payload             = "{E436EB81-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1System              = "{E436EB84-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1SystemStream        = "{E436EB82-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1Video               = "{E436EB86-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG1VideoCD             = "{E436EB85-524F-11CE-9F53-0020AF0BA770}";
      /// <summary>
      /// The E06D80..-DB46-11CF-B4D1-00805F6CBBEA family covers MPEG2Program (22), MPEG2Transport
      /// (23), MPEG2Video (26), MPEG2Audio (2B), DOLBY_AC3 (2C), DVD_LPCM_AUDIO (32) and the format
      /// block FORMAT_MPEG2Video (E3).
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG2Video               = "{E06D8026-DB46-11CF-B4D1-00805F6CBBEA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG2Audio               = "{E06D802B-DB46-11CF-B4D1-00805F6CBBEA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG2Program             = "{E06D8022-DB46-11CF-B4D1-00805F6CBBEA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG2Transport           = "{E06D8023-DB46-11CF-B4D1-00805F6CBBEA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEGPacket               = "{E436EB80-524F-11CE-9F53-0020AF0BA770}";
      /// <summary>
      /// mp4v and MP4V differ only in letter case, which C# treats as two separate names, and their
      /// values differ as well. Swapping one for the other compiles without complaint but matches a
      /// different subtype.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_mp4v                     = "{7634706D-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MP4V                     = "{5634504D-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Lowercase h264 here and uppercase MEDIASUBTYPE_H264 further down hold different values.
      /// The uppercase one equals MFVideoFormat_H264. avc1, L264 and isoavc1 are further distinct
      /// H.264-named entries.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_h264                     = "{34363268-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_avc1                     = "{31637661-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_L264                     = "{3436324C-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// isoavc1 has the same first group as avc1 but a different tail. Comparing only the first
      /// group would wrongly treat the two as the same subtype.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_isoavc1                  = "{31637661-5349-4D4F-4544-494154595045}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_NULL                     = "{00000000-0000-0000-0000-000000000000}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Overlay                  = "{E436EB7F-524F-11CE-9F53-0020AF0BA770}";
      /// <summary>
      /// PCM is tag-based, while PCMAudio_Obsolete belongs to the E436EB family. Code matching PCM
      /// input sees them as unrelated values.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_PCM                      = "{00000001-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_PCMAudio_Obsolete        = "{E436EB8A-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Plum                     = "{6D756C50-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_QTMovie                  = "{E436EB89-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RAW_SPORT                = "{00000240-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB1                     = "{E436EB78-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB16_D3D_DX7_RT         = "{36315237-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB24                    = "{E436EB7D-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB32                    = "{E436EB7E-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB32_D3D_DX7_RT        = "{32335237-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB4                     = "{E436EB79-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB555                   = "{E436EB7C-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB565                   = "{E436EB7B-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_RGB8                     = "{E436EB7A-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Rle                      = "{20656C72-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Rpza                     = "{617A7072-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Smc                      = "{20636D73-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_SPDIF_TAG_241h           = "{00000241-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// TELETEXT shares its family tail with FORMAT_VideoInfo2 and MEDIATYPE_VBI, even though it
      /// is used as a subtype.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_TELETEXT                 = "{F72A76E3-EB0A-11D0-ACE4-0000C0CC16BA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_TVMJ                     = "{4A4D5654-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_UYVY                     = "{59565955-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_VPVBI                    = "{5A9B6A41-1A22-11D1-BAD9-00609744111A}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_VPVideo                  = "{5A9B6A40-1A22-11D1-BAD9-00609744111A}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_WAKE                     = "{454B4157-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_WAVE                     = "{E436EB8B-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Y211                     = "{31313259-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Y411                     = "{31313459-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_Y41P                     = "{50313459-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_YUY2                     = "{32595559-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_YUYV                     = "{56595559-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_YV12                     = "{32315659-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_YVU9                     = "{39555659-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_YVYU                     = "{55595659-0000-0010-8000-00AA00389B71}";

      // Media Types
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Audio                       = "{73647561-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Major types sit in the same flat class as the subtypes. The MEDIATYPE_ prefix is the only
      /// thing that separates them, so compare a stream's major type only against MEDIATYPE_ names
      /// and its subtype only against subtype names.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_AUXLine21Data               = "{670AEA80-3A82-11D0-B79B-00AA003767A7}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_File                        = "{656C6966-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Interleaved                 = "{73766169-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_LMRT                        = "{74726C6D-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Midi                        = "{7364696D-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_NULL                        = "{00000000-0000-0000-0000-000000000000}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_ScriptCommand               = "{73636D64-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// MEDIATYPE_Stream is the major type at 83 inside the E436EB subtype family, between
      /// MPEG1SystemStream at 82 and MPEG1System at 84.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Stream                      = "{E436EB83-524F-11CE-9F53-0020AF0BA770}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Text                        = "{73747874-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Timecode                    = "{0482DEE3-7817-11CF-8A03-00AA006ECB65}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_URL_STREAM                  = "{736C7275-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_VBI                         = "{F72A76E1-EB0A-11D0-ACE4-0000C0CC16BA}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIATYPE_Video                       = "{73646976-0000-0010-8000-00AA00389B71}";      
      /// <summary>
      /// Despite its MEDIASUBTYPE_ name, this entry is declared after the major types. Its value
      /// follows the shared -00AA00389B71 tail of the tag-based subtypes and differs from both
      /// other AC-3 entries.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_WAVE_DOLBY_AC3            = "{00002000-0000-0010-8000-00AA00389B71}";

      //
      // Audio
      //
      [MarshalAs(UnmanagedType.LPStr)] public const string MFAudioFormat_AAC = "{00001610-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Same value as MFAudioFormat_AAC, so either name can be used. A switch on these strings
      /// cannot list both as case labels, because C# rejects two case labels with the same constant
      /// value.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_MPEG_HEAAC = "{00001610-0000-0010-8000-00AA00389B71}";

      //
      // Video
      //
      [MarshalAs(UnmanagedType.LPStr)] public const string MFVideoFormat_H264 = "{34363248-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Equals MFVideoFormat_H264 above but not lowercase MEDIASUBTYPE_h264. Code that accepts
      /// either spelling must test both values.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_H264 = "{34363248-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// LMP4 and XVID use the same tag-based tail as most subtypes and have no duplicate elsewhere
      /// in the class.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_LMP4 = "{34504D4C-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_XVID = "{44495658-0000-0010-8000-00AA00389B71}";


      // WM Audio Subtype
      [MarshalAs(UnmanagedType.LPStr)] public const string MFAudioFormat_WMAudioV8 = "{00000161-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// Each WM audio value is declared twice, once under an MFAudioFormat_ name and once under a
      /// WMMEDIASUBTYPE_ name. The paired strings are identical, so either name compares equal to
      /// the other.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string WMMEDIASUBTYPE_WMAudioV8 = "{00000161-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MFAudioFormat_WMAudioV9 = "{00000162-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string WMMEDIASUBTYPE_WMAudioV9 = "{00000162-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// MSP1 follows the same pairing: MFAudioFormat_MSP1 and WMMEDIASUBTYPE_WMSP1 hold one value,
      /// although the suffixes differ.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MFAudioFormat_MSP1 = "{0000000A-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string WMMEDIASUBTYPE_WMSP1 = "{0000000A-0000-0010-8000-00AA00389B71}";

      // WM Video Subtype
      [MarshalAs(UnmanagedType.LPStr)] public const string MFVideoFormat_WMV2 = "{32564D57-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// The video pairs are aliases in the same way. WMV2 and WMV3 differ from each other in a
      /// single hex digit of the first group, so a typo there silently switches codecs.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string WMMEDIASUBTYPE_WMV2 = "{32564D57-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MFVideoFormat_WVC1 = "{31435657-0000-0010-8000-00AA00389B71}";
      /// <summary>
      /// The WVC1 alias uses a MEDIASUBTYPE_ prefix instead of WMMEDIASUBTYPE_, unlike the WMV2 and
      /// WMV3 aliases, but it still equals MFVideoFormat_WVC1.
      /// </summary>
      [MarshalAs(UnmanagedType.LPStr)] public const string MEDIASUBTYPE_WVC1 = "{31435657-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string MFVideoFormat_WMV3 = "{33564D57-0000-0010-8000-00AA00389B71}";
      [MarshalAs(UnmanagedType.LPStr)] public const string WMMEDIASUBTYPE_WMV3 = "{33564D57-0000-0010-8000-00AA00389B71}";

      /// <summary>
      /// Choices for which media source handler to prefer. Two entries are plain phrases rather
      /// than GUIDs, so code that turns a chosen value into a System.Guid must recognise them
      /// first; Guid.Parse on "Don't Care" throws FormatException.
      /// </summary>
      public static class PreferredMediaSourceHandlers
      {
         /// <summary>
         /// The two phrases contain a space and an apostrophe, and matching them is an exact,
         /// case-sensitive string comparison unless the caller asks otherwise.
         /// </summary>
         public const string DontCare = "Don't Care";
         public const string LEADDefault = "LEAD Default";

         /// <summary>
         /// Handler GUIDs are written without braces, unlike the outer constants, and all five
         /// share the tail -0A2C-49FA-8A01-3768B559B6DA. Guid.Parse accepts both forms. A string
         /// comparison, however, fails against an outer constant and against Guid.ToString()
         /// output, which by default is lowercase without braces. Compare parsed Guid values, or
         /// normalise case and format first.
         /// </summary>
         public const string MPEG2Transport = "EFE626C3-0A2C-49FA-8A01-3768B559B6DA";
         /// <summary>
         /// Differs from MPEG2Transport only in the last digit of the first group, C3 against C4. A
         /// one-character slip swaps the two handlers without any parse error.
         /// </summary>
         public const string MPEG2Program = "EFE626C4-0A2C-49FA-8A01-3768B559B6DA";

         /// <summary>
         /// ISO, FLV and RTSP also differ from each other, and from the MPEG-2 pair, only in the
         /// first group: EFE620B5, EFE620B9 and EFE621CA.
         /// </summary>
         public const string ISO = "EFE620B5-0A2C-49FA-8A01-3768B559B6DA";

         public const string FLV = "EFE620B9-0A2C-49FA-8A01-3768B559B6DA";

         /// <summary>
         /// The last handler entry; like the others it is a brace-less uppercase GUID that must be
         /// parsed before it can be compared with a Guid value.
         /// </summary>
         public const string RTSP = "EFE621CA-0A2C-49FA-8A01-3768B559B6DA";
      }
   }
} //-- namespace

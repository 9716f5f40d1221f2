// Stand-in for the native media controls (see README): the one media format the stand-in reads
// and writes, PCM RIFF WAVE. It decodes nothing; it carries the header's values and the samples.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using Leadtools.MediaFoundation;

namespace StandIn
{
   /// <summary>
   /// A PCM WAVE source: the header's format, the sample data and the LIST/INFO tags.
   /// </summary>
   internal class Wave
   {
      public short Channels;
      public int SamplesPerSecond;
      public int AvgBytesPerSecond;
      public short BlockAlign;
      public short BitsPerSample;
      public byte[] Data = new byte[0];
      public readonly Dictionary<string, string> Tags = new Dictionary<string, string>();

      public double Duration { get { return (double)Data.Length / AvgBytesPerSecond; } }

      internal static COMException Error(ErrorCode code)
      {
         return new COMException(code.ToString(), (int)code);
      }

      internal static int InRange(int value, int min, int max)
      {
         if (value < min || value > max)
            throw Error(ErrorCode.E_INVALIDARG);
         return value;
      }

      /// <summary>
      /// Reads a file; a file that cannot be opened fails with STG_E_PATHNOTFOUND when it or its
      /// folder is not there, E_FAIL otherwise.
      /// </summary>
      public static Wave FromFile(string fileName)
      {
         return Parse(Open(() => File.ReadAllBytes(fileName)));
      }

      /// <summary>
      /// Creates a target file; it fails as a source file that cannot be opened fails.
      /// </summary>
      public static Stream Create(string fileName)
      {
         return Open(() => new FileStream(fileName, FileMode.Create));
      }

      private static T Open<T>(Func<T> open)
      {
         try
         {
            return open();
         }
         catch (Exception e)
         {
            throw Error(e is FileNotFoundException || e is DirectoryNotFoundException ? ErrorCode.STG_E_PATHNOTFOUND : ErrorCode.E_FAIL);
         }
      }

      /// <summary>
      /// Reads a source stream through its IStream side only, from its start to its end.
      /// </summary>
      public static Wave FromStream(IStream stream)
      {
         System.Runtime.InteropServices.ComTypes.STATSTG stat;
         stream.Stat(out stat, 1);
         stream.Seek(0, 0, IntPtr.Zero);
         byte[] bytes = new byte[stat.cbSize];
         IntPtr read = Marshal.AllocHGlobal(4);
         try
         {
            int offset = 0;
            while (offset < bytes.Length)
            {
               byte[] chunk = new byte[bytes.Length - offset];
               Marshal.WriteInt32(read, 0);
               stream.Read(chunk, chunk.Length, read);
               int count = Marshal.ReadInt32(read);
               if (count <= 0)
                  break;
               Array.Copy(chunk, 0, bytes, offset, count);
               offset += count;
            }
         }
         finally
         {
            Marshal.FreeHGlobal(read);
         }
         return Parse(bytes);
      }

      /// <summary>
      /// Anything but a RIFF WAVE with a PCM fmt chunk and a data chunk fails with
      /// LTMM_E_INVALID_HEADER.
      /// </summary>
      public static Wave Parse(byte[] bytes)
      {
         if (bytes == null || bytes.Length < 12 || Encoding.ASCII.GetString(bytes, 0, 4) != "RIFF" || Encoding.ASCII.GetString(bytes, 8, 4) != "WAVE")
            throw Error(ErrorCode.LTMM_E_INVALID_HEADER);

         Wave wave = new Wave();
         bool format = false, data = false;
         int position = 12;
         while (position + 8 <= bytes.Length)
         {
            string id = Encoding.ASCII.GetString(bytes, position, 4);
            int size = BitConverter.ToInt32(bytes, position + 4);
            int start = position + 8;
            if (size < 0 || start + size > bytes.Length)
               size = bytes.Length - start;
            if (id == "fmt " && size >= 16)
            {
               if (BitConverter.ToInt16(bytes, start) != 1)
                  throw Error(ErrorCode.LTMM_E_INVALID_HEADER);
               wave.Channels = BitConverter.ToInt16(bytes, start + 2);
               wave.SamplesPerSecond = BitConverter.ToInt32(bytes, start + 4);
               wave.AvgBytesPerSecond = BitConverter.ToInt32(bytes, start + 8);
               wave.BlockAlign = BitConverter.ToInt16(bytes, start + 12);
               wave.BitsPerSample = BitConverter.ToInt16(bytes, start + 14);
               format = wave.Channels > 0 && wave.AvgBytesPerSecond > 0 && wave.BlockAlign > 0;
            }
            else if (id == "data")
            {
               wave.Data = new byte[size];
               Array.Copy(bytes, start, wave.Data, 0, size);
               data = true;
            }
            else if (id == "LIST" && size >= 4 && Encoding.ASCII.GetString(bytes, start, 4) == "INFO")
            {
               int tag = start + 4;
               while (tag + 8 <= start + size)
               {
                  int length = Math.Min(BitConverter.ToInt32(bytes, tag + 4), start + size - tag - 8);
                  wave.Tags[Encoding.ASCII.GetString(bytes, tag, 4)] = Encoding.UTF8.GetString(bytes, tag + 8, length).TrimEnd('\0');
                  tag += 8 + length + (length & 1);
               }
            }
            position = start + size + (size & 1);
         }
         if (!format || !data)
            throw Error(ErrorCode.LTMM_E_INVALID_HEADER);
         return wave;
      }

      public string Tag(string id)
      {
         string value;
         return Tags.TryGetValue(id, out value) ? value : string.Empty;
      }

      /// <summary>
      /// Whole sample frames in a number of seconds, as a byte count of the data.
      /// </summary>
      public int Bytes(double seconds)
      {
         long bytes = (long)(seconds * AvgBytesPerSecond);
         bytes -= bytes % BlockAlign;
         return (int)Math.Max(0, Math.Min(bytes, Data.Length));
      }
   }

   /// <summary>
   /// Writes a PCM WAVE file: the header first with no data, the samples as they come, and on
   /// Close the sizes of what was written.
   /// </summary>
   internal class WaveWriter
   {
      private readonly Stream _stream;
      private int _length;

      public WaveWriter(Stream stream, short channels, int samplesPerSecond, short bitsPerSample)
      {
         _stream = stream;
         short blockAlign = (short)(channels * bitsPerSample / 8);
         BinaryWriter writer = new BinaryWriter(_stream);
         writer.Write(Encoding.ASCII.GetBytes("RIFF"));
         writer.Write(36);
         writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
         writer.Write(16);
         writer.Write((short)1);
         writer.Write(channels);
         writer.Write(samplesPerSecond);
         writer.Write(samplesPerSecond * blockAlign);
         writer.Write(blockAlign);
         writer.Write(bitsPerSample);
         writer.Write(Encoding.ASCII.GetBytes("data"));
         writer.Write(0);
         writer.Flush();
      }

      public int Length { get { return _length; } }

      public void Write(byte[] data, int offset, int count)
      {
         _stream.Write(data, offset, count);
         _length += count;
      }

      public void Close()
      {
         _stream.Seek(4, SeekOrigin.Begin);
         _stream.Write(BitConverter.GetBytes(36 + _length), 0, 4);
         _stream.Seek(40, SeekOrigin.Begin);
         _stream.Write(BitConverter.GetBytes(_length), 0, 4);
         _stream.Close();
      }
   }

   /// <summary>
   /// The source side the convert and play stand-ins share: a WAVE source opened from a file, an
   /// IStream or a byte array, the properties read from its header, and the selection.
   /// </summary>
   internal abstract class SourceControl<TEvents> : StandInControl<TEvents> where TEvents : class
   {
      protected Wave Source;
      private SourceObjectType _sourceType;
      private string _sourceFile = string.Empty;
      private object _sourceStream;
      private object _sourceArray;
      private double _selectionStart;
      private double _selectionEnd;

      protected SourceControl()
      {
         AllowedStreams = StreamFormatType.Audio | StreamFormatType.Video;
      }

      public string sourcefile
      {
         get { return _sourceFile; }
         set { Open(Wave.FromFile(value), SourceObjectType.File); _sourceFile = value; }
      }

      public object sourcestream
      {
         get { return _sourceStream; }
         set
         {
            if (value == null)
               ResetSource();
            else
            {
               Open(Wave.FromStream((IStream)value), SourceObjectType.Stream);
               _sourceStream = value;
            }
         }
      }

      public object SourceArray
      {
         get { return _sourceArray; }
         set { Open(Wave.Parse(value as byte[]), SourceObjectType.Array); _sourceArray = value; }
      }

      /// <summary>
      /// A global memory handle is a Windows handle, and an object source a native one.
      /// </summary>
      public int SourceHGlobal
      {
         get { return 0; }
         set { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      }

      public object SourceObject
      {
         get { return null; }
         set { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      }

      public SourceObjectType SourceType { get { return _sourceType; } }
      public double Duration { get { return Source == null ? 0 : Source.Duration; } }

      /// <summary>
      /// A WAVE source has one PCM audio stream and no video stream.
      /// </summary>
      public string SourceAudioType { get { return Source == null ? string.Empty : Constants.MEDIASUBTYPE_PCM; } }
      public int SourceAudioFormat { get { return Source == null ? 0 : 1; } }
      public string SourceVideoType { get { return string.Empty; } }
      public int SourceVideoFOURCC { get { return 0; } }

      public StreamFormatType AllowedStreams { get; set; }
      protected StreamFormatType SourceStreams { get { return Source == null ? StreamFormatType.None : StreamFormatType.Audio; } }
      public StreamFormatType RenderedStreams { get { return SourceStreams & AllowedStreams; } }
      public StreamFormatType UnrenderedStreams { get { return SourceStreams & ~AllowedStreams; } }

      /// <summary>
      /// In seconds, within the source's duration.
      /// </summary>
      public double SelectionStart
      {
         get { return _selectionStart; }
         set { _selectionStart = Math.Max(0, Math.Min(value, Duration)); SelectionChanged(); }
      }

      public double SelectionEnd
      {
         get { return _selectionEnd; }
         set { _selectionEnd = Math.Max(0, Math.Min(value, Duration)); SelectionChanged(); }
      }

      protected virtual void SelectionChanged()
      {
      }

      public virtual void ResetSource()
      {
         Source = null;
         _sourceType = SourceObjectType.None;
         _sourceFile = string.Empty;
         _sourceStream = null;
         _sourceArray = null;
         _selectionStart = _selectionEnd = 0;
      }

      protected virtual void Open(Wave wave, SourceObjectType type)
      {
         ResetSource();
         Source = wave;
         _sourceType = type;
         _selectionEnd = wave.Duration;
      }
   }
}

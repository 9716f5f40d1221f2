// Stand-in for the native media controls (see README): the collections the stand-in controls hand
// out (processors, renderers, the target format catalogue), each holding stand-in entries.
using System;
using System.Collections.Generic;
using Leadtools.MediaFoundation;

namespace StandIn
{
   /// <summary>
   /// An entry of a collection. In a single-choice collection, selecting one entry deselects the
   /// others.
   /// </summary>
   internal class Choice
   {
      internal Choices Owner;
      internal bool IsSelected;

      public Choice(string name, string friendlyName)
      {
         Name = name;
         FriendlyName = friendlyName;
      }

      public string Name { get; private set; }
      public string FriendlyName { get; private set; }

      public bool Selected
      {
         get { return IsSelected; }
         set
         {
            if (value && Owner != null && Owner.Single)
               Owner.Selection = Owner.Items.IndexOf(this);
            else
               IsSelected = value;
         }
      }
   }

   /// <summary>
   /// The members every collection interface shares. A view lists the selected entries of
   /// another collection, as they are at each call.
   /// </summary>
   internal class Choices
   {
      private readonly List<Choice> _items = new List<Choice>();
      private readonly Choices _source;
      internal readonly bool Single;

      public Choices(bool single)
      {
         Single = single;
      }

      protected Choices(Choices source)
      {
         _source = source;
      }

      internal List<Choice> Items { get { return _source == null ? _items : _source._items.FindAll(c => c.IsSelected); } }

      internal void Add(Choice choice)
      {
         choice.Owner = this;
         _items.Add(choice);
      }

      public int Count { get { return Items.Count; } }

      public object _NewEnum { get { return Items.GetEnumerator(); } }

      public int Selection
      {
         get { return Items.FindIndex(c => c.IsSelected); }
         set
         {
            List<Choice> items = Items;
            if (value < -1 || value >= items.Count)
               throw Wave.Error(ErrorCode.E_INVALIDARG);
            for (int i = 0; i < items.Count; i++)
               items[i].IsSelected = i == value;
         }
      }

      public int Find(string Name)
      {
         return Items.FindIndex(c => c.Name == Name);
      }

      /// <summary>
      /// This method does nothing in this stub, whose entries are fixed, whereas the LEADTOOLS
      /// collections re-read their entries from what the system currently offers.
      /// </summary>
      public void Refresh()
      {
      }

      protected Choice At(int index)
      {
         if (index < 0 || index >= Count)
            throw Wave.Error(ErrorCode.E_INVALIDARG);
         return Items[index];
      }
   }

   internal class Processor : Choice, IltmfProcessor
   {
      public Processor(string name, string friendlyName) : base(name, friendlyName) { }
   }

   /// <summary>
   /// Any number of processors may be selected; Selected() is the view of those that are.
   /// </summary>
   internal class Processors : Choices, IltmfProcessors
   {
      /// <summary>
      /// This stub builds three fixed processors for each kind, whereas the LEADTOOLS processor
      /// collections list the processors installed on the machine.
      /// </summary>
      public Processors(string kind) : base(false)
      {
         for (int i = 1; i <= 3; i++)
            Add(new Processor("StandIn" + kind + "Processor" + i, "Stand-in " + kind.ToLower() + " processor " + i));
      }

      private Processors(Processors all) : base(all) { }

      public Processors Selected() { return new Processors(this); }

      public IltmfProcessor Item(int Index) { return (IltmfProcessor)At(Index); }
   }

   internal class Renderer : Choice, IltmfRenderer
   {
      public Renderer(string name, string friendlyName) : base(name, friendlyName) { }
   }

   internal class Renderers : Choices, IltmfRenderers
   {
      /// <summary>
      /// This stub always has the same two renderers, with the first selected, whereas the
      /// LEADTOOLS collection lists the machine's audio renderers.
      /// </summary>
      public Renderers() : base(true)
      {
         Add(new Renderer("StandInAudioRenderer1", "Stand-in audio renderer 1"));
         Add(new Renderer("StandInAudioRenderer2", "Stand-in audio renderer 2"));
         Selection = 0;
      }

      public IltmfRenderer Item(int Index) { return (IltmfRenderer)At(Index); }
   }

   internal class TargetAudioType : Choice, IltmfTargetAudioType
   {
      public TargetAudioType(int samplesPerSecond, int bitsPerSample, int channels)
         : base(samplesPerSecond + "_" + bitsPerSample + "_" + channels, samplesPerSecond + " Hz, " + bitsPerSample + " bit, " + channels + " channel(s)")
      {
         AudioSamplesPerSecond = samplesPerSecond;
         AudioBitsPerSample = bitsPerSample;
         AudioNumChannels = channels;
      }

      public int AudioBitsPerSample { get; private set; }
      public int AudioSamplesPerSecond { get; private set; }
      public int AudioNumChannels { get; private set; }
      public int AudioAvgBytesPerSecond { get { return AudioSamplesPerSecond * AudioNumChannels * AudioBitsPerSample / 8; } }
   }

   internal class TargetAudioTypes : Choices, IltmfTargetAudioTypes
   {
      public TargetAudioTypes(params TargetAudioType[] types) : base(true)
      {
         foreach (TargetAudioType type in types)
            Add(type);
      }

      public IltmfTargetAudioType Item(int index) { return (IltmfTargetAudioType)At(index); }

      /// <summary>
      /// The type whose rate, bits and channels are the format's audio settings.
      /// </summary>
      public int FindFormat(IltmfTargetFormat format)
      {
         return Items.FindIndex(c =>
         {
            TargetAudioType type = (TargetAudioType)c;
            return type.AudioSamplesPerSecond == format.AudioSamplesPerSecond && type.AudioBitsPerSample == format.AudioBitsPerSample && type.AudioNumChannels == format.AudioNumChannels;
         });
      }
   }

   internal class TargetAudioFormat : Choice, IltmfTargetAudioFormat
   {
      private readonly TargetAudioTypes _types;

      public TargetAudioFormat(string name, string friendlyName, TargetAudioTypes types) : base(name, friendlyName)
      {
         _types = types;
      }

      public IltmfTargetAudioTypes AudioTypes { get { return _types; } }
   }

   internal class TargetAudioFormats : Choices, IltmfTargetAudioFormats
   {
      public TargetAudioFormats() : base(true)
      {
         Add(new TargetAudioFormat("StandInAudioA", "Stand-in audio format A", new TargetAudioTypes(new TargetAudioType(44100, 16, 2), new TargetAudioType(22050, 16, 1))));
         Add(new TargetAudioFormat("StandInAudioB", "Stand-in audio format B", new TargetAudioTypes(new TargetAudioType(48000, 16, 2), new TargetAudioType(8000, 8, 1))));
      }

      public IltmfTargetAudioFormat Item(int Index) { return (IltmfTargetAudioFormat)At(Index); }
   }

   internal class TargetVideoFormat : Choice, IltmfTargetVideoFormat
   {
      public TargetVideoFormat(string name, string friendlyName) : base(name, friendlyName) { }
   }

   internal class TargetVideoFormats : Choices, IltmfTargetVideoFormats
   {
      public TargetVideoFormats() : base(true)
      {
         Add(new TargetVideoFormat("StandInVideoA", "Stand-in video format A"));
         Add(new TargetVideoFormat("StandInVideoB", "Stand-in video format B"));
      }

      public IltmfTargetVideoFormat Item(int index) { return (IltmfTargetVideoFormat)At(index); }
   }

   /// <summary>
   /// A catalogue entry, named after its TargetFormatType, with the settings a target is written
   /// with. Reset restores the values it was created with: its first audio format and type, its
   /// first video format.
   /// </summary>
   internal class TargetFormat : Choice, IltmfTargetFormat
   {
      private readonly TargetAudioFormats _audioFormats = new TargetAudioFormats();
      private readonly TargetVideoFormats _videoFormats = new TargetVideoFormats();

      public TargetFormat(TargetFormatType type) : base(type.ToString(), type.ToString())
      {
         Reset();
      }

      public int AudioBitsPerSample { get; set; }
      public int AudioSamplesPerSecond { get; set; }
      public int AudioNumChannels { get; set; }
      public int AudioAvgBytesPerSecond { get; set; }
      public int VideoBitrate { get; set; }
      public int VideoEncodeQuality { get; set; }
      public int VideoFrameWidth { get; set; }
      public int VideoFrameHeight { get; set; }
      public double VideoFrameRate { get; set; }

      public IltmfTargetAudioFormats AudioFormats { get { return _audioFormats; } }
      public IltmfTargetVideoFormats VideoFormats { get { return _videoFormats; } }
      public StreamFormatType Streams { get { return StreamFormatType.Audio | StreamFormatType.Video; } }

      public bool HasDialog(TargetFormatDlg Dialog) { return false; }

      public void ShowDialog(TargetFormatDlg Dialog, int hWnd) { throw Wave.Error(ErrorCode.E_NOTIMPL); }

      public void Reset()
      {
         _audioFormats.Selection = 0;
         _videoFormats.Selection = 0;
         SetAudioType(_audioFormats.Item(0).AudioTypes.Item(0));
         VideoBitrate = 2000000;
         VideoEncodeQuality = 75;
         VideoFrameWidth = 640;
         VideoFrameHeight = 480;
         VideoFrameRate = 30;
      }

      public void SetAudioType(IltmfTargetAudioType audioType)
      {
         AudioBitsPerSample = audioType.AudioBitsPerSample;
         AudioSamplesPerSecond = audioType.AudioSamplesPerSecond;
         AudioNumChannels = audioType.AudioNumChannels;
         AudioAvgBytesPerSecond = audioType.AudioAvgBytesPerSecond;
      }
   }

   /// <summary>
   /// One entry per TargetFormatType but None, in the enum's order, so that Selection is the
   /// TargetFormat's value and None is no selection.
   /// </summary>
   internal class TargetFormats : Choices, IltmfTargetFormats
   {
      public TargetFormats() : base(true)
      {
         foreach (TargetFormatType type in Enum.GetValues(typeof(TargetFormatType)))
         {
            if (type != TargetFormatType.None)
               Add(new TargetFormat(type));
         }
      }

      public IltmfTargetFormat Item(int index) { return (IltmfTargetFormat)At(index); }

      public TargetFormat Selected { get { return Selection < 0 ? null : (TargetFormat)Item(Selection); } }

      /// <summary>
      /// The bit rate a target written in the selected format would have, from its video and
      /// audio rates.
      /// </summary>
      public int EstimateOutputBitRate()
      {
         TargetFormat format = Selected;
         return format == null ? 0 : format.VideoBitrate + format.AudioAvgBytesPerSecond * 8;
      }

      public double EstimateOutputSize(double duration)
      {
         return EstimateOutputBitRate() / 8.0 * duration;
      }
   }
}

namespace StandIn
{
   internal class Device : Choice, IltmfDevice
   {
      public Device(string name, string friendlyName) : base(name, friendlyName) { }
   }

   /// <summary>
   /// The stand-in's one capture device of a kind; none is selected at first.
   /// </summary>
   internal class Devices : Choices, IltmfDevices
   {
      /// <summary>
      /// This stub holds a single fixed device, whereas the LEADTOOLS device collections list the
      /// capture devices found on the machine.
      /// </summary>
      public Devices(string kind) : base(true)
      {
         Add(new Device("StandIn" + kind + "Device", "Stand-in " + kind.ToLower() + " capture device"));
      }

      public IltmfDevice Item(int Index) { return (IltmfDevice)At(Index); }
   }

   internal class CaptureInput : Choice, IltmfCaptureInput
   {
      public CaptureInput(string name, string friendlyName) : base(name, friendlyName) { }
   }

   internal class CaptureInputs : Choices, IltmfCaptureInputs
   {
      public CaptureInputs() : base(true)
      {
         Add(new CaptureInput("Tuner", "Stand-in tuner input"));
         Add(new CaptureInput("Composite", "Stand-in composite input"));
         Selection = 0;
      }

      public IltmfCaptureInput Item(int Index) { return (IltmfCaptureInput)At(Index); }
   }

   internal class CaptureSubType : Choice, IltmfCaptureSubType
   {
      public CaptureSubType(string name, string friendlyName) : base(name, friendlyName) { }
   }

   internal class CaptureSubTypes : Choices, IltmfCaptureSubTypes
   {
      public CaptureSubTypes() : base(true)
      {
         Add(new CaptureSubType(Constants.MEDIASUBTYPE_RGB24, "RGB24"));
         Add(new CaptureSubType(Constants.MEDIASUBTYPE_YUY2, "YUY2"));
         Selection = 0;
      }

      public IltmfCaptureSubType Item(int Index) { return (IltmfCaptureSubType)At(Index); }
   }

   internal class CaptureSize : Choice, IltmfCaptureSize
   {
      public CaptureSize(int width, int height) : base(width + "x" + height, width + " x " + height)
      {
         Width = width;
         Height = height;
      }

      public int Width { get; private set; }
      public int Height { get; private set; }
   }

   internal class CaptureSizes : Choices, IltmfCaptureSizes
   {
      public CaptureSizes() : base(true)
      {
         Add(new CaptureSize(320, 240));
         Add(new CaptureSize(640, 480));
         Add(new CaptureSize(160, 120));
         Selection = 0;
      }

      public IltmfCaptureSize Item(int Index) { return (IltmfCaptureSize)At(Index); }

      public int Find(int Width, int Height)
      {
         return Items.FindIndex(c => ((CaptureSize)c).Width == Width && ((CaptureSize)c).Height == Height);
      }

      public CaptureSize Selected { get { return (CaptureSize)Items[Math.Max(0, Selection)]; } }
   }

   /// <summary>
   /// A video format is a subtype at a frame size; its bit count is the subtype's.
   /// </summary>
   internal class VideoFormat : Choice, IltmfVideoFormat
   {
      public VideoFormat(CaptureSubType subType, int bitCount, int width, int height) : base(subType.Name, subType.FriendlyName)
      {
         BitCount = bitCount;
         Width = width;
         Height = height;
      }

      public string SubTypeName { get { return Name; } }
      public string SubTypeFriendlyName { get { return FriendlyName; } }
      public int Width { get; private set; }
      public int Height { get; private set; }
      public int Compression { get { return BitCount == 24 ? 0 : 0x32595559; } }
      public int BitCount { get; private set; }
   }

   internal class VideoFormats : Choices, IltmfVideoFormats
   {
      /// <summary>
      /// This stub builds its formats from fixed subtypes and sizes, whereas the LEADTOOLS
      /// collection holds the formats the selected capture device reports.
      /// </summary>
      public VideoFormats(CaptureSubTypes subTypes, CaptureSizes sizes) : base(true)
      {
         for (int t = 0; t < subTypes.Count; t++)
         {
            for (int s = 0; s < sizes.Count; s++)
               Add(new VideoFormat((CaptureSubType)subTypes.Item(t), t == 0 ? 24 : 16, sizes.Item(s).Width, sizes.Item(s).Height));
         }
         Selection = 0;
      }

      public IltmfVideoFormat Item(int Index) { return (IltmfVideoFormat)At(Index); }

      public int Find(string SubType, int Width, int Height)
      {
         return Items.FindIndex(c => c.Name == SubType && ((VideoFormat)c).Width == Width && ((VideoFormat)c).Height == Height);
      }
   }

   internal class AudioFormat : Choice, IltmfAudioFormat
   {
      public AudioFormat(int sampleFrequency, int bitsPerSample, int channels) : base(sampleFrequency + "_" + bitsPerSample + "_" + channels, null)
      {
         SampleFrequency = sampleFrequency;
         BitsPerSample = bitsPerSample;
         Channels = channels;
      }

      public int SampleFrequency { get; private set; }
      public int BitsPerSample { get; private set; }
      public int Channels { get; private set; }
   }

   internal class AudioFormats : Choices, IltmfAudioFormats
   {
      /// <summary>
      /// This stub always offers these three audio formats, whereas the LEADTOOLS collection holds
      /// those the selected audio device supports.
      /// </summary>
      public AudioFormats() : base(true)
      {
         Add(new AudioFormat(44100, 16, 2));
         Add(new AudioFormat(22050, 16, 1));
         Add(new AudioFormat(8000, 8, 1));
         Selection = 0;
      }

      public IltmfAudioFormat Item(int Index) { return (IltmfAudioFormat)At(Index); }

      public int Find(int SampleFrequency, int BitsPerSample, int Channels)
      {
         return Items.FindIndex(c => c.Name == SampleFrequency + "_" + BitsPerSample + "_" + Channels);
      }

      public AudioFormat Selected { get { return (AudioFormat)Items[Math.Max(0, Selection)]; } }
   }
}

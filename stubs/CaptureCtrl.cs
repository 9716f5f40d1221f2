// Stand-in for the native capture control (see README). This machine has no capture devices: the
// stand-in offers one video and one audio device of its own, captures silence at the selected
// audio format into a PCM WAVE target for as long as a capture runs, counts one frame a timer tick
// from its video device, and saves still frames as plain bitmaps of the capture size in force.
// Settings it has no use for keep the value last set; what needs a window handle, an OLE picture
// or a native dialog fails with E_NOTIMPL.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation;

namespace StandIn
{
   [Guid("00200008-2F3C-48A9-A19C-CD7B75212E41")]
   internal class StandInCaptureCtrl : StandInControl<IltmfCaptureCtrlEvents>, IltmfCaptureCtrl
   {
      private readonly Devices _videoDevices = new Devices("Video");
      private readonly Devices _audioDevices = new Devices("Audio");
      private readonly CaptureSizes _videoCaptureSizes = new CaptureSizes();
      private readonly CaptureSubTypes _videoCaptureSubTypes = new CaptureSubTypes();
      private readonly CaptureInputs _videoInputs = new CaptureInputs();
      private readonly AudioFormats _audioCaptureFormats = new AudioFormats();
      private readonly VideoFormats _videoCaptureFormats;
      private readonly TVTuner _tvTuner;
      private CaptureState _job = CaptureState.Stopped;
      private CaptureMode _mode;
      private WaveWriter _writer;
      private DateTime _last;
      private double _captureTime;
      private int _frames;

      public StandInCaptureCtrl()
      {
         _videoCaptureFormats = new VideoFormats(_videoCaptureSubTypes, _videoCaptureSizes);
         _tvTuner = new TVTuner(_videoInputs.Count);
      }

      public IltmfDevices VideoDevices { get { return _videoDevices; } }
      public IltmfDevices AudioDevices { get { return _audioDevices; } }

      private bool HasVideo { get { return _videoDevices.Selection >= 0; } }
      private bool HasAudio { get { return _audioDevices.Selection >= 0; } }

      /// <summary>
      /// What a device offers is there while it is selected.
      /// </summary>
      public IltmfCaptureSizes VideoCaptureSizes { get { return HasVideo ? _videoCaptureSizes : null; } }
      public IltmfCaptureSubTypes VideoCaptureSubTypes { get { return HasVideo ? _videoCaptureSubTypes : null; } }
      public IltmfVideoFormats VideoCaptureFormats { get { return HasVideo ? _videoCaptureFormats : null; } }
      public IltmfCaptureInputs VideoInputs { get { return HasVideo ? _videoInputs : null; } }
      public IltmfTVTuner TVTuner { get { return HasVideo ? _tvTuner : null; } }
      public IltmfAudioFormats AudioCaptureFormats { get { return HasAudio ? _audioCaptureFormats : null; } }

      public int State { get { return (int)(_job != CaptureState.Stopped ? _job : HasVideo || HasAudio ? CaptureState.Stopped : CaptureState.NotReady); } }
      public int Mode { get { return (int)_mode; } }

      public bool IsModeAvailable(int Mode)
      {
         switch ((CaptureMode)Mode)
         {
            case CaptureMode.VideoAndAudio: return HasVideo && HasAudio;
            case CaptureMode.Video:
            case CaptureMode.ManualFrames: return HasVideo;
            case CaptureMode.Audio: return HasAudio;
            default: return false;
         }
      }

      private bool Captures(CaptureMode mode, bool video)
      {
         return mode == CaptureMode.VideoAndAudio || mode == (video ? CaptureMode.Video : CaptureMode.Audio) || (video && mode == CaptureMode.ManualFrames);
      }

      /// <summary>
      /// Checks the target and the devices and prepares the job without starting it.
      /// </summary>
      public void ReadyCapture(int lMode)
      {
         if (_job != CaptureState.Stopped || !HasTarget)
            throw Wave.Error(ErrorCode.VFW_E_WRONG_STATE);
         if (!IsModeAvailable(lMode))
            throw Wave.Error(ErrorCode.VFW_E_NO_CAPTURE_HARDWARE);
         _mode = (CaptureMode)lMode;
         _job = CaptureState.Pending;
      }

      public void StartCapture(int Mode)
      {
         ReadyCapture(Mode);
         RunCapture();
      }

      /// <summary>
      /// Starts a prepared capture, or resumes a paused one.
      /// </summary>
      public void RunCapture()
      {
         if (_job == CaptureState.Paused)
         {
            _last = DateTime.Now;
            _job = CaptureState.Running;
            return;
         }
         if (_job != CaptureState.Pending)
            throw Wave.Error(ErrorCode.VFW_E_WRONG_STATE);

         AudioFormat format = _audioCaptureFormats.Selected;
         _writer = new WaveWriter(Wave.Create(TargetFile), (short)format.Channels, format.SampleFrequency, (short)format.BitsPerSample);
         _captureTime = 0;
         _frames = 0;
         _last = DateTime.Now;
         _job = CaptureState.Running;
         Timer.Start();
         Raise(e => e.Started());
      }

      public void PauseCapture()
      {
         if (_job == CaptureState.Running)
         {
            Capture();
            _job = CaptureState.Paused;
         }
      }

      public void StopCapture()
      {
         if (_job == CaptureState.Running || _job == CaptureState.Paused)
            End();
         else
            _job = CaptureState.Stopped;
      }

      protected override void Tick()
      {
         if (_job != CaptureState.Running)
            return;
         Capture();
         if (_mode != CaptureMode.ManualFrames && Captures(_mode, true))
            _frames++;
         Raise(e => e.Progress((int)(_captureTime * 1000)));
         if (UseTimeLimit && _captureTime >= TimeLimit)
            End();
      }

      /// <summary>
      /// Writes silence for the time since the last step, up to the time limit where one is set.
      /// </summary>
      private void Capture()
      {
         DateTime now = DateTime.Now;
         double until = _captureTime + (now - _last).TotalSeconds;
         _last = now;
         if (UseTimeLimit)
            until = Math.Min(until, TimeLimit);
         if (Captures(_mode, false))
         {
            AudioFormat format = _audioCaptureFormats.Selected;
            int blockAlign = format.Channels * format.BitsPerSample / 8;
            int length = (int)(until * format.SampleFrequency) * blockAlign - _writer.Length;
            if (length > 0)
            {
               byte[] silence = new byte[length];
               if (format.BitsPerSample == 8)
                  for (int i = 0; i < length; i++)
                     silence[i] = 0x80;
               _writer.Write(silence, 0, length);
            }
         }
         _captureTime = until;
      }

      private void End()
      {
         if (_job == CaptureState.Running)
            Capture();
         Timer.Stop();
         _writer.Close();
         _writer = null;
         _job = CaptureState.Stopped;
         Raise(e => e.Complete());
      }

      public double CaptureTime { get { return _captureTime; } }
      public int NumDropped { get { return 0; } }
      public int NumNotDropped { get { return _frames; } }

      /// <summary>
      /// A frame at the capture size in force, 24 bits a pixel.
      /// </summary>
      public int AverageFrameSize { get { return _frames == 0 ? 0 : _videoCaptureSizes.Selected.Width * _videoCaptureSizes.Selected.Height * 3; } }

      /// <summary>
      /// Takes one frame of a manual frames capture.
      /// </summary>
      public void CaptureFrame()
      {
         if (_job != CaptureState.Running || _mode != CaptureMode.ManualFrames)
            throw Wave.Error(ErrorCode.VFW_E_WRONG_STATE);
         _frames++;
      }

      public bool UseFrameRate { get; set; }
      public double FrameRate { get; set; }
      public bool UseTimeLimit { get; set; }
      public double TimeLimit { get; set; }
      public double FrameDelay { get; set; }
      public int CaptureStillDelay { get; set; }

      public void SaveStillBitmap(string filename, int format, int quality, int flags, int TimeOut)
      {
         if ((StillFormatType)format != StillFormatType.BMP)
            throw Wave.Error(ErrorCode.E_NOTIMPL);
         SaveStillDIB(filename, TimeOut);
      }

      /// <summary>
      /// The stand-in's video device gives plain grey frames of the capture size in force.
      /// </summary>
      public void SaveStillDIB(string filename, int TimeOut)
      {
         if (!HasVideo)
            throw Wave.Error(ErrorCode.VFW_E_NO_CAPTURE_HARDWARE);
         CaptureSize size = _videoCaptureSizes.Selected;
         using (Bitmap frame = new Bitmap(size.Width, size.Height))
         {
            using (Graphics graphics = Graphics.FromImage(frame))
               graphics.Clear(Color.Gray);
            frame.Save(filename, ImageFormat.Bmp);
         }
      }

      public int CaptureDIB() { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      public int GetStillDIB(int TimeOut) { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      public stdole.IPictureDisp CapturePicture() { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      public stdole.IPictureDisp GetStillPicture(int TimeOut) { throw Wave.Error(ErrorCode.E_NOTIMPL); }

      public bool Preview { get; set; }
      public void TogglePreview() { Preview = !Preview; }
      public int PreviewSource { get; set; }
      public bool ShowDialogPreview { get; set; }
      public bool HasDialog(CaptureDlg Dialog) { return false; }
      public void ShowDialog(CaptureDlg Dialog, int hWnd) { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      public void EnterEdit() { }
      public void LeaveEdit() { }

      /// <summary>
      /// The video window shows the video device's frames at the capture size.
      /// </summary>
      public float VideoWidth { get { return HasVideo ? _videoCaptureSizes.Selected.Width : 0; } }
      public float VideoHeight { get { return HasVideo ? _videoCaptureSizes.Selected.Height : 0; } }
      public float VideoWindowWidth { get { return VideoWidth; } }
      public float VideoWindowHeight { get { return VideoHeight; } }
      public float VideoWindowLeft { get { return 0; } }
      public float VideoWindowTop { get { return 0; } }
   }

   /// <summary>
   /// The tuner of the stand-in video device. It receives nothing: it keeps what is set within its
   /// ranges, and auto-tuning finds no channel.
   /// </summary>
   internal class TVTuner : IltmfTVTuner
   {
      private readonly int[] _inputTypes;
      private int _mode = (int)TunerModeType.TV;
      private int _connectInput;

      public TVTuner(int inputs)
      {
         _inputTypes = new int[inputs];
         Channel = ChannelMin;
         VideoSubChannel = AudioSubChannel = (int)TunerSubChannel.Default;
      }

      public int ChannelMin { get { return 2; } }
      public int ChannelMax { get { return 69; } }
      public int Channel { get; private set; }
      public int VideoSubChannel { get; private set; }
      public int AudioSubChannel { get; private set; }

      public void SetChannel(int Channel, int VideoSubChannel, int AudioSubChannel)
      {
         this.Channel = Wave.InRange(Channel, ChannelMin, ChannelMax);
         this.VideoSubChannel = VideoSubChannel;
         this.AudioSubChannel = AudioSubChannel;
      }


      public int CountryCode { get; set; }
      public int TuningSpace { get; set; }
      public void Logon(int hCurrentUser) { }
      public void Logout() { }
      public int SignalPresent { get { return (int)TunerSignalStrength.NoSignal; } }

      public int AvailableModes { get { return (int)(TunerModeType.TV | TunerModeType.FMRadio); } }

      public int Mode
      {
         get { return _mode; }
         set
         {
            if ((value & AvailableModes) != value || value == 0)
               throw Wave.Error(ErrorCode.E_INVALIDARG);
            _mode = value;
         }
      }

      public int AvailableTVFormats { get { return (int)(AnalogVideoStandard.NTSC_M | AnalogVideoStandard.PAL_B); } }
      public int TVFormat { get { return (int)AnalogVideoStandard.NTSC_M; } }

      /// <summary>
      /// Answers whether a channel was found; with no signal, never.
      /// </summary>
      public int AutoTune(int Channel)
      {
         Wave.InRange(Channel, ChannelMin, ChannelMax);
         return SignalPresent == (int)TunerSignalStrength.SignalPresent ? 1 : 0;
      }

      public void StoreAutoTune() { }

      public int NumInputConnections { get { return _inputTypes.Length; } }
      public void SetInputType(int Index, int InputType) { _inputTypes[Wave.InRange(Index, 0, _inputTypes.Length - 1)] = InputType; }
      public int GetInputType(int Index) { return _inputTypes[Wave.InRange(Index, 0, _inputTypes.Length - 1)]; }

      public int ConnectInput
      {
         get { return _connectInput; }
         set { _connectInput = Wave.InRange(value, 0, _inputTypes.Length - 1); }
      }

      /// <summary>
      /// Nothing is received, so there is no carrier and no sub-channel.
      /// </summary>
      public int VideoFrequency { get { return 0; } }
      public int AudioFrequency { get { return 0; } }
      public int VideoSubChannelCount { get { return 0; } }
      public int VideoSubChannelValue(int Index) { throw Wave.Error(ErrorCode.E_INVALIDARG); }
      public int AudioSubChannelCount { get { return 0; } }
      public int AudioSubChannelValue(int Index) { throw Wave.Error(ErrorCode.E_INVALIDARG); }
   }
}

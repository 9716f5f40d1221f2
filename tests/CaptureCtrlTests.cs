/*
 * Exercises CaptureCtrl through Media.Host: choosing devices by name or index, and the sizes,
 * formats and inputs that appear once a device is chosen; capturing audio to a target that
 * Media.ReadData reads back as WAVE; the ready, run, pause and time-limit states; stills and
 * manual frames; the errors raised when a target or device is missing; and the tuner's ranges.
 * Each test creates its own control and chooses its devices before it checks anything that depends
 * on them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation;
using Xunit;

namespace MediaFoundation.Tests
{
   public class CaptureCtrlTests
   {
      /// <summary>
      /// Picks the video device by name through IndexOf and the first audio device by index, so
      /// modes that need both, such as VideoAndAudio, become available.
      /// </summary>
      private static void SelectDevices(CaptureCtrl capture)
      {
         capture.VideoDevices[capture.VideoDevices.IndexOf("StandInVideoDevice")].Selected = true;
         capture.AudioDevices.Selection = 0;
      }

      [Fact]
      public void DevicesAreChosenByNameAndOfferTheirFormats()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            // With no device chosen, the selection is -1, the sizes are null, the state is
            // NotReady and no mode is available.
            Assert.Equal(-1, capture.VideoDevices.Selection);
            Assert.Null(capture.VideoCaptureSizes);
            Assert.Equal(CaptureState.NotReady, capture.State);
            Assert.False(capture.IsModeAvailable(CaptureMode.Video));

            Device device = capture.VideoDevices["StandInVideoDevice"];
            device.Selected = true;
            Assert.Equal(0, capture.VideoDevices.Selection);
            Assert.True(capture.VideoDevices.Contains(device));
            Assert.False(capture.VideoDevices.Contains(capture.AudioDevices[0]));
            // The video device alone moves the state to Stopped and makes Video available, but
            // VideoAndAudio still needs an audio device.
            Assert.Equal(CaptureState.Stopped, capture.State);
            Assert.True(capture.IsModeAvailable(CaptureMode.Video));
            Assert.False(capture.IsModeAvailable(CaptureMode.VideoAndAudio));

            CaptureSizes sizes = capture.VideoCaptureSizes;
            Assert.True(sizes.Count >= 2);
            // IndexOf takes a width and a height, and the chosen size then shows up as VideoWidth.
            sizes.Selection = sizes.IndexOf(640, 480);
            Assert.Equal(640, capture.VideoWidth);
            Assert.True(capture.VideoCaptureSubTypes.Count >= 2);
            Assert.True(capture.VideoCaptureFormats.Count >= 2);
            Assert.True(capture.VideoInputs.Count >= 2);
            // No audio device is chosen in this test, so the audio formats are null.
            Assert.Null(capture.AudioCaptureFormats);
            foreach (object wrapper in new object[] { device, sizes[0], capture.VideoCaptureSubTypes[0], capture.VideoCaptureFormats[0], capture.VideoInputs[0] })
               Assert.True(wrapper.Equals(wrapper), wrapper.GetType().Name + " equals itself");

            // Clearing Selected on the device returns the selection to -1.
            device.Selected = false;
            Assert.Equal(-1, capture.VideoDevices.Selection);
            capture.ResetCursor();
            Assert.Equal(System.Windows.Forms.Cursors.Default, capture.Cursor);
         }
      }

      [Fact]
      public void CapturesSilenceAtTheChosenAudioFormatForAsLongAsItRuns()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            List<string> events = new List<string>();
            capture.Started += delegate { events.Add("Started"); };
            capture.Progress += (s, e) => events.Add("Progress");
            capture.Complete += delegate { events.Add("Complete"); };
            SelectDevices(capture);
            AudioFormats formats = capture.AudioCaptureFormats;
            // Picks 8000 samples per second, 8 bits and one channel, so one second of capture is
            // 8000 bytes.
            formats.Selection = formats.IndexOf(8000, 8, 1);
            Assert.True(formats[0].Equals(formats[0]));
            string target = Media.TempFile(".wav");
            capture.TargetFile = target;
            // TargetFormat is set to MP4, yet the checks below read a WAVE file back from the
            // target.
            capture.TargetFormat = TargetFormatType.MP4;

            capture.StartCapture(CaptureMode.VideoAndAudio);
            Assert.Equal(CaptureState.Running, capture.State);
            Assert.Equal(CaptureMode.VideoAndAudio, capture.Mode);
            // The test waits until at least 0.3 seconds of capture time have passed, then stops.
            Assert.True(Media.Pump(() => capture.CaptureTime >= 0.3));
            capture.StopCapture();

            Assert.Equal("Started", events[0]);
            Assert.Equal("Complete", events[events.Count - 1]);
            Assert.Contains("Progress", events);
            Assert.Equal(CaptureState.Stopped, capture.State);
            Assert.True(capture.DeliveredFrames > 0);
            short channels, bits; int rate;
            byte[] data = Media.ReadData(target, out channels, out rate, out bits);
            Assert.Equal(1, channels);
            Assert.Equal(8000, rate);
            Assert.Equal(8, bits);
            // Worked example: a capture time of 0.5 seconds gives (int)(0.5 * 8000) = 4000 bytes.
            // Every byte is 0x80, which is silence in unsigned 8-bit PCM.
            Assert.Equal((int)(capture.CaptureTime * 8000), data.Length);
            Assert.All(data, b => Assert.Equal(0x80, b));
         }
      }

      [Fact]
      public void ReadyPreparesRunStartsPauseHoldsAndTheTimeLimitEnds()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            bool started = false, completed = false;
            capture.Started += delegate { started = true; };
            capture.Complete += delegate { completed = true; };
            SelectDevices(capture);
            capture.TargetFile = Media.TempFile(".wav");
            capture.UseTimeLimit = true;
            capture.TimeLimit = 0.5;

            // ReadyCapture leaves the state at Pending without raising Started; only RunCapture
            // raises it.
            capture.ReadyCapture(CaptureMode.Audio);
            Assert.Equal(CaptureState.Pending, capture.State);
            Assert.False(started);
            capture.RunCapture();
            Assert.True(started);
            Assert.True(Media.Pump(() => capture.CaptureTime > 0.1));
            capture.PauseCapture();
            Assert.Equal(CaptureState.Paused, capture.State);
            double held = capture.CaptureTime;
            // While the capture is paused, the capture time must not move across a Pump whose
            // condition never holds.
            Media.Pump(() => false, 200);
            Assert.Equal(held, capture.CaptureTime);

            capture.RunCapture();
            Assert.True(Media.Pump(() => completed));
            // After resuming, the capture must end with Complete at the 0.5-second limit, to three
            // decimal places, even though a pause came in between.
            Assert.Equal(0.5, capture.CaptureTime, 3);
            Assert.Equal(CaptureState.Stopped, capture.State);
         }
      }

      [Fact]
      public void StillsAreBitmapsOfTheCaptureSizeAndManualFramesAreTakenOneByOne()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            SelectDevices(capture);
            // The 160 by 120 size is chosen so that the saved bitmap's dimensions can be checked
            // against it.
            capture.VideoCaptureSizes.Selection = capture.VideoCaptureSizes.IndexOf(160, 120);
            string file = Media.TempFile(".bmp");
            capture.SaveStillBitmap(file, StillFormatType.BMP, 0, 0, 1000);
            using (Bitmap still = new Bitmap(file))
               Assert.Equal(new Size(160, 120), still.Size);

            // GetStillDIB fails with E_NOTIMPL, although SaveStillBitmap succeeded just above.
            Assert.Equal((int)ErrorCode.E_NOTIMPL, Assert.Throws<COMException>(() => capture.GetStillDIB(1000)).ErrorCode);

            capture.TargetFile = Media.TempFile(".wav");
            capture.StartCapture(CaptureMode.ManualFrames);
            // In ManualFrames mode each CaptureFrame call is expected to deliver one frame, so two
            // calls give DeliveredFrames of 2 after the pump.
            capture.CaptureFrame();
            capture.CaptureFrame();
            Media.Pump(() => false, 100);
            Assert.Equal(2, capture.DeliveredFrames);
            capture.StopCapture();
         }
      }

      [Fact]
      public void ACaptureNeedsATargetAndDevicesForItsMode()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            // Only an audio device is chosen. Audio capture fails while there is no target, and
            // once a target is set, Video capture fails with VFW_E_NO_CAPTURE_HARDWARE.
            capture.AudioDevices.Selection = 0;
            Assert.Throws<COMException>(() => capture.StartCapture(CaptureMode.Audio));
            capture.TargetFile = Media.TempFile(".wav");
            COMException error = Assert.Throws<COMException>(() => capture.StartCapture(CaptureMode.Video));
            Assert.Equal((int)ErrorCode.VFW_E_NO_CAPTURE_HARDWARE, error.ErrorCode);
            // Stills and manual frames also fail without a video device, and none of these
            // failures move the state off Stopped.
            Assert.Throws<COMException>(() => capture.SaveStillBitmap(Media.TempFile(".bmp"), StillFormatType.BMP, 0, 0, 0));
            Assert.Throws<COMException>(() => capture.CaptureFrame());
            Assert.Equal(CaptureState.Stopped, capture.State);
         }
      }

      [Fact]
      public void TheTunerKeepsItsChannelAndModeWithinRange()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            SelectDevices(capture);
            TVTuner tuner = capture.TVTuner;
            // ChannelMax is accepted, while a channel one beyond either end throws and leaves the
            // channel unchanged.
            tuner.SetChannel(tuner.ChannelMax, -1, -1);
            Assert.Equal(tuner.ChannelMax, tuner.Channel);
            Assert.Throws<COMException>(() => tuner.SetChannel(tuner.ChannelMax + 1, -1, -1));
            Assert.Throws<COMException>(() => tuner.SetChannel(tuner.ChannelMin - 1, -1, -1));
            Assert.Equal(tuner.ChannelMax, tuner.Channel);

            tuner.Mode = TunerModeType.FMRadio;
            Assert.Equal(TunerModeType.FMRadio, tuner.Mode);
            // FMRadio is accepted as a mode, but DigitalTV throws.
            Assert.Throws<COMException>(() => tuner.Mode = TunerModeType.DigitalTV);
            tuner.SetInputType(1, TunerInputType.Antenna);
            Assert.Equal(TunerInputType.Antenna, tuner.GetInputType(1));
            // AutoTune on ChannelMin returns 0, and the tuner reports NoSignal.
            Assert.Equal(0, tuner.AutoTune(tuner.ChannelMin));
            Assert.Equal(TunerSignalStrength.NoSignal, tuner.SignalPresent);
         }
      }
   }
}

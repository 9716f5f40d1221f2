/*
 * Drives ConvertCtrl end to end inside a shown form, using WAVE files from Media and reading the
 * target back with Media.ReadData. Each test sets SourceFile and TargetFile before StartConvert,
 * then pumps the message loop with Media.Pump while event handlers record what the job reports
 * into locals. Byte-exact checks rely on the source being 16-bit stereo at 8000 Hz, so one second
 * is 32000 bytes of the Samples pattern.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation;
using Xunit;

namespace MediaFoundation.Tests
{
   public class ConvertCtrlTests
   {
      [Fact]
      public void ConvertsASourceIntoATargetWithTheSameSamples()
      {
         // One second of source is 8000 frames of 4 bytes each, which gives the 32000 bytes
         // compared at the end.
         string source = Media.WriteWave(1.0), target = Media.TempFile(".wav");
         ConvertCtrl convert = new ConvertCtrl();
         using (Media.Host(convert))
         {
            List<string> events = new List<string>();
            convert.Started += delegate { events.Add("Started"); };
            convert.Progress += (s, e) => events.Add("Progress " + e.Percent);
            convert.Complete += delegate { events.Add("Complete"); };
            convert.SourceFile = source;
            convert.TargetFile = target;
            convert.TargetFormat = TargetFormatType.MP4;
            // Duration is known as soon as the source is set, before any job starts, and is
            // compared to three decimal places.
            Assert.Equal(1.0, convert.Duration, 3);

            convert.StartConvert();
            // Pump gives up after its default ten seconds and returns false, so a job that never
            // completes fails here rather than hanging.
            Assert.True(Media.Pump(() => events.Contains("Complete")));

            Assert.Equal("Started", events[0]);
            // The last entry is Complete, so the entry before it must be the final progress report
            // at 100 percent.
            Assert.Equal("Progress 100", events[events.Count - 2]);
            // More than four entries means at least three progress reports come between Started
            // and Complete.
            Assert.True(events.Count > 4);
            Assert.Equal(ConvertState.NotReady, convert.State);
            Assert.Equal(100, convert.PercentComplete);
            short channels, bits; int rate;
            // Even with TargetFormat set to MP4, the test expects a WAVE target whose data matches
            // the source byte for byte and whose header keeps 2 channels, 8000 Hz and 16 bits.
            Assert.Equal(Media.Samples(32000), Media.ReadData(target, out channels, out rate, out bits));
            Assert.Equal(2, channels);
            Assert.Equal(8000, rate);
            Assert.Equal(16, bits);
         }
      }

      [Fact]
      public void PauseHoldsTheJobRunResumesItAndStopLeavesWhatWasWritten()
      {
         // Two seconds of source, 64000 bytes, leave time to pause, resume and stop before the job
         // ends.
         string source = Media.WriteWave(2.0), target = Media.TempFile(".wav");
         ConvertCtrl convert = new ConvertCtrl();
         using (Media.Host(convert))
         {
            int progress = 0;
            bool aborted = false, completed = false;
            // The post-increment makes only the first progress report pause the job; later reports
            // just count.
            convert.Progress += (s, e) => { if (progress++ == 0) convert.PauseConvert(); };
            convert.UserAbort += delegate { aborted = true; };
            convert.Complete += delegate { completed = true; };
            convert.SourceFile = source;
            convert.TargetFile = target;
            convert.StartConvert();

            Assert.True(Media.Pump(() => progress == 1));
            Assert.Equal(ConvertState.Paused, convert.State);
            int percent = convert.PercentComplete;
            // Idles for 300 ms with a condition that never holds, to show that a paused job sends
            // no progress and its percentage stays put.
            Media.Pump(() => false, 300);
            Assert.Equal(1, progress);
            Assert.Equal(percent, convert.PercentComplete);

            convert.RunConvert();
            Assert.Equal(ConvertState.Running, convert.State);
            // Waiting for two more reports after resuming makes sure data is being written before
            // the stop.
            Assert.True(Media.Pump(() => progress >= 3));
            convert.StopConvert();

            // Stopping raises UserAbort and not Complete, and the state falls back to NotReady.
            Assert.True(aborted);
            Assert.False(completed);
            Assert.Equal(ConvertState.NotReady, convert.State);
            short channels, bits; int rate;
            byte[] written = Media.ReadData(target, out channels, out rate, out bits);
            // The stopped target holds between 1 and 63999 bytes, which is strictly part of the
            // 64000-byte source.
            Assert.InRange(written.Length, 1, 64000 - 1);
            // What was written must be the start of the source pattern, so the job wrote in order
            // with no gap.
            Assert.Equal(new ArraySegment<byte>(Media.Samples(64000), 0, written.Length), written);
         }
      }

      [Fact]
      public void TheSelectionBoundsThePartConverted()
      {
         string source = Media.WriteWave(1.0), target = Media.TempFile(".wav");
         ConvertCtrl convert = new ConvertCtrl();
         using (Media.Host(convert))
         {
            bool completed = false;
            convert.Complete += delegate { completed = true; };
            convert.SourceFile = source;
            convert.TargetFile = target;
            // With no selection made, the selection end defaults to the whole one-second duration.
            Assert.Equal(1.0, convert.SelectionEnd, 3);
            convert.SelectionStart = 0.25;
            convert.SelectionEnd = 0.5;
            convert.StartConvert();
            Assert.True(Media.Pump(() => completed));

            short channels, bits; int rate;
            // 0.25 s to 0.5 s of a source at 32000 bytes per second is offset 8000 and length 8000
            // bytes of the pattern.
            Assert.Equal(new ArraySegment<byte>(Media.Samples(32000), 8000, 8000), Media.ReadData(target, out channels, out rate, out bits));
         }
      }

      [Fact]
      public void ErrorsAreThrownBeforeTheJobAndRaisedWhileItRuns()
      {
         string notWave = Media.TempFile(".wav");
         File.WriteAllText(notWave, "not a wave file at all");
         ConvertCtrl convert = new ConvertCtrl();
         using (Media.Host(convert))
         {
            // A bad source fails at once, as a COMException carrying the invalid-header code, and
            // leaves no source set.
            COMException error = Assert.Throws<COMException>(() => convert.SourceFile = notWave);
            Assert.Equal((int)ErrorCode.LTMM_E_INVALID_HEADER, error.ErrorCode);
            Assert.Equal(SourceObjectType.None, convert.SourceType);
            convert.TargetFile = Media.TempFile(".wav");
            // With no valid source, the start call itself throws before any job runs.
            Assert.Throws<COMException>(() => convert.StartConvert());

            convert.SourceFile = Media.WriteWave(0.5);
            // Now the source is good but the target has been cleared, so starting throws again.
            convert.ResetTarget();
            Assert.Throws<COMException>(() => convert.StartConvert());

            ErrorCode raised = ErrorCode.NOERROR;
            convert.ErrorAbort += (s, e) => raised = e.ErrorCode;
            // TempFile with an empty extension returns a fresh name that is never created, so the
            // folder under it does not exist and the failure only shows once the job opens the
            // target.
            convert.TargetFile = Path.Combine(Media.TempFile(""), "missing", "target.wav");
            convert.StartConvert();
            // This error arrives through ErrorAbort instead of being thrown, so the test pumps
            // until the handler stores a code.
            Assert.True(Media.Pump(() => raised != ErrorCode.NOERROR));
            Assert.Equal(ErrorCode.STG_E_PATHNOTFOUND, raised);
            Assert.Equal((int)ErrorCode.STG_E_PATHNOTFOUND, convert.ConvertError);
            Assert.Equal(ConvertState.NotReady, convert.State);
         }
      }

      [Fact]
      public void TheTargetFormatCatalogueFollowsTheTargetFormat()
      {
         ConvertCtrl convert = new ConvertCtrl();
         using (Media.Host(convert))
         {
            TargetFormats formats = convert.TargetFormats;
            Assert.Equal(3, formats.Count);
            convert.TargetFormat = TargetFormatType.MKV;
            Assert.Equal(2, formats.Selection);
            Assert.Equal("MKV", formats.ToString());
            // Changing the catalogue's selection, whether by index or by setting Selected on an
            // item looked up by name, changes the control's TargetFormat and clears the earlier
            // item's Selected.
            formats.Selection = 1;
            Assert.Equal(TargetFormatType.MP4, convert.TargetFormat);
            formats["WMV"].Selected = true;
            Assert.Equal(TargetFormatType.WMV, convert.TargetFormat);
            Assert.False(formats.MP4.Selected);

            TargetFormat format = formats.WMV;
            TargetAudioFormats audioFormats = format.AudioFormats;
            audioFormats.Selection = 1;
            Assert.Equal(audioFormats[1].FriendlyName, audioFormats.ToString());
            audioFormats[audioFormats[0].Name].Selected = true;
            Assert.Equal(0, audioFormats.Selection);
            Assert.True(format.VideoFormats.Count >= 2);

            TargetAudioTypes types = audioFormats[0].AudioTypes;
            // Each wrapper type handed out by the catalogues must be equal to itself.
            foreach (object wrapper in new object[] { format, audioFormats[0], types[1], format.VideoFormats[0], convert.VideoProcessors[0] })
               Assert.True(wrapper.Equals(wrapper), wrapper.GetType().Name + " equals itself");
            // Copying an audio type into the format takes its values, so FindFormat then finds
            // that type at index 1.
            format.SetAudioType(types[1]);
            Assert.Equal(types[1].AudioNumChannels, format.AudioNumChannels);
            Assert.Equal(1, types.FindFormat(format));
            format.VideoBitrate = 1000000;
            // The estimate adds the video bitrate to the audio byte rate times 8; with 16000 audio
            // bytes per second, for example, it would be 1,128,000 bits per second.
            Assert.Equal(1000000 + format.AudioAvgBytesPerSecond * 8, convert.EstimateOutputBitRate());
            // The size for 10 seconds is the bitrate over 8, times 10; at 1,128,000 bits per
            // second that is 1,410,000 bytes.
            Assert.Equal(convert.EstimateOutputBitRate() / 8.0 * 10, convert.EstimateOutputSize(10), 3);

            // Reset brings back the default audio type, found at index 0, and a video bitrate
            // other than the one just set.
            format.Reset();
            Assert.Equal(0, types.FindFormat(format));
            Assert.NotEqual(1000000, format.VideoBitrate);
         }
      }

      [Fact]
      public void RemovedHandlersAndDisposedControlsHearNoMoreEvents()
      {
         ConvertCtrl convert = new ConvertCtrl();
         // The form is not put in a using block, so that it can be disposed while a job is
         // running.
         Form form = Media.Host(convert);
         int removed = 0, kept = 0;
         ProgressEventHandler handler = (s, e) => removed++;
         convert.Progress += handler;
         convert.Progress += (s, e) => kept++;
         convert.Progress -= handler;
         convert.SourceFile = Media.WriteWave(2.0);
         convert.TargetFile = Media.TempFile(".wav");
         convert.StartConvert();
         // Waiting for two reports shows that the job is running and that only the handler still
         // subscribed hears it.
         Assert.True(Media.Pump(() => kept >= 2));
         Assert.Equal(0, removed);

         // Disposing the form also disposes the hosted control, while its job may still be
         // running.
         form.Dispose();
         int heard = kept;
         // After 300 ms of pumping, no further report may have reached the handler.
         Media.Pump(() => false, 300);
         Assert.Equal(heard, kept);
      }
   }
}

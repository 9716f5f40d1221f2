/*
 * Drives PlayCtrl hosted in a shown form over WAVE files from Media, pumping the message loop
 * until a state or position is reached. CurrentPosition is in seconds, while the tracking position
 * and its events are in milliseconds, so 0.3 s of source ends at 300. The tests cover running,
 * pausing and repeating, seeking and selections, stream sources, audio settings and renderers,
 * failing sources, and INFO tags.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation;
using Xunit;

namespace MediaFoundation.Tests
{
   public class PlayCtrlTests
   {
      [Fact]
      public void PlaysASourceToItsEndAndAgainWhilePlayCountAsks()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            List<string> states = new List<string>();
            List<int> positions = new List<int>();
            play.StateChanged += (s, e) => states.Add(e.LastState + ">" + e.State);
            play.TrackingPositionChanged += (s, e) => positions.Add(e.Position);
            play.SourceFile = Media.WriteWave(0.3);
            // Setting a good source moves the state from NotReady to Stopped, as the first
            // recorded transition shows.
            Assert.Equal(PlayState.Stopped, play.State);
            Assert.Equal(0.3, play.Duration, 3);
            Assert.Equal(SourceObjectType.File, play.SourceType);
            Assert.Equal(StreamFormatType.Audio, play.RenderedStreams);

            play.Run();
            Assert.Equal(PlayState.Running, play.State);
            Assert.True(Media.Pump(() => play.State == PlayState.Stopped));
            // Each transition is recorded as last state and new state, so one run to the end
            // yields exactly these three.
            Assert.Equal(new[] { "NotReady>Stopped", "Stopped>Running", "Running>Stopped" }, states);
            // Playing to the end leaves the position at the duration rather than rewinding it.
            Assert.Equal(play.Duration, play.CurrentPosition, 3);
            Assert.Equal(300, positions[positions.Count - 1]);
            Assert.True(positions.Count > 2);

            positions.Clear();
            // With PlayCount 2 the source plays through twice and reaches 300 ms each time, and
            // AutoRewind leaves it back at 0.
            play.PlayCount = 2;
            play.AutoRewind = true;
            play.Run();
            Assert.True(Media.Pump(() => play.State == PlayState.Stopped));
            Assert.Equal(2, positions.FindAll(p => p == 300).Count);
            Assert.Equal(0, play.CurrentPosition);
         }
      }

      [Fact]
      public void PauseHoldsThePositionAndRunResumesFromThere()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            play.SourceFile = Media.WriteWave(2.0);
            play.Run();
            // Waits until more than 0.1 s has played, so the pause is taken partway through the
            // source.
            Assert.True(Media.Pump(() => play.CurrentPosition > 0.1));
            play.Pause();
            Assert.Equal(PlayState.Paused, play.State);
            double held = play.CurrentPosition;
            // 200 ms of pumping while paused must not move the position.
            Media.Pump(() => false, 200);
            Assert.Equal(held, play.CurrentPosition);

            play.Run();
            Assert.True(Media.Pump(() => play.CurrentPosition > held));
            play.Stop();
            Assert.Equal(PlayState.Stopped, play.State);
         }
      }

      [Fact]
      public void SeeksAndSelectionsStayWithinTheSource()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            List<string> selections = new List<string>();
            play.TrackingSelectionChanged += (s, e) => selections.Add(e.SelStart + "-" + e.SelEnd);
            play.SourceFile = Media.WriteWave(1.0);

            // Seeks past either end are clamped: 5 s becomes the 1 s duration and -1 becomes 0.
            play.CurrentPosition = 5;
            Assert.Equal(1.0, play.CurrentPosition, 3);
            play.CurrentPosition = -1;
            Assert.Equal(0, play.CurrentPosition);
            play.SeekEnd();
            Assert.Equal(1000, play.CurrentTrackingPosition);
            play.SeekStart();
            Assert.Equal(0, play.CurrentTrackingPosition);

            play.CurrentPosition = 0.25;
            // Marking the start first leaves the end at the source end, hence "250-1000", before
            // the end mark gives "250-750".
            play.MarkSelectionStart();
            play.CurrentPosition = 0.75;
            play.MarkSelectionEnd();
            Assert.Equal(new[] { "250-1000", "250-750" }, selections);
            Assert.Equal(0.25, play.SelectionStart, 3);
            play.SeekSelectionStart();
            Assert.Equal(250, play.CurrentTrackingPosition);
            play.SeekSelectionEnd();
            Assert.Equal(750, play.CurrentTrackingPosition);

            PlaySeeking all = PlaySeeking.Forward | PlaySeeking.Backward | PlaySeeking.FrameForward | PlaySeeking.FrameBackward;
            // Of the four seeking kinds asked about, only plain forward and backward are reported
            // for this audio-only source, and frame steps throw.
            Assert.Equal(PlaySeeking.Forward | PlaySeeking.Backward, play.CheckSeekingCapabilities(all));
            Assert.Throws<COMException>(() => play.NextFrame());
            Assert.Throws<COMException>(() => play.PreviousFrame());
            Assert.True(play.IsRateSupported(2));
            // A rate of 0 is refused, while doubling is allowed and reads back.
            Assert.False(play.IsRateSupported(0));
            play.Rate = 2;
            Assert.Equal(2, play.Rate);
         }
      }

      [Fact]
      public void PlaysFromAStreamAndReleasesIt()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(Media.WriteWave(0.5)));
            // A stream source is reported as Stream and gives the same duration and state as a
            // file would.
            play.SourceStream = stream;
            Assert.Equal(SourceObjectType.Stream, play.SourceType);
            Assert.Equal(0.5, play.Duration, 3);
            Assert.Equal(PlayState.Stopped, play.State);

            play.ResetSource();
            Assert.Equal(SourceObjectType.None, play.SourceType);
            Assert.Equal(PlayState.NotReady, play.State);
            // Resetting the source closes the stream, which a closed MemoryStream shows by
            // returning false from CanRead.
            Assert.False(stream.CanRead);
         }
      }

      [Fact]
      public void AudioSettingsReadBackWithinTheirRanges()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            play.Volume = -2500;
            play.Balance = 10000;
            play.Mute = true;
            Assert.Equal(-2500, play.Volume);
            Assert.Equal(10000, play.Balance);
            Assert.True(play.Mute);
            // A volume above 0 or a balance below -10000 throws, and the previous value stays.
            Assert.Throws<COMException>(() => play.Volume = 1);
            Assert.Throws<COMException>(() => play.Balance = -10001);
            Assert.Equal(-2500, play.Volume);

            AudioRenderers renderers = play.AudioRenderers;
            Assert.True(renderers.Count >= 2);
            // Selecting one renderer moves the collection's selection and clears the earlier one.
            renderers[1].Selected = true;
            Assert.Equal(1, renderers.Selection);
            Assert.False(renderers[0].Selected);
            Assert.True(renderers[1].Equals(renderers[1]));
         }
      }

      [Fact]
      public void SourcesThatAreNotWaveOrMissingFailAndRunNeedsASource()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            Assert.Throws<COMException>(() => play.Run());
            string text = Media.TempFile(".wav");
            File.WriteAllText(text, "RIFF but not really");
            // Text that begins with RIFF but is no WAVE file gives the invalid-header code, and a
            // name that was never created gives path-not-found.
            Assert.Equal((int)ErrorCode.LTMM_E_INVALID_HEADER, Assert.Throws<COMException>(() => play.SourceFile = text).ErrorCode);
            Assert.Equal((int)ErrorCode.STG_E_PATHNOTFOUND, Assert.Throws<COMException>(() => play.SourceFile = Media.TempFile(".wav")).ErrorCode);
            // Both failures leave the control without a source, so it stays NotReady.
            Assert.Equal(PlayState.NotReady, play.State);
         }
      }

      [Fact]
      public void TagsComeFromTheInfoChunkOrAreEmpty()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            play.SourceFile = Media.WriteWave(0.1, "INAM", "A title", "IART", "An author", "ICOP", "Free", "ICMT", "Said");
            Assert.Equal("A title", play.Title);
            Assert.Equal("An author", play.Author);
            Assert.Equal("Free", play.Copyright);
            Assert.Equal("Said", play.Description);
            Assert.Equal("", play.Rating);

            // A new source without an INFO chunk clears the tags of the previous one.
            play.SourceFile = Media.WriteWave(0.1);
            Assert.Equal("", play.Title);
         }
      }
   }
}

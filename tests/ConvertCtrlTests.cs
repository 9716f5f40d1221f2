using System;
using System.Collections.Generic;
using System.IO;
using Leadtools.MediaFoundation;
using Xunit;

namespace MediaFoundation.Tests
{
   public class ConvertCtrlTests
   {
      [Fact]
      public void ConvertsASourceIntoATargetWithTheSameSamples()
      {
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
            Assert.Equal(1.0, convert.Duration, 3);

            convert.StartConvert();
            Assert.True(Media.Pump(() => events.Contains("Complete")));

            Assert.Equal("Started", events[0]);
            Assert.Equal("Progress 100", events[events.Count - 2]);
            Assert.True(events.Count > 4);
            Assert.Equal(ConvertState.NotReady, convert.State);
            Assert.Equal(100, convert.PercentComplete);
            short channels, bits; int rate;
            Assert.Equal(Media.Samples(32000), Media.ReadData(target, out channels, out rate, out bits));
            Assert.Equal(2, channels);
            Assert.Equal(8000, rate);
            Assert.Equal(16, bits);
         }
      }
   }
}

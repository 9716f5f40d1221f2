/*
 * Runs three media jobs side by side in one window and reports every event on the console:
 * converting the source into the target, playing the source, and a time-limited capture into
 * capture.wav in the target's folder. All handlers are attached before the window appears, and the
 * jobs start from the Shown handler. A shared countdown closes the window once each job has
 * reported an end. The exit code records whether anything failed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Leadtools.MediaFoundation;

namespace Example
{
   /// <summary>
   /// Converts the WAVE file named first on the command line into the file named second with a
   /// ConvertCtrl, plays it with a PlayCtrl and captures about a second from the capture devices
   /// into capture.wav beside the target with a CaptureCtrl, in one window; writes each event to
   /// the console and exits when every job it started has ended.
   /// </summary>
   internal static class Program
   {
      [STAThread]
      private static int Main(string[] args)
      {
         // Exit code 2 marks a usage error, 1 a failed job or exception, and 0 three normal
         // endings.
         if (args.Length < 2)
         {
            Console.Error.WriteLine("usage: Example.exe SOURCE.wav TARGET.wav");
            return 2;
         }

         Form form = new Form { Text = "Media controls example", ClientSize = new Size(480, 340) };
         FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
         form.Controls.Add(panel);
         ConvertCtrl convert = new ConvertCtrl { Size = new Size(460, 100) };
         PlayCtrl play = new PlayCtrl { Size = new Size(460, 100) };
         CaptureCtrl capture = new CaptureCtrl { Size = new Size(460, 100) };
         panel.Controls.Add(convert);
         panel.Controls.Add(play);
         panel.Controls.Add(capture);
         // The capture sits next to the target, so a target of out\b.wav resolved against the
         // current folder gives that folder's out\capture.wav.
         string captured = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(args[1])), "capture.wav");

         int status = 0, jobs = 3;
         // Each completion, abort or failure calls this once. The third call closes the form,
         // which ends Application.Run and lets Main return status.
         Action ended = delegate { if (--jobs == 0) form.Close(); };
         convert.Started += delegate { Console.WriteLine("Convert: Started"); };
         convert.Progress += (sender, e) => Console.WriteLine("Convert: Progress " + e.Percent + "%");
         convert.Complete += delegate { Console.WriteLine("Convert: Complete, " + args[1]); ended(); };
         convert.UserAbort += delegate { Console.WriteLine("Convert: UserAbort"); ended(); };
         convert.ErrorAbort += (sender, e) => { Console.WriteLine("Convert: ErrorAbort " + e.ErrorCode); status = 1; ended(); };

         play.StateChanged += (sender, e) =>
         {
            Console.WriteLine("Play: StateChanged " + e.LastState + " -> " + e.State);
            // Only the Running to Stopped transition counts as the end of playback; other state
            // changes are only logged.
            if (e.LastState == PlayState.Running && e.State == PlayState.Stopped)
            {
               Console.WriteLine("Play: end of play at " + play.CurrentPosition.ToString("0.00") + " s");
               ended();
            }
         };
         play.ErrorAbort += (sender, e) => { Console.WriteLine("Play: ErrorAbort " + e.ErrorCode); status = 1; ended(); };

         capture.Started += delegate { Console.WriteLine("Capture: Started"); };
         capture.Progress += (sender, e) => Console.WriteLine("Capture: Progress " + e.Percent + " ms");
         capture.Complete += delegate { Console.WriteLine("Capture: Complete, " + captured); ended(); };
         capture.ErrorAbort += (sender, e) => { Console.WriteLine("Capture: ErrorAbort " + e.ErrorCode); status = 1; ended(); };

         // The jobs start only once the window is displayed. An exception at any step skips the
         // remaining steps, marks failure and closes the window.
         form.Shown += delegate
         {
            try
            {
               convert.SourceFile = args[0];
               convert.TargetFile = args[1];
               convert.StartConvert();
               play.SourceFile = args[0];
               play.Run();
               // Index 0 picks the first device in each list.
               capture.VideoDevices.Selection = 0;
               capture.AudioDevices.Selection = 0;
               capture.TargetFile = captured;
               capture.UseTimeLimit = true;
               capture.TimeLimit = 1.0;
               capture.StartCapture(CaptureMode.VideoAndAudio);
            }
            catch (Exception error)
            {
               Console.WriteLine("Error: " + error.Message);
               status = 1;
               form.Close();
            }
         };
         Application.Run(form);
         return status;
      }
   }
}

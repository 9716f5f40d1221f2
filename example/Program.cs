using System;
using System.Drawing;
using System.Windows.Forms;
using Leadtools.MediaFoundation;

namespace Example
{
   /// <summary>
   /// Converts the WAVE file named first on the command line into the file named second, in a
   /// window holding a ConvertCtrl, writes each event to the console and exits when the job ends.
   /// </summary>
   internal static class Program
   {
      [STAThread]
      private static int Main(string[] args)
      {
         if (args.Length < 2)
         {
            Console.Error.WriteLine("usage: Example.exe SOURCE.wav TARGET.wav");
            return 2;
         }

         Form form = new Form { Text = "Media controls example", ClientSize = new Size(480, 200) };
         ConvertCtrl convert = new ConvertCtrl { Dock = DockStyle.Fill };
         form.Controls.Add(convert);

         int status = 0;
         convert.Started += delegate { Console.WriteLine("Convert: Started"); };
         convert.Progress += (sender, e) => Console.WriteLine("Convert: Progress " + e.Percent + "%");
         convert.Complete += delegate { Console.WriteLine("Convert: Complete, " + args[1]); form.Close(); };
         convert.UserAbort += delegate { Console.WriteLine("Convert: UserAbort"); form.Close(); };
         convert.ErrorAbort += (sender, e) => { Console.WriteLine("Convert: ErrorAbort " + e.ErrorCode); status = 1; form.Close(); };

         form.Shown += delegate
         {
            try
            {
               convert.SourceFile = args[0];
               convert.TargetFile = args[1];
               convert.StartConvert();
            }
            catch (Exception error)
            {
               Console.WriteLine("Convert: " + error.Message);
               status = 1;
               form.Close();
            }
         };
         Application.Run(form);
         return status;
      }
   }
}

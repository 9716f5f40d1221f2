using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MediaFoundation.Tests
{
   /// <summary>
   /// What the control tests share: short WAVE files and a bounded message loop.
   /// </summary>
   internal static class Media
   {
      public static string TempFile(string extension)
      {
         return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
      }

      /// <summary>
      /// A PCM WAVE file of 16-bit stereo samples at 8000 Hz, counting up, with the given INFO
      /// tags (pairs of id and text).
      /// </summary>
      public static string WriteWave(double seconds, params string[] tags)
      {
         byte[] data = Samples((int)(seconds * 8000) * 4);
         MemoryStream info = new MemoryStream();
         BinaryWriter infoWriter = new BinaryWriter(info);
         for (int i = 0; i + 1 < tags.Length; i += 2)
         {
            byte[] text = Encoding.ASCII.GetBytes(tags[i + 1] + "\0");
            infoWriter.Write(Encoding.ASCII.GetBytes(tags[i]));
            infoWriter.Write(text.Length);
            infoWriter.Write(text);
            if (text.Length % 2 == 1)
               infoWriter.Write((byte)0);
         }

         string path = TempFile(".wav");
         using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
         {
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write(36 + data.Length + (info.Length > 0 ? 12 + (int)info.Length : 0));
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)2);
            writer.Write(8000);
            writer.Write(32000);
            writer.Write((short)4);
            writer.Write((short)16);
            if (info.Length > 0)
            {
               writer.Write(Encoding.ASCII.GetBytes("LIST"));
               writer.Write(4 + (int)info.Length);
               writer.Write(Encoding.ASCII.GetBytes("INFO"));
               writer.Write(info.ToArray());
            }
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write(data.Length);
            writer.Write(data);
         }
         return path;
      }

      public static byte[] Samples(int length)
      {
         byte[] data = new byte[length];
         for (int i = 0; i < length; i++)
            data[i] = (byte)(i * 7);
         return data;
      }

      /// <summary>
      /// The sample data of a WAVE file written by a control, and its header's values.
      /// </summary>
      public static byte[] ReadData(string path, out short channels, out int rate, out short bits)
      {
         byte[] bytes = File.ReadAllBytes(path);
         channels = BitConverter.ToInt16(bytes, 22);
         rate = BitConverter.ToInt32(bytes, 24);
         bits = BitConverter.ToInt16(bytes, 34);
         int length = BitConverter.ToInt32(bytes, 40);
         Assert(BitConverter.ToInt32(bytes, 4) == 36 + length && bytes.Length == 44 + length, "header sizes match the data");
         byte[] data = new byte[length];
         Array.Copy(bytes, 44, data, 0, length);
         return data;
      }

      private static void Assert(bool condition, string what)
      {
         Xunit.Assert.True(condition, what);
      }

      /// <summary>
      /// Runs the message loop until the condition holds or the time is up; returns the condition.
      /// </summary>
      public static bool Pump(Func<bool> until, int milliseconds = 10000)
      {
         Stopwatch watch = Stopwatch.StartNew();
         while (!until() && watch.ElapsedMilliseconds < milliseconds)
         {
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
         }
         return until();
      }

      /// <summary>
      /// A shown form holding the control, as a program hosts it.
      /// </summary>
      public static Form Host(Control control)
      {
         Form form = new Form();
         form.Controls.Add(control);
         form.Show();
         return form;
      }
   }
}

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Leadtools.MediaFoundation;
using Xunit;

namespace MediaFoundation.Tests
{
   public class InternalStreamTests
   {
      [Fact]
      public void IStreamSideGivesBackWhatWasWritten()
      {
         IStream stream = new InternalStream(new MemoryStream());
         byte[] data = { 1, 2, 3, 4, 5, 6, 7 };
         IntPtr count = Marshal.AllocHGlobal(8);
         try
         {
            stream.Write(data, data.Length, count);
            Assert.Equal(data.Length, Marshal.ReadInt32(count));

            stream.Seek(2, 0, count);
            Assert.Equal(2L, Marshal.ReadInt64(count));

            byte[] read = new byte[10];
            stream.Read(read, read.Length, count);
            Assert.Equal(5, Marshal.ReadInt32(count));
            Assert.Equal(new byte[] { 3, 4, 5, 6, 7 }, new ArraySegment<byte>(read, 0, 5));

            System.Runtime.InteropServices.ComTypes.STATSTG stat;
            stream.Stat(out stat, 0);
            Assert.Equal(data.Length, stat.cbSize);
         }
         finally
         {
            Marshal.FreeHGlobal(count);
         }
      }
   }
}

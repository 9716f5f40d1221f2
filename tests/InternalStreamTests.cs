/*
 * Checks InternalStream from both sides. As a COM IStream, counts and positions come back through
 * unmanaged pointers; as a .NET Stream, Position tracks reads and writes. The last test wraps one
 * InternalStream, seen as an IStream, in another.
 */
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
         // Eight bytes are needed because Seek writes a 64-bit position to the same pointer that
         // Write and Read fill with a 32-bit count.
         IntPtr count = Marshal.AllocHGlobal(8);
         try
         {
            stream.Write(data, data.Length, count);
            Assert.Equal(data.Length, Marshal.ReadInt32(count));

            // Origin 0 seeks from the start of the stream.
            stream.Seek(2, 0, count);
            Assert.Equal(2L, Marshal.ReadInt64(count));

            byte[] read = new byte[10];
            // Ten bytes are asked for, but only five remain after position 2, so the returned
            // count is 5.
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

      [Fact]
      public void PositionFollowsReadsAndWritesAndCopyToTakesOnlyTheCountAsked()
      {
         InternalStream stream = new InternalStream(new MemoryStream());
         stream.Write(new byte[] { 1, 2, 3, 4, 5, 6, 7 }, 0, 7);
         Assert.Equal(7, stream.Position);
         stream.Position = 2;
         stream.Read(new byte[1], 0, 1);
         Assert.Equal(3, stream.Position);

         MemoryStream copy = new MemoryStream();
         ((IStream)stream).CopyTo(new InternalStream(copy), 3, IntPtr.Zero, IntPtr.Zero);
         Assert.Equal(new byte[] { 4, 5, 6 }, copy.ToArray());
      }

      [Fact]
      public void AnIStreamWithoutRegionLocksReadsAndSeeksFromItsEnd()
      {
         InternalStream wrapper = new InternalStream((IStream)new InternalStream(new MemoryStream(new byte[10])));
         // The wrapped IStream is managed here, and ReleaseComObject refuses it on release.
         GC.SuppressFinalize(wrapper);
         Assert.True(wrapper.CanRead);
         // Seeking 2 back from the end of ten bytes gives position 8.
         Assert.Equal(8, wrapper.Seek(-2, SeekOrigin.End));
         Assert.Equal(8, wrapper.Position);
      }
   }
}

using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Leadtools.MediaFoundation
{
    /// <summary>
    /// Bridges a .NET Stream and a COM IStream in both directions. _type decides which field each
    /// call forwards to; the other field stays null.
    /// </summary>
    internal class InternalStream : Stream, IStream
    {
        // Hold a reference to the internal CLR Stream
        System.IO.Stream _net = null;

        // Hold a reference to the native COM IStream
        IStream _obj = null;

        // Type of wrapped sream
        StreamSourceType _type = StreamSourceType.dotNet;

        // Save the object STATSTG status in constructor
        System.Runtime.InteropServices.ComTypes.STATSTG _sstg;

        // Save the object read/write status in constructor
        bool _objCanRead;
        /// <summary>
        /// Filled only by the IStream constructor from its access mode. For a .NET source both stay
        /// false, and CanRead and CanWrite ask _net instead.
        /// </summary>
        bool _objCanWrite;

        // Native COM constants
        private const int STGM_WRITE = 1;
        private const int STGM_READWRITE = 2;
        /// <summary>
        /// These mirror the Win32 STGC_*, STREAM_SEEK_* and STGTY_* values that IStream expects.
        /// </summary>
        private const int STGC_DEFAULT = 0;
        private const int STGC_OVERWRITE = 1;
        private const int STREAM_SEEK_SET = 0;
        private const int STREAM_SEEK_CUR = 1;
        private const int STGTY_STREAM = 2;

        /// <summary>
        /// Clone calls this with IntPtr.Zero so the stream allocates its own memory.
        /// fDeleteOnRelease true frees that memory when the stream is released.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("ole32.dll", CharSet = CharSet.Unicode)]
        private static extern int CreateStreamOnHGlobal(IntPtr hGlobal, bool fDeleteOnRelease, out IStream ppstm);

        /// <summary>
        /// Create an object from a CLR Stream
        /// </summary>
        /// <param name="src"></param>
        internal InternalStream(Stream src)
            : base()
        {
            // Takes ownership: Dispose(true) and Close both dispose this stream.
            _net = src;
            _obj = null;
            _type = StreamSourceType.dotNet;
        }

        /// <summary>
        /// Creates an object from a COM IStream object
        /// </summary>
        /// <param name="src"></param>
        internal InternalStream(IStream src)
            : base()
        {
            _obj = src;
            _net = null;
            _type = StreamSourceType.COM;
            // Stat is read once here, so the read and write capabilities below are fixed for the
            // object's lifetime.
            _obj.Stat(out _sstg, 0);
            // The access bits of grfMode: STGM_READ (0) reads, STGM_WRITE writes, and
            // STGM_READWRITE does both.
            _objCanRead = ((_sstg.grfMode & STGM_WRITE) == 0);
            _objCanWrite = ((_sstg.grfMode & (STGM_WRITE | STGM_READWRITE)) != 0);
        }

        /// <summary>
        /// Destructor to make sure object memory is freed
        /// </summary>
        ~InternalStream()
        {
            // Finalizer path. _net is left alone because it may already be finalized, but the COM
            // reference is still released.
            Dispose(false);
        }

        /// <summary>
        /// Clean up jobs. Called automatically when using a Using statement to declare the object. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed _net is touched only on explicit disposal.
            if (disposing)
            {
                if (_net != null)
                {
                    _net.Dispose();
                    _net = null;
                }
            }
            // The COM reference is released on both the dispose and finalizer paths. Nulling it
            // makes a second call skip the release.
            if (_obj != null)
            {
                Marshal.ReleaseComObject(_obj);
                _obj = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Close wrapped streams and collect the GC
        /// </summary>
        private void CloseAndCollect()
        {
            // Leaves both references null. Afterwards, COM-typed CanRead and CanWrite report
            // false, while .NET-typed members that read _net without a check throw
            // NullReferenceException.
            if (_net != null)
            {
                _net.Dispose();
                _net = null;
            }
            if (_obj != null)
            {
                Marshal.ReleaseComObject(_obj);
                _obj = null;
            }
            // A forced full collection on every Close. It blocks the calling thread while it runs.
            GC.Collect();
        }
        #region .NET Overrides

        /// <summary>
        /// True if the underlying stream can read
        /// </summary>
        public override bool CanRead
        {
            get
            {
                if (_type == StreamSourceType.dotNet)
                {
                    return (_net.CanRead);
                }
                else
                {
                    if (_obj == null) return (false);
                    return (_objCanRead);
                }
            }
        }

        /// <summary>
        /// True if the underlying stream can seek
        /// </summary>
        public override bool CanSeek
        {
            get
            {
                // A COM stream always seeks; a .NET stream is asked.
                return (_type != StreamSourceType.dotNet || (_net != null && _net.CanSeek));
            }
        }

        /// <summary>
        /// True if the underlying stream can write
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                if (_type == StreamSourceType.dotNet)
                {
                    return (_net.CanWrite);
                }
                else
                {
                    if (_obj == null) return (false);
                    return (_objCanWrite);
                }
            }
        }

        /// <summary>
        /// Flushes the underlying stream
        /// </summary>
        public override void Flush()
        {
            if (_type == StreamSourceType.dotNet)
            {
                _net.Flush();
            }
            else if (_type == StreamSourceType.COM)
            {
                // Flush maps to a default Commit on the COM side.
                _obj.Commit(STGC_DEFAULT);
            }
        }

        /// <summary>
        /// Returns the length of the underlying stream
        /// </summary>
        public override long Length
        {
            get
            {
                if(_type == StreamSourceType.dotNet)
                {
                    return (_net.Length);
                }
                else if (_type == StreamSourceType.COM)
                {
                    // Queries Stat on each read instead of using _sstg, so growth after
                    // construction is seen.
                    System.Runtime.InteropServices.ComTypes.STATSTG sstg;
                    _obj.Stat(out sstg, 0);
                    return (sstg.cbSize);
                }
                else
                {
                    // Any other source type reports zero length.
                    return (0L);
                }
            }
        }

        /// <summary>
        /// The last position set or sought. Read and Write move the inner stream's position, so
        /// the getter asks the inner stream instead.
        /// </summary>
        long _pos = -1L;

        /// <summary>
        /// Gets and sets the stream position
        /// </summary>
        public override long Position
        {
            get
            {
                return (Seek(0L, SeekOrigin.Current));
            }
            set
            {
                _pos = value;
                if (_type == StreamSourceType.dotNet)
                {
                    _net.Position = _pos;
                }
                else if (_type == StreamSourceType.COM)
                {
                    IntPtr pNewPos = IntPtr.Zero;
                    // Origin 0 is STREAM_SEEK_SET. The null pointer tells the COM stream not to
                    // report the new position.
                    _obj.Seek(_pos,0,pNewPos);
                }
            }
        }

        /// <summary>
        /// Returns a read buffer from the underlying stream.
        /// </summary>
        /// <param name="buffer">Buffer to fill.</param>
        /// <param name="offset">Buffer start position from where to read.</param>
        /// <param name="count">Number of bytes to read.</param>
        /// <returns></returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int cbRead = 0;
            if (_type == StreamSourceType.dotNet)
            {
                cbRead = _net.Read(buffer, offset, count);
            }
            else if (_type == StreamSourceType.COM)
            {
                // With offset 0 the data goes straight into the caller's buffer. Otherwise it goes
                // through a temporary array: offset 16 and count 100 read into 100 spare bytes,
                // which are then copied to buffer[16] onward.
                byte[] read_buffer = (offset == 0) ? buffer : new byte[count];
                // IStream.Read returns its byte count through an unmanaged int. It is freed in
                // finally even if Read throws.
                IntPtr outbytes = Marshal.AllocHGlobal(sizeof(int));
                try
                {
                    // Zeroed first so cbRead is 0 if the COM stream writes nothing back.
                    Marshal.WriteInt32(outbytes, 0);
                    _obj.Read(read_buffer, count, outbytes);
                    cbRead = Marshal.ReadInt32(outbytes);
                }
                finally
                {
                    Marshal.FreeHGlobal(outbytes);
                }
                if (offset != 0)
                {
                    // Copies only the bytes actually read, not the full count.
                    Array.Copy(read_buffer, 0, buffer, offset, cbRead);
                }
            }
            return (cbRead);
        }

        /// <summary>
        /// Repositions the stream pointer
        /// </summary>
        /// <param name="offset">Byte count to move.</param>
        /// <param name="origin">Direction to move.</param>
        /// <returns></returns>
        public override long Seek(long offset, SeekOrigin origin)
        {
            if (_type == StreamSourceType.dotNet)
            {
                _pos = _net.Seek(offset, origin);
            }
            else if (_type == StreamSourceType.COM)
            {
                // SeekOrigin values are translated to STREAM_SEEK constants.
                int dwOrigin = 0;
                switch (origin)
                {
                    case SeekOrigin.Begin: dwOrigin = STREAM_SEEK_SET; break;
                    case SeekOrigin.Current: dwOrigin = STREAM_SEEK_CUR; break;
                    case SeekOrigin.End: 
                        dwOrigin = STREAM_SEEK_SET;
                        // Converted to an absolute position from the start. With Length 1000,
                        // offset -10 gives 990 and offset 10 gives 1010.
                        offset = this.Length + offset;
                        break;
                }
                // Eight bytes to receive the 64-bit new position from IStream.Seek.
                IntPtr outbytes = Marshal.AllocHGlobal(sizeof(long));
                try
                {
                    Marshal.WriteInt64(outbytes, 0L);
                    _obj.Seek(offset, dwOrigin, outbytes);
                    // _pos takes the position the COM stream reports, not the requested offset.
                    _pos = Marshal.ReadInt64(outbytes);
                }
                finally
                {
                    Marshal.FreeHGlobal(outbytes);
                }
            }
            return (_pos);
        }

        /// <summary>
        /// Sets the length of the underlying stream.
        /// </summary>
        /// <param name="value"></param>
        public override void SetLength(long value)
        {
            if (_type == StreamSourceType.dotNet)
            {
                _net.SetLength(value);
            }
            else if (_type == StreamSourceType.COM)
            {
                _obj.SetSize(value);
            }
        }

        /// <summary>
        /// Writes data to the stream.
        /// </summary>
        /// <param name="buffer">Data to be written.</param>
        /// <param name="offset">Position in the buffer from where to start.</param>
        /// <param name="count">Number of bytes to write.</param>
      public override void Write(byte[] buffer, int offset, int count)
      {
         if (_type == StreamSourceType.dotNet)
         {
            _net.Write(buffer, offset, count);
         }
         else if (_type == StreamSourceType.COM)
         {
            // IStream.Write reads from index 0, so the requested slice is copied into its own
            // array. Offset 4 and count 10 copy buffer[4..13].
            byte[] write_buffer = new byte[count];
            Array.Copy(buffer, offset, write_buffer, 0, count);
            // IntPtr.Zero means the written byte count is not collected.
            _obj.Write(write_buffer, count, IntPtr.Zero);
         }
      }

        /// <summary>
        /// Flushes and closes the wrapped streams, then ties up any loose ends
        /// </summary>
        public override void Close()
        {
            if (_type == StreamSourceType.dotNet)
            {
                if (_net != null)
                {
                    _net.Close();
                }
            }
            else if (_type == StreamSourceType.COM)
            {
                if (_obj != null)
                {
                    // Commits with STGC_OVERWRITE before CloseAndCollect releases the reference.
                    _obj.Commit(STGC_OVERWRITE);
                }
            }
            // Runs for both source types. It disposes or releases the inner object and forces a
            // collection.
            CloseAndCollect();
        }
        #endregion
 
        #region COM

        /// <summary>
        /// A COM source clones natively. A .NET source copies into a new memory-backed IStream. A
        /// .NET source that is already closed yields null.
        /// </summary>
        public void Clone(out System.Runtime.InteropServices.ComTypes.IStream ppstm)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.Clone(out ppstm);
            }
            else if (_type == StreamSourceType.dotNet && _net != null)
            {
                int cbNetStream = 0;        // to hold the original .NET stream size
                IntPtr pcbWritten = new IntPtr(0); // to hold the number of bytes written to a stream
                byte[] buffer;             // to hold chunk of original .NET data to be written to IStream object

                // A non-zero HRESULT is raised as a COMException carrying that code.
                int retHResult = CreateStreamOnHGlobal(IntPtr.Zero, true, out ppstm);
                if (retHResult != 0)
                {
                    throw (new COMException("Unable to alloc IStream object memory", retHResult ));
                }

                // Write the .NET data to the new IStream object, read from the start to the end
                // and then back at the position it had.
                cbNetStream = (int)(_net.Length);
                long position = _net.Position;
                _net.Position = 0;
                buffer = new byte[cbNetStream];
                int cbRead = 0, cbChunk;
                while (cbRead < cbNetStream && (cbChunk = _net.Read(buffer, cbRead, cbNetStream - cbRead)) > 0)
                    cbRead += cbChunk;
                _net.Position = position;
                // A zero pointer, so the written byte count is not returned.
                ppstm.Write(buffer, cbRead, pcbWritten);

                // Commit the data written to the new IStream object; its seek pointer takes the
                // original's position.
                ppstm.Commit(STGC_OVERWRITE);
                ppstm.Seek(position, STREAM_SEEK_SET, IntPtr.Zero);
            }
            else
            {
                ppstm = null;
            }
        }

        /// <summary>
        /// For a .NET source, commit flags are ignored and the call maps to Flush.
        /// </summary>
        public void Commit(int grfCommitFlags)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.Commit(grfCommitFlags);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                if (_net != null)
                {
                    _net.Flush();
                }
            }
        }

        /// <summary>
        /// A .NET source reads up to cb bytes from the current position, writes what it read,
        /// reports the 64-bit counts if pcbRead and pcbWritten are set, and then commits the
        /// destination.
        /// </summary>
        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.CopyTo(pstm, cb, pcbRead, pcbWritten);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                if (_net != null)
                {
                    // cb is unsigned on the COM side, so all ones asks for everything.
                    int len = (int)Math.Min((ulong)cb, (ulong)(_net.Length - _net.Position));
                    byte[] arrBuf = new byte[len];
                    int retLen = _net.Read(arrBuf, 0, len);
                    if (pcbRead != IntPtr.Zero)
                    {
                        Marshal.WriteInt64(pcbRead, retLen);
                    }
                    pstm.Write(arrBuf, retLen, IntPtr.Zero);
                    if (pcbWritten != IntPtr.Zero)
                    {
                        Marshal.WriteInt64(pcbWritten, retLen);
                    }
                    pstm.Commit(STGC_OVERWRITE);
                }
            }
        }
        /// <summary>
        /// A no-op for a .NET source, consistent with Stat reporting grfLocksSupported as 0.
        /// </summary>
        public void LockRegion(long libOffset, long cb, int dwLockType)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.LockRegion(libOffset, cb, dwLockType);
            }
        }

        /// <summary>
        /// For a .NET source that is unreadable or closed, nothing is read and pcbRead is left
        /// untouched.
        /// </summary>
        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.Read(pv, cb, pcbRead);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                if (_net != null && _net.CanRead)
                {
                    int retLen = _net.Read(pv, 0, cb);
                    if (pcbRead != IntPtr.Zero)
                    {
                        Marshal.WriteInt32(pcbRead, retLen);
                    }
                }
            }
        }
        /// <summary>
        /// Revert has no counterpart on a .NET Stream, so it is a no-op there.
        /// </summary>
        public void Revert()
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.Revert();
            }
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.Seek(dlibMove, dwOrigin, plibNewPosition);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                if (_net != null && _net.CanSeek)
                {
                    // STREAM_SEEK_SET, CUR and END are 0, 1 and 2, the same values as SeekOrigin
                    // Begin, Current and End, so a direct cast maps them.
                    SeekOrigin dotNetSeekOrigin = (SeekOrigin)dwOrigin;
                    long seekRet = _net.Seek(dlibMove, dotNetSeekOrigin);
                    if (plibNewPosition != IntPtr.Zero)
                    {
                        // The new position is a 64-bit value whatever the process's pointer size.
                        Marshal.WriteInt64(plibNewPosition, seekRet);
                    }
                }
            }
        }

        /// <summary>
        /// Maps to SetLength for a .NET source. It does nothing once the .NET stream is gone.
        /// </summary>
        public void SetSize(long libNewSize)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.SetSize(libNewSize);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                if (_net != null)
                {
                    _net.SetLength(libNewSize);
                }
            }
        }
        public void Stat(out System.Runtime.InteropServices.ComTypes.STATSTG pstatstg, int grfStatFlag)
        {
            // Starts zeroed, so fields the .NET branch does not set, such as times and mode,
            // report zero.
            pstatstg = new System.Runtime.InteropServices.ComTypes.STATSTG();

            if (_type == StreamSourceType.COM)
            {
                _obj.Stat(out pstatstg, grfStatFlag);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                // Reads _net without a null check, so calling this after Close on a .NET source
                // throws NullReferenceException.
                pstatstg.cbSize = _net.Length;
                pstatstg.clsid = new Guid("0000000c-0000-0000-C000-000000000046");
                pstatstg.grfLocksSupported = 0; // Doesn't support locking, so indicate to application.
                pstatstg.type = STGTY_STREAM;
                pstatstg.pwcsName = null; // No name since we don't have one internally
            }
        }

        /// <summary>
        /// A no-op for a .NET source, which reports no lock support.
        /// </summary>
        public void UnlockRegion(long libOffset, long cb, int dwLockType)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.UnlockRegion(libOffset, cb, dwLockType);
            }
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            if (_type == StreamSourceType.COM)
            {
                _obj.Write(pv, cb, pcbWritten);
            }
            else if (_type == StreamSourceType.dotNet)
            {
                if (_net != null && _net.CanWrite)
                {
                    // Stream.Write either writes all cb bytes or throws, so cb is reported as the
                    // written count.
                    _net.Write(pv, 0, cb);

                    // For a .NET source that is unwritable or closed, nothing is written and
                    // pcbWritten is left untouched.
                    if (pcbWritten != IntPtr.Zero)
                    {
                        Marshal.WriteInt32(pcbWritten, cb);
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * Tells a gzip stream from plain content without losing any bytes. The constructor reads up to two
 * bytes from the inner stream into a buffer and decides the format. Read then hands out those
 * buffered bytes before passing calls on to the inner stream. The wrapper is forward-only:
 * seeking, length, position and writing all throw.
 */
using System;
using System.IO;

namespace Obtanix.Utility
{
    /// <summary>
    /// Read-only stream that tells a gzip stream (magic bytes 1F 8B) from any other content. The
    /// bytes looked at are kept and handed out again, so reading starts at the first byte.
    /// </summary>
    public class FormattedStream : Stream
    {
        public enum StreamFormat
        {
            Plain,
            GZip
        }

        private readonly Stream _inner;
        private readonly byte[] _head;
        private int _headLength;
        private int _headPosition;
        /// <summary>
        /// Decided once in the constructor and never changed.
        /// </summary>
        private readonly StreamFormat _formatType;

        public FormattedStream(Stream inner)
        {
            _inner = inner;
            _head = new byte[2];
            int read;
            // Read may return fewer bytes than asked, so it loops. An inner stream with zero or
            // one byte ends the loop early and is treated as Plain.
            while (_headLength < _head.Length && (read = inner.Read(_head, _headLength, _head.Length - _headLength)) > 0)
            {
                _headLength += read;
            }
            _formatType = _headLength == 2 && _head[0] == 0x1F && _head[1] == 0x8B ? StreamFormat.GZip : StreamFormat.Plain;
        }

        public StreamFormat FormatType
        {
            get { return _formatType; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // A read that spans the buffered head returns only the head bytes. This short read is
            // allowed for streams, so callers must loop.
            if (_headPosition < _headLength && count > 0)
            {
                int n = Math.Min(count, _headLength - _headPosition);
                Array.Copy(_head, _headPosition, buffer, offset, n);
                _headPosition += n;
                return n;
            }
            return _inner.Read(buffer, offset, count);
        }

        public override bool CanRead
        {
            get { return true; }
        }

        public override bool CanSeek
        {
            get { return false; }
        }

        public override bool CanWrite
        {
            get { return false; }
        }

        public override long Length
        {
            get { throw new NotSupportedException(); }
        }

        public override long Position
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public override void Flush()
        {
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The wrapper owns the inner stream and disposes it along with itself.
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

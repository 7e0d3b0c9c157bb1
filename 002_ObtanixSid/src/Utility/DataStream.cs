/*
 * Wraps a byte stream and converts typed values to and from the device's byte order. Multi-byte
 * numbers go through BitConverter in the host's order and are reversed when that order differs
 * from the device's. Every read fills its exact byte count or throws EndOfStreamException. The
 * composite formats (fixed real, timer, WG time, string) are built on these primitive reads and
 * writes, and each read method undoes its matching write.
 */
using System;
using System.IO;
using System.Text;

namespace Obtanix.Utility
{
    /// <summary>
    /// Reads and writes device values on a byte stream in the device's byte order. Strings are
    /// written with the encoding's preamble and a null terminator; timers as a 32-bit count of
    /// resolution steps; WG times as 32-bit seconds then 32-bit microseconds; 16x16 fixed reals as a
    /// signed 32-bit count of 1/65536 steps.
    /// </summary>
    public class DataStream
    {
        private readonly Stream _stream;
        /// <summary>
        /// Fixed at construction, so every value on one DataStream uses the same byte order.
        /// </summary>
        private readonly bool _isMostSignificantByteFirst;

        public DataStream(Stream stream, bool isMostSignificantByteFirst)
        {
            _stream = stream;
            _isMostSignificantByteFirst = isMostSignificantByteFirst;
        }

        public void WriteInt8(sbyte value)
        {
            WriteUInt8((byte)value);
        }

        public void WriteUInt8(byte value)
        {
            _stream.WriteByte(value);
        }

        public void WriteInt16(short value)
        {
            WriteBytes(BitConverter.GetBytes(value));
        }

        public void WriteUInt16(ushort value)
        {
            WriteBytes(BitConverter.GetBytes(value));
        }

        public void WriteInt32(int value)
        {
            WriteBytes(BitConverter.GetBytes(value));
        }

        public void WriteUInt32(uint value)
        {
            WriteBytes(BitConverter.GetBytes(value));
        }

        public void WriteSingle(float value)
        {
            WriteBytes(BitConverter.GetBytes(value));
        }

        public void WriteDouble(double value)
        {
            WriteBytes(BitConverter.GetBytes(value));
        }

        public void WriteBoolean8(bool value)
        {
            WriteUInt8(value ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// Example: 1.5 gives 1.5 × 65536 = 98304. Math.Round on a decimal rounds midpoints to
        /// even, and the int cast throws OverflowException at about ±32768 or beyond.
        /// </summary>
        public void WriteFixed16x16(decimal value)
        {
            WriteInt32((int)Math.Round(value * 65536m));
        }

        public void WriteString(string value, Encoding encoding)
        {
            // The terminator is appended before encoding, so it takes the encoding's own unit
            // width, such as two zero bytes for UTF-16.
            byte[] bytes = encoding.GetBytes(value + '\0');
            byte[] preamble = encoding.GetPreamble();
            _stream.Write(preamble, 0, preamble.Length);
            _stream.Write(bytes, 0, bytes.Length);
        }

        public void WriteTimer(TimeSpan value, float resolution)
        {
            // Example: 2.5 s at resolution 0.01 gives 250 steps. A zero resolution throws
            // DivideByZeroException, and a negative result makes the uint cast throw
            // OverflowException.
            WriteUInt32((uint)Math.Round((decimal)value.TotalSeconds / (decimal)resolution));
        }

        public void WriteWgTime(TimeSpan value)
        {
            // A tick is 100 ns, so dividing by 10 gives microseconds. Example: 1.5 s is 15,000,000
            // ticks, or 1,500,000 µs, written as 1 and 500000.
            long microseconds = value.Ticks / 10;
            WriteUInt32((uint)(microseconds / 1000000));
            WriteUInt32((uint)(microseconds % 1000000));
        }

        public sbyte ReadInt8()
        {
            return (sbyte)ReadUInt8();
        }

        public byte ReadUInt8()
        {
            int value = _stream.ReadByte();
            if (value < 0)
            {
                throw new EndOfStreamException();
            }
            return (byte)value;
        }

        public short ReadInt16()
        {
            return BitConverter.ToInt16(ReadBytes(2), 0);
        }

        public ushort ReadUInt16()
        {
            return BitConverter.ToUInt16(ReadBytes(2), 0);
        }

        public int ReadInt32()
        {
            return BitConverter.ToInt32(ReadBytes(4), 0);
        }

        public uint ReadUInt32()
        {
            return BitConverter.ToUInt32(ReadBytes(4), 0);
        }

        public float ReadSingle()
        {
            return BitConverter.ToSingle(ReadBytes(4), 0);
        }

        public double ReadDouble()
        {
            return BitConverter.ToDouble(ReadBytes(8), 0);
        }

        public bool ReadBoolean8()
        {
            return ReadUInt8() != 0;
        }

        public decimal ReadFixed16x16()
        {
            return ReadInt32() / 65536m;
        }

        /// <summary>
        /// Skips the encoding's preamble when present and reads up to the null terminator.
        /// </summary>
        public string ReadString(Encoding encoding)
        {
            // The width of an encoded null is the read unit, 1 byte for UTF-8 or 2 for UTF-16. The
            // loop stops at the first all-zero unit and consumes that terminator without keeping
            // it.
            int unit = encoding.GetByteCount("\0");
            byte[] preamble = encoding.GetPreamble();
            MemoryStream text = new MemoryStream();
            byte[] bytes = new byte[unit];
            for (Read(bytes); !Array.TrueForAll(bytes, b => b == 0); Read(bytes))
            {
                text.Write(bytes, 0, unit);
            }
            byte[] all = text.ToArray();
            // The preamble is dropped only when the bytes read actually begin with it, so strings
            // written without one still decode.
            int skip = preamble.Length > 0 && all.Length >= preamble.Length && all.AsSpan(0, preamble.Length).SequenceEqual(preamble) ? preamble.Length : 0;
            return encoding.GetString(all, skip, all.Length - skip);
        }

        public TimeSpan ReadTimer(float resolution)
        {
            return TimeSpan.FromSeconds((double)(ReadUInt32() * (decimal)resolution));
        }

        public TimeSpan ReadWgTime()
        {
            long seconds = ReadUInt32();
            long microseconds = ReadUInt32();
            // Reverses WriteWgTime: seconds and microseconds are joined back into microseconds,
            // then multiplied by 10 to get ticks.
            return TimeSpan.FromTicks((seconds * 1000000 + microseconds) * 10);
        }

        private void WriteBytes(byte[] bytes)
        {
            // A reversal is needed when the host is little-endian and the device is
            // most-significant-byte first, or the reverse. Example: 0x1234 on a little-endian host
            // gives 34 12, which is written as 12 34.
            if (BitConverter.IsLittleEndian == _isMostSignificantByteFirst)
            {
                Array.Reverse(bytes);
            }
            _stream.Write(bytes, 0, bytes.Length);
        }

        private byte[] ReadBytes(int count)
        {
            byte[] bytes = new byte[count];
            Read(bytes);
            if (BitConverter.IsLittleEndian == _isMostSignificantByteFirst)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        /// <summary>
        /// Stream.Read may return fewer bytes than asked, so it is called until the buffer is full.
        /// A return of 0 means the stream has ended early.
        /// </summary>
        private void Read(byte[] bytes)
        {
            int offset = 0;
            while (offset < bytes.Length)
            {
                int read = _stream.Read(bytes, offset, bytes.Length - offset);
                if (read <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += read;
            }
        }
    }
}

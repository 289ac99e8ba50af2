/*
 * Reads and writes primitives and strings in little-endian form on a MemoryStream. Every instance
 * shares one static 256-byte scratch array, so calls on different instances must not overlap, for
 * example across threads. Each value is moved through that array: reads fill its first bytes from
 * the stream and decode them, and writes encode into it and copy those bytes out. Strings are
 * stored as a 32-bit byte count followed by UTF-16LE bytes, with -1 for null and 0 for empty.
 */
using System.Buffers;
using System.Buffers.Binary;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace Sexy
{
    public class BufferNew
    {
        private const int BUFFER_SIZE = 256;
        /// <summary>
        /// Static and shared by all instances. What one call leaves here is overwritten by the next
        /// call.
        /// </summary>
        private static readonly byte[] _buffer = new byte[BUFFER_SIZE];

        public readonly MemoryStream InnerStream;
        
        public BufferNew()
        {
            InnerStream = new MemoryStream();
        }

        /// <summary>
        /// Wraps the given stream as it is, so reads and writes start at the stream's current
        /// position.
        /// </summary>
        public BufferNew(MemoryStream stream)
        {
            InnerStream = stream;
        }

        /// <summary>
        /// A MemoryStream built over a byte array cannot grow, so writing past the end of the array
        /// throws.
        /// </summary>
        public BufferNew(byte[] buffer)
        {
            InnerStream = new MemoryStream(buffer);
        }

        public bool ReadBoolean()
        {
            InnerStream.Read(_buffer, 0, 1);
            // Only the lowest bit counts: a stored 2 reads as false and a 3 as true.
            return (_buffer[0] & 1) != 0;
        }

        public void WriteBoolean(bool value)
        {
            _buffer[0] = (byte) (value ? 1 : 0);
            InnerStream.Write(_buffer, 0, 1);
        }

        public sbyte ReadInt8()
        {
            InnerStream.Read(_buffer, 0, 1);
            return (sbyte) _buffer[0];
        }

        public void WriteInt8(sbyte value)
        {
            _buffer[0] = (byte) value;
            InnerStream.Write(_buffer, 0, 1);
        }

        public byte ReadUInt8()
        {
            InnerStream.Read(_buffer, 0, 1);
            return _buffer[0];
        }

        public void WriteUInt8(byte value)
        {
            _buffer[0] = value;
            InnerStream.Write(_buffer, 0, 1);
        }

        public short ReadInt16LE()
        {
            InnerStream.Read(_buffer, 0, 2);
            // BinaryPrimitives decodes from the start of the scratch array, so each read must fill
            // exactly as many bytes as the type is wide.
            return BinaryPrimitives.ReadInt16LittleEndian(_buffer);
        }

        public void WriteInt16LE(short value)
        {
            BinaryPrimitives.WriteInt16LittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 2);
        }

        public ushort ReadUInt16LE()
        {
            InnerStream.Read(_buffer, 0, 2);
            return BinaryPrimitives.ReadUInt16LittleEndian(_buffer);
        }

        public void WriteUInt16LE(ushort value)
        {
            BinaryPrimitives.WriteUInt16LittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 2);
        }

        public int ReadInt32LE()
        {
            InnerStream.Read(_buffer, 0, 4);
            return BinaryPrimitives.ReadInt32LittleEndian(_buffer);
        }

        public void WriteInt32LE(int value)
        {
            BinaryPrimitives.WriteInt32LittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 4);
        }

        public uint ReadUInt32LE()
        {
            InnerStream.Read(_buffer, 0, 4);
            return BinaryPrimitives.ReadUInt32LittleEndian(_buffer);
        }

        public void WriteUInt32LE(uint value)
        {
            BinaryPrimitives.WriteUInt32LittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 4);
        }

        public long ReadInt64LE()
        {
            InnerStream.Read(_buffer, 0, 8);
            return BinaryPrimitives.ReadInt64LittleEndian(_buffer);
        }

        public void WriteInt64LE(long value)
        {
            BinaryPrimitives.WriteInt64LittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 8);
        }

        public ulong ReadUInt64LE()
        {
            InnerStream.Read(_buffer, 0, 8);
            return BinaryPrimitives.ReadUInt64LittleEndian(_buffer);
        }

        public void WriteUInt64LE(ulong value)
        {
            BinaryPrimitives.WriteUInt64LittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 8);
        }

        public float ReadFloat32LE()
        {
            InnerStream.Read(_buffer, 0, 4);
            return BinaryPrimitives.ReadSingleLittleEndian(_buffer);
        }

        public void WriteFloat32LE(float value)
        {
            BinaryPrimitives.WriteSingleLittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 4);
        }

        public double ReadFloat64LE()
        {
            InnerStream.Read(_buffer, 0, 8);
            return BinaryPrimitives.ReadDoubleLittleEndian(_buffer);
        }

        public void WriteFloat64LE(double value)
        {
            BinaryPrimitives.WriteDoubleLittleEndian(_buffer, value);
            InnerStream.Write(_buffer, 0, 8);
        }

        public string ReadString()
        {
            // The prefix counts bytes, not characters. For example, "hi" is stored as 4 followed
            // by 4 bytes.
            int length = ReadInt32LE();

            // Any negative length, not only -1, reads as null.
            if (length < 0)
            {
                return null;
            }

            if (length == 0)
            {
                return string.Empty;
            }

            // Up to 256 bytes are decoded from the shared scratch array. Longer strings rent a
            // pooled array that may be larger than needed, so only length bytes are read and
            // decoded, and the array is returned even if decoding throws.
            if (length <= BUFFER_SIZE)
            {
                InnerStream.Read(_buffer, 0, length);
                return Encoding.Unicode.GetString(_buffer, 0, length);
            }

            byte[] buffer = null;

            try
            {
                buffer = ArrayPool<byte>.Shared.Rent(length);
                InnerStream.Read(buffer, 0, length);
                return Encoding.Unicode.GetString(buffer, 0, length);
            }
            finally
            {
                if (buffer is not null)
                {
                    ArrayPool<byte>.Shared.Return(buffer);
                }
            }
        }

        public void WriteString(string value)
        {
            if (value == null)
            {
                WriteInt32LE(-1);
            }
            else if (value.Length <= 0)
            {
                WriteInt32LE(0);
            }
            else if (Encoding.Unicode.GetMaxByteCount(value.Length) <= 252)
            {
                // Encodes at offset 4 because WriteInt32LE then writes the length into bytes 0 to
                // 3 of the same array, and this keeps the string bytes from being overwritten.
                int length = Encoding.Unicode.GetBytes(value, 0, value.Length, _buffer, 4);
                WriteInt32LE(length);
                InnerStream.Write(_buffer, 4, length);
            }
            else
            {
                byte[] buffer = null;

                try
                {
                    // Rents at the worst-case size so the encoding can't overflow. Only the actual
                    // byte count is written, because the rented array may be larger.
                    buffer = ArrayPool<byte>.Shared.Rent(Encoding.Unicode.GetMaxByteCount(value.Length));
                    int length = Encoding.Unicode.GetBytes(value, 0, value.Length, buffer, 0);
                    WriteInt32LE(length);
                    InnerStream.Write(buffer, 0, length);
                }
                finally
                {
                    if (buffer is not null)
                    {
                        ArrayPool<byte>.Shared.Return(buffer);
                    }
                }
            }
        }
    }
}

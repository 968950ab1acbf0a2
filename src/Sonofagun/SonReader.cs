using System;
using System.Buffers.Binary;
using System.IO;
namespace Sonofagun
{
    /// <summary>
    ///Reads a .SON sonar recording one ping, or line of the echogram, at a time.
    ///</summary>
    public class SonReader : IDisposable
    {
        private BinaryReader reader;

        /// <summary>
        ///Reads the given stream of a .SON recording.
        ///</summary>
        public SonReader(Stream stream)
        {
            reader = new BinaryReader(stream);
        }

        /// <summary>
        ///Reads the next ping and returns its returns, one byte a sample, nearest first;
        ///null at the end of the stream.
        ///</summary>
        public byte[] ReadLine()
        {
            // The 4-byte start marker; nothing left means the recording has ended.
            if (reader.ReadBytes(4).Length == 0)
            {
                return null;
            }
            // Header fields up to the end byte 21: a tag below 0x80 has a 1-byte value,
            // from 0x80 up a 4-byte big-endian one; tag A0 holds the count of returns.
            int count = 0;
            for (byte tag = reader.ReadByte(); tag != 0x21; tag = reader.ReadByte())
            {
                if (tag < 0x80)
                {
                    reader.ReadByte();
                }
                else
                {
                    int value = BinaryPrimitives.ReadInt32BigEndian(reader.ReadBytes(4));
                    if (tag == 0xA0)
                    {
                        count = value;
                    }
                }
            }
            return reader.ReadBytes(count);
        }

        /// <summary>
        ///Closes the stream.
        ///</summary>
        public void Dispose()
        {
            reader.Dispose();
        }
    }
}

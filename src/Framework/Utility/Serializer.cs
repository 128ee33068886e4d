/*
 * Writes single values to a stream in binary and reads them back. The Deserialize methods must be
 * called in the same order and with the same types as the writes, since nothing in the stream tags
 * a value's type. Each call wraps the caller's stream in its own BinaryWriter or BinaryReader and
 * disposes it at once, leaving the stream open and positioned after the value. Byte arrays mark
 * null with a length of -1; strings and dates mark it with a leading false flag.
 */
using System;
using System.IO;
using System.Text;

namespace Ice.Utility
{
    /// <summary>
    /// Writes row values to a stream in a binary form and reads them back in the same order.
    /// Strings and byte arrays carry a marker for null.
    /// </summary>
    public static class Serializer
    {
        public static void Serialize(byte[] value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                // A null array writes only the length -1, four bytes; an empty array writes length
                // 0 and no bytes, so the two stay distinct when read.
                writer.Write(value == null ? -1 : value.Length);
                if (value != null)
                {
                    writer.Write(value);
                }
            }
        }

        public static void Serialize(string value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value != null);
                if (value != null)
                {
                    // BinaryWriter prefixes the string's UTF-8 bytes with their count, which
                    // ReadString uses to know where the string ends.
                    writer.Write(value);
                }
            }
        }

        public static void Serialize(int value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(bool value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(Guid value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                // A Guid always takes 16 bytes, matching the fixed ReadBytes(16) in
                // DeserializeGuid.
                writer.Write(value.ToByteArray());
            }
        }

        public static void Serialize(decimal value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value);
            }
        }

        public static void Serialize(DateTime? value, Stream stream)
        {
            using (var writer = Writer(stream))
            {
                writer.Write(value.HasValue);
                if (value.HasValue)
                {
                    // ToBinary packs the ticks and the DateTimeKind into one 64-bit value, which
                    // FromBinary turns back into a DateTime.
                    writer.Write(value.Value.ToBinary());
                }
            }
        }

        public static byte[] DeserializeBytes(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                int length = reader.ReadInt32();
                // Any negative length reads as null, the inverse of the -1 written for a null
                // array.
                return length < 0 ? null : reader.ReadBytes(length);
            }
        }

        public static string DeserializeString(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadBoolean() ? reader.ReadString() : null;
            }
        }

        public static int DeserializeInt32(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadInt32();
            }
        }

        public static bool DeserializeBoolean(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadBoolean();
            }
        }

        public static Guid DeserializeGuid(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return new Guid(reader.ReadBytes(16));
            }
        }

        public static decimal DeserializeDecimal(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadDecimal();
            }
        }

        public static DateTime? DeserializeNullableDateTime(Stream stream)
        {
            using (var reader = Reader(stream))
            {
                return reader.ReadBoolean() ? DateTime.FromBinary(reader.ReadInt64()) : (DateTime?)null;
            }
        }

        private static BinaryWriter Writer(Stream stream)
        {
            // The third argument leaves the stream open when the writer is disposed; without it
            // each using block would close the caller's stream after one value.
            return new BinaryWriter(stream, Encoding.UTF8, true);
        }

        private static BinaryReader Reader(Stream stream)
        {
            return new BinaryReader(stream, Encoding.UTF8, true);
        }
    }
}

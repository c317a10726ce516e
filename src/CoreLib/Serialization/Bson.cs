/*
 * Writes a Hashtable, an IList or an IDictionary to a binary document. Each container reserves a
 * 4-byte length, writes one element per non-null value, and writes a zero terminator. It then
 * seeks back to patch in the real length and seeks forward to the end. Each element is a type
 * byte, the name as a zero-terminated string, then the value, and nested containers recurse
 * through the same routines. Lists use their indices as element names.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;

namespace CoreLib.Serialization
{
    public class Bson
    {
        private static readonly Bson _INSTANCE = null;

        /// <summary>
        /// Ends every container and every zero-terminated string.
        /// </summary>
        public const byte TERMINATOR = 0;
        public const byte TYPE_BOOLEAN = 8;
        public const byte TYPE_INT32 = 16;
        public const byte TYPE_INT64 = 18;
        public const byte TYPE_DOUBLE = 1;
        public const byte TYPE_STRING = 2;
        public const byte TYPE_BINARY = 5;
        public const byte TYPE_UTCDATE = 9;
        public const byte TYPE_ARRAY = 4;
        public const byte TYPE_OBJECT = 3;
        public const byte TYPE_NULL = 10;

        public static void Serialize(object obj, BinaryWriter writer)
        {
            // Each call uses a new instance; the serializer keeps no state between calls.
            new Bson().SerializeObject(obj, writer);
        }

        #region Serialization
        private void SerializeObject(object obj, BinaryWriter writer)
        {
            // The start position is kept so the length placeholder can be overwritten once the
            // size is known.
            long pos = writer.BaseStream.Position;

            Hashtable table = obj as Hashtable;
            if (table != null)
            {
                // [0 ... 3]  Document Size
                writer.Write(0);

                IDictionaryEnumerator enumerator = table.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // Entries with null values are left out entirely.
                    if (enumerator.Value == null) continue;
                    SerializeProperty(enumerator.Key.ToString(), enumerator.Value, writer);
                }
            }
            else
            {
                // A null obj fails here with a NullReferenceException.
                Type objType = obj.GetType();
                // Arrays also match, because System.Array implements IList.
                bool isList =
                    objType == typeof(ArrayList) ||
                    objType == typeof(IList) ||
                    objType.GetInterface("IList") != null;

                if (isList)
                {
                    // The list and dictionary writers produce their own header and terminator, so
                    // returning skips the shared tail below.
                    SerializeList((IList)obj, writer);
                    return;
                }

                IDictionary iDict = obj as IDictionary;
                if (iDict != null)
                {
                    SerializeDictionary(iDict, writer);
                    return;
                }

                // Any other top-level type is rejected before anything beyond the stream position
                // read is written.
                throw new Exception("Object to serialize must be an Hashtable, an IList(ArrayList) or an IDictionary");
            }

            // [-1]       0
            writer.Write(TERMINATOR);

            // set the correct length of the bson-array
            long length = writer.BaseStream.Position - pos;
            // Worked example, an empty Hashtable: 4 length bytes plus the 1 terminator gives
            // length 5. Seeking to pos and writing 5 leaves the stream at pos+4. Seeking forward
            // length-4 = 1 lands at pos+5, the end.
            writer.BaseStream.Seek(pos, SeekOrigin.Begin);
            writer.Write((int)length);
            writer.BaseStream.Seek(length - 4, SeekOrigin.Current);
        }

        private void SerializeList(IList list, BinaryWriter writer)
        {
            int count = list.Count;

            long pos = writer.BaseStream.Position;

            // [0 ... 3]  Array Size
            writer.Write(0);

            for (int i = 0; i < count; i++)
            {
                if (list[i] == null) continue;
                // Names are the indices as text. A skipped null leaves a gap: [a, null, b] yields
                // elements named "0" and "2".
                SerializeProperty(i.ToString(), list[i], writer);
            }

            // [-1]       0
            writer.Write(TERMINATOR);

            // set the correct length of the bson-array
            long length = writer.BaseStream.Position - pos;
            writer.BaseStream.Seek(pos, SeekOrigin.Begin);
            writer.Write((int)length);
            writer.BaseStream.Seek(length - 4, SeekOrigin.Current);
        }

        private void SerializeDictionary(IDictionary dictionary, BinaryWriter writer)
        {
            long pos = writer.BaseStream.Position;

            // [0 ... 3]  Document Size
            writer.Write(0);

            // Keys are cast to string; a dictionary with non-string keys throws
            // InvalidCastException here.
            foreach (string s in dictionary.Keys)
            {
                // Null values are not filtered here, but SerializeProperty returns on null, so
                // they produce no element.
                SerializeProperty(s, dictionary[s], writer);
            }

            // [-1]       0
            writer.Write(TERMINATOR);

            // set the correct length of the bson-array
            long length = writer.BaseStream.Position - pos;
            writer.BaseStream.Seek(pos, SeekOrigin.Begin);
            writer.Write((int)length);
            writer.BaseStream.Seek(length - 4, SeekOrigin.Current);
        }

        /// <summary>
        /// Works in two stages: the type byte and name first, then the value. Both type chains must
        /// test types in the same order, or the byte would not match the payload.
        /// </summary>
        private void SerializeProperty(string name, object value, BinaryWriter writer)
        {
            if (value == null) return;

            Type type = value.GetType();

            // Single, Double and Decimal all become one 8-byte double.
            if (type == typeof(Boolean)) writer.Write(TYPE_BOOLEAN);
            else if (type == typeof(String)) writer.Write(TYPE_STRING);
            else if (type == typeof(Byte)) writer.Write(TYPE_BOOLEAN);
            else if (type == typeof(Int32)) writer.Write(TYPE_INT32);
            else if (type == typeof(Int64)) writer.Write(TYPE_INT64);
            else if (type == typeof(Single) || type == typeof(Double) || type == typeof(Decimal)) writer.Write(TYPE_DOUBLE);
            else if (type == typeof(DateTime)) writer.Write(TYPE_UTCDATE);
            else
            {
                bool isList =
                    type == typeof(ArrayList) ||
                    type == typeof(IList) ||
                    type.GetInterface("IList") != null;

                // Anything not a list, including dictionaries and Hashtables, is tagged as an
                // object.
                if (isList) writer.Write(TYPE_ARRAY);
                else writer.Write(TYPE_OBJECT);
            }

            SerializeCString(name, writer);

            if (type == typeof(Boolean)) SerializeBoolean((Boolean)value, writer);
            else if (type == typeof(String)) SerializeString((String)value, writer);
            else if (type == typeof(Byte)) SerializeByte((Byte)value, writer);
            else if (type == typeof(Int32)) SerializeInt32((Int32)value, writer);
            else if (type == typeof(Int64)) SerializeInt64((Int64)value, writer);
            else if (type == typeof(Single) || type == typeof(Double) || type == typeof(Decimal)) SerializeDouble(Convert.ToDouble(value), writer);
            else if (type == typeof(DateTime)) SerializeUTCDate((DateTime)value, writer);
            else
            {
                bool isList =
                    type == typeof(ArrayList) ||
                    type == typeof(IList) ||
                    type.GetInterface("IList") != null;

                if (isList) SerializeList((IList)value, writer);
                else
                {
                    // Hashtable implements IDictionary, so it is handled by this branch.
                    if (typeof(IDictionary).IsAssignableFrom(type))
                        SerializeDictionary((IDictionary)value, writer);
                    else
                    {
                        if (type == typeof(Hashtable))
                            SerializeObject((Hashtable)value, writer);
                        else
                            SerializeObject(value, writer);
                    }
                }
            }
        }

        private void SerializeBoolean(bool num, BinaryWriter writer)
        {
            // true is written as 1 and false as 0, one byte each.
            writer.Write((byte)(num ? 1 : 0));
        }

        private void SerializeByte(byte num, BinaryWriter writer)
        {
            writer.Write(num);
        }

        private void SerializeInt32(int num, BinaryWriter writer)
        {
            writer.Write(num);
        }

        private void SerializeInt64(long num, BinaryWriter writer)
        {
            writer.Write(num);
        }

        private void SerializeDouble(double num, BinaryWriter writer)
        {
            writer.Write(num);
        }

        private void SerializeString(string str, BinaryWriter writer)
        {
            // The length counts the terminator: "abc" is written as the int 4, then the three
            // bytes, then 0.
            int len = Encoding.UTF8.GetByteCount(str) + 1;
            writer.Write(len);
            writer.Write(Encoding.UTF8.GetBytes(str));
            writer.Write(TERMINATOR);
        }

        private void SerializeCString(string str, BinaryWriter writer)
        {
            // A null or empty name is written as the terminator byte alone.
            if (String.IsNullOrEmpty(str))
            {
                writer.Write(TERMINATOR);
            }
            else
            {
                int len = Encoding.UTF8.GetByteCount(str) + 1;
                byte[] bytes = new byte[len];
                // The UTF-8 bytes fill all but the last slot, and the terminator goes into that
                // last slot.
                Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
                bytes[len - 1] = Bson.TERMINATOR;
                writer.Write(bytes);
            }
        }

        private void SerializeBinary(byte[] data, BinaryWriter writer)
        {
            // Layout: the int length, a subtype byte of 0, then the raw bytes.
            writer.Write(data.Length);
            /* generic */
            writer.Write((byte)0);
            writer.Write(data);
        }

        private void SerializeUTCDate(DateTime date, BinaryWriter writer)
        {
            // Converts to UTC, then to whole milliseconds by integer division, then shifts by a
            // fixed millisecond offset before writing it as a 64-bit value.
            long ticks = date.ToUniversalTime().Ticks / TimeSpan.TicksPerMillisecond;
            ticks -= 62135596800000;
            writer.Write(ticks);
        }
        #endregion
    }

}

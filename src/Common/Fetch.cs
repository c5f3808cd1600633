/*
 * Reads values out of a byte array at a shared cursor, moving the cursor past each value so
 * successive calls walk through the buffer.
 */
using System;
using System.Collections.Concurrent;

namespace PridaVia.Common
{
    public class Fetch
    {
        /// <summary>
        /// BitConverter uses the machine's byte order and throws if fewer than two bytes remain at
        /// index.
        /// </summary>
        public static ushort FetchU16(byte[] array, ref ushort index)
        {
            ushort ret = System.BitConverter.ToUInt16(array, index);
            index += 2;
            return ret;
        }

        public static uint FetchU32(byte[] array, ref ushort index)
        {
            uint ret = System.BitConverter.ToUInt32(array, index);
            index += 4;
            return ret;
        }

        public static byte FetchByte(byte[] array, ref ushort index)
        {
            return array[index++];
        }
    }
}

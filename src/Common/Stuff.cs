using System;

namespace PridaVia.Common
{
    /// <summary>
    /// Each method writes at index and returns the index just past the written bytes, so calls
    /// chain: i = StuffU16(v, buf, i).
    /// </summary>
    class Stuff
    {
        /// <summary>
        /// Move an unsigned 32-bit value into a destination array (CE only has signed) 
        /// </summary>
        /// <param name="src"> value to move.</param>
        /// <param name="dest"> destination array.</param>
        /// <param name="index"> index into the destination array.</param>
        /// <returns>index plus number of elements moved.</returns>
        public static int StuffU32(UInt32 src, Byte[] dest, int index)
        {
            // BitConverter uses the machine's byte order: on little-endian Windows 0x01020304 is
            // written as 04 03 02 01. Array.Copy throws if fewer than four bytes remain at index.
            Array.Copy(BitConverter.GetBytes(src), 0, dest, index, 4);
            return (index + 4);
        }

        /// <summary>
        /// Move an unsigned 16-bit value into a destination array (CE only has signed) 
        /// </summary>
        /// <param name="src"> value to move.</param>
        /// <param name="dest"> destination array.</param>
        /// <param name="index"> index into the destination array.</param>
        /// <returns>index plus number of elements moved.</returns>
        public static int StuffU16(UInt16 src, Byte[] dest, int index)
        {
            Array.Copy(BitConverter.GetBytes(src), 0, dest, index, 2);
            return (index + 2);
        }

        /// <summary>
        /// Move a byte into a destination array
        /// </summary>
        /// <param name="src"> value to move.</param>
        /// <param name="dest"> destination array.</param>
        /// <param name="index"> index into the destination array.</param>
        /// <returns>index plus number of elements moved.</returns>
        public static int StuffU08(Byte src, Byte[] dest, int index)
        {
            dest[index] = src;
            return (index + 1);
        }
    }
}

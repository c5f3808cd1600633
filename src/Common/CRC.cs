using System;

namespace PridaVia.Common
{
    /// <summary>
    /// CRC-16-CCITT (polynomial 0x1021, initial value 0xFFFF, no reflection) over the frames sent
    /// to the bootloader and the web loader, and over the files they check.
    /// </summary>
    class CRC
    {
        public static ushort Generate(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}

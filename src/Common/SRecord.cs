using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PridaVia.Common
{
    /// <summary>
    /// Reads Motorola S-record images: Scan finds the address range of a file, then GetNextData
    /// hands out its data in contiguous runs of at most the buffer size.
    /// </summary>
    class SRecord
    {
        public enum eResult { RS_NONE, RS_OK, RS_EOF, RS_ERR }

        public struct SrecDataBuf
        {
            public uint address;
            public uint len;
            public byte[] data;
        }

        /// <summary>
        /// Lowest and highest data address of the scanned file; Size is their difference.
        /// </summary>
        public uint MinAddr;
        public uint MaxAddr;
        public uint Size;

        private uint bufferSize = 1024;
        private string errMsg = string.Empty;
        private int lineNumber;
        private List<byte> run = new List<byte>();
        private uint runAddress;
        private byte[] heldData;
        private uint heldAddress;

        public void SetSrecBufferSize(uint size)
        {
            bufferSize = size;
        }

        public string GetSrecErrMsg()
        {
            return errMsg;
        }

        /// <summary>
        /// Checks every record of the file and finds its address range, then rewinds the reader.
        /// False when a record is malformed or the file holds no data.
        /// </summary>
        public bool Scan(StreamReader reader)
        {
            bool found = false;
            string line;
            uint address;
            byte[] data;

            MinAddr = MaxAddr = Size = 0;
            lineNumber = 0;
            while ((line = reader.ReadLine()) != null)
            {
                if (!ParseLine(line, out address, out data))
                {
                    return false;
                }
                if (data != null && data.Length > 0)
                {
                    uint last = address + (uint)data.Length - 1;
                    MinAddr = found ? Math.Min(MinAddr, address) : address;
                    MaxAddr = found ? Math.Max(MaxAddr, last) : last;
                    found = true;
                }
            }
            Size = MaxAddr - MinAddr;
            reader.BaseStream.Seek(0, SeekOrigin.Begin);
            reader.DiscardBufferedData();
            InitSrecDataBuf();
            if (!found)
            {
                errMsg = "No data records";
            }
            return found;
        }

        public void InitSrecDataBuf()
        {
            run.Clear();
            heldData = null;
            lineNumber = 0;
        }

        /// <summary>
        /// Reads records until bufferSize bytes are held or the next record does not follow on,
        /// and returns them as one run. A record that does not fit is kept for the next call.
        /// </summary>
        public eResult GetNextData(StreamReader reader, out SrecDataBuf buffer)
        {
            buffer = new SrecDataBuf();
            while (run.Count < bufferSize)
            {
                if (heldData == null)
                {
                    string line = reader.ReadLine();
                    if (line == null)
                    {
                        break;
                    }
                    if (!ParseLine(line, out heldAddress, out heldData))
                    {
                        return eResult.RS_ERR;
                    }
                    if (heldData == null || heldData.Length == 0)
                    {
                        heldData = null;
                        continue;
                    }
                }
                if (run.Count > 0 && heldAddress != runAddress + run.Count)
                {
                    break;
                }
                if (run.Count == 0)
                {
                    runAddress = heldAddress;
                }
                int take = Math.Min(heldData.Length, (int)bufferSize - run.Count);
                run.AddRange(new ArraySegment<byte>(heldData, 0, take));
                heldAddress += (uint)take;
                heldData = take < heldData.Length ? new ArraySegment<byte>(heldData, take, heldData.Length - take).ToArray() : null;
            }
            if (run.Count == 0)
            {
                return eResult.RS_EOF;
            }
            buffer.address = runAddress;
            buffer.len = (uint)run.Count;
            buffer.data = run.ToArray();
            run.Clear();
            return eResult.RS_OK;
        }

        /// <summary>
        /// Parses one record. data is null for records that carry no data (S0, S5 to S9).
        /// </summary>
        private bool ParseLine(string line, out uint address, out byte[] data)
        {
            address = 0;
            data = null;
            lineNumber++;
            line = line.Trim();
            if (line.Length == 0)
            {
                return true;
            }
            int addressLength;
            if (line.Length < 4 || line[0] != 'S' || (addressLength = AddressLength(line[1])) == 0)
            {
                errMsg = "Line " + lineNumber + " is not an S-record";
                return false;
            }
            byte[] bytes = new byte[(line.Length - 2) / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(line.Substring(2 + i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                {
                    errMsg = "Line " + lineNumber + " holds a character that is not hex";
                    return false;
                }
            }
            if (line.Length % 2 != 0 || bytes[0] != bytes.Length - 1 || bytes[0] < addressLength + 1)
            {
                errMsg = "Line " + lineNumber + " has a wrong byte count";
                return false;
            }
            byte sum = 0;
            for (int i = 0; i < bytes.Length - 1; i++)
            {
                sum += bytes[i];
            }
            if ((byte)~sum != bytes[bytes.Length - 1])
            {
                errMsg = "Line " + lineNumber + " has a bad checksum";
                return false;
            }
            for (int i = 0; i < addressLength; i++)
            {
                address = (address << 8) | bytes[1 + i];
            }
            if (line[1] >= '1' && line[1] <= '3')
            {
                data = new ArraySegment<byte>(bytes, 1 + addressLength, bytes.Length - 2 - addressLength).ToArray();
            }
            return true;
        }

        /// <summary>
        /// Address bytes of each record type; 0 for an unknown type.
        /// </summary>
        private static int AddressLength(char type)
        {
            switch (type)
            {
                case '0': case '1': case '5': case '9': return 2;
                case '2': case '6': case '8': return 3;
                case '3': case '7': return 4;
                default: return 0;
            }
        }
    }
}

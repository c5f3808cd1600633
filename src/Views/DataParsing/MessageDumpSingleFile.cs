/*
 * Writes one text line per message by handing the raw bytes to the SetMessage callback and reading
 * formatted text back through GetDumpString. Both callbacks work on unmanaged memory. The title
 * line is supplied to the constructor rather than obtained from a binary object. The base is built
 * with an empty dump id and a null parser object, so time columns fall back to their zero
 * defaults.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PridaVia.Views.DataParsing
{
    class MessageDumpSingleFile : NovaDumpParser
    {
        private GetDumpStringDelegate GetDumpString;
        private SetMessageDelegate SetMessage;
        private string title_line;

        public override string GetTitleLine()
        {
            // The "%" prefix is added when Matlab formatting is on, matching the base class.
            return (((formatForMatlab) ? "%" : "") + title_line);
        }
        public MessageDumpSingleFile(string mnemonic, ref SetMessageDelegate setmessage, ref GetDumpStringDelegate getdumpstring, string TitleLine)
            :base(mnemonic, "", null)
        {
            dumpStream = null;
            totalLines = 0;
            GetDumpString = getdumpstring;
            SetMessage = setmessage;
            title_line = TitleLine;
        }

        public override void ParseAndDump(string dumpstr, byte[] data)
        {
            string str = "";
            int numWrote = 0;
            // Caps the formatted text at 600 bytes, which is the size passed to GetDumpString and
            // used for both buffers.
            Int32 strSize = 600;
            byte[] buf = new byte[strSize];

            //Allocate the memory and run copy
            int size = (Marshal.SizeOf(data[0]) * data.Length);
            IntPtr pnt = Marshal.AllocHGlobal(size);
            IntPtr pntstr = Marshal.AllocHGlobal(strSize);
            try
            {
                Marshal.Copy(data, 0, pnt, data.Length);
            }
            catch { }

            // When SetMessage returns false, numWrote stays 0 and an empty line is still written.
            if (SetMessage(pnt, data.Length))
            {
                numWrote = GetDumpString(pntstr, strSize);
            }
            try
            {
                if (numWrote > 0)
                {
                    Marshal.Copy(pntstr, buf, 0, numWrote);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pntstr);
            }

            //Write the DumpString
            str = System.Text.Encoding.ASCII.GetString(buf, 0, numWrote);
            WriteDumpString(ref dumpStream, str, ref totalLines);
            Marshal.FreeHGlobal(pnt);
        }
    }
}

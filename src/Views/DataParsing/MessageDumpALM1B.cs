/*
 * Splits raw ALM1B messages into one text file per satellite system: GPS, GLONASS, GALILIO, SBAS
 * and BEIDOU. Register derives five file names from the chosen log name and opens them;
 * ParseAndDump hands each raw message to native functions in PridaViaDLL.dll and appends the
 * returned text to the stream for the system the DLL reports; UnRegister closes them all. Each
 * system keeps its own stream, line count, split number and base file name, so IncrementSplitFile
 * can roll one system's file over to a numbered successor while the others keep writing. The
 * streams stay null until Register opens them.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System;
using PridaVia.Data;

namespace PridaVia.Views.DataParsing
{
    internal class MessageDumpALM1B : NovaDumpParser
    {
        // Type data members
        private StreamWriter dumpStream_GPS;
        /// <summary>
        /// These writers and the GPS one above form one output stream per system, chosen by the
        /// byte from ALM1BGetGNSSType; each is null before Register and again after UnRegister.
        /// </summary>
        private StreamWriter dumpStream_GLONASS;
        private StreamWriter dumpStream_GALILIO;
        private StreamWriter dumpStream_SBAS;
        private StreamWriter dumpStream_BEIDOU;

        /// <summary>
        /// Per-system line counts, passed by reference to WriteDumpString with each dump;
        /// IncrementSplitFile compares each one against LinesThreshold.
        /// </summary>
        private int totalLines_GPS;
        private int totalLines_GLONASS;
        private int totalLines_GALILIO;
        private int totalLines_SBAS;
        private int totalLines_BEIDOU;


        // Casscade-in Dll functions
        [DllImport("PridaViaDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool ALM1BSetMessage(IntPtr dataptr, int size);

        /// <summary>
        /// Receives the output buffer and its capacity and returns a byte count, which ParseAndDump
        /// copies only when it is positive; it is called only after ALM1BSetMessage has accepted
        /// the message.
        /// </summary>
        [DllImport("PridaViaDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ALM1BGetDumpString(IntPtr dataptrout, int bufferlen);

        /// <summary>
        /// The returned byte is matched against the GNSSType values to pick the output stream.
        /// </summary>
        [DllImport("PridaViaDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte ALM1BGetGNSSType();


        /// <summary>
        /// Number of split files opened so far per system, appended as "_&lt;n&gt;"; only the
        /// constructor sets these to zero, so a later Register continues the numbering.
        /// </summary>
        protected int splitFileNumber_GPS;
        protected int splitFileNumber_GLONASS;
        protected int splitFileNumber_GALILIO;
        protected int splitFileNumber_SBAS;
        protected int splitFileNumber_BEIDOU;

        /// <summary>
        /// Full paths chosen by the latest successful Register; split names are built from these
        /// and not from any "(n)" name that StartFile actually opened.
        /// </summary>
        private string dumpOriginalFileNameGPS = string.Empty;
        private string dumpOriginalFileNameGLONASS = string.Empty;
        private string dumpOriginalFileNameGALILIO = string.Empty;
        private string dumpOriginalFileNameSBAS = string.Empty;
        private string dumpOriginalFileNameBEIDOU = string.Empty;

        /// <summary>
        /// Every stream starts null and every counter at zero; no file is opened until Register.
        /// </summary>
        public MessageDumpALM1B(string mnemonic, string dumpId, PridaVia.Data.BinaryObject parserObj)
            : base(mnemonic, dumpId, parserObj)
        {
            dumpStream_GPS = null;
            dumpStream_GLONASS = null;
            dumpStream_GALILIO = null;
            dumpStream_SBAS = null;
            dumpStream_BEIDOU = null;
            totalLines_GPS = 0;
            totalLines_GLONASS = 0;
            totalLines_GALILIO = 0;
            totalLines_SBAS = 0;
            totalLines_BEIDOU = 0;

            splitFileNumber_GPS = 0;
            splitFileNumber_GLONASS = 0;
            splitFileNumber_GALILIO = 0;
            splitFileNumber_SBAS = 0;
            splitFileNumber_BEIDOU = 0;
        }

        /// <summary>
        /// For every system whose line count has reached LinesThreshold, closes that system's file
        /// and opens a new one beside it, named with "_&lt;n&gt;". The other systems' files stay
        /// open.
        /// </summary>
        protected override void IncrementSplitFile()
        {
            if (totalLines_GPS >= LinesThreshold)
            {
                    try
                    {
                        // Example: with base run_ALM1B_GPS.txt, the first split opens
                        // run_ALM1B_GPS_1.txt and the next _2, and StartFile adds "(n)" if that
                        // name is already on disk.
                        splitFileNumber_GPS++;
                        string path = Path.GetDirectoryName(dumpOriginalFileNameGPS);
                        string filename = Path.GetFileNameWithoutExtension(dumpOriginalFileNameGPS);
                        string fn = Path.Combine(path, filename + "_" + splitFileNumber_GPS.ToString() + ".txt");
                        // The old file is closed before its successor opens; a stream that was
                        // never opened throws here and ends up in the catch.
                        dumpStream_GPS.Close();
                        StartFile(fn,GNSSType.GPS);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while closing or reopening shows its message and closes all
                        // five systems' files, not just this one.
                        MessageBox.Show(ex.Message);
                        UnRegister();
                    }
            }
            // GLONASS rolls over the same way with its own counter and base name; each system is
            // tested separately, so several can split in one call.
            if (totalLines_GLONASS >= LinesThreshold)
            {
                    try
                    {
                        splitFileNumber_GLONASS++;
                        string path = Path.GetDirectoryName(dumpOriginalFileNameGLONASS);
                        string filename = Path.GetFileNameWithoutExtension(dumpOriginalFileNameGLONASS);
                        string fn = Path.Combine(path, filename + "_" + splitFileNumber_GLONASS.ToString() + ".txt");
                        dumpStream_GLONASS.Close();
                        StartFile(fn, GNSSType.GLONASS);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        UnRegister();
                    }
            }
            if (totalLines_GALILIO >= LinesThreshold)
            {
                    try
                    {
                        splitFileNumber_GALILIO++;
                        string path = Path.GetDirectoryName(dumpOriginalFileNameGALILIO);
                        string filename = Path.GetFileNameWithoutExtension(dumpOriginalFileNameGALILIO);
                        string fn = Path.Combine(path, filename + "_" + splitFileNumber_GALILIO.ToString() + ".txt");
                        dumpStream_GALILIO.Close();
                        StartFile(fn, GNSSType.GALILIO);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        UnRegister();
                    }
            }
            if (totalLines_SBAS >= LinesThreshold)
            {
                    try
                    {
                        splitFileNumber_SBAS++;
                        String path = Path.GetDirectoryName(dumpOriginalFileNameSBAS);
                        String filename = Path.GetFileNameWithoutExtension(dumpOriginalFileNameSBAS);
                        String fn = Path.Combine(path, filename + "_" + splitFileNumber_SBAS.ToString() + ".txt");
                        dumpStream_SBAS.Close();
                        StartFile(fn, GNSSType.SBAS);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        UnRegister();
                    }
            }
            if (totalLines_BEIDOU >= LinesThreshold)
            {
                    try
                    {
                        splitFileNumber_BEIDOU++;
                        string path = Path.GetDirectoryName(dumpOriginalFileNameBEIDOU);
                        string filename = Path.GetFileNameWithoutExtension(dumpOriginalFileNameBEIDOU);
                        string fn = Path.Combine(path, filename + "_" + splitFileNumber_BEIDOU.ToString() + ".txt");
                        dumpStream_BEIDOU.Close();
                        StartFile(fn, GNSSType.BEIDOU);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        UnRegister();
                    }
            }
        }

        /// <summary>
        /// Records the Matlab and split options, then, for a non-empty name in an existing
        /// directory, closes any open files and opens five new ones beside the log file.
        /// </summary>
        public override void Register(string logFilename, bool forMatlab, bool splitFile)
        {
            bool success = true;
            string fn_GPS;
            string fn_GLONASS;
            string fn_GALILIO;
            string fn_SBAS;
            string fn_BEIDOU;

            formatForMatlab = forMatlab;
            splitAfterManyLines = splitFile;

            // With a null or empty name no file is opened, yet success stays true, so the display
            // texts and epoch count are still reset.
            if (logFilename != null && logFilename != string.Empty)
            {
                // Example: run.log yields run_ALM1B_GPS.txt, run_ALM1B_GLONASS.txt and so on in
                // the same directory; the original extension is dropped.
                string path = Path.GetDirectoryName(logFilename);
                string filename = Path.GetFileNameWithoutExtension(logFilename) + "_ALM1B";
                fn_GPS = filename + "_GPS.txt";
                fn_GLONASS = filename + "_GLONASS.txt";
                fn_GALILIO = filename + "_GALILIO.txt";
                fn_SBAS = filename + "_SBAS.txt";
                fn_BEIDOU = filename + "_BEIDOU.txt";

                // Check directory exists
                if (Directory.Exists(path))
                {
                    // Files from an earlier Register are closed here; the fields are not nulled
                    // because StartFile overwrites each one next.
                    if (dumpStream_GPS != null)
                    {
                        dumpStream_GPS.Close();
                    }
                    if (dumpStream_GLONASS != null)
                    {
                        dumpStream_GLONASS.Close();
                    }
                    if (dumpStream_GALILIO != null)
                    {
                        dumpStream_GALILIO.Close();
                    }
                    if (dumpStream_SBAS != null)
                    {
                        dumpStream_SBAS.Close();
                    }
                    if (dumpStream_BEIDOU != null)
                    {
                        dumpStream_BEIDOU.Close();
                    }


                    // Kept so IncrementSplitFile can build its numbered names later.
                    dumpOriginalFileNameGPS = Path.Combine(path, fn_GPS);
                    dumpOriginalFileNameGLONASS = Path.Combine(path, fn_GLONASS);
                    dumpOriginalFileNameGALILIO = Path.Combine(path, fn_GALILIO);
                    dumpOriginalFileNameSBAS = Path.Combine(path, fn_SBAS);
                    dumpOriginalFileNameBEIDOU = Path.Combine(path, fn_BEIDOU);

                    // Each call stands alone: a system whose file cannot be opened ends with a
                    // null stream while the others still open.
                    StartFile(dumpOriginalFileNameGLONASS,GNSSType.GLONASS);

                    StartFile(dumpOriginalFileNameGPS, GNSSType.GPS);

                    StartFile(dumpOriginalFileNameGALILIO, GNSSType.GALILIO);

                    StartFile(dumpOriginalFileNameSBAS, GNSSType.SBAS);

                    StartFile(dumpOriginalFileNameBEIDOU, GNSSType.BEIDOU);

                }
                else
                {
                    // When the directory is missing, the earlier streams stay as they were and the
                    // display is not reset.
                    MessageBox.Show("Directory does not exist!");
                    success = false;
                }

            }
            if (success)
            {
                // Clears the Text of start, end and epochs and resets epochCount for the new
                // session.
                start.Text = end.Text = epochs.Text = string.Empty;
                epochCount = 0;
            }

        }

        /// <summary>
        /// Opens a new file at the first free name: the given name with a .txt extension, or
        /// failing that with "(1)", "(2)" and so on inserted. Example: if run_ALM1B_GPS.txt and
        /// run_ALM1B_GPS(1).txt exist, run_ALM1B_GPS(2).txt is created. Returns whether a stream
        /// was opened.
        /// </summary>
        public bool StartFile(string filename, ref StreamWriter dumpStream, ref int totallines)
        {
            int n = 0;
            string path = Path.GetDirectoryName(filename);
            string fn = Path.GetFileNameWithoutExtension(filename);
            while (File.Exists(Path.Combine(path, fn +
                            (n == 0 ? "" : "(" + n.ToString() + ")") + ".txt")))
            {
                n++;
            }

            string newFilename = Path.Combine(path, fn +
                            (n == 0 ? "" : "(" + n.ToString() + ")") + ".txt");

            try
            {
                // The loop above picked a name not yet on disk, so the overwrite flag normally
                // creates a fresh file.
                dumpStream = new StreamWriter(newFilename, false);

            }
            catch (Exception)
            {
                // On failure the caller's field becomes null; the GNSSType overload discards the
                // return value, so the null stream is the only result left.
                MessageBox.Show("Could not open file: " + newFilename);
                dumpStream = null;
            }

            return (dumpStream != null);
        }

        /// <summary>
        /// Passes the fields of the given system to the overload above; QZSS matches no case and
        /// opens nothing.
        /// </summary>
        public void StartFile(string filename, GNSSType type)
        {
            switch (type)
            {
                case GNSSType.GPS:
                    StartFile(filename, ref dumpStream_GPS,  ref totalLines_GPS);
                    break;
                case GNSSType.GLONASS:
                    StartFile(filename, ref dumpStream_GLONASS,  ref totalLines_GLONASS);
                    break;
                case GNSSType.GALILIO:
                    StartFile(filename, ref dumpStream_GALILIO,  ref totalLines_GALILIO);
                    break;
                case GNSSType.SBAS:
                    StartFile(filename, ref dumpStream_SBAS, ref totalLines_SBAS);
                    break;
                case GNSSType.BEIDOU:
                    StartFile(filename, ref dumpStream_BEIDOU,  ref totalLines_BEIDOU);
                    break;
            }
        }
        public override void ParseAndDump(string dumpstr,
                                           byte[] data)
        {
            string s1 = "";
            int len = 0;
            // Capacity of the native output buffer and of the managed copy buf.
            int buflen = 10000;
            byte gnss_type = 0;
            byte[] buf = new byte[buflen];
            // Marshal.SizeOf of a byte is 1, so size equals data.Length; an empty array throws
            // IndexOutOfRangeException here before any memory is allocated.
            int size = Marshal.SizeOf(data[0]) * data.Length;
            IntPtr pnt = Marshal.AllocHGlobal(size);
            // Native buffer that ALM1BGetDumpString fills with the message's text.
            IntPtr pntstr = Marshal.AllocHGlobal(buflen);

            try
            {
                Marshal.Copy(data, 0, pnt, data.Length);
            }
            catch
            { }

            // If the DLL rejects the message, len stays 0 and gnss_type stays 0, so the len checks
            // below skip both the copy and the write.
            if (ALM1BSetMessage(pnt, data.Length))
            {
                gnss_type = ALM1BGetGNSSType();
                len = ALM1BGetDumpString(pntstr, buflen);
            }

            try
            {
                // Only the len bytes reported by the DLL are copied.
                if (len > 0)
                    Marshal.Copy(pntstr, buf, 0, len);
            }
            finally
            {
                // The output buffer is freed in finally so it is released even if the copy throws;
                // the input buffer pnt is freed separately at the end.
                Marshal.FreeHGlobal(pntstr);
            }


            if (len > 0)
            {
                // ASCII decoding turns any byte above 127 into '?'.
                s1 = System.Text.Encoding.ASCII.GetString(buf, 0, len);

                // The reported type chooses which system's stream and line count receive the text.
                switch (gnss_type)
                {
                    case (byte)GNSSType.GPS:
                        WriteDumpString(ref dumpStream_GPS, s1, ref totalLines_GPS);
                        break;
                    case (byte)GNSSType.GLONASS:
                        WriteDumpString(ref dumpStream_GLONASS, s1,  ref totalLines_GLONASS);
                        break;
                    case (byte)GNSSType.GALILIO:
                        WriteDumpString(ref dumpStream_GALILIO, s1, ref totalLines_GALILIO);
                        break;
                    case (byte)GNSSType.SBAS:
                        WriteDumpString(ref dumpStream_SBAS, s1, ref totalLines_SBAS);
                        break;
                    case (byte)GNSSType.BEIDOU:
                        WriteDumpString(ref dumpStream_BEIDOU, s1,  ref totalLines_BEIDOU);
                        break;
                    // QZSS (5) and any unknown type land here and the text is discarded.
                    default:
                        break;
                }
            }
            // Releases the native copy of the input message made at the start.
            Marshal.FreeHGlobal(pnt);
        }

        /// <summary>
        /// Closes and nulls every open stream; nulling lets a repeated call, or the close checks in
        /// Register, skip files already closed.
        /// </summary>
        public override void UnRegister()
        {
            if (dumpStream_GPS != null)
            {
                dumpStream_GPS.Close();
                dumpStream_GPS = null;
            }
            if (dumpStream_GLONASS != null)
            {
                dumpStream_GLONASS.Close();
                dumpStream_GLONASS = null;
            }
            if (dumpStream_GALILIO != null)
            {
                dumpStream_GALILIO.Close();
                dumpStream_GALILIO = null;
            }
            if (dumpStream_SBAS != null)
            {
                dumpStream_SBAS.Close();
                dumpStream_SBAS = null;
            }
            if (dumpStream_BEIDOU != null)
            {
                dumpStream_BEIDOU.Close();
                dumpStream_BEIDOU = null;
            }
        }

        /// <summary>
        /// These numbers are compared with the byte from ALM1BGetGNSSType, so changing one reroutes
        /// that system's output; QZSS has no stream in this class.
        /// </summary>
        public enum GNSSType
        {
            GPS = 0,
            GALILIO = 1,
            SBAS = 2,
            GLONASS = 3,
            BEIDOU = 4,
            QZSS = 5
        }



    }
}

/*
 * Writes EPHEM1B messages as text into separate files for GPS, GLONASS, GALILIO, SBAS and BEIDOU.
 * Register opens one file per system named after the log file, and StartFile begins every file it
 * opens with that system's column header, so each line count starts at 1. ParseAndDump copies the
 * raw message into unmanaged memory, lets PridaViaDLL.dll parse it and report the system, and
 * appends the returned text to that system's stream. IncrementSplitFile reopens any system whose
 * count reached LinesThreshold under a numbered name, and UnRegister closes everything.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System;
using PridaVia.Data;

namespace PridaVia.Views.DataParsing
{
    internal class MessageDumpEPHEM1B : NovaDumpParser
    {
        /// <summary>
        /// One writer per system, selected by the byte EPHEM1BGetGNSSType returns; each is null
        /// until a file is opened for it and again after UnRegister.
        /// </summary>
        private StreamWriter dumpStream_GPS;
        private StreamWriter dumpStream_GLONASS;
        private StreamWriter dumpStream_GALILIO;
        private StreamWriter dumpStream_SBAS;
        private StreamWriter dumpStream_BEIDOU;
        /// <summary>
        /// Line counts per system, handed by reference to WriteDumpString and to StartFile, which
        /// sets a count to 1 when it writes a header.
        /// </summary>
        private int totalLines_GPS;
        private int totalLines_GLONASS;
        private int totalLines_GALILIO;
        private int totalLines_SBAS;
        private int totalLines_BEIDOU;

        /// <summary>
        /// Tab-separated column headers, one per system, each starting with '%'; all five are set
        /// in the constructor and written as the first line of every file opened for that system.
        /// </summary>
        private string title_line_GPS;
        private string title_line_GLONASS;
        private string title_line_GALILIO;
        private string title_line_SBAS;
        private string title_line_BEIDOU;

        // Casscade-in Dll functions
        [DllImport("PridaViaDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool EPHEM1BSetMessage(IntPtr dataptr, int size);

        /// <summary>
        /// Takes the output buffer and its capacity and returns a byte count; ParseAndDump calls it
        /// only after EPHEM1BSetMessage accepted the message and copies the text only when the
        /// count is positive.
        /// </summary>
        [DllImport("PridaViaDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int EPHEM1BGetDumpString(IntPtr dataptrout, int bufferlen);

        /// <summary>
        /// The returned byte is matched against GNSSType to route the text.
        /// </summary>
        [DllImport("PridaViaDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern byte EPHEM1BGetGNSSType();

        /// <summary>
        /// How many split files each system has opened, appended as "_&lt;n&gt;"; only the
        /// constructor zeroes them, so numbering carries across Register calls.
        /// </summary>
        protected int splitFileNumber_GPS;
        protected int splitFileNumber_GLONASS;
        protected int splitFileNumber_GALILIO;
        protected int splitFileNumber_SBAS;
        protected int splitFileNumber_BEIDOU;

        /// <summary>
        /// Paths chosen by the latest successful Register, used by IncrementSplitFile as the base
        /// for numbered names even when StartFile opened a "(n)" variant.
        /// </summary>
        private string dumpOriginalFileNameGPS = string.Empty;
        private string dumpOriginalFileNameGLONASS = string.Empty;
        private string dumpOriginalFileNameGALILIO = string.Empty;
        private string dumpOriginalFileNameSBAS = string.Empty;
        private string dumpOriginalFileNameBEIDOU = string.Empty;

        /// <summary>
        /// Streams start null and counters at zero; the headers are fixed here and files open only
        /// in Register.
        /// </summary>
        public MessageDumpEPHEM1B(string mnemonic, string dumpId, PridaVia.Data.BinaryObject parserObj)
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

            // GPS header; with formatForMatlab StartFile prefixes one more '%', giving "%%EPHEM1B:
            // Week..." as the first line.
            title_line_GPS = "%EPHEM1B: Week\tTimeSec\tTimeConfidence\tSVID\tValid\tTx Week\tHealth\tL2Code\tL2PCode\tFitInterval\tURA\tIODC\tIODE\tTGD\tM0\tE\tI0\tArgParigee" +
                "\tIDOT\tCUC\tCUS\tCRC\tCRS\tCIC\tCIS\tTOE\tTOC\tAF0\tAF1\tAF2\tSQRTA\tOmegaDotE\tDeltaN\tOmega0";

            // GLONASS uses its own column set and a header that begins "%GLN" instead of
            // "%EPHEM1B:".
            title_line_GLONASS = "%GLNweek\ttow\tP1\tP2\tP3\tBn\tEn\ttk\ttb\tgama\ttau\tpx\tpy\tpz\tvx\tvy\tvz\tax\tay\taz\tP\tln\tP4\tn\tM\tFt\tdelta_tau\tNt\tIODE\tH\tLeap";

            title_line_GALILIO = "%EPHEM1B: Week\tTimeSec\tTimeConfidence\tSVID\tValid\tTx Week\tHealth\tFitInterval\tURA\tIODC\tIODE\tTGD\tTGD2\tM0\tE\tI0\tArgParigee\tIDOT\tCUC" +
                "\tCUS\tCRC\tCRS\tCIC\tCIS\tTOE\tTOC\tAF0\tAF1\tAF2\tSQRTA\tOmegaDotE\tDeltaN\tOmega0";

            // SBAS has its own column set, which StartFile writes exactly as given.
            title_line_SBAS = "%EPHEM1B: Version\tWeek\tTimeSec\tTimeConfidence\tSVID\tValid\tReserved\tt0\tURA\tXg\tYg\tZg\tXg_rate\tYg_rate\tZg_rate\tXg_acc\tYg_acc\tZg_acc" +
                "\ta_Gf0\ta_Gf1";

            // BEIDOU header; it is a separate field so it can change without affecting GALILIO.
            title_line_BEIDOU = "%EPHEM1B: Week\tTimeSec\tTimeConfidence\tSVID\tValid\tTx Week\tHealth\tFitInterval\tURA\tIODC\tIODE\tTGD\tTGD2\tM0\tE\tI0\tArgParigee" +
                "\tIDOT\tCUC\tCUS\tCRC\tCRS\tCIC\tCIS\tTOE\tTOC\tAF0\tAF1\tAF2\tSQRTA\tOmegaDotE\tDeltaN\tOmega0";
        }

        /// <summary>
        /// For every system whose line count has reached LinesThreshold, closes that system's file
        /// and opens a new numbered one beside it, for example "X_EPHEM1B_GPS_1.txt". The other
        /// systems' files stay open.
        /// </summary>
        protected override void IncrementSplitFile()
        {
            if (totalLines_GPS >= LinesThreshold)
            {
                    try
                    {
                        // The split number is raised before the name is built, so the first
                        // rollover opens the "_1" file.
                        splitFileNumber_GPS++;
                        string path = Path.GetDirectoryName(dumpOriginalFileNameGPS);
                        string filename = Path.GetFileNameWithoutExtension(dumpOriginalFileNameGPS);
                        string fn = Path.Combine(path, filename + "_" + splitFileNumber_GPS.ToString() + ".txt");
                        // The full file is closed before its successor is opened; if the stream
                        // was never opened this throws and the catch runs.
                        dumpStream_GPS.Close();
                        StartFile(fn,GNSSType.GPS);
                    }
                    catch (Exception ex)
                    {
                        // Any failure shows its message and closes the files of all five systems.
                        MessageBox.Show(ex.Message);
                        UnRegister();
                    }
            }
            // GLONASS is tested on its own, so one call can roll over several systems.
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
        /// Stores the Matlab and split options, then for a non-empty name in an existing directory
        /// closes any open files and opens a new headed file per system.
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

            // A null or empty name opens nothing but leaves success true, so the display texts and
            // epoch count are still cleared.
            if (logFilename != null && logFilename != string.Empty)
            {
                // Example: run.log gives run_EPHEM1B_GPS.txt, run_EPHEM1B_GLONASS.txt and so on in
                // the same directory, without the original extension.
                string path = Path.GetDirectoryName(logFilename);
                string filename = Path.GetFileNameWithoutExtension(logFilename) + "_EPHEM1B";
                fn_GPS = filename + "_GPS.txt";
                fn_GLONASS = filename + "_GLONASS.txt";
                fn_GALILIO = filename + "_GALILIO.txt";
                fn_SBAS = filename + "_SBAS.txt";
                fn_BEIDOU = filename + "_BEIDOU.txt";

                // Check directory exists
                if (Directory.Exists(path))
                {
                    // Any earlier files are closed before StartFile replaces the fields with new
                    // writers.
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
                    // Saved as the bases for IncrementSplitFile's numbered names.
                    dumpOriginalFileNameGPS = Path.Combine(path, fn_GPS);
                    dumpOriginalFileNameGLONASS = Path.Combine(path, fn_GLONASS);
                    dumpOriginalFileNameGALILIO = Path.Combine(path, fn_GALILIO);
                    dumpOriginalFileNameSBAS = Path.Combine(path, fn_SBAS);
                    dumpOriginalFileNameBEIDOU = Path.Combine(path, fn_BEIDOU);

                    // Each call stands alone; a system whose file fails to open keeps a null
                    // stream while the others proceed.
                    StartFile(dumpOriginalFileNameGLONASS,GNSSType.GLONASS);
                    StartFile(dumpOriginalFileNameGPS, GNSSType.GPS);
                    StartFile(dumpOriginalFileNameGALILIO, GNSSType.GALILIO);
                    StartFile(dumpOriginalFileNameSBAS, GNSSType.SBAS);
                    StartFile(dumpOriginalFileNameBEIDOU, GNSSType.BEIDOU);

                }
                else
                {
                    // With a missing directory the earlier streams remain and the display is not
                    // reset.
                    MessageBox.Show("Directory does not exist!");
                    success = false;
                }

            }
            if (success)
            {
                // Clears the Text of start, end and epochs and zeroes epochCount for the new
                // session.
                start.Text = end.Text = epochs.Text = string.Empty;
                epochCount = 0;
            }

        }


        /// <summary>
        /// Opens the first free name among name.txt, name(1).txt, name(2).txt and so on, then
        /// writes the header; for example, with run_EPHEM1B_SBAS.txt already present it creates
        /// run_EPHEM1B_SBAS(1).txt. Returns whether a stream was opened.
        /// </summary>
        public bool StartFile(string filename, ref StreamWriter dumpStream, ref string title_line,ref int totallines)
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
                // The loop above chose a name not yet on disk, so the overwrite flag normally
                // creates a new file.
                dumpStream = new StreamWriter(newFilename, false);
                // Every title set in the constructor is non-empty, so each new file gets a header;
                // an empty title would skip the header and leave totallines untouched.
                if (title_line.Length > 0)
                {
                    // Lines end in "\r\n" explicitly, whatever the platform.
                    dumpStream.Write((formatForMatlab ? "%" : "") + title_line + "\r\n");
                    totallines = 1;
                    
                }
            }
            catch (Exception)
            {
                // On failure the field is left null; the GNSSType overload ignores the return
                // value, so the null stream is what remains.
                MessageBox.Show("Could not open file: " + newFilename);
                dumpStream = null;
            }

            return (dumpStream != null);
        }

        /// <summary>
        /// Passes the stream, header and count fields of the chosen system to the overload above;
        /// QZSS has no case and opens nothing.
        /// </summary>
        public void StartFile(string filename, GNSSType type)
        {
            switch (type)
            {
                case GNSSType.GPS:
                    StartFile(filename, ref dumpStream_GPS,ref title_line_GPS, ref totalLines_GPS);
                    break;
                case GNSSType.GLONASS:
                    StartFile(filename, ref dumpStream_GLONASS, ref title_line_GLONASS, ref totalLines_GLONASS);
                    break;
                case GNSSType.GALILIO:
                    StartFile(filename, ref dumpStream_GALILIO, ref title_line_GALILIO, ref totalLines_GALILIO);
                    break;
                case GNSSType.SBAS:
                    StartFile(filename, ref dumpStream_SBAS, ref title_line_SBAS, ref totalLines_SBAS);
                    break;
                case GNSSType.BEIDOU:
                    StartFile(filename, ref dumpStream_BEIDOU, ref title_line_BEIDOU, ref totalLines_BEIDOU);
                    break;
            }
        }

        public override void ParseAndDump(string dumpstr,
                                           byte[] data)
        {
            string s1 = "";
            int len = 0;
            // 600-byte capacity for the native text output and the managed copy buf.
            int buflen = 600;
            byte gnss_type = 0;
            byte[] buf = new byte[buflen];
            // Marshal.SizeOf of a byte is 1, so size is data.Length; an empty array throws
            // IndexOutOfRangeException at data[0] before any allocation.
            int size = Marshal.SizeOf(data[0]) * data.Length;
            IntPtr pnt = Marshal.AllocHGlobal(size);
            // Native buffer for the text that EPHEM1BGetDumpString produces.
            IntPtr pntstr = Marshal.AllocHGlobal(buflen);

            try
            {
                Marshal.Copy(data, 0, pnt, data.Length);
            }
            catch
            { }

            // When the DLL rejects the message, len stays 0 and gnss_type stays 0, and the len
            // checks below skip copying and writing.
            if (EPHEM1BSetMessage(pnt, data.Length))
            {
                gnss_type = EPHEM1BGetGNSSType();
                len = EPHEM1BGetDumpString(pntstr, buflen);
            }

            try
            {
                // Copies just the len bytes the DLL reported.
                if (len > 0)
                    Marshal.Copy(pntstr, buf, 0, len);
            }
            finally
            {
                // Freed in finally so the output buffer is released even if the copy throws; pnt
                // is freed later, on its own.
                Marshal.FreeHGlobal(pntstr);
            }

            if (len > 0)
            {
                // ASCII decoding maps bytes above 127 to '?'.
                s1 = System.Text.Encoding.ASCII.GetString(buf, 0, len);

                // The system reported by the DLL picks the stream and line counter that receive
                // the text.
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
                        WriteDumpString(ref dumpStream_BEIDOU, s1, ref totalLines_BEIDOU);
                        break;
                    // QZSS (5) and unrecognised values end here and their text is dropped.
                    default:
                        break;
                }
            }
            // Frees the native copy of the incoming message.
            Marshal.FreeHGlobal(pnt);
        }

        /// <summary>
        /// Closes and nulls each open stream, so calling again or re-registering skips files
        /// already closed.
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
        /// Values must match the byte EPHEM1BGetGNSSType returns, since ParseAndDump casts them for
        /// its switch; QZSS has no file in this class.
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

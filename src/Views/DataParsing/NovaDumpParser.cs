/*
 * Represents one dump target as a list-view row whose subitems show mnemonic, dump id, start time,
 * end time and epoch count. Register derives an output file name and opens it through StartFile,
 * which never overwrites an existing file. ParseAndDump then writes lines through WriteDumpString,
 * which records the start time and, when splitting is on, rolls over to a numbered file.
 * FinishDump fills in end time and epoch count. Field values come from the static BinaryParser
 * applied to the item's binary object.
 */
using System;
using System.Windows.Forms;
using PridaVia.Data;
using System.IO;
using System.Runtime.InteropServices;

namespace PridaVia.Views.DataParsing
{
    public class NovaDumpParser : ListViewItem
    {
        /// <summary>
        /// Shared by every instance; GetVar and the base ParseAndDump use it whenever a binary
        /// object is present.
        /// </summary>
        public static BinaryParser BinaryParser;
        private BinaryObject messageObj;

        protected ListViewItem.ListViewSubItem name;
        protected ListViewItem.ListViewSubItem subid;
        protected ListViewItem.ListViewSubItem start;
        protected ListViewItem.ListViewSubItem end;
        protected ListViewItem.ListViewSubItem epochs;

        protected StreamWriter dumpStream;
        private string dumpOriginalFileName = string.Empty;
        protected bool formatForMatlab;

        protected bool splitAfterManyLines;
        protected int splitFileNumber;
        /// <summary>
        /// With splitting on, a file rolls over once 64000 lines have been counted.
        /// </summary>
        protected readonly int LinesThreshold = 64000; //Threshold of lines after which to split
        protected int totalLines;
        protected int epochCount;

        /// <summary>
        /// Used to re-enter UpdateItemSafely on the list view's UI thread.
        /// </summary>
        private delegate void UpdateItemSafelyDel(ListViewItem.ListViewSubItem item, string str);

        public NovaDumpParser()
        {
        }

        public NovaDumpParser(string mnemonic, string dumpId, BinaryObject parserObj)
        {
            // Subitems are added after the item's own text column, and this order fixes the column
            // order.
            name = this.SubItems.Add(mnemonic);
            subid = this.SubItems.Add(dumpId);
            start = this.SubItems.Add(string.Empty);
            end = this.SubItems.Add(string.Empty);
            epochs = this.SubItems.Add(string.Empty);
            messageObj = parserObj;
        }

        private string GetVar(string varName)
        {
            // Returns empty without a binary object, which GetCurrentTimeStr turns into zero
            // defaults.
            if (!HasBinaryObjectParser()) return string.Empty;
            return messageObj.get(varName, BinaryParser);
        }

        public bool HasBinaryObjectParser()
        {
            return (messageObj != null);
        }

        public string GetMnemonic()
        {
            return name.Text;
        }

        public string GetSubId()
        {
            return subid.Text;
        }

        public string GetCurrentTimeStr()
        {
            string week = GetVar("week");
            string ms = GetVar("TOWms");

            // For example, week "1234" with empty TOWms gives "1234 : 00000000".
            string timestr = week.Equals(string.Empty) ? "0000" : week;
            timestr += " : ";
            timestr += ms.Equals(string.Empty) ? "00000000" : ms;

            return timestr;
        }

        public virtual string GetTitleLine()
        {
            // The title comes from evaluating a generateDumpString call through the binary object
            // with this item's dump id.
            return (((formatForMatlab) ? "%" : "") + GetVar("generateDumpString(true, \"" + GetSubId()+"\")"));
        }

        public void UpdateItemSafely(ListViewItem.ListViewSubItem item, string str)
        {
            // A list view that is not yet attached needs no marshaling, so the text is set
            // directly.
            if (ListView != null && ListView.InvokeRequired)
            {
                ListView.Invoke(new UpdateItemSafelyDel(UpdateItemSafely), new object[] { item, str });
                return;
            }
            item.Text = str;
        }

        public virtual void Register(string logFilename, bool forMatlab, bool splitFile)
        {
            bool success = true;
            formatForMatlab = forMatlab;
            splitAfterManyLines = splitFile;

            // A null or empty name leaves any open stream as it is but still clears the time
            // columns.
            if (logFilename != null && logFilename != string.Empty)
            {
                string dirname = Path.GetDirectoryName(logFilename);
                // For example, "run.log" with mnemonic "RANGE" and dump id "3" gives
                // "run_RANGE__3.txt", or "run_RANGE.txt" when the dump id is empty.
                string filename = Path.GetFileNameWithoutExtension(logFilename) + "_" + name.Text;
                filename += subid.Text.Equals(string.Empty) ? ".txt" : "__" + subid.Text + ".txt";
                if (Directory.Exists(dirname))
                {
                    if (dumpStream != null)
                    {
                        dumpStream.Close();
                    }
                    dumpOriginalFileName = Path.Combine(dirname, filename);
                    success = StartFile(dumpOriginalFileName);
                    // Split numbering restarts for each registration.
                    splitFileNumber = 0;
                }
                else
                {
                    MessageBox.Show("Directory does not exist!");
                    success = false;
                }
            }
            if (success)
            {
                start.Text = end.Text = epochs.Text = string.Empty;
                epochCount = 0;
            }
        }

        public bool StartFile(string filename)
        {
            int i = 0;
            string dirname = Path.GetDirectoryName(filename);
            string filenameNoExt = Path.GetFileNameWithoutExtension(filename);

            // Probes "name.txt", then "name(1).txt", "name(2).txt" and so on until a free name is
            // found; the extension is always ".txt".
            while (File.Exists(Path.Combine(dirname,
                filenameNoExt + ((i == 0) ? "" : "(" + i.ToString() + ")") + ".txt")))
            {
                ++i;
            }
            string actualFilename = Path.Combine(dirname,
                filenameNoExt + ((i == 0) ? "" : "(" + i.ToString() + ")") + ".txt");

            try
            {
                // When the title is empty, totalLines is left unchanged.
                string title = GetTitleLine();
                dumpStream = new StreamWriter(actualFilename, false);
                if (title.Length > 0)
                {
                    dumpStream.Write(title + "\r\n");
                    totalLines = 1;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Could not open file: " + actualFilename);
                // A null stream makes later writes do nothing.
                dumpStream = null;
            }
            return (dumpStream != null);
        }

        protected virtual void IncrementSplitFile()
        {
            try
            {
                ++splitFileNumber;
                string dirName = Path.GetDirectoryName(dumpOriginalFileName);
                string origNoExt = Path.GetFileNameWithoutExtension(dumpOriginalFileName);
                // Split files are named from the registered name, for example
                // "run_RANGE__3_1.txt"; StartFile may still append "(n)".
                string newfilename = origNoExt + "_" + splitFileNumber.ToString() + ".txt";
                //UnregisterDump
                UnRegister();
                //RegisterForDump
                StartFile(Path.Combine(dirName, newfilename));
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
                UnRegister();
            }
        }

        public virtual void UnRegister()
        {
            if (dumpStream != null)
            {
                dumpStream.Close();
                dumpStream = null;
            }
        }
        
        public void IncrementEpoch()
        {
            ++epochCount;
        }

        public virtual void ParseAndDump(string dumpstr, byte[] data)
        {
            //Update abstract parser
            string final = (HasBinaryObjectParser()) ? BinaryParser.Update(dumpstr, this.subid.Text) : dumpstr;
            
            WriteDumpString(ref dumpStream, final, ref totalLines);
        }

        /// <summary>
        /// Callers pass the dumpStream and totalLines fields by ref. That makes the stream opened
        /// by IncrementSplitFile visible here, and lets the reset to 0 after a split overwrite the
        /// 1 that StartFile sets for a title.
        /// </summary>
        protected void WriteDumpString(ref StreamWriter dumpStream, string lineToWrite, ref int totallines)
        {
            // The start time is taken from the first line, even when no file is open.
            if (start.Text.Length == 0)
            {
                UpdateItemSafely(start, GetCurrentTimeStr());
            }
            if (dumpStream != null)
            {
                dumpStream.Write(lineToWrite + "\r\n");
                ++totallines;

                // With a title counted as 1, the 63999th data line brings the count to 64000 and
                // triggers the split.
                if ((splitAfterManyLines) && ((totallines) >= LinesThreshold))
                {
                    IncrementSplitFile();
                    totallines = 0;
                }
            }
        }

        public void FinishDump()
        {
            //If the start time hasn't been set, set it
            if (start.Text.Length == 0)
            {
                UpdateItemSafely(start, GetCurrentTimeStr());
            }
            //In all cases, set the end time and num epochs
            UpdateItemSafely(end, GetCurrentTimeStr());
            // The count shows how many times IncrementEpoch has been called since the last
            // successful Register.
            UpdateItemSafely(epochs, Convert.ToString(epochCount));
        }
    }
}

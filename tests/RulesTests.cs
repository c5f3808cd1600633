/*
 * Calls each low-level piece directly with small hand-built inputs, without a receiver. Parser
 * splits raw bytes into Commands, SRecord scans an image and then hands it out in runs, and CRC is
 * checked against a known value. WebFileHandler walks a folder file by file and chunk by chunk,
 * BinaryParser runs the message scripts, the native dump functions are reached through
 * DataParsingPanel, and ScheduleMessages filters OUTPUT replies. Pieces that create controls or
 * run scripts do so on the UI thread through App.Run.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using PridaVia.Common;
using PridaVia.Data;
using PridaVia.Views.DataLog;
using PridaVia.Views.DataParsing;
using PridaVia.Views.WebpageLoad;
using Xunit;

namespace PridaVia.Tests
{
    /// <summary>
    /// The rules under the jobs: the wire's framing, the S-record reader, the CRC, the web page
    /// files, the scripts and the native library, and the schedule list.
    /// </summary>
    [Collection("App")]
    public class RulesTests
    {
        private static byte[] Bytes(string text)
        {
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(text);
        }

        [Fact]
        public void ParserSplitsTextLinesAndLengthPrefixedBinaryFrames()
        {
            Parser parser = new Parser();
            // Text before '[' is skipped. The PVT1B frame's first two bytes, 05 00, give a
            // little-endian length of 5 that counts the length bytes themselves, so the frame is
            // 05 00 AB 01 02 and "*1234" after it is no command. [B@D] is dropped, and OUTPUT ends
            // with a bare \n.
            Assert.True(parser.Parse(Bytes("noise[PING]9,ETH\r\n[PVT1B]\u0005\u0000\u00AB\u0001\u0002*1234\r\n[B@D]x\r\n[OUTPUT]A,,\n")));
            Command[] commands = parser.Commands.ToArray();
            // The three are PING, PVT1B and OUTPUT.
            Assert.Equal(3, commands.Length);

            Assert.Equal("PING", commands[0].Name);
            Assert.False(commands[0].IsBinary);
            Assert.Equal(new[] { "9", "ETH" }, commands[0].Args);
            Assert.Equal("ETH", commands[0].GetArg(1));
            // GetArg past the last argument gives an empty string.
            Assert.Equal("", commands[0].GetArg(2));

            Assert.Equal("PVT1B", commands[1].Name);
            Assert.True(commands[1].IsBinary);
            // Message shows a binary frame's data as uppercase hex, and FullLine puts the
            // bracketed name before it.
            Assert.Equal("0500AB0102", commands[1].Message);
            Assert.Equal("[PVT1B]0500AB0102", commands[1].FullLine);
            Assert.Equal(new byte[] { 5, 0, 0xAB, 1, 2 }, commands[1].Data);

            // A character outside letters, digits and '?' drops the frame; empty fields stay.
            Assert.Equal("[OUTPUT]A,,", commands[2].FullLine);
            Assert.Equal(new[] { "A", "", "" }, commands[2].Args);

            // A length of two or less, or past 4097, is no frame.
            Assert.False(parser.Parse(Bytes("[PVT1B]\u0002\u0000[PVT1B]\u00FF\u00FFx")));
        }

        [Fact]
        public void CrcIsCcittWithPolynomial1021()
        {
            // 0x29B1 is the known check value of the CCITT CRC with polynomial 0x1021 started at
            // 0xFFFF over the ASCII digits 1 to 9; the second call shows that only the first
            // length bytes count.
            Assert.Equal(0x29B1, CRC.Generate(Bytes("123456789"), 9));
            Assert.Equal(0x29B1, CRC.Generate(Bytes("123456789 and more"), 9));
        }

        private static StreamReader Reader(params string[] lines)
        {
            // Every line ends in CRLF, the last one too.
            return new StreamReader(new MemoryStream(Bytes(string.Join("\r\n", lines) + "\r\n")));
        }

        [Fact]
        public void SRecordsAreCheckedAndHandedOutInContiguousRuns()
        {
            SRecord srec = new SRecord();
            // Data is handed out at most 3 bytes at a time.
            srec.SetSrecBufferSize(3);
            // Four bytes at 0x1000, two at 0x1004 (contiguous), then one at 0x2000 after a gap.
            StreamReader image = Reader("S00600004844521B", "S107100001020304DE", "S10510040506DB", "S1042000FFDC", "S9030000FC");
            // Scan reads every record, checking each one and noting the lowest and highest record
            // address.
            Assert.True(srec.Scan(image));
            Assert.Equal(0x1000u, srec.MinAddr);
            Assert.Equal(0x2000u, srec.MaxAddr);
            // Size here is MaxAddr minus MinAddr, 0x2000 − 0x1000, measured to the start of the
            // last record rather than its end.
            Assert.Equal(0x1000u, srec.Size);

            // Resets the data buffer before the hand-out pass over the same reader.
            srec.InitSrecDataBuf();
            SRecord.SrecDataBuf chunk;
            string runs = "";
            SRecord.eResult result;
            // Each OK result gives one run of contiguous bytes, cut at the buffer size or at an
            // address gap, until EOF.
            while ((result = srec.GetNextData(image, out chunk)) == SRecord.eResult.RS_OK)
            {
                runs += chunk.address.ToString("X") + ":" + BitConverter.ToString(chunk.data, 0, (int)chunk.len) + " ";
            }
            Assert.Equal(SRecord.eResult.RS_EOF, result);
            // Traced: 01 02 03 fill the 3-byte buffer at 0x1000; 04 from the first record joins 05
            // 06 from 0x1004 as one run starting at 0x1003; the gap before 0x2000 starts a new run
            // with FF alone.
            Assert.Equal("1000:01-02-03 1003:04-05-06 2000:FF ", runs);

            // The checksum is DF instead of DE, and the error message names the checksum.
            Assert.False(srec.Scan(Reader("S107100001020304DF")));
            Assert.Contains("checksum", srec.GetSrecErrMsg());
            // The count 08 claims one byte more than the line holds.
            Assert.False(srec.Scan(Reader("S108100001020304DE")));
            // G is not a hex digit.
            Assert.False(srec.Scan(Reader("S1071000010203G4DE")));
            // The line does not start with S.
            Assert.False(srec.Scan(Reader(":10000000")));
            // Header and end records with no data records also fail.
            Assert.False(srec.Scan(Reader("S00600004844521B", "S9030000FC")));
        }

        [Fact]
        public void WebFilesAreSentInChunksWithinTheProtocolsSizeLimit()
        {
            string nct = Path.Combine(Path.GetTempPath(), "pridavia-" + Guid.NewGuid().ToString("N"), "NCT");
            Directory.CreateDirectory(Path.Combine(nct, "css"));
            File.WriteAllBytes(Path.Combine(nct, "a.htm"), new byte[3000]);
            // 70000 bytes exceed 65535, the largest count 16 bits hold.
            File.WriteAllBytes(Path.Combine(nct, "b.bin"), new byte[70000]);
            // An empty file in a subfolder.
            File.WriteAllBytes(Path.Combine(nct, "css", "c.css"), new byte[0]);

            WebFileHandler files = new WebFileHandler();
            files.LoadFiles(nct);
            // dirsize is the sum over all files: 3000 + 70000 + 0.
            Assert.Equal(73000, files.dirsize);
            Assert.Equal(WebRet.WebOK, files.NextFile());
            // Paths on the unit start at the folder's own name and use '/' as the separator.
            Assert.Equal("NCT/a.htm", files.GetCurrentFile().fullpathOnUnit);
            Assert.Equal(CRC.Generate(new byte[3000], 3000), files.GetCurrentFile().crc);
            byte[] buffer = new byte[1400];
            // Each call copies at most 1400 bytes of the current file and returns the count: 1400
            // + 1400 + 200 = 3000, then 0 at the end.
            Assert.Equal(new uint[] { 1400, 1400, 200, 0 }, Enumerable.Range(0, 4).Select(i => files.LoadNextChunk(ref buffer, 1400)).ToArray());
            // After the final empty read, the buffer passed by ref has been replaced by an empty
            // one.
            Assert.Empty(buffer);
            // Rewinds to the start of the current file, so the next chunk is its first 1400 bytes
            // again.
            files.InitCurrentFileIndex();
            Assert.Equal(1400u, files.LoadNextChunk(ref buffer, 1400));

            // Version 0 counts in 16 bits, version 1 in 32.
            Assert.Equal(WebRet.WebFileTooBig, files.NextFile());
            // The error names the file.
            Assert.Contains("b.bin", files.GetLastError());
            // The oversized file is passed over, and this call moves on to css/c.css, which gives
            // 0 bytes.
            Assert.Equal(WebRet.WebOK, files.NextFile());
            Assert.Equal(0u, files.LoadNextChunk(ref buffer, 1400));
            Assert.Equal(WebRet.WebEndOfList, files.NextFile());
            files.LoadFiles(nct);
            // After reloading, the limit is set to version 1; the first NextFile returns a.htm and
            // the second now takes b.bin.
            files.SetLimits(1);
            files.NextFile();
            Assert.Equal(WebRet.WebOK, files.NextFile());
            Assert.Equal(70000u, files.GetCurrentFile().size);
            // css/c.css is still to come.
            Assert.True(files.HasNextFile());
        }

        [Fact]
        public void EachScriptTakesOnlyItsOwnMessageAndDumpsItsLayout()
        {
            App.Run(() =>
            {
                BinaryParser parser = new BinaryParser();
                // The length field says 9 and 9 bytes follow: week 89 09 = 2441, time 40 E2 01 00
                // = 123456, and one byte more.
                string pvt = "[PVT1B]" + BitConverter.ToString(new byte[] { 9, 0, 0x89, 9, 0x40, 0xE2, 1, 0, 1 }).Replace("-", "");
                // A PVT1B cut short is PVT1B's script's alone, and it fails on it without harm.
                Assert.Equal("", parser.Update(pvt, ""));

                string sfstatus = "[SFSTATUS1B]" + BitConverter.ToString(new byte[] { 24, 0, 0x89, 9, 0x40, 0xE2, 1, 0, 3, 1, 44, 0, 0, 0, 0x20, 0x40, 7, 0, 0, 0, 1, 0, 0, 0 }).Replace("-", "");
                // Traced from the bytes: length 24, week 2441, time 123456, satId 3, locked 1, cno
                // 44, licenseValid 0, correctionAge 00 00 20 40 as a little-endian float = 2.5,
                // then 7 and 1 as 32-bit counts, all joined by tabs.
                Assert.Equal("2441\t123456\t3\ttrue\t44\tfalse\t2.5\t7\t1", parser.Update(sfstatus, ""));
                // The one-argument overload gives an empty string for the same frame.
                Assert.Equal("", parser.Update(sfstatus));
                // generateDumpString(true, '') gives the field names in dump order.
                Assert.Equal("week\tTOWms\tsatId\tlocked\tcno\tlicenseValid\tcorrectionAge\tmessagesReceived\tmessagesBad", parser.Evaluate("sfstatus1b_obj.generateDumpString(true, '')"));
                Assert.Equal("True", parser.Evaluate("sfstatus1b_obj.locked"));
                // No CHNLSTATUS1B frame has been given, so its field reads as empty.
                Assert.Equal("", parser.Evaluate("chnlstatus1b_obj.week"));
                // A message with no script gives an empty string.
                Assert.Equal("", parser.Update("[NOSUCH1B]0300FF", ""));
            });
        }

        [Fact]
        public void TheNativeLibraryChecksTheLengthAndFitsItsTextToTheBuffer()
        {
            // A length field of 30 in two little-endian bytes plus 28 bytes of 1 makes a 30-byte
            // message.
            byte[] message = new byte[] { 30, 0 }.Concat(Enumerable.Repeat((byte)1, 28)).ToArray();
            IntPtr data = Marshal.AllocHGlobal(64), text = Marshal.AllocHGlobal(600);
            try
            {
                Marshal.Copy(message, 0, data, message.Length);
                // One byte short of the length field, so the message is refused and there is
                // nothing to dump.
                Assert.False(DataParsingPanel.MBRTK1BSetMessage(data, message.Length - 1));
                Assert.Equal(0, DataParsingPanel.MBRTK1BGetDumpString(text, 600));
                Assert.True(DataParsingPanel.MBRTK1BSetMessage(data, message.Length));
                // 28 bytes are short of MBRTK1B's fields, so it gives no line.
                Assert.Equal(0, DataParsingPanel.MBRTK1BGetDumpString(text, 600));

                // 64 = 2 length bytes + 2 week bytes (2441) + an 8-byte double of 1.5 + 52 bytes
                // of 2.
                byte[] rtk = new byte[] { 64, 0, 0x89, 9 }.Concat(BitConverter.GetBytes(1.5)).Concat(Enumerable.Repeat((byte)2, 52)).ToArray();
                Marshal.Copy(rtk, 0, data, rtk.Length);
                Assert.True(DataParsingPanel.RTKSTATUS1BSetMessage(data, rtk.Length));
                int length = DataParsingPanel.RTKSTATUS1BGetDumpString(text, 600);
                // The single bytes of 2 dump as 2, and the next two bytes, 02 02, read as a 16-bit
                // value give 514.
                Assert.StartsWith("2441\t1.5\t2\t2\t2\t2\t514\t", Marshal.PtrToStringAnsi(text, length));
                // With a 10-byte buffer the text is cut to 10 characters, exactly "2441\t1.5\t2",
                // and the returned count is 10.
                Assert.Equal(10, DataParsingPanel.RTKSTATUS1BGetDumpString(text, 10));
                Assert.Equal("2441\t1.5\t2", Marshal.PtrToStringAnsi(text, 10));
            }
            finally
            {
                // Both native blocks are freed even when an assertion fails.
                Marshal.FreeHGlobal(data);
                Marshal.FreeHGlobal(text);
            }
        }

        [Fact]
        public void TheScheduleListsOnlyContinuousOutputsOfItsOwnPort()
        {
            App.Run(() =>
            {
                ScheduleMessages schedule = new ScheduleMessages();
                // Only replies for this port are taken.
                schedule.PortName = "USERLOG";
                ListView list = App.Get<ListView>(schedule, "listViewMessages");
                foreach (string reply in new[] { "PVT1B,ONTIME,0.5,USERLOG", "MEAS1B,ONCE,,USERLOG", "CHNLSTATUS1B,ONCHANGE,,9", "SFSTATUS1B,ONCHANGE,,USERLOG", "ALM1B,ONTIME" })
                {
                    schedule.HandleRxOutput(new Command("OUTPUT", reply, null));
                }
                // MEAS1B is ONCE, CHNLSTATUS1B is on port 9 and ALM1B has no port, so only PVT1B
                // and SFSTATUS1B are listed, with the ONTIME rate shown in brackets.
                Assert.Equal(new[] { "PVT1B ONTIME(0.5)", "SFSTATUS1B ONCHANGE" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));

                // NONE for another port leaves the list as it is.
                schedule.HandleRxOutput(new Command("OUTPUT", "NONE,,,9", null));
                Assert.Equal(2, list.Items.Count);
                // NONE with port -1 empties the list and disables it.
                schedule.HandleRxOutput(new Command("OUTPUT", "NONE,,,-1", null));
                Assert.Empty(list.Items);
                Assert.False(list.Enabled);
                // Disposed here because it was created outside any form.
                schedule.Dispose();
            });
        }
    }
}

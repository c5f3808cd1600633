/*
 * Runs a webpage upload to a connected unit as a state machine driven by a one-second timer. Init
 * loads the files from a directory, registers the receive handlers and enters the ping state. Each
 * SetState call resets the state clock, stops the timer and sends the frame, if any, for the new
 * state; SendWEBLOADB restarts the timer after every frame it sends. HandleWebloadbRx parses each
 * reply and moves on: ping, then for each file a setup, its data chunks and a CRC check, then a
 * write and a wait for the unit to answer PIOPING after restarting. OnTimer polls each state for
 * its timeout, resends the last data frame and aborts through the cancel state.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using PridaVia.Data;
using PridaVia.Common;

namespace PridaVia.Views.WebpageLoad
{
    public partial class WebpageProgressDlg : Form
    {
        /// <summary>
        /// Tick period in milliseconds; the expiry targets below are in seconds, so each state's
        /// check runs once per tick.
        /// </summary>
        private const int TIMER_INTERVAL_NORMAL = 1000;

        /// <summary>
        /// Size of the frame buffer built by SendWEBLOADB. A full data frame at version 1 takes 10
        /// header + 12 field + 1400 payload + 1 terminator + 5 CRC + 2 line-end bytes = 1430, which
        /// fits.
        /// </summary>
        private const int LP_MAX_DATA_BUFFER = 1450;
        private const int MAX_DATA_BUFFER = 2048;
        /// <summary>
        /// Largest count SendWEBLOADB accepts for a non-setup frame; above it, it logs an error,
        /// cleans up and sends nothing.
        /// </summary>
        private const int MAX_BOOTLOAD_DATA_SIZE = 2048;
        /// <summary>
        /// Chunk size asked of LoadNextChunk, and the length of the chunk buffer passed on as the
        /// payload.
        /// </summary>
        private const int LP_MAX_CONTENT_BUFFER = 1400;
        /// <summary>
        /// Supplies the file list, the chunks, each file's size, index and CRC, and the total size
        /// used as the progress maximum.
        /// </summary>
        WebFileHandler m_cWebFile;
        string m_csDirName;
        System.Windows.Forms.Timer OneSecTimer;

        /// <summary>
        /// Set by every SetState; OnTimer measures each timeout from it, so re-entering a state
        /// restarts its clock.
        /// </summary>
        DateTime m_tlpStateStartTime;
        /// <summary>
        /// Number of five-second steps already passed in NovaWaitWrite; SetState resets it to 0.
        /// </summary>
        UInt32 m_nWaitWriteCount;

        eNovaState m_eState;
        /// <summary>
        /// Copy of the last frame sent, resent byte for byte on a load-data timeout; its is_acked
        /// flag gates the next chunk.
        /// </summary>
        RetryDataStruct m_tLastSentData;

        /// <summary>
        /// Static, so it is shared by every instance of the dialog. It counts load-data resends and
        /// write-wait warnings, and is reset when a setup or a chunk is sent.
        /// </summary>
        static int m_nRetryCount = 0;
        /// <summary>
        /// Timeouts in seconds per state; this one is also shown as the ping total in the status
        /// text.
        /// </summary>
        static int uiTimerExpiryTargetForPING_BOOT = 30;
        static int uiTimerExpiryTargetForSETUP = 10;
        static int uiTimerExpiryTargetForLOAD_DATA = 2;
        static int uiTimerExpiryTargetForCHECK_CRC = 5;
        static int uiTimerExpiryTargetForPING_RESTART = 60;
        static int uiTimerExpiryTargetForCANCEL = 2;
        static int uiTimerExpiryTargetForUSB_CLOSE = 20;
        static int uiTimerExpiryTargetForUSB_OPEN = 2;
        /// <summary>
        /// Delay before the first PIOPING in the restart wait; added to the restart target it gives
        /// the overall 65 s limit.
        /// </summary>
        static int timeToWaitUntilPingForRestart = 5; //5 secs
        /// <summary>
        /// Counters for the status text, reset on entering NovaWaitPing and NovaWaitPingRestart.
        /// </summary>
        static int initPingCounter = 0;
        static int restartPingCounter = 0;

        /// <summary>
        /// Makes ShowLoadAbortMessage show its box only once per dialog.
        /// </summary>
        bool abortPopupShown = false;
        /// <summary>
        /// Protocol version from the last ping reply: at 0 the count field is sent and read as 16
        /// bits, at 1 or more as 32 bits; it is also passed to SetLimits.
        /// </summary>
        int version = 0;
        /// <summary>
        /// CRC check failures for the current file, reset when a check passes.
        /// </summary>
        byte m_nCrcRetryCount = 0;
        public WebpageProgressDlg(string Path)
        {
            // Controls are built first because Init writes to the progress bar and the status
            // label.
            InitializeComponent();
            Init(Path);
        }

        /// <summary>
        /// Order matters: the timer and retry record must exist before any SetState, since SetState
        /// stops the timer and every send copies into the record. The handlers are registered
        /// before the first ping goes out, and the files are loaded before the progress maximum is
        /// read.
        /// </summary>
        public void Init(String DirName)
        {
            m_csDirName = DirName;

            OneSecTimer = new System.Windows.Forms.Timer();
            OneSecTimer.Interval = TIMER_INTERVAL_NORMAL;
            OneSecTimer.Tick += new System.EventHandler(this.OnTimer);

            m_tLastSentData = new RetryDataStruct();

            // The idle state only stops the timer, so m_cWebFile is not needed yet.
            SetState(eNovaState.NovaStateNone);            
            Listener.Register("WEBLOADB", this.HandleWebloadbRx);
            Listener.Register("PING", this.HandlePingRx);
            Listener.Register("PIOPING", this.HandlePioPingRx);
            m_cWebFile = new WebFileHandler();
            m_cWebFile.LoadFiles(m_csDirName); 
            LoadProgressBar.Value = 0;
            // Progress counts bytes: each chunk adds its length and a CRC retry takes back the
            // current file's index.
            LoadProgressBar.Maximum = (int)m_cWebFile.dirsize;
            // Sends the first ping, which also starts the timer.
            SetState(eNovaState.NovaWaitPing);
            curr_activity.Text = "";
        }

        /// <summary>
        /// Checks the current state's timeout against the time since the last SetState. Apart from
        /// NovaStateNone it restarts the timer at the end, so polling goes on until a state change
        /// or cleanup stops it.
        /// </summary>
        private void OnTimer(Object myObject, EventArgs myEventArgs)
        {
            var ttCurTime = DateTime.Now - m_tlpStateStartTime;


            switch (m_eState)
            {
                case eNovaState.NovaStateNone:
                    // No load runs, so the timer stays stopped.
                    OneSecTimer.Stop();
                    return;


                case eNovaState.NovaWaitPing:
                    // Pings once per tick until 30 s pass; then it cleans up, sends the cancel
                    // ping and shows the one-time abort box, which closes the dialog.
                    if (ttCurTime.Seconds >= uiTimerExpiryTargetForPING_BOOT)
                    {
                        LoadError("Did not receive ping from webloader", true);
                        SetState(eNovaState.NovaWaitCancel);

                        ShowLoadAbortMessage(
                            "Did not receive ping from webloader.");
                    }
                    else
                    {
                        SendNovaPing();
                    }
                    break;


                case eNovaState.NovaWaitSetup:
                    // Setup gets no resend; only a reply or this timeout moves it on.
                    if (ttCurTime.Seconds >= uiTimerExpiryTargetForSETUP)
                    {
                        LoadError("No reply when waiting for setup", false);
                        SetState(eNovaState.NovaWaitCancel);

                        ShowLoadAbortMessage(
                            "No reply when waiting for setup.");
                    }

                    break;

                case eNovaState.NovaWaitChkCrc:
                    if (ttCurTime.Seconds >= uiTimerExpiryTargetForCHECK_CRC)
                    {
                        LoadError("No reply when waiting for CRC", false);
                        SetState(eNovaState.NovaWaitCancel);

                        ShowLoadAbortMessage(
                            "No reply when waiting for CRC.");
                    }

                    break;

                case eNovaState.NovaWaitLoadData:
                    // After 2 s without an ack the last frame is resent on every tick, since a
                    // resend does not reset the state clock. With the count starting at 0, six
                    // resends go out (count 1 to 6) and the next expiry aborts.
                    if (ttCurTime.Seconds >= uiTimerExpiryTargetForLOAD_DATA)
                    {
                        if (m_nRetryCount > 5)
                        {
                            LoadError("No reply when downloading data", false);
                            SetState(eNovaState.NovaWaitCancel);

                            ShowLoadAbortMessage(
                                "No reply when downloading data.");
                        }
                        else
                        {
                            ++m_nRetryCount;
                            AddEventLine("Sent NOVA data: retry");

                            // Resends the stored bytes, CRC included, instead of rebuilding the
                            // frame.
                            Manager.SendData(m_tLastSentData.data.Take(m_tLastSentData.len).ToArray());
                        }
                    }

                    break;

                case eNovaState.NovaWaitWrite:                   
                    // Thresholds grow by 5 s: with the write count at 0 the first fires above 5 s,
                    // then above 10, 15 and so on. With the retry count at 0, six warnings come
                    // (above 5 up to above 30 s) and the one above 35 s aborts.
                    UInt32 nWriteNext = (m_nWaitWriteCount + 1) * 5;

                    if (ttCurTime.Seconds > nWriteNext)
                    {
                        ++m_nWaitWriteCount;

                        if (m_nRetryCount > 5)
                        {
                            LoadError("No reply when writing", false);
                            SetState(eNovaState.NovaWaitCancel);

                            ShowLoadAbortMessage(
                                "No reply when writing.");
                        }
                        else
                        {
                            ++m_nRetryCount;
                            AddEventLine("WARNING: Missed Nova working msg (wait write)");
                        }
                    }                    

                    break;

                case eNovaState.NovaWaitCancel:
                    // Gives the cancel ping 2 s to be answered before cleaning up; the empty
                    // message leaves only " Webpage Load Aborted.." in the box.
                    if (ttCurTime.Seconds >= uiTimerExpiryTargetForCANCEL)
                    {
                        Cleanup();
                        ShowLoadAbortMessage("");
                    }
                    break;
                case eNovaState.NovaWaitUSBPortClose:
                    // Leaves 20 s for the port to close before moving to the reopen state.
                    if (ttCurTime.Seconds >= uiTimerExpiryTargetForUSB_CLOSE)
                    {
                        SetState(eNovaState.NovaWaitUSBPortOpen);
                    }
                    break;
                case eNovaState.NovaWaitUSBPortOpen:
                    // More than 2 s after entering, sends the first PIOPING and starts the restart
                    // wait.
                    if (ttCurTime.Seconds > uiTimerExpiryTargetForUSB_OPEN)
                    {
                        SendPingPort();
                        SetState(eNovaState.NovaWaitPingRestart);
                    }
                    break;
                case eNovaState.NovaWaitPingRestart:
                    // This wait outlasts a minute, so it counts whole seconds.
                    if (ttCurTime.TotalSeconds > uiTimerExpiryTargetForPING_RESTART + timeToWaitUntilPingForRestart)
                    {
                        // After 65 s this cleans up and sets NovaStateNone; the Start below still
                        // runs, and the next tick stops the timer in the idle case.
                        LoadError("Timeout waiting for ping response from Receiver", true);
                    }
                    else if (ttCurTime.TotalSeconds > timeToWaitUntilPingForRestart)
                    {
                        // From 5 s on, one PIOPING per tick; HandlePioPingRx ends the wait when
                        // one is answered.
                        SendPingPort();
                    }
                    break;
                default:
                    // Any other state, such as NovaWaitGetFile, gets a 5 s limit.
                    if (ttCurTime.Seconds > 5)
                    {
                        LoadError("No reply from Unit at state " + m_eState, true);
                    }
                    break;
                    
            }

            OneSecTimer.Start();
        }

        /// <summary>
        /// On OK, OnCancel runs in the current state (NovaWaitCancel or NovaStateNone on every
        /// abort path above, both of which clean up and close), and the result is then set to
        /// Cancel.
        /// </summary>
        void ShowLoadAbortMessage(String msg)
        {
            if (!abortPopupShown)
            {
                abortPopupShown = true;
                if (MessageBox.Show(msg + " Webpage Load Aborted..", "", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    OnCancel();
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Parses a reply laid out like the frames SendWEBLOADB writes: a 16-bit length, the
        /// response code, a result byte where a request has its pass byte, a count of 16 or 32 bits
        /// by version, a 32-bit field, then a text message up to the stated length. The timer is
        /// stopped first and runs again only when the next frame is sent or the restart wait
        /// begins.
        /// </summary>
        public void HandleWebloadbRx(Data.Command cmd)
        {
            OneSecTimer.Stop();
            if (cmd.Name.Equals("WEBLOADB"))
            {
                Byte[] rawdata = cmd.Data;
                String msg = "";
                ushort len;
                ushort idx = 0;

                len = Common.Fetch.FetchU16(rawdata, ref idx);

                Byte cmd_resp = Common.Fetch.FetchByte(rawdata, ref idx);
                // Only ping replies set the version, so later replies are read with the count
                // width that the ping chose. For example, after WB_PingVer1Rep the count takes 4
                // bytes and the message starts at byte 12 instead of 10.
                if (cmd_resp == (byte)InterfaceCmd.WB_PingVer1Rep)
                {   version = 1;
                    m_cWebFile.SetLimits(version);
                }
                 else if (cmd_resp == (byte)InterfaceCmd.WB_PingRep)
                {        version = 0;
                         m_cWebFile.SetLimits(version);

                 }
                 
                Byte result = Common.Fetch.FetchByte(rawdata, ref idx);
                if (version <= 0)
                {
                    Common.Fetch.FetchU16(rawdata, ref idx);
                }
                else
                {
                    Common.Fetch.FetchU32(rawdata, ref idx);
                }
                Common.Fetch.FetchU32(rawdata, ref idx);//align

                // The message runs from idx up to len; with len 30 at version 0, bytes 10 to 29
                // become the text.
                msg = System.Text.Encoding.Default.GetString(rawdata, idx, len - idx);
                // Any reply outside load-data counts as an ack, so after a setup reply
                // SendNovaDownload may send the first chunk; during load-data only a positive
                // WB_LoadDataRep acks.
                if(m_eState != eNovaState.NovaWaitLoadData)
                {
                    m_tLastSentData.is_acked = true;
                }
                switch (m_eState)
                {
                    case eNovaState.NovaWaitGetFile:
                        break;
                    case eNovaState.NovaWaitPing:
                        if (cmd_resp == (byte)InterfaceCmd.WB_PingRep || cmd_resp == (byte)InterfaceCmd.WB_PingVer1Rep)                            
                        {
                            // NovaWaitGetFile picks the next file in SetState and sends its setup
                            // at once.
                            if (result != 0)
                            {
                                //received ping
                                SetState(eNovaState.NovaWaitGetFile);
                            }
                            else
                            {
                                LoadError(msg, true);
                            }
                        }
                        break;

                    case eNovaState.NovaWaitSetup:
                        AddEventLine("NovaWaitSetup");
                        if (cmd_resp == (byte)InterfaceCmd.WB_SetupRep)
                        {
                            if (result != 0)
                            {
                                curr_activity.Text = "Downloading data...";
                                AddEventLine("Now loading...");
                                SetState(eNovaState.NovaWaitLoadData);
                            }
                            else
                            {
                                LoadError(msg, false);
                                SetState(eNovaState.NovaWaitCancel);
                            }
                        }
                        break;

                    case eNovaState.NovaWaitLoadData:
                        if (cmd_resp == (byte)InterfaceCmd.WB_LoadDataRep)
                        {
                            if (result > 0)
                            {
                                // Re-entering NovaWaitLoadData resets the state clock and sends
                                // the next chunk, or starts the CRC check once the file is used
                                // up.
                                m_tLastSentData.is_acked = true;

                                SetState(eNovaState.NovaWaitLoadData);
                            }
                            else
                            {
                                LoadError(msg, false);
                                SetState(eNovaState.NovaWaitCancel);
                            }
                        }
                        break;

                    case eNovaState.NovaWaitChkCrc:
                        if (cmd_resp == (byte)InterfaceCmd.WB_ChkCrcRep)
                        {
                            if (result != 0)
                            {
                                m_nCrcRetryCount = 0;

                                // A passing check moves to the next file, or to the write once the
                                // list is done.
                                if (m_cWebFile.HasNextFile())
                                {
                                    SetState(eNovaState.NovaWaitGetFile);
                                }
                                else
                                {
                                    SetState(eNovaState.NovaWaitWrite);
                                }
                            }
                            else
                            {
                                //crc failed - retry
                                if (m_nCrcRetryCount++ > 5)
                                {
                                    // The post-increment compares the old value, so counts 0 to 5
                                    // resend the file (six times) and the failure seen at 6
                                    // aborts.
                                    LoadError(msg, false);
                                    SetState(eNovaState.NovaWaitCancel);
                                }
                                else
                                {
                                    //start the file over
                                    AddEventLine("CRC Failed, Resend File");
                                    // Rewinds the current file so the setup sent next starts it
                                    // from its first byte; the progress goes back with it.
                                    LoadProgressBar.Value -= (int)m_cWebFile.GetCurrentFile().index;
                                    m_cWebFile.InitCurrentFileIndex();
                                    SetState(eNovaState.NovaWaitSetup);                                    
                                }
                            }
                        }
                        break;

                    case eNovaState.NovaWaitWrite:
                        AddEventLine("NovaWaitWrite");
                        if (cmd_resp == (byte)InterfaceCmd.WB_WriteFRep)
                        {
                            if (result != 0)
                            {
                                //Done - wait for the unit to restart
                                SetState(eNovaState.NovaWaitPingRestart);
                            }
                            else
                            {
                                LoadError(msg, false);
                                SetState(eNovaState.NovaWaitCancel);
                            }
                        }
                        break;
                    case eNovaState.NovaWaitCancel:
                        AddEventLine("NovaWaitCancel");
                        // The cancel state ends on the reply to its own ping. This box is not
                        // guarded by abortPopupShown; OnCancel then cleans up and closes, and the
                        // result is set to Cancel.
                        if (cmd_resp == (byte)InterfaceCmd.WB_PingRep || cmd_resp == (byte)InterfaceCmd.WB_PingVer1Rep) 
                        {
                            AddEventLine("Webpage Download has been canceled...");
                            if (MessageBox.Show("Webpage Loaded Aborted..", "", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                            {
                                OnCancel();
                                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                this.Close();
                            }
                        }
                        break;
                    default:
                        AddEventLine("default");
                        break;
                   

                }
            }
        }

        public void HandlePingRx(Data.Command cmd)
        {
            cmd.Name.Equals("PIOPING");
        }

        /// <summary>
        /// Success path: a PIOPING reply while waiting for the restart; in any other state it is
        /// ignored.
        /// </summary>
        public void HandlePioPingRx(Data.Command cmd)
        {
            if (cmd.Name.Equals("PIOPING"))
            {
                if (m_eState == eNovaState.NovaWaitPingRestart)
                {
                    // Setting NovaStateNone first stops the timer so no timeout fires while the
                    // box is open. OnCancel then, in that state, unregisters the handlers and
                    // closes, and the result is set to OK.
                    SetState(eNovaState.NovaStateNone);
                    if (MessageBox.Show("Webpage Loaded Succesfully..", "", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        OnCancel();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                }
            }
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            // The Abort button takes the same path as any other cancel.
            OnCancel();
        }

        /// <summary>
        /// Outside the transfer it cleans up and closes at once with DialogResult OK. During the
        /// transfer it moves to NovaWaitCancel, which sends a ping and leaves the closing to the
        /// reply handler or the 2 s timeout.
        /// </summary>
        public void OnCancel()
        {
            switch (m_eState)
            {
                case eNovaState.NovaStateNone:
                case eNovaState.NovaWaitPing:
                case eNovaState.NovaWaitCancel:
                case eNovaState.NovaWaitUSBPortClose:
                case eNovaState.NovaWaitUSBPortOpen:
                case eNovaState.NovaWaitPingRestart:
                    Cleanup();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    break;

                case eNovaState.NovaWaitGetFile:
                case eNovaState.NovaWaitSetup:
                case eNovaState.NovaWaitLoadData:
                case eNovaState.NovaWaitChkCrc:
                case eNovaState.NovaWaitWrite:
                default:
                    SetState(eNovaState.NovaWaitCancel);
                    break;
            }
        }
        public void AddEventLine(String Line)
        {
            // Twelve-hour timestamp, so a line reads like "3:07:09 PM: Now loading...".
            string dt = DateTime.Now.ToString("h:mm:ss tt");
            eventlinetextbox.AppendText((dt + ": " + Line + "\r\n"));
        }
        public void LoadError(String ANote, bool cleanUp = true)
        {
            // With cleanUp true the handlers are removed and the state is set to NovaStateNone
            // before logging. With false the caller moves to NovaWaitCancel itself.
            if (cleanUp) Cleanup();
            AddEventLine("Error: " +ANote);
        }
        public void Cleanup()
        {
            // Removes the three handlers registered in Init; NovaStateNone then stops the timer.
            Listener.UnRegister("WEBLOADB", this.HandleWebloadbRx);
            Listener.UnRegister("PING", this.HandlePingRx);
            Listener.UnRegister("PIOPING", this.HandlePioPingRx);            
            SetState(eNovaState.NovaStateNone);
        }
        /// <summary>
        /// Builds one frame: "[WEBLOADB]" (10 ASCII bytes), a 16-bit length, func, pass, the count
        /// (32 bits when version &gt; 0, else 16), a 32-bit zero, an optional payload with a 0
        /// terminator, then "*" with the CRC in four hex digits and CR LF. It reads m_eState, so
        /// SetState must assign the state before calling it.
        /// </summary>
        public void SendWEBLOADB(int func, int pass, UInt32 count, byte[] data)
        {
            int datalen;
            int respstart;
            int proplen;
            int respend;
            byte[] buffer = new byte[LP_MAX_DATA_BUFFER];

            System.Array.Clear(buffer, 0, buffer.Length);
            proplen = 0;

            string Line = "[WEBLOADB]";
            System.Array.Copy(System.Text.Encoding.ASCII.GetBytes(Line), 0, buffer, 0, Line.Length);
            proplen += Line.Length;

            // Length and CRC both cover the bytes from the length field through the payload
            // terminator, leaving out the text header and the CRC trailer.
            respstart = proplen;

            respend = proplen;

            // Placeholder for the length, patched once the payload is in place.
            respend = Common.Stuff.StuffU16(0, buffer, respend);
            respend = Common.Stuff.StuffU08((Byte)func, buffer, respend);

            respend = Common.Stuff.StuffU08((Byte)pass, buffer, respend);
            respend = version > 0 ? Common.Stuff.StuffU32(count, buffer, respend) : Common.Stuff.StuffU16((UInt16)count, buffer, respend);
            respend = Common.Stuff.StuffU32(0, buffer, respend);

            // Payload bytes are appended only for a nonzero count, or for a setup, whose count is
            // the file size and may be 0; each payload is followed by a 0 terminator.
            if (count > 0 || m_eState == eNovaState.NovaWaitSetup)
            {
                if (m_eState == eNovaState.NovaWaitSetup)
                {
                    System.Array.Copy(data, 0, buffer, respend, data.Length);
                    respend += data.Length;
                    buffer[respend++] = 0;
                }
                else
                {
                    // A count above 2048, or a count with null data, logs an error, cleans up and
                    // sends nothing. Otherwise the whole data array is copied, whatever the count.
                    if (count > MAX_BOOTLOAD_DATA_SIZE)
                    {
                        LoadError("Error, count too big = " + count, true);
                        return;
                    }
                    if (data != null)
                    {
                        System.Array.Copy(data, 0, buffer, respend, data.Length);
                        respend += data.Length;
                        buffer[respend++] = 0;
                    }
                    else
                    {
                        LoadError("Error copy data from NULL buffer", true);
                        return;
                    }
                }

            }

            // For example, a ping at version 0 has 2+1+1+2+4 = 10 bytes and no payload, so the
            // length is 10; at version 1 it is 12.
            datalen = respend - respstart;

            // Patched before the CRC is taken, so the CRC covers the real length.
            Common.Stuff.StuffU16((UInt16)datalen, buffer, proplen);

            Byte[] crcBuffer = new byte[datalen];
            System.Array.Copy(buffer, respstart, crcBuffer, 0, datalen);

            ushort crc16 = CRC.Generate(crcBuffer, datalen);

            // Uppercase hex padded to four digits, so a CRC of 0x3A becomes "*003A".
            string Line1 = "*" + crc16.ToString("X").PadLeft(4, '0');
            System.Array.Copy(System.Text.Encoding.ASCII.GetBytes(Line1), 0, buffer, respend, Line1.Length);
            respend += Line1.Length;

            buffer[respend++] = 13;
            buffer[respend++] = 10;

            // Total frame size, such as 10 header + 10 body + 5 CRC + 2 line-end = 27 bytes for a
            // version-0 ping.
            datalen = respend;
            Manager.SendData(buffer.Take(datalen).ToArray());
            OneSecTimer.Start();

            System.Array.Clear(m_tLastSentData.data, 0, m_tLastSentData.data.Length);
            // Copies the whole 1450-byte buffer into the 2048-byte retry array; len limits what a
            // resend takes. The frame counts as unacked until a reply arrives.
            System.Array.Copy(buffer, m_tLastSentData.data, buffer.Length);
            m_tLastSentData.len = datalen;
            m_tLastSentData.is_acked = false;
            
        }
        public void SendNovaPing()
        {
            SendWEBLOADB((int)InterfaceCmd.WB_PingCmd, 0, 0, null);
            // Shows, for example, "Sent NOVA ping (0/30)" for the first ping; the counter goes up
            // once per ping.
            curr_activity.Text = "Sent NOVA ping (" + (initPingCounter++) + "/" + uiTimerExpiryTargetForPING_BOOT + ")";
        }

        /// <summary>
        /// Sends the next chunk only after the previous frame was acked, and otherwise returns,
        /// leaving the resend to OnTimer. A zero-length chunk means the file is fully sent, so it
        /// moves to the CRC check.
        /// </summary>
        public void SendNovaDownload()
        {
            byte[] Buffer = new byte[LP_MAX_CONTENT_BUFFER];

            if (!m_tLastSentData.is_acked)
                return;

            UInt32 Length = m_cWebFile.LoadNextChunk(ref Buffer, LP_MAX_CONTENT_BUFFER);

            if (Length > 0)
            {
                SendWEBLOADB((int)InterfaceCmd.WB_LoadDataCmd, 1, Length, Buffer);

                // Progress goes up by the bytes sent; a CRC retry takes them back.
                LoadProgressBar.Value += (int)Length;
                curr_activity.Text = "Downloading file: " + m_cWebFile.GetCurrentFile().name + " (" + m_cWebFile.GetCurrentFile().index + "/" +
                    m_cWebFile.GetCurrentFile().size + ") Bytes";
            }
            else
            {
                SetState(eNovaState.NovaWaitChkCrc);
            }

            // Runs after SetState returns, so on the CRC path it also follows the check frame.
            m_nRetryCount = 0;
        }

        /// <summary>
        /// Every change resets the write-wait count and the state clock and stops the timer, then
        /// sends the frame for the new state, which restarts the timer. NovaWaitGetFile always
        /// hands over at once, through a nested SetState, to setup, write or cancel.
        /// </summary>
        public void SetState(eNovaState AState)
        {
            string fileName = "";

            m_eState = AState;

            m_nWaitWriteCount = 0;
            m_tlpStateStartTime = DateTime.Now;

            OneSecTimer.Stop();

            switch (m_eState)
            {
                case eNovaState.NovaWaitPing:
                    initPingCounter = 0;
                    curr_activity.Text = "Sending Nova Ping";
                    SendNovaPing();
                    break;

                case eNovaState.NovaWaitGetFile:
                    switch (m_cWebFile.NextFile())
                    {
                        case WebRet.WebOK:
                            SetState(eNovaState.NovaWaitSetup);
                            break;

                        case WebRet.WebEndOfList:
                            SetState(eNovaState.NovaWaitWrite);
                            break;

                        case WebRet.WebERR:
                        default:
                            LoadError(m_cWebFile.GetLastError(), false);
                            SetState(eNovaState.NovaWaitCancel);
                            break;
                    }
                    break;

                case eNovaState.NovaWaitSetup:
                    {
                        fileName = m_cWebFile.GetCurrentFile().fullpathOnUnit;
                        AddEventLine("Sent NOVA setup for file: " + m_cWebFile.GetCurrentFile().name);
                        // The setup carries the unit-side path as its payload and the file size as
                        // its count.
                        SendWEBLOADB((int)InterfaceCmd.WB_SetupCmd, 0, m_cWebFile.GetCurrentFile().size, System.Text.Encoding.ASCII.GetBytes(fileName));
                        m_nRetryCount = 0;
                    }
                    break;

                case eNovaState.NovaWaitLoadData:
                    SendNovaDownload();
                    break;

                case eNovaState.NovaWaitChkCrc:
                    {
                        // The check frame has count 2 and carries the file CRC as BitConverter
                        // bytes in this machine's byte order.
                        Byte[] param = BitConverter.GetBytes(m_cWebFile.GetCurrentFile().crc);
                        SendWEBLOADB((int)InterfaceCmd.WB_ChkCrcCmd, 0, 2, param);

                        AddEventLine("Sent NOVA check CRC");
                    }
                    break;

                case eNovaState.NovaWaitWrite:
                    {
                        Byte[] param = BitConverter.GetBytes((UInt16)0);
                        // The count is 0 and the state is not setup, so param is not appended; the
                        // frame has no payload.
                        SendWEBLOADB((int)InterfaceCmd.WB_WriteFCmd, 0, 0, param);

                        curr_activity.Text = "Writing to Drive...";
                    }
                    break;

                case eNovaState.NovaWaitCancel:
                    {
                        Byte[] param = BitConverter.GetBytes((UInt16)0);
                        // A plain ping with no payload; its reply is what ends the cancel in
                        // HandleWebloadbRx.
                        SendWEBLOADB((int)InterfaceCmd.WB_PingCmd, 0, 0, param);
                    }
                    break;
                
                case eNovaState.NovaWaitPingRestart:
                    restartPingCounter = 0;
                    AddEventLine("Checking if unit is up...");
                    // No frame is sent here, so the timer is started directly; OnTimer holds the
                    // first PIOPING back for 5 s.
                    OneSecTimer.Start();
                    curr_activity.Text = "Waiting for unit to restart...";

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the PIOPING command as text; the first call shows "Sent Ping to unit 0/60", and
        /// the counter then goes up.
        /// </summary>
        public void SendPingPort()
        {
            Manager.SendCommand("[PIOPING]\r\n");
            AddEventLine("Sent Ping to unit " + restartPingCounter + "/" + uiTimerExpiryTargetForPING_RESTART);
            curr_activity.Text = "Sent Ping to unit " + (restartPingCounter++) + "/" + uiTimerExpiryTargetForPING_RESTART;
        }
        
    }

    /// <summary>
    /// Holds the last frame for resending. data is 2048 bytes, which is larger than the 1450-byte
    /// frame buffer; len is the frame's real length, and is_acked gates the next chunk.
    /// </summary>
    public class RetryDataStruct
    {
        public bool is_acked;
        public int len;
        public byte[] data;
        public RetryDataStruct()
        {
            data = new byte[2048];
        }
    }
}

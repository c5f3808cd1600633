/*
 * A WinForms panel lets the user pick a log file and check message mnemonics, then either dumps
 * every matching message or, in scan mode, only the first and last occurrence of each mnemonic. A
 * worker thread started on load blocks on an auto-reset event that the Start and Scan buttons
 * signal. For each run it calls StartParsing on the UI thread to register the checked parsers and
 * open the file. It then feeds the file byte by byte to a Parser, routes each finished command to
 * the parsers listed under its name and reports progress. When the file ends or Cancel clears the
 * continue flag, it finishes and unregisters the parsers and restores the controls through
 * StopParsing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using PridaVia.Data;
using Message = PridaVia.Data.Message;

namespace PridaVia.Views.DataParsing
{
    public class DataParsingPanel : UserControl
    {
        /// <summary>
        /// Maps a mnemonic to every parser registered for it, so two checked items with the same
        /// mnemonic both receive each matching command. RegisterListeners rebuilds it on the UI
        /// thread before each run, and the reader thread then uses it both to route commands and to
        /// decide when to reset the parser.
        /// </summary>
        private Dictionary<string, List<NovaDumpParser>> activeParsers = new Dictionary<string, List<NovaDumpParser>>();
        /// <summary>
        /// Starts unsignaled, so the reader thread idles until a button press; being auto-reset,
        /// each Set releases exactly one run, and extra Sets made before the thread waits again
        /// collapse into one.
        /// </summary>
        private AutoResetEvent readSem = new AutoResetEvent(false);
        /// <summary>
        /// Written by the button handlers before they signal the reader; it selects a null log name
        /// in RegisterListeners, which button turns into Cancel, and whether only first and last
        /// occurrences are dumped.
        /// </summary>
        private bool scanForTimeOnly = false;
        /// <summary>
        /// HandleScanButtons tells a cancel press from a start press by comparing button text with
        /// this value, so UpdateControls must write exactly the same string.
        /// </summary>
        private string cancelText = "Cancel";
        private Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Set true by StartParsing and false by a Cancel press; the reader checks it only between
        /// 10240-byte blocks, so a cancel still finishes the block in hand.
        /// </summary>
        private bool continueParsing;
        /// <summary>
        /// Created and started in DataParsing_Load and aborted when the parent form closes.
        /// </summary>
        private Thread readTask;

        private IContainer components;
        private GroupBox groupBoxFileInfo;
        private Button buttonBrowse;
        private TextBox textBoxFilename;
        private Label labelFilename;
        private OpenFileDialog openFileDialogData;
        private GroupBox groupBoxList;
        private TextBox textBoxAsciiNames;
        private Label label1;
        private Button buttonScan;
        private ListView listView;
        private ColumnHeader columnHeaderCheck;
        private ColumnHeader columnHeaderNova;
        private ColumnHeader columnHeaderSubId;
        private ColumnHeader columnHeaderStart;
        private ColumnHeader columnHeaderEnd;
        private ColumnHeader columnHeaderEpoch;
        private CheckBox checkBoxSelectAll;
        private Label label8;
        private CheckBox checkBoxMatlab;
        private CheckBox checkBoxSplitFiles;
        private Label label7;
        private TextBox textBoxHeight;
        private Label label6;
        private TextBox textBoxLong;
        private Label label5;
        private TextBox textBoxLat;
        private TextBox textBoxEndTime;
        private Label label3;
        private TextBox textBoxStartTime;
        private Label label2;
        private GroupBox groupBoxTimeSpan;
        private GroupBox groupBoxTruth;
        private Button buttonParse;
        private ProgressBar progressBar;
        private Label labelDebug;
        private GroupBox groupBoxFormat;

        /// <summary>
        /// These delegates let the reader thread run the matching methods on the UI thread through
        /// Invoke, which blocks until they return.
        /// </summary>
        private delegate FileStream StartParsingDel();
        private delegate void StopParsingDel(FileStream file);
        private delegate void UpdateParsingDel(FileStream file);


        #region PInvoke
        /// <summary>
        /// Each of the three message types has a SetMessage and GetDumpString entry point in the
        /// native library using the Cdecl convention; the delegate fields wrap them and are passed
        /// by ref to MessageDumpSingleFile in DataParsing_Load.
        /// </summary>
        [DllImport("PridaViaDLL.dll", EntryPoint = "RTKSTATUS1BSetMessage", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool RTKSTATUS1BSetMessage(IntPtr dataptr, int size);
        private GetDumpStringDelegate GetDumpString_Del_RTKSTATUS1B;
        private SetMessageDelegate SetMessage_Del_RTKSTATUS1B;
        [DllImport("PridaViaDLL.dll", EntryPoint = "RTKSTATUS1BGetDumpString", CallingConvention = CallingConvention.Cdecl)]
        public static extern int RTKSTATUS1BGetDumpString(IntPtr dataptrout, int bufferlen);

        [DllImport("PridaViaDLL.dll", EntryPoint = "MBRTK1BSetMessage", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool MBRTK1BSetMessage(IntPtr dataptr, int size);
        private GetDumpStringDelegate GetDumpString_Del_MBRTK1B;
        private SetMessageDelegate SetMessage_Del_MBRTK1B;
        [DllImport("PridaViaDLL.dll", EntryPoint = "MBRTK1BGetDumpString", CallingConvention = CallingConvention.Cdecl)]
        public static extern int MBRTK1BGetDumpString(IntPtr dataptrout, int bufferlen);

        [DllImport("PridaViaDLL.dll", EntryPoint = "NAVCONFIG1BSetMessage", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool NAVCONFIG1BSetMessage(IntPtr dataptr, int size);
        private GetDumpStringDelegate GetDumpString_Del_NAVCONFIG1B;
        private SetMessageDelegate SetMessage_Del_NAVCONFIG1B;
        [DllImport("PridaViaDLL.dll", EntryPoint = "NAVCONFIG1BGetDumpString", CallingConvention = CallingConvention.Cdecl)]
        public static extern int NAVCONFIG1BGetDumpString(IntPtr dataptrout, int bufferlen);

        #endregion PInvoke

        #region Properties
        #endregion Properties

        #region Member Methods
        /// <summary>
        /// The BinaryParser is stored in a static field, so every NovaDumpParser shares it and
        /// HandleFileRead resets it after each run.
        /// </summary>
        public DataParsingPanel()
        {
            this.InitializeComponent();
            NovaDumpParser.BinaryParser = new BinaryParser();
        }

        /// <summary>
        /// ParentForm is used without a null check, so the panel must already sit on a form when
        /// its control is created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.ParentForm.FormClosing += new FormClosingEventHandler(this.ParentForm_FormClosing);
        }

        /// <summary>
        /// The reader is a foreground thread that waits forever on readSem, so without this abort
        /// it would keep the process alive after the form closes.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.readTask.Abort();
        }

        private void DataParsing_Load(object sender, EventArgs e)
        {
            // Removes the sample row that InitializeComponent adds for the designer.
            this.listView.Items.Clear();
            // The delegate fields must be filled before the list below is built, because
            // MessageDumpSingleFile receives them by ref.
            this.SetMessage_Del_RTKSTATUS1B = new SetMessageDelegate(DataParsingPanel.RTKSTATUS1BSetMessage);
            this.GetDumpString_Del_RTKSTATUS1B = new GetDumpStringDelegate(DataParsingPanel.RTKSTATUS1BGetDumpString);
            this.SetMessage_Del_MBRTK1B = new SetMessageDelegate(DataParsingPanel.MBRTK1BSetMessage);
            this.GetDumpString_Del_MBRTK1B = new GetDumpStringDelegate(DataParsingPanel.MBRTK1BGetDumpString);
            this.SetMessage_Del_NAVCONFIG1B = new SetMessageDelegate(DataParsingPanel.NAVCONFIG1BSetMessage);
            this.GetDumpString_Del_NAVCONFIG1B = new GetDumpStringDelegate(DataParsingPanel.NAVCONFIG1BGetDumpString);
            // These tab-separated column titles go to the single-file dumpers as their header
            // text.
            string rtkStatusTitle = "%RTKSTATUS1B: gps_week\tgps_secs\ttime_quality\tNavStatus\tPosSolMode\tdGPSMode\tRefStnID\tNumSatTrackBase\tNumSatTrackRover\tNumUsedL1\tNumUsedL2\tSearchFlag\tSearchDuration\tGPSL1AMB\tGPSL2AMB\tGPSWLAMB\tBaseN\tBaseE\tBaseU\tCorrAge\tGLNL1AMB\tGLNL2AMB\tGLNWLAMB\tWASL1AMB\tWASL2AMB\tWASWLAMB";
            string mbRtkTitle = "%MBRTK1B: Week\tTimeSec\tTimeSec_dT\tTimeConfidence\tTow(sec)\tBaseID\tNav valid\t3D\tRTK Mode\tNav Mode\tAmb Fixed\tHeading(deg)\tHeading RMS(deg)\tBaseline dN(m)\tBaseline dE(m)\tBaseline dU(m)\tRMS North(mm)\tRMS East(mm)\tRMS Up(mm)\tVel North(m/sec)\tVel East(m/sec)\tVel Up(m/sec)\tRTK Latercy(ms)\tBase dP Latercy(ms)";
            string navConfigTitle = "%NAVCONFIG1B: gps_week\tgps_secs\ttime_quality\tmode_2D\t_2D_manual_ht\tvalid_input_2d_ht\tndif_iono_enable\tndif_tropo_enable\tpdop_limit\tmin_no_of_sv\telev_mask_deg\tdGPS_In_enabled\tdGPS_In_tropo_enable\treject_non_dGPS_Nav_mode\tdGPS_In_no_Tgd\tdGPS_dual_nav_enabled\tdgpsSrc_noRTCM_Code\tdgpsSrc_noRTCM_RTK\tdgpsSrc_noSF\tdgpsSrc_noWAAS\tdgpsSrc_noCMR\tdgpsSrc_noRTK\tdgpsSrc_noRTK_SF\tdgps_RTCM_Code_max_age_sec\tdgps_SF_max_age_sec\tdgps_WAAS_max_age_sec\tdgps_RTK_max_age_sec\tnoRTKnav\tca_code_smoothing_period\tiono_free_smoothing_period\tRTK_Fix_Enable\tRTK_Srch_elev_mask_deg\tRTK_Nav_elev_mask_deg\tL1PNav_elev_mask_deg\tRTK_In_max_age\tbase_options_site_id\tbase_options_baseRTK\tbase_options_baseDGPS\tbase_options_elev_mask_deg\tbase_options_dynamic\tbase_options_RtcmNoTgd\tbase_options_eRtkSourceType\tbase_options_eDGpsType\tbase_options_rtcm3_bGPSOn\tbase_options_rtcm3_bGlonassOn\tbase_options_rtcm3_bGalileoOn\tbase_options_rtcm3_bHeightOn\tbPdFilter\tdisableL1FallBack\trmsThresholdL1FallBack\tbCalculateNMEAGBS\tbVelocitySmooth\tuseAdjustHt\tantennaAdjust\tset_enable\tdwRtkDynamic\tphaseFilterOption_dwPosModel\tphaseFilterOption_bSFStaticSite\tphaseFilterOption_bSFOptionEnable\tphaseFilterOption_bUsedAvgCodePhase\tphaseFilterOption_bSFReportAllSats\tphaseFilterOption_bSFDualOnly\trtkNavOption_dwPosModel\trtkNavOption_bTimeSynchronized\trtkNavOption_dwMultipath\tNUM_NAV_MODES\tnum_mode_precedence\tNavModes...\tmode_precedences...\n";
            // Each list row is itself a parser object, so checking a row selects that parser
            // directly; the final "ASCII message..." row is a placeholder that RegisterListeners
            // replaces with one parser per typed name.
            this.listView.Items.AddRange(new ListViewItem[] { new NovaDumpParser("PVT1B", "", Message.pvt1b), new NovaDumpParser("CHNLSTATUS1B", "", Message.chnlstatus1b), new NovaDumpParser("CHNLSTATUS1B", "AZEL", Message.chnlstatus1b), new NovaDumpParser("CHNLSTATUS1B", "TRK", Message.chnlstatus1b), new NovaDumpParser("CHNLSTATUS1B", "CNO", Message.chnlstatus1b), new NovaDumpParser("MEAS1B", "", Message.meas1b), new MessageDumpEPHEM1B("EPHEM1B", "", null), new NovaDumpParser("SFSATLIST1B", "", Message.sfsatlist1b), new NovaDumpParser("SFSTATUS1B", "", Message.sfstatus1b), new MessageDumpALM1B("ALM1B", "", null), new NovaDumpParser("ECHODGPSB", "", Message.echodgpsb), new MessageDumpSingleFile("RTKSTATUS1B", ref this.SetMessage_Del_RTKSTATUS1B, ref this.GetDumpString_Del_RTKSTATUS1B, rtkStatusTitle), new MessageDumpSingleFile("MBRTK1B", ref this.SetMessage_Del_MBRTK1B, ref this.GetDumpString_Del_MBRTK1B, mbRtkTitle), new MessageDumpSingleFile("NAVCONFIG1B", ref this.SetMessage_Del_NAVCONFIG1B, ref this.GetDumpString_Del_NAVCONFIG1B, navConfigTitle), new NovaDumpParser("ASCII message...", "", null) });
            this.readTask = new Thread(new ThreadStart(this.HandleFileRead));
            this.readTask.Start();
        }

        /// <summary>
        /// Returns true when at least one mnemonic got a parser; on false StartParsing opens no
        /// file and the run is skipped. An empty ASCII box only shows a message, and the other
        /// checked rows are still registered.
        /// </summary>
        private bool RegisterListeners(string logFileName)
        {
            this.activeParsers.Clear();
            foreach (NovaDumpParser checkedItem in this.listView.CheckedItems)
            {
                if (checkedItem.GetMnemonic().Contains("ASCII"))
                {
                    if (this.textBoxAsciiNames.Text.Length <= 0)
                    {
                        MessageBox.Show("Please enter an ASCII mnemonic");
                    }
                    else
                    {
                        // For input "gpgga gprmc" the split yields two names, and each gets a new
                        // parser under GPGGA and GPRMC.
                        char[] separators = new char[] { ' ', ',', '|', '.' };
                        string[] names = this.textBoxAsciiNames.Text.Split(separators);
                        for (int i = 0; i < names.Length; i++)
                        {
                            NovaDumpParser novaDumpParser = new NovaDumpParser(names[i].ToUpper(), "", null);
                            if (!this.activeParsers.ContainsKey(novaDumpParser.GetMnemonic()))
                            {
                                this.activeParsers.Add(novaDumpParser.GetMnemonic(), new List<NovaDumpParser>());
                            }
                            this.activeParsers[novaDumpParser.GetMnemonic()].Add(novaDumpParser);
                            novaDumpParser.Register(logFileName, this.checkBoxMatlab.Checked, this.checkBoxSplitFiles.Checked);
                        }
                    }
                }
                else
                {
                    if (!this.activeParsers.ContainsKey(checkedItem.GetMnemonic()))
                    {
                        this.activeParsers.Add(checkedItem.GetMnemonic(), new List<NovaDumpParser>());
                    }
                    this.activeParsers[checkedItem.GetMnemonic()].Add(checkedItem);
                    checkedItem.Register(logFileName, this.checkBoxMatlab.Checked, this.checkBoxSplitFiles.Checked);
                }
            }
            return this.activeParsers.Count > 0;
        }

        /// <summary>
        /// One button both starts and cancels, depending on its current text; only the button that
        /// started a run shows Cancel, since UpdateControls disables the other.
        /// </summary>
        private void HandleScanButtons(Button btn)
        {
            if (btn.Text.Equals(this.cancelText))
            {
                this.continueParsing = false;
                return;
            }
            this.readSem.Set();
        }

        /// <summary>
        /// Disables every input group while a run is active and swaps the starting button's text to
        /// Cancel; the false branch restores both buttons and hides the progress bar.
        /// </summary>
        private void UpdateControls(bool isParsing)
        {
            this.groupBoxFileInfo.Enabled = !isParsing;
            this.groupBoxFormat.Enabled = !isParsing;
            this.groupBoxList.Enabled = !isParsing;
            this.groupBoxTimeSpan.Enabled = !isParsing;
            this.groupBoxTruth.Enabled = !isParsing;
            if (isParsing)
            {
                this.progressBar.Visible = true;
                this.progressBar.Value = 0;
                if (this.scanForTimeOnly)
                {
                    this.buttonParse.Enabled = false;
                    this.buttonScan.Text = this.cancelText;
                    return;
                }
                this.buttonScan.Enabled = false;
                this.buttonParse.Text = this.cancelText;
                return;
            }
            this.progressBar.Visible = false;
            this.buttonParse.Enabled = true;
            this.buttonScan.Enabled = true;
            this.buttonParse.Text = "Start";
            this.buttonScan.Text = "Scan For Time Span";
        }
        /// <summary>
        /// Runs on the UI thread because it reads controls and shows message boxes. It returns null
        /// when nothing is checked or the file can't be opened, so the reader goes back to waiting.
        /// </summary>
        private FileStream StartParsing()
        {
            FileStream fileStream = null;
            if (this.InvokeRequired)
            {
                return this.Invoke(new StartParsingDel(StartParsing)) as FileStream;
            }
            // Scan mode passes no log file name to the parsers, since it only gathers time spans.
            if (this.RegisterListeners((this.scanForTimeOnly ? null : this.textBoxFilename.Text)))
            {
                try
                {
                    // FileMode.Open throws for a missing file, which lands in the catch below.
                    fileStream = new FileStream(this.textBoxFilename.Text, FileMode.Open, FileAccess.Read);
                }
                catch (Exception exception)
                {
                    // Nothing is parsed: the dump files just opened are closed and the panel stays
                    // ready for another try.
                    MessageBox.Show(exception.Message);
                    foreach (List<NovaDumpParser> parsers in this.activeParsers.Values)
                    {
                        parsers.ForEach(parser => parser.UnRegister());
                    }
                    return null;
                }
                // continueParsing is set here on the UI thread before Invoke returns, so the
                // reader's loop sees true when it starts.
                this.UpdateControls(true);
                this.continueParsing = true;
                this.sw.Restart();
            }
            return fileStream;
        }

        /// <summary>
        /// HandleFileRead closes the file itself and passes null, so for it this only restores the
        /// controls.
        /// </summary>
        private void StopParsing(FileStream fileToClose)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StopParsingDel(this.StopParsing), new object[] { fileToClose });
                return;
            }
            if (fileToClose != null)
            {
                fileToClose.Close();
            }
            this.UpdateControls(false);
        }

        /// <summary>
        /// The percent uses long arithmetic: at Position 30720 of Length 102400 the bar reads 30.
        /// An empty file never gets here, because its first Read returns 0 and the loop ends.
        /// </summary>
        private void UpdateParsing(FileStream logFile)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateParsingDel(this.UpdateParsing), new object[] { logFile });
                return;
            }
            this.progressBar.Value = Convert.ToInt32(logFile.Position * 100 / logFile.Length);
        }

        /// <summary>
        /// The reader thread body. WaitOne with no timeout only returns true, so the outer loop
        /// ends only when the thread is aborted. The buffer, Parser and lastCommands dictionary are
        /// reused across runs.
        /// </summary>
        private void HandleFileRead()
        {
            byte[] buffer = new byte[10240];
            Parser parser = new Parser();
            List<NovaDumpParser> list;
            Command lastCommand;
            // Holds the most recent command of each mnemonic during a scan; it is cleared at the
            // start of each run.
            Dictionary<string, Command> lastCommands = new Dictionary<string, Command>();
            while (this.readSem.WaitOne())
            {
                FileStream fileStream = this.StartParsing();
                if (fileStream != null)
                {
                    if (!fileStream.CanRead)
                    {
                        fileStream.Close();
                        continue;
                    }
                    lastCommands.Clear();
                    while (this.continueParsing)
                    {
                        // Read returns 0 at end of file, which ends the run just like a cancel
                        // does.
                        int bytesRead = fileStream.Read(buffer, 0, buffer.Length);
                        if (bytesRead <= 0)
                        {
                            break;
                        }
                        for (int i = 0; i < bytesRead; i++)
                        {
                            // A true result means this byte completed a command, which is then
                            // taken from the parser's queue.
                            if (parser.Parse(buffer[i]))
                            {
                                Command command = parser.Commands.Dequeue();
                                if (this.activeParsers.TryGetValue(command.Name, out list))
                                {
                                    // Computed once before the loop, because the first parser's
                                    // write to lastCommands would otherwise make the later parsers
                                    // of the same mnemonic miss the first occurrence.
                                    bool firstOccurrence = !lastCommands.ContainsKey(command.Name);
                                    foreach (NovaDumpParser novaDumpParser in list)
                                    {
                                        // Epochs are counted for every command in both modes.
                                        novaDumpParser.IncrementEpoch();
                                        // Scan mode keeps only the span of each mnemonic. Every
                                        // parser of the mnemonic dumps its first occurrence at
                                        // once, and later ones only replace the remembered
                                        // command, which is kept per mnemonic.
                                        if (this.scanForTimeOnly)
                                        {
                                            if (firstOccurrence)
                                            {
                                                lastCommands[command.Name] = command;
                                                novaDumpParser.ParseAndDump(command.FullLine, command.Data);
                                            }
                                            else
                                            {
                                                lastCommands[command.Name] = command;
                                            }
                                        }
                                        else
                                        {
                                            novaDumpParser.ParseAndDump(command.FullLine, command.Data);
                                        }
                                    }
                                }
                            }
                            else if (parser.CurrentMnemonic.Length > 0 && !this.activeParsers.ContainsKey(parser.CurrentMnemonic))
                            {
                                // Once the parser has a mnemonic that no registered parser wants,
                                // it is reset rather than left to finish that message.
                                parser.Reset();
                            }
                        }
                        // Progress is refreshed once per block; the call waits on the UI thread
                        // each time.
                        this.UpdateParsing(fileStream);
                    }
                    // Runs after both normal end and cancel. In scan mode each parser also dumps
                    // the last remembered command, so a mnemonic seen only once is dumped twice,
                    // as first and last. Every parser is then finished and unregistered.
                    foreach (List<NovaDumpParser> parsers in this.activeParsers.Values)
                    {
                        foreach (NovaDumpParser current in parsers)
                        {
                            if (this.scanForTimeOnly && lastCommands.TryGetValue(current.GetMnemonic(), out lastCommand))
                            {
                                current.ParseAndDump(lastCommand.FullLine, lastCommand.Data);
                            }
                            current.FinishDump();
                            current.UnRegister();
                        }
                    }
                    if (fileStream != null)
                    {
                        // Nulling the stream means StopParsing below only resets the controls.
                        fileStream.Close();
                        fileStream = null;
                    }
                    // Clears the shared binary parser so the next run starts fresh.
                    NovaDumpParser.BinaryParser.Reset();
                    this.StopParsing(fileStream);
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Only an OK result copies the name; the TextChanged handler then enables the run buttons.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialogData.ShowDialog() == DialogResult.OK)
            {
                this.textBoxFilename.Text = this.openFileDialogData.FileName;
            }
        }

        private void buttonParse_Click(object sender, EventArgs e)
        {
            // During a run only the starting button is enabled, so a Cancel press rewrites the
            // mode to the value it already had.
            this.scanForTimeOnly = false;
            this.HandleScanButtons(this.buttonParse);
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            // The reader reads this flag inside StartParsing, after the signal below.
            this.scanForTimeOnly = true;
            this.HandleScanButtons(this.buttonScan);
        }

        /// <summary>
        /// Sets each row's check box, which is what RegisterListeners reads through CheckedItems.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.listView.Items)
            {
                item.Checked = this.checkBoxSelectAll.Checked;
            }
        }

        private void textBoxFilename_TextChanged(object sender, EventArgs e)
        {
            // Rechecked on each text change, so both buttons stay off until the path names an
            // existing file.
            bool fileExists = File.Exists(this.textBoxFilename.Text);
            this.buttonParse.Enabled = fileExists;
            this.buttonScan.Enabled = fileExists;
        }

        private void openFileDialogData_FileOk(object sender, CancelEventArgs e)
        {
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion Member Methods

        /// <summary>
        /// Disposes only the designer-managed components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The time-span and truth-position text boxes start disabled, and the
        /// sample row added here is removed again in DataParsing_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "", "PHASENAVSTATUS1B", "AZEL", "1852 : 3378237000", "1852 : 3378237000", "438348" }, -1);
            this.groupBoxFileInfo = new GroupBox();
            this.buttonBrowse = new Button();
            this.textBoxFilename = new TextBox();
            this.labelFilename = new Label();
            this.openFileDialogData = new OpenFileDialog();
            this.groupBoxList = new GroupBox();
            this.checkBoxSelectAll = new CheckBox();
            this.textBoxAsciiNames = new TextBox();
            this.label1 = new Label();
            this.listView = new ListView();
            this.columnHeaderCheck = new ColumnHeader();
            this.columnHeaderNova = new ColumnHeader();
            this.columnHeaderSubId = new ColumnHeader();
            this.columnHeaderStart = new ColumnHeader();
            this.columnHeaderEnd = new ColumnHeader();
            this.columnHeaderEpoch = new ColumnHeader();
            this.buttonScan = new Button();
            this.label8 = new Label();
            this.checkBoxMatlab = new CheckBox();
            this.checkBoxSplitFiles = new CheckBox();
            this.label7 = new Label();
            this.textBoxHeight = new TextBox();
            this.label6 = new Label();
            this.textBoxLong = new TextBox();
            this.label5 = new Label();
            this.textBoxLat = new TextBox();
            this.textBoxEndTime = new TextBox();
            this.label3 = new Label();
            this.textBoxStartTime = new TextBox();
            this.label2 = new Label();
            this.groupBoxTruth = new GroupBox();
            this.groupBoxTimeSpan = new GroupBox();
            this.buttonParse = new Button();
            this.progressBar = new ProgressBar();
            this.labelDebug = new Label();
            this.groupBoxFormat = new GroupBox();
            this.groupBoxFileInfo.SuspendLayout();
            this.groupBoxList.SuspendLayout();
            this.groupBoxTruth.SuspendLayout();
            this.groupBoxTimeSpan.SuspendLayout();
            this.groupBoxFormat.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFileInfo
            // 
            this.groupBoxFileInfo.Controls.Add(this.buttonBrowse);
            this.groupBoxFileInfo.Controls.Add(this.textBoxFilename);
            this.groupBoxFileInfo.Controls.Add(this.labelFilename);
            this.groupBoxFileInfo.Location = new Point(3, 3);
            this.groupBoxFileInfo.Name = "groupBoxFileInfo";
            this.groupBoxFileInfo.Size = new Size(760, 78);
            this.groupBoxFileInfo.TabIndex = 0;
            this.groupBoxFileInfo.TabStop = false;
            this.groupBoxFileInfo.Text = "Select Data File";
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonBrowse.Location = new Point(679, 23);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new Size(75, 23);
            this.buttonBrowse.TabIndex = 2;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxFilename
            // 
            this.textBoxFilename.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxFilename.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.textBoxFilename.AutoCompleteSource = AutoCompleteSource.FileSystem;
            this.textBoxFilename.Location = new Point(66, 25);
            this.textBoxFilename.Name = "textBoxFilename";
            this.textBoxFilename.Size = new Size(607, 20);
            this.textBoxFilename.TabIndex = 1;
            this.textBoxFilename.TextChanged += new EventHandler(this.textBoxFilename_TextChanged);
            // 
            // labelFilename
            // 
            this.labelFilename.AutoSize = true;
            this.labelFilename.Location = new Point(6, 28);
            this.labelFilename.Name = "labelFilename";
            this.labelFilename.Size = new Size(54, 13);
            this.labelFilename.TabIndex = 0;
            this.labelFilename.Text = "File Name";
            // 
            // openFileDialogData
            // 
            this.openFileDialogData.FileName = "openFileDialog1";
            // 
            // groupBoxList
            // 
            this.groupBoxList.Controls.Add(this.checkBoxSelectAll);
            this.groupBoxList.Controls.Add(this.textBoxAsciiNames);
            this.groupBoxList.Controls.Add(this.label1);
            this.groupBoxList.Controls.Add(this.listView);
            this.groupBoxList.Location = new Point(3, 87);
            this.groupBoxList.Name = "groupBoxList";
            this.groupBoxList.Size = new Size(511, 430);
            this.groupBoxList.TabIndex = 1;
            this.groupBoxList.TabStop = false;
            this.groupBoxList.Text = "Select Messages to Extract";
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.AutoSize = true;
            this.checkBoxSelectAll.Location = new Point(10, 23);
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Padding = new Padding(2, 2, 0, 2);
            this.checkBoxSelectAll.Size = new Size(17, 18);
            this.checkBoxSelectAll.TabIndex = 2;
            this.checkBoxSelectAll.UseVisualStyleBackColor = true;
            this.checkBoxSelectAll.CheckedChanged += new EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // textBoxAsciiNames
            // 
            this.textBoxAsciiNames.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxAsciiNames.Location = new Point(203, 403);
            this.textBoxAsciiNames.Name = "textBoxAsciiNames";
            this.textBoxAsciiNames.Size = new Size(302, 20);
            this.textBoxAsciiNames.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 406);
            this.label1.Name = "label1";
            this.label1.Size = new Size(191, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "ASCII messages (seperated by spaces)";
            // 
            // listView
            // 
            this.listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listView.CheckBoxes = true;
            this.listView.Columns.AddRange(new ColumnHeader[] { this.columnHeaderCheck, this.columnHeaderNova, this.columnHeaderSubId, this.columnHeaderStart, this.columnHeaderEnd, this.columnHeaderEpoch });
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewItem1.StateImageIndex = 0;
            this.listView.Items.AddRange(new ListViewItem[] { listViewItem1 });
            this.listView.Location = new Point(6, 19);
            this.listView.Name = "listView";
            this.listView.Size = new Size(499, 376);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = View.Details;
            // 
            // columnHeaderCheck
            // 
            this.columnHeaderCheck.Width = 21;
            // 
            // columnHeaderNova
            // 
            this.columnHeaderNova.Text = "Message ID";
            this.columnHeaderNova.Width = 130;
            // 
            // columnHeaderSubId
            // 
            this.columnHeaderSubId.Text = "Sub ID";
            this.columnHeaderSubId.Width = 50;
            // 
            // columnHeaderStart
            // 
            this.columnHeaderStart.Text = "Start";
            this.columnHeaderStart.Width = 105;
            // 
            // columnHeaderEnd
            // 
            this.columnHeaderEnd.Text = "End";
            this.columnHeaderEnd.Width = 105;
            // 
            // columnHeaderEpoch
            // 
            this.columnHeaderEpoch.Text = "Epochs";
            this.columnHeaderEpoch.Width = 81;
            // 
            // buttonScan
            // 
            this.buttonScan.Enabled = false;
            this.buttonScan.Location = new Point(645, 465);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new Size(118, 23);
            this.buttonScan.TabIndex = 1;
            this.buttonScan.Text = "Scan for Time Span";
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new EventHandler(this.buttonScan_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(6, 99);
            this.label8.Name = "label8";
            this.label8.Size = new Size(199, 91);
            this.label8.TabIndex = 15;
            this.label8.Text = "Latitude/Longitude as DD MM SS.SSSS\r\nHeight as HH.HHHH\r\n\r\nExample:\r\nLatitude: 33 24 28.1234\r\nLongitude: -115 32 21.231\r\nHeight: 12.1234";
            // 
            // checkBoxMatlab
            // 
            this.checkBoxMatlab.AutoSize = true;
            this.checkBoxMatlab.Location = new Point(9, 28);
            this.checkBoxMatlab.Name = "checkBoxMatlab";
            this.checkBoxMatlab.Size = new Size(108, 17);
            this.checkBoxMatlab.TabIndex = 14;
            this.checkBoxMatlab.Text = "Format for Matlab";
            this.checkBoxMatlab.UseVisualStyleBackColor = true;
            // 
            // checkBoxSplitFiles
            // 
            this.checkBoxSplitFiles.AutoSize = true;
            this.checkBoxSplitFiles.Location = new Point(9, 51);
            this.checkBoxSplitFiles.Name = "checkBoxSplitFiles";
            this.checkBoxSplitFiles.Size = new Size(218, 17);
            this.checkBoxSplitFiles.TabIndex = 13;
            this.checkBoxSplitFiles.Text = "Create a new file after 64000 lines of text";
            this.checkBoxSplitFiles.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 79);
            this.label7.Name = "label7";
            this.label7.Size = new Size(55, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Height (m)";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxHeight.Enabled = false;
            this.textBoxHeight.Location = new Point(99, 76);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new Size(129, 20);
            this.textBoxHeight.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(6, 53);
            this.label6.Name = "label6";
            this.label6.Size = new Size(87, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Longitude (DMS)";
            // 
            // textBoxLong
            // 
            this.textBoxLong.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxLong.Enabled = false;
            this.textBoxLong.Location = new Point(99, 50);
            this.textBoxLong.Name = "textBoxLong";
            this.textBoxLong.Size = new Size(129, 20);
            this.textBoxLong.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(6, 27);
            this.label5.Name = "label5";
            this.label5.Size = new Size(78, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Latitude (DMS)";
            // 
            // textBoxLat
            // 
            this.textBoxLat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxLat.Enabled = false;
            this.textBoxLat.Location = new Point(99, 24);
            this.textBoxLat.Name = "textBoxLat";
            this.textBoxLat.Size = new Size(129, 20);
            this.textBoxLat.TabIndex = 6;
            // 
            // textBoxEndTime
            // 
            this.textBoxEndTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxEndTime.Enabled = false;
            this.textBoxEndTime.Location = new Point(70, 48);
            this.textBoxEndTime.Name = "textBoxEndTime";
            this.textBoxEndTime.Size = new Size(158, 20);
            this.textBoxEndTime.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Time End:";
            // 
            // textBoxStartTime
            // 
            this.textBoxStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxStartTime.Enabled = false;
            this.textBoxStartTime.Location = new Point(70, 22);
            this.textBoxStartTime.Name = "textBoxStartTime";
            this.textBoxStartTime.Size = new Size(158, 20);
            this.textBoxStartTime.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(58, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Time Start:";
            // 
            // groupBoxTruth
            // 
            this.groupBoxTruth.Controls.Add(this.label5);
            this.groupBoxTruth.Controls.Add(this.textBoxLat);
            this.groupBoxTruth.Controls.Add(this.label8);
            this.groupBoxTruth.Controls.Add(this.textBoxLong);
            this.groupBoxTruth.Controls.Add(this.label6);
            this.groupBoxTruth.Controls.Add(this.textBoxHeight);
            this.groupBoxTruth.Controls.Add(this.label7);
            this.groupBoxTruth.Location = new Point(529, 178);
            this.groupBoxTruth.Name = "groupBoxTruth";
            this.groupBoxTruth.Size = new Size(234, 199);
            this.groupBoxTruth.TabIndex = 17;
            this.groupBoxTruth.TabStop = false;
            this.groupBoxTruth.Text = "Truth Position";
            // 
            // groupBoxTimeSpan
            // 
            this.groupBoxTimeSpan.Controls.Add(this.label2);
            this.groupBoxTimeSpan.Controls.Add(this.textBoxStartTime);
            this.groupBoxTimeSpan.Controls.Add(this.label3);
            this.groupBoxTimeSpan.Controls.Add(this.textBoxEndTime);
            this.groupBoxTimeSpan.Location = new Point(529, 87);
            this.groupBoxTimeSpan.Name = "groupBoxTimeSpan";
            this.groupBoxTimeSpan.Size = new Size(234, 85);
            this.groupBoxTimeSpan.TabIndex = 18;
            this.groupBoxTimeSpan.TabStop = false;
            this.groupBoxTimeSpan.Text = "Time Span";
            // 
            // buttonParse
            // 
            this.buttonParse.Enabled = false;
            this.buttonParse.Location = new Point(529, 465);
            this.buttonParse.Name = "buttonParse";
            this.buttonParse.Size = new Size(75, 23);
            this.buttonParse.TabIndex = 19;
            this.buttonParse.Text = "Start";
            this.buttonParse.UseVisualStyleBackColor = true;
            this.buttonParse.Click += new EventHandler(this.buttonParse_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(529, 494);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(234, 23);
            this.progressBar.TabIndex = 20;
            this.progressBar.Visible = false;
            // 
            // labelDebug
            // 
            this.labelDebug.AutoSize = true;
            this.labelDebug.Location = new Point(526, 520);
            this.labelDebug.Name = "labelDebug";
            this.labelDebug.Size = new Size(0, 13);
            this.labelDebug.TabIndex = 21;
            // 
            // groupBoxFormat
            // 
            this.groupBoxFormat.Controls.Add(this.checkBoxMatlab);
            this.groupBoxFormat.Controls.Add(this.checkBoxSplitFiles);
            this.groupBoxFormat.Location = new Point(529, 383);
            this.groupBoxFormat.Name = "groupBoxFormat";
            this.groupBoxFormat.Size = new Size(234, 76);
            this.groupBoxFormat.TabIndex = 22;
            this.groupBoxFormat.TabStop = false;
            this.groupBoxFormat.Text = "Format File";
            // 
            // DataParsingPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFormat);
            this.Controls.Add(this.labelDebug);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonParse);
            this.Controls.Add(this.buttonScan);
            this.Controls.Add(this.groupBoxTimeSpan);
            this.Controls.Add(this.groupBoxTruth);
            this.Controls.Add(this.groupBoxList);
            this.Controls.Add(this.groupBoxFileInfo);
            this.Name = "DataParsingPanel";
            this.Size = new Size(773, 632);
            this.Load += new EventHandler(this.DataParsing_Load);
            this.groupBoxFileInfo.ResumeLayout(false);
            this.groupBoxFileInfo.PerformLayout();
            this.groupBoxList.ResumeLayout(false);
            this.groupBoxList.PerformLayout();
            this.groupBoxTruth.ResumeLayout(false);
            this.groupBoxTruth.PerformLayout();
            this.groupBoxTimeSpan.ResumeLayout(false);
            this.groupBoxTimeSpan.PerformLayout();
            this.groupBoxFormat.ResumeLayout(false);
            this.groupBoxFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

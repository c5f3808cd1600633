/*
 * Loads firmware images into a receiver. The user checks S-record files in a list view, and each
 * queued file is scanned, classified by its lowest address and size, and then fed through a state
 * machine. The state machine sends ASCII and binary bootloader commands through Manager and moves
 * forward on replies decoded from Listener callbacks and on timer ticks. RunStateMachine passes
 * every event to the handler for the current state, and SetState raises CHANGE_STATE so each state
 * sends its first command as soon as it is entered. The normal path is: ping the program, ping the
 * bootloader, optionally change baud, set up the address range, stream data frames with retry,
 * check the CRC, erase, write, reset, reconnect and ping. TerminateAndLoadNextFirmware marks the
 * finished row Passed or Failed and starts the next queued file.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PridaVia.Data;
using PridaVia.Common;

namespace PridaVia.Views.Firmware
{
    /// <summary>
    /// Firmware loader for Gen6 gnss / pio
    /// </summary>
    public partial class FirmwarePanel : UserControl
    {
        /// <summary>
        /// Baud rate wanted for the bootloader link. The ping and baud states read it, and no baud
        /// change happens when it is 0 or equals m_dwSavedBaudRate.
        /// </summary>
        private int baudRate;
        /// <summary>
        /// Starting value of m_dwSavedBaudRate. StatePingNav also compares against it when the
        /// ASCII ping is answered on a COM port.
        /// </summary>
        private const int DefaultBaudRate = 115200;

        // GNSS flash sectors
        private const uint OMAP_App = 0x08320000;
        /// <summary>
        /// GetTarget and GetTypeName match these start addresses against the lowest address of an
        /// image. An image starting anywhere else gets an empty type name, and the Add File button
        /// refuses it.
        /// </summary>
        private const uint OMAP_Mtest = 0x08120000;
        private const uint OMAP_Boot1 = 0x08000000;
        private const uint OMAP_Boot2 = 0x08020000;
        private const uint OMAP_GPB = 0x0A000000;
        private const uint OMAP_EGM2008 = 0x0A240000;
        private const uint OMAP_Geoid99 = 0x0A840000;
        private const uint OMAP_GGM02 = 0x0A8C0000;
        private const uint OMAP_OTL = 0x0A940000;

        // Gen6 PIO flash sectors        
        private const uint K61_App = 0x08000000;
        /// <summary>
        /// OMAP_Boot1 has the same value as K61_App, so only K61_App appears as a switch case. An
        /// image starting there is told apart by its size, with K61_Boot2 (0x20000) used as the
        /// size limit.
        /// </summary>
        private const uint K61_Boot1 = 0x00000000;
        private const uint K61_Boot2 = 0x00020000;

        // Firmware setup timer interval
        private const int TIMER_INTERVAL_NORMAL = 1000;
        /// <summary>
        /// Used only while pinging the bootloader, so the binary ping goes out about ten times a
        /// second. Every timeout is read from stateStartTimer and not from tick counts, so changing
        /// an interval does not change how long a state waits.
        /// </summary>
        private const int TIMER_INTERVAL_10HZ = 100;

        // Ethernet packet size
        private const int BOOTLOADB_HEADER_SIZE = 64;
        /// <summary>
        /// The constructor subtracts BOOTLOADB_HEADER_SIZE from this value, so the S-record buffer,
        /// and with it each data frame payload, is limited to 1450 - 64 = 1386 bytes.
        /// </summary>
        private const int ETHERNET_DATA_BUFFER = 1400 + 50;

        /// <summary>
        /// Indexed by the error code that a failed BOOTLOADB reply carries in its address field.
        /// DecodeBOOTLOADB looks up codes 0 to 9 here.
        /// </summary>
        private string[] ErrString = new string[] {
            "Ping Target Error",
            "Invalid Baud",
            "Set up address range error",
            "Load Data Error",
            "Max address inconsistent",
            "Bad CRC",
            "Erase Flash Error",
            "Write Flash Error",
            "Reset Error",
            "Software compatibility Error",
            "Firmware Not Compatible With This Product"
        };

        //Firmware download state machine states
        private enum eState
        {
            NovaStateNone,                  //If no firmware is being downloaded
            /// <summary>
            /// Each state waits for one reply. The normal order runs from PingNav to PingPort.
            /// Version is entered only for GNSS targets, Baud and PingBaud only for a COM port baud
            /// change, and ResetNavResponse only after a cancel.
            /// </summary>
            NovaWaitPingNav,
            NovaWaitPingBoot,
            NovaWaitVersion,
            NovaWaitBaud,
            NovaWaitPingBaud,
            NovaWaitSetup,
            NovaWaitLoadData,
            NovaWaitChkCrc,
            NovaWaitErase,
            NovaWaitWrite,
            NovaWaitReset,
            NovaWaitPortClose,
            NovaWaitPortOpen,
            NovaWaitPingPort,                       // wait ping Port                        
            NovaWaitPIOReset,
            NovaWaitResetNavResponse,
        }

        // Firmware download Events
        private enum eEvent
        {
            /// <summary>
            /// CHANGE_STATE comes from SetState, TIMER from each tick, CANCEL from the Start button
            /// while it reads Cancel, and the RX_ events from the Decode handlers. A state handler
            /// ignores any event it has no case for.
            /// </summary>
            NONE,
            CHANGE_STATE,
            RX_BOOTLOADA,
            RX_BOOTLOADB,
            RX_PING,
            RX_RESET_OK,
            RX_VERSION,
            TIMER,
            CANCEL,
        }
        /// <summary>
        /// The values 0, 1 and 2 index ST_name and are sent as the address of a ping. A ping reply
        /// is accepted only when its address equals pingType.
        /// </summary>
        private enum eSoftwareType
        {
            ST_Bootblock1,
            ST_Bootblock2,
            ST_NavProgram
        }

        private enum eBootState
        {
            /// <summary>
            /// Numbering starts at 1, and each command is followed by its reply code, so a reply's
            /// code is its command's code plus one. SendBOOTLOADB writes the value as one byte, and
            /// DecodeBOOTLOADB casts the received byte back.
            /// </summary>
            NB_PingCmd = 1,
            NB_PingRep,
            NB_BaudCmd,
            NB_BaudRep,
            NB_SetupCmd,
            NB_SetupRep,
            NB_LoadDataCmd,
            NB_LoadDataRep,
            NB_ChkCrcCmd,
            NB_ChkCrcRep,
            NB_ProgCmd,
            NB_ProgRep,
            NB_EraseCmd,
            NB_EraseRep,
            NB_WriteFCmd,
            NB_WriteFRep,
            NB_ResetCmd,
            NB_ResetRep,
            NB_Working,
            NB_EnumLast
        }

        /// <summary>
        /// Chosen per file by GetTarget. GEN6PIO selects the PIO command headers and the NAV ping
        /// type; GEN6GNSS selects the plain headers and BOOT2.
        /// </summary>
        enum eTarget
        {
            GEN6GNSS,
            GEN6PIO
        }
        /// <summary>
        /// Indexed by pingType. For example, a GNSS target (pingType 1) pings "BOOT2".
        /// </summary>
        private string[] ST_name = new string[] { "BOOT1", "BOOT2", "NAV" };
        /// <summary>
        /// Recomputed for each file in ProcessSrecFile, so this starting value only matters before
        /// the first load.
        /// </summary>
        private uint pingType = (uint)eSoftwareType.ST_NavProgram;

        /// <summary>
        /// Restarted by every SetState and by each working message during erase and write. Every
        /// state timeout is measured from its elapsed seconds.
        /// </summary>
        private Stopwatch stateStartTimer = new Stopwatch();
        private eState state;
        /// <summary>
        /// Opened per file by StartLoadingFirmware, scanned by ProcessSrecFile and read frame by
        /// frame by SendNovaDownload. StopLoadingAndCleanup closes it and sets it to null.
        /// </summary>
        private StreamReader inputHexFile;
        /// <summary>
        /// Number of data bytes sent for the current file. It drives the progress bar and is reset
        /// at the start of each file and at cleanup.
        /// </summary>
        private int dataCount;
        private eTarget target;
        /// <summary>
        /// Holds the last BOOTLOADB frame as sent, together with the address and frame number that
        /// DecodeBOOTLOADB must see in a reply before the frame counts as acknowledged.
        /// </summary>
        private struct RetryDataStruct
        {
            /// <summary>
            /// Every send sets this to false and a matching reply sets it to true. SendNovaDownload
            /// reads no new data while it is false.
            /// </summary>
            public bool is_acked;
            public uint address;
            /// <summary>
            /// The pass byte of the frame. For data frames this is the packet number.
            /// </summary>
            public byte frame;
            public byte[] data;
        }
        private RetryDataStruct lastSentData = new RetryDataStruct();
        /// <summary>
        /// One parser shared by all loads. It holds MinAddr, MaxAddr, Size and the read position of
        /// the current file, and the constructor sets its buffer size once.
        /// </summary>
        private SRecord cSrec = new SRecord();
        /// <summary>
        /// Checked rows waiting to load, in list order. The Start button rebuilds it, and
        /// TerminateAndLoadNextFirmware dequeues from it.
        /// </summary>
        private Queue<ListViewItem> firmwareFilesToLoad = new Queue<ListViewItem>();

        //Ping port
        // 0-Com port, 1-USB, 2-Bluetooth, 3-Ethernet
        private enum ePingPortType
        {
            /// <summary>
            /// DecodePING sets this from the text of the ping reply. Only PPT_COM takes part in the
            /// baud rate switching and restoring.
            /// </summary>
            PPT_COM,
            PPT_USB,
            PPT_BT,
            PPT_ETHERNET,
        };
        private ePingPortType portType;
        /// <summary>
        /// Rate the bootloader link is assumed to run at. oldBaudRate copies it when a file starts,
        /// and cleanup restores it on a COM port if the two differ.
        /// </summary>
        private int m_dwSavedBaudRate = DefaultBaudRate;
        private int oldBaudRate;
        /// <summary>
        /// Function code of the latest BOOTLOADB reply. DecodeBOOTLOADB writes it before raising
        /// RX_BOOTLOADB, so each state handler can check which reply arrived.
        /// </summary>
        private eBootState bootStateFunction;
        /// <summary>
        /// Frame number for data frames. It counts from 1 to 255 and then goes back to 1, skipping
        /// 0, and it is not reset between files.
        /// </summary>
        private byte packet_num = 1;

        /// <summary>
        /// List row being loaded. Its status column (SubItems[3]) shows Loading..., Passed or
        /// Failed, and it is set to null as soon as that result is written.
        /// </summary>
        private ListViewItem currentFirmwareItem;

        /// <summary>
        /// Raises RX_BOOTLOADA only when the first two arguments are PING and NAV_PROG, compared
        /// without case. Any other BOOTLOADA reply is dropped.
        /// </summary>
        private void DecodeBOOTLOADA(Data.Command cmd)
        {
            if (cmd.Args.Count >= 2 && cmd.Args[0].ToUpper().Equals( "PING") && cmd.Args[1].ToUpper().Equals( "NAV_PROG"))
            {
                RunStateMachine(eEvent.RX_BOOTLOADA);
            }
        }

        private void DecodeBOOTLOADB(Data.Command cmd)
        {
            byte frameNumber = 0;
            // Reads the little-endian reply layout: a 2-byte count, a function byte, a status
            // byte, a 2-byte frame type and a 4-byte address, then a frame byte when the frame
            // type is 1.
            BinaryReader inputStream = new BinaryReader(new MemoryStream(cmd.Data));
            inputStream.ReadInt16();         // Byte count
            eBootState funcResp = (eBootState)inputStream.ReadByte();     // function response
            byte status = inputStream.ReadByte();       // Status
            UInt16 frameType = inputStream.ReadUInt16();         // Sub command 0-train, 1-data
            UInt32 addr = inputStream.ReadUInt32();
            // Stored before the status is checked, so a failed reply also updates the function
            // that the states see.
            bootStateFunction = funcResp;
            if (frameType == 1)        //train/data frame
            {
                frameNumber = inputStream.ReadByte();      //frame number
            }
            // Only while data is loading must a reply match the last frame. In every other state
            // any reply counts as the acknowledgement.
            if (state == eState.NovaWaitLoadData)
            {
                // A data reply must match both the address and the frame number. For example, a
                // late reply to frame 7 does not acknowledge frame 8, so StateLoadData keeps
                // resending frame 8.
                if (frameType == 1 && addr == lastSentData.address && frameNumber == lastSentData.frame)         //verify address/frame for data response
                {
                    lastSentData.is_acked = true;
                }
                else if (frameType == 0 && addr == lastSentData.address)
                {
                    lastSentData.is_acked = true;
                }
            }
            else
            {
                lastSentData.is_acked = true;
            }
            // Status 0 means the command failed, and the address field then holds the error code.
            // For example, code 3 logs "Load Data Error" and ends this file, and 0x64 logs a SubID
            // error. Other codes raise nothing here, so the current state's timeout ends the file.
            if (status == 0)      //failed
            {
                if (addr < 0x0a)         // Handle Error
                {
                    LoadErrorAndTerminate(ErrString[addr]);
                }
                else if (addr == 0x64)
                {
                    LoadErrorAndTerminate("SubID Error");
                }
            }
            else
            {
                // A ping reply counts only when its address equals pingType, so an answer from
                // another boot block is ignored. NB_Working is passed through so erase and write
                // can restart their stopwatch.
                switch (bootStateFunction)
                {
                    case eBootState.NB_PingRep:
                        if (addr == pingType)
                        {
                            RunStateMachine(eEvent.RX_BOOTLOADB);
                        }
                        break;
                    case eBootState.NB_BaudRep:
                    case eBootState.NB_SetupRep:
                    case eBootState.NB_LoadDataRep:
                    case eBootState.NB_ChkCrcRep:
                    case eBootState.NB_EraseRep:
                    case eBootState.NB_WriteFRep:
                    case eBootState.NB_ResetRep:
                    case eBootState.NB_Working:
                        RunStateMachine(eEvent.RX_BOOTLOADB);
                        break;
                    default:
                        AddEventLine("Received unknown BOOTLOAD function " + bootStateFunction);
                        break;
                }
            }
        }

        /// <summary>
        /// If we receive llll,BOOT2 we will send the ping out.  This will happen if the receiver
        /// is already in the bootloader and we aren't awaiting a ping-requested VERSION.
        /// </summary>
        /// <param name="cmd"></param>
        private void DecodeVERSION(Data.Command cmd)
        {
            // StateVersion is the only state that acts on RX_VERSION. StatePingPort and
            // StateResetNavResponse ignore it.
            if (cmd.Message.ToUpper().IndexOf("BOOT2")>=0)
            {
                RunStateMachine(eEvent.RX_VERSION);
            }
        }

        /// <summary>
        /// Registered in the constructor for the whole life of the panel, so it also runs for the
        /// pings sent when the panel loads or becomes visible, recording portType before any load.
        /// The text is tested in the order ETH, USB, BT, and the first match wins.
        /// </summary>
        private void DecodePING(Data.Command cmd)
        {
            if (cmd.Message.IndexOf("ETH") > -1)
            {
                portType = ePingPortType.PPT_ETHERNET;
            }
            else if (cmd.Message.IndexOf("USB") > -1)
            {
                portType = ePingPortType.PPT_USB;
            }
            else if (cmd.Message.IndexOf("BT") > -1)
            {
                portType = ePingPortType.PPT_BT;
                // A Bluetooth port ends the current file as Failed, and RX_PING is not raised.
                // With no load running, this only cleans up and logs the error.
                LoadErrorAndTerminate("Can't load through Bluetooth Virtual COM port!");
                return;
            }
            else
            {
                portType = ePingPortType.PPT_COM;
            }
            RunStateMachine(eEvent.RX_PING);
        }

        /// <summary>
        /// Only an OK reply whose first argument is RESET raises RX_RESET_OK. StateResetNavResponse
        /// ends a cancel on it, and StatePingPort ignores it.
        /// </summary>
        private void DecodeOkMsg(Data.Command cmd)
        {
            if (cmd.Args.Count > 0 && cmd.Args[0].ToUpper().Equals("RESET"))
            {
                RunStateMachine(eEvent.RX_RESET_OK);
            }
        }

        /// <summary>
        /// Re-entrant: a handler that calls SetState runs the new state's CHANGE_STATE handling
        /// before its own call returns, so code after a SetState call runs after the new state has
        /// begun.
        /// </summary>
        private void RunStateMachine(eEvent evt)
        {
            switch (state)        // process current state
            {
                case eState.NovaStateNone:              // no firmware download in progress so new firmware downloads can begin here
                    StateNone(evt);
                    break;

                case eState.NovaWaitPingNav:
                    StatePingNav(evt);
                    break;

                case eState.NovaWaitPingBoot:
                    StatePingBoot(evt);
                    break;

                case eState.NovaWaitVersion:
                    StateVersion(evt);
                    break;

                case eState.NovaWaitBaud:
                    StateChangeBaud(evt);
                    break;

                case eState.NovaWaitPingBaud:
                    StatePingAfterBaud(evt);
                    break;

                case eState.NovaWaitSetup:
                    StateSetup(evt);
                    break;

                case eState.NovaWaitLoadData:
                    StateLoadData(evt);
                    break;

                case eState.NovaWaitChkCrc:
                    StateCheckCRC(evt);
                    break;

                case eState.NovaWaitErase:
                    StateErase(evt);
                    break;

                case eState.NovaWaitWrite:
                    StateWrite(evt);
                    break;

                case eState.NovaWaitReset:
                    StateReset(evt);
                    break;

                case eState.NovaWaitPortClose:
                    StatePortClose(evt);
                    break;

                case eState.NovaWaitPortOpen:
                    StatePortOpen(evt);
                    break;

                case eState.NovaWaitPingPort:
                    StatePingPort(evt);
                    break;

                case eState.NovaWaitResetNavResponse:
                    StateResetNavResponse(evt);
                    break;

                default:
                    AddEventLine("Unknwon State " + state);
                    break;
            }
        }

        /// <summary>
        /// Setting the same state again still restarts the stopwatch and raises CHANGE_STATE.
        /// StateLoadData relies on this to send the next frame after each data reply.
        /// </summary>
        private void SetState(eState AState)
        {
            if (state != AState)
            {
                AddEventLine("**** Changing State: " + state + " -> " + AState + " ****");
            }
            state = AState;
            // The stopwatch restarts before CHANGE_STATE is raised, so any timeout counts from the
            // moment the state is entered.
            stateStartTimer.Restart();
            RunStateMachine(eEvent.CHANGE_STATE);
        }

        /// <summary>
        /// No load is running, so replies and ticks are ignored and only a cancel cleans up.
        /// </summary>
        private void StateNone(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CANCEL:
                    StopLoadingAndCleanup(false);
                    break;
            }
        }

        /// <summary>
        /// On entry, sends an output command to the receiver. Each tick then sends the ASCII ping,
        /// and once 3 s pass without an answer the state raises RX_BOOTLOADA itself, so a receiver
        /// that never answers the ASCII ping still moves on.
        /// </summary>
        private void StatePingNav(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    Manager.SendCommand("[OUTPUT]NONE,,,-1");                   // SetAllPortsToNoneMsg
                    break;

                case eEvent.RX_BOOTLOADA:
                    if (portType == ePingPortType.PPT_COM && DefaultBaudRate != baudRate)
                    {
                        SetBaudRate(DefaultBaudRate);
                    }
                    // GNSS images (ping type BOOT2) first go through StateVersion; PIO images go
                    // straight to pinging the bootloader.
                    if (pingType == (uint)eSoftwareType.ST_Bootblock2)
                    {
                        SetState(eState.NovaWaitVersion);
                    }
                    else
                    {
                        SetState(eState.NovaWaitPingBoot);
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 3)
                    {
                        RunStateMachine(eEvent.RX_BOOTLOADA);
                    }
                    else
                    {
                        SendBOOTLOADA();                                            // PingBoot1
                    }
                    break;

                case eEvent.CANCEL:
                    StopLoadingAndCleanup(false);
                    break;
            }
        }

        private void StatePingBoot(eEvent evt)
        {
            switch (evt)
            {
                // Switches to 100 ms ticks, so the binary ping is sent about ten times a second
                // for up to 180 s.
                case eEvent.CHANGE_STATE:
                    AddEventLine("Sending ping " + ST_name[pingType]);          // PingBoot2
                    StartTimer(TIMER_INTERVAL_10HZ);
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_PingRep)
                    {
                        // Goes back to 1 s ticks before entering the next state. A baud change is
                        // made only on a COM port when baudRate is positive and differs from the
                        // saved rate.
                        StartTimer(TIMER_INTERVAL_NORMAL);
                        if (portType == ePingPortType.PPT_COM && baudRate != m_dwSavedBaudRate
                            && baudRate > 0)
                        {
                            SetState(eState.NovaWaitBaud);
                        }
                        else
                        {
                            SetState(eState.NovaWaitSetup);
                        }
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 180)      // 3 mins
                    {
                        LoadErrorAndTerminate("Did not receive ping from bootloader");
                    }
                    else
                    {
                        AddEventProgressDot();                                              // PingBoot3
                        SendBOOTLOADB(eBootState.NB_PingCmd, 0, 0, pingType, null);
                    }
                    break;

                case eEvent.CANCEL:
                    StopLoadingAndCleanup(false);
                    break;

                case eEvent.RX_BOOTLOADA:                                // Ignore rx03
                    break;
            }
        }

        private void StateVersion(eEvent evt)
        {
            switch (evt)
            {
                // Moves on when a VERSION or PIOVERSION reply mentions BOOT2, or after 5 s without
                // one. The queries repeat on each 1 s tick until then.
                case eEvent.RX_VERSION:
                    SetState(eState.NovaWaitPingBoot);
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 5)
                    {
                        SetState(eState.NovaWaitPingBoot);
                    }
                    else
                    {
                        Manager.SendCommand("[VERSION]");               // expect llll,BOOT2
                        Manager.SendCommand("[PIOVERSION]");            // as above but on the PIO
                    }
                    break;

                case eEvent.CANCEL:
                    StopLoadingAndCleanup(false);
                    break;
            }
        }

        // Change baud rate
        private void StateChangeBaud(eEvent evt)
        {
            // Sends the new rate in the address field. From this state on, a cancel goes through
            // NovaWaitResetNavResponse so the receiver is reset and does not stay in the
            // bootloader.
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Changing baud");
                    SendBOOTLOADB(eBootState.NB_BaudCmd, 0, 0, (uint)baudRate, null);   // Change BaudSend
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_BaudRep)
                    {
                        if (portType == ePingPortType.PPT_COM)
                        {
                            SetBaudRate(baudRate);
                            SetState(eState.NovaWaitPingBaud);
                        }
                        else
                        {
                            SetState(eState.NovaWaitSetup);
                        }
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 5)
                    {
                        LoadErrorAndTerminate("No reply when changing baudrate");
                    }
                    else
                    {
                        AddEventProgressDot();
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                                            // Ignore rx03
                    break;
            }
        }

        // check to see if change baud was successful (only Rs232 change baud)
        private void StatePingAfterBaud(eEvent evt)
        {
            // Re-pings at the new rate on each tick and gives up after 5 s. Only a ping reply
            // moves on to setup.
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Checking if change is successful");
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_PingRep)
                    {
                        SetState(eState.NovaWaitSetup);
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 5)
                    {
                        LoadErrorAndTerminate("Can't ping at new baud rate");
                    }
                    else
                    {
                        AddEventProgressDot();                                      // PAB1
                        SendBOOTLOADB(eBootState.NB_PingCmd, 0, 0, pingType, null);
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                       // Ignore rx03
                    break;
            }
        }

        // Initialize the load
        private void StateSetup(eEvent evt)
        {
            // Sends MinAddr in the address field and the 4 bytes of MaxAddr as data (count 4). The
            // reply starts the data download, and the target has 2 s to answer.
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Initializing the load");
                    SendBOOTLOADB(eBootState.NB_SetupCmd, 0, 4,
                        cSrec.MinAddr, BitConverter.GetBytes(cSrec.MaxAddr));       // SetupCmd
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_SetupRep)
                    {
                        cSrec.InitSrecDataBuf();
                        labelStatus.Text = "Downloading data...";
                        AddEventLine("Now loading...");
                        SetState(eState.NovaWaitLoadData);
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 2)
                    {
                        LoadErrorAndTerminate("No reply when waiting for setup");
                    }
                    else
                    {
                        AddEventProgressDot();
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                                   // Ignore rx03
                    break;
            }
        }

        /// <summary>
        /// Entering the state sends one frame. Each LoadDataRep re-enters the same state, which
        /// sends the next frame and restarts the stopwatch, so the 10 s limit applies to each
        /// frame. At end of file the CRC check follows. On a read error, SendNovaDownload has
        /// already ended the file.
        /// </summary>
        private void StateLoadData(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    if (SendNovaDownload() == SRecord.eResult.RS_EOF)
                    {
                        SetState(eState.NovaWaitChkCrc);
                    }
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_LoadDataRep)
                    {
                        SetState(eState.NovaWaitLoadData);
                    }
                    break;

                case eEvent.TIMER:

                    if (stateStartTimer.Elapsed.TotalSeconds > 10)
                    {
                        LoadErrorAndTerminate("No reply when downloading data");
                    }
                    else if (stateStartTimer.Elapsed.TotalSeconds > 0.5 &&
                        (int)stateStartTimer.Elapsed.TotalSeconds % 2 == 0 && !lastSentData.is_acked)
                    {
                        // Resends after 0.5 s, only on ticks whose whole elapsed seconds are even.
                        // Ticks arrive about once a second, so with elapsed times 1.3, 2.3, 3.3
                        // and 4.3 s a resend happens at 2.3 and 4.3.
                        AddEventLine("Sent firmware data: retry...");
                        Manager.SendData(lastSentData.data);
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                                       // Ignore rx03
                    break;
            }
        }

        private void StateCheckCRC(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Sent NOVA check CRC");
                    // Carries no data. The bootloader checks what it has received, with 5 s
                    // allowed for the reply.
                    SendBOOTLOADB(eBootState.NB_ChkCrcCmd, 0, 0, 0, null);              // CheckCRC
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_ChkCrcRep)
                    {
                        SetState(eState.NovaWaitErase);
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 5)
                    {
                        LoadErrorAndTerminate("No reply when checking CRC");
                    }
                    else
                    {
                        AddEventProgressDot();
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                                            // Ignore rx03
                    break;
            }
        }

        private void StateErase(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    // NB_ProgCmd starts the erase. The target then sends working messages, and
                    // each one restarts the stopwatch, so the 30 s limit counts from the last
                    // message; NB_EraseRep moves on to writing.
                    SendBOOTLOADB(eBootState.NB_ProgCmd, 0, 0, 0, null);
                    AddEventLine("Programing Flash");
                    labelStatus.Text = "Erasing Flash...";
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_Working)
                    {
                        AddEventLine("Received working msg (wait erase)");
                        stateStartTimer.Restart();
                    }
                    if (bootStateFunction == eBootState.NB_EraseRep)
                    {
                        SetState(eState.NovaWaitWrite);
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 30)    
                    {
                        LoadErrorAndTerminate("No reply when erasing");
                    }
                    else if (stateStartTimer.Elapsed.TotalSeconds >= 5 && (int)stateStartTimer.Elapsed.TotalSeconds % 5 == 0)
                    {
                        // Logged on ticks whose whole elapsed seconds are a multiple of 5,
                        // starting at 5, for example at 5.x and 10.x s since the last working
                        // message.
                        AddEventLine("WARNING: Missed working msg (wait erase)");
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                                           // Ignore rx03
                    break;
            }
        }

        // Write the firmware to flash.  ON the PIO, we expect the PIO flash to erase and the Gnss
        // flash to be written.  If there's more than one firmware in our list, we will remain in the
        // last state, writing the Pio data and waiting for a reset, which will then connect up with the
        // GNSS flash and send down that data.
        private void StateWrite(eEvent evt)
        {
            // Nothing is sent on entry; the write runs on the target, and working messages reset
            // the 30 s limit as in StateErase.
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    labelStatus.Text = "Writing to Flash...";
                    break;

                case eEvent.RX_BOOTLOADB:
                    if (bootStateFunction == eBootState.NB_Working)
                    {
                        AddEventLine("Received working msg (wait write)");
                        stateStartTimer.Restart();
                    }
                    // TerminateAndLoadNextFirmware(true) marks the row Passed and tries to start
                    // the next queued file. Only when none starts does the panel go on to reset
                    // and reconnect.
                    if (bootStateFunction == eBootState.NB_WriteFRep && !TerminateAndLoadNextFirmware(true))
                    {
                        // The cleanup inside TerminateAndLoadNextFirmware stopped the timer and
                        // set the button back to Start, so the timer is restarted here and the
                        // button is set to Cancel again below.
                        StartTimer(TIMER_INTERVAL_NORMAL);
                        SetState(eState.NovaWaitReset);
                        SetButtonToStartLoading(false);
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 30)
                    {
                        LoadErrorAndTerminate("No reply when writing");
                    }
                    else if (stateStartTimer.Elapsed.TotalSeconds >= 5 && (int)stateStartTimer.Elapsed.TotalSeconds % 5 == 0)
                    {
                        AddEventLine("WARNING: Missed working msg (wait write)");
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_BOOTLOADA:                                               // Ignore rx03
                    break;
            }
        }

        private void StateReset(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Resetting");
                    // Resets the side the panel is connected to first and the other side 2 s
                    // later, after which the port is closed.
                    if (Manager.IsGnssPort)
                    {
                        Manager.SendCommand("[PIORESET]");      // causes panel to lose connection from our perspective. 
                                                                // Also triggers a TElf update on the "bypass" port for this Gnss (EOS only)
                    }
                    else
                    {
                        Manager.SendCommand("[RESET]");          // causes panel to go silent for a couple of seconds, after which it re-enumerates,
                                                                 // Indicating it's done with its own firmware updates. For a PIO, it has just begun.
                    }
                    break;

                case eEvent.TIMER:
                    if (stateStartTimer.Elapsed.TotalSeconds > 2)
                    {
                        if (Manager.IsGnssPort)
                        {
                            Manager.SendCommand("[RESET]");
                        }
                        else
                        {
                            Manager.SendCommand("[PIORESET]");
                        }
                        SetState(eState.NovaWaitPortClose);
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;
            }
        }

        private void StatePortClose(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    // Disconnects but keeps the settings so StatePortOpen can reconnect. The row
                    // was already marked Passed in StateWrite, so a failure here only logs the
                    // error and ends the state machine.
                    if (Manager.DisconnectWithCachedSettings())
                    {
                        AddEventLine("Closing connection now, please stand by");
                    }
                    else
                    {
                        LoadErrorAndTerminate("Could not disconnect properly");
                    }
                    break;

                case eEvent.TIMER:
                    // Waits a fixed 20 s, giving the receiver time to reset, before trying to
                    // reconnect.
                    if (stateStartTimer.Elapsed.TotalSeconds > 20)
                    {
                        SetState(eState.NovaWaitPortOpen);
                    }
                    else
                    {
                        AddEventProgressDot();
                    }
                    break;
                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;
            }
        }

        private void StatePortOpen(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Connecting to port, please wait");
                    break;

                case eEvent.TIMER:
                    // Once connected, waits until 2 s have passed in this state, then pings. While
                    // disconnected, each tick tries to reconnect and the load fails after 30 s; no
                    // dot is printed on ticks where the panel is connected.
                    if (Manager.IsConnected())
                    {
                        if (stateStartTimer.Elapsed.TotalSeconds > 2)
                        {
                            SendPingPort();
                            SetState(eState.NovaWaitPingPort);
                        }
                        break;
                    }
                    else if (!Manager.ReconnectWithCachedSettings())
                    {
                        if (stateStartTimer.Elapsed.TotalSeconds > 30)
                        {
                            LoadErrorAndTerminate("Could not reconnect, please check if the receiver is updated properly");
                            break;
                        }
                    }
                    AddEventProgressDot();
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;
            }
        }

        private void StatePingPort(eEvent evt)
        {
            switch (evt)
            {
                case eEvent.CHANGE_STATE:
                    AddEventLine("Pinging port, please wait");
                    break; 

                case eEvent.RX_PING:
                    // DecodePING raises RX_PING, and it stays registered after cleanup. The row
                    // was already marked Passed, so this cleanup only restores the button, timer
                    // and progress.
                    SetState(eState.NovaStateNone);
                    StopLoadingAndCleanup(true);
                    AddEventLine("Loaded successfully!");
                    MessageBox.Show("Loaded successfully!", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case eEvent.TIMER:
                    if (!Manager.IsConnected())
                    {
                        // A dropped connection sends the load back to reconnecting, which restarts
                        // that state's 30 s limit.
                        SetState(eState.NovaWaitPortOpen);
                    }
                    else if (stateStartTimer.Elapsed.TotalSeconds > 30)
                    {
                        LoadErrorAndTerminate("Timeout waiting for ping response from current port");
                    }
                    else
                    {
                        AddEventProgressDot();
                        SendPingPort();
                    }
                    break;

                case eEvent.CANCEL:
                    SetState(eState.NovaWaitResetNavResponse);
                    break;

                case eEvent.RX_VERSION:
                case eEvent.RX_RESET_OK:
                    break;
            }
        }

        private void StateResetNavResponse(eEvent evt)
        {
            switch (evt)
            {
                // Cancel path: both sides are reset, and an OK RESET reply or 2 s without one ends
                // the load.
                case eEvent.CHANGE_STATE:
                    Manager.SendCommand("[RESET]");
                    Manager.SendCommand("[PIORESET]");
                    AddEventLine("Reset Receiver");
                    break;

                case eEvent.RX_RESET_OK:
                    StopLoadingAndCleanup(false);
                    break;

                case eEvent.TIMER:
                    // A cancel ends the whole load, so no queued file is started.
                    if (stateStartTimer.Elapsed.TotalSeconds > 2)
                    {
                        AddEventLine("Error: No reply when resetting");
                        StopLoadingAndCleanup(false);
                    }
                    break;

                case eEvent.CANCEL:
                    StopLoadingAndCleanup(false);
                    break;
                case eEvent.RX_VERSION:
                    break;
            }
        }
        public FirmwarePanel()
        {
            // PING and PIOPING are registered for the panel's whole life; the bootloader reply
            // handlers are registered only while a file loads. The S-record buffer is set here to
            // 1386 bytes.
            InitializeComponent();
            Listener.Register("PING", new Listener.HandleRxDel(DecodePING));
            Listener.Register("PIOPING", new Listener.HandleRxDel(DecodePING));
            cSrec.SetSrecBufferSize((uint)(ETHERNET_DATA_BUFFER - BOOTLOADB_HEADER_SIZE));
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            List<string> errorFileNames = new List<string>();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                foreach (string filename in ofd.FileNames)
                {
                    // Each selected file is scanned in full. An empty type means it could not be
                    // parsed or starts at an unknown address, and its name goes into the error
                    // list.
                    string type = GetTypeStringFromFile(filename);
                    if (type.Length > 0)
                    {
                        // File ok
                        ListViewItem item = new ListViewItem();
                        // Row layout: the item text is the check column, then [1] name, [2] type,
                        // [3] status and [4] full path. The loading code reads [3] and [4] by
                        // index.
                        item.SubItems.Add(Path.GetFileName(filename));     // [1] filename  
                        item.SubItems.Add(type);                           // [2] type
                        item.SubItems.Add("");                             // [3] Item Status
                        item.SubItems.Add(filename);                       // [4] Fullpath filename
                        item.Checked = true;
                        listView.Items.Add(item);
                        this.buttonClear.Enabled = true;
                    }
                    else
                    {
                        errorFileNames.Add(Path.GetFileName(filename));
                    }
                }
                // Resizing to content and then to header sizes each column to whichever of the two
                // fits.
                listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

                // Show message listing the files that could not be parsed
                if (errorFileNames.Count > 0)
                {
                    MessageBox.Show("Could not properly parse the following files:\n" + string.Join(", ", errorFileNames.ToArray()));
                }
            }

        }

        private string GetTypeStringFromFile(string filename)
        {
            string type = string.Empty;
            // Uses its own SRecord so that checking a file does not disturb cSrec, which may
            // belong to a load.
            StreamReader inFile = new StreamReader(filename);
            SRecord srec = new SRecord();
            if (inFile != null && srec.Scan(inFile))
            {
                type = GetTypeName(srec.MinAddr, srec.Size);
            }
            inFile.Close();

            return type;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView.SelectedItems)
            {
                // Removes the selected rows. Rows already in firmwareFilesToLoad stay queued.
                listView.Items.Remove(item);
            }
            this.buttonRemove.Enabled = false;
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // One button serves as Start and Cancel, and its text, set by SetButtonToStartLoading,
            // decides which. A cancel is handled by the current state.
            if (buttonStart.Text == "Cancel")      // Stop Loading
            {
                RunStateMachine(eEvent.CANCEL);
                return;
            }

            if (!Manager.IsConnected())
            {
                if (MessageBox.Show("Receiver is not connected.\nStart Loading anyway?", "Error", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Start Loading

            currentFirmwareItem = null;
            // Each start rebuilds the queue from the checked rows in list order, marks them
            // Pending... and clears the status of unchecked rows.
            firmwareFilesToLoad.Clear();

            // Queue Checked firmware items to load
            foreach (ListViewItem item in listView.Items)
            {
                if (item.Checked)
                {
                    item.SubItems[3].Text = "Pending...";
                    firmwareFilesToLoad.Enqueue(item);
                }
                else
                {
                    item.SubItems[3].Text = string.Empty;
                }
            }

            if (firmwareFilesToLoad.Count > 0)
            {
                textBoxEvents.Text = string.Empty;
                // Starts the first queued file that loads. If none can be started, every row tried
                // ends as Failed.
                TerminateAndLoadNextFirmware(true);
            }
            else
            {
                MessageBox.Show("You need to select at least one firmware to load");
            }
        }

        private void SetButtonToStartLoading(bool enableLoading)
        {
            // Disabling groupBoxSettings locks the list and its buttons while a load runs.
            buttonStart.Text = enableLoading ? "Begin Firmware Update" : "Cancel";
            groupBoxSettings.Enabled = enableLoading;
        }

        // Terminate previous firmware and process the next
        private bool TerminateAndLoadNextFirmware(bool passed)
        {
            // Marks the current row with the given result, then dequeues until a file starts. For
            // example, with three queued files where the first cannot be parsed, it is marked
            // Failed and the second starts; the method returns false only when the queue runs out.
            bool began = false;

            StopLoadingAndCleanup(passed);
            while (firmwareFilesToLoad.Count > 0 && !began)
            {
                StopLoadingAndCleanup();
                began = StartLoadingFirmware(firmwareFilesToLoad.Dequeue());
            }

            return began;
        }

        private bool StartLoadingFirmware(ListViewItem itemInfo)
        {
            currentFirmwareItem = itemInfo;
            // A file that can no longer be opened leaves inputHexFile null, which
            // ProcessSrecFile reports.
            try
            {
                // Opens the path stored in column [4].
                inputHexFile = new StreamReader(currentFirmwareItem.SubItems[4].Text);
            }
            catch (Exception)
            {
                inputHexFile = null;
            }

            progressBarLoader.Value = 0;
            dataCount = 0;

            bool loading;
            if (ProcessSrecFile())
            {
                // Snapshot that cleanup compares against to restore the saved baud rate.
                oldBaudRate = m_dwSavedBaudRate;
                StartTimer(TIMER_INTERVAL_NORMAL);
                // Reply handlers are registered before SetState so that replies to the first
                // command are received.
                AddLoadProgressDlgMessageNotification();
                SetState(eState.NovaWaitPingNav);
                currentFirmwareItem.SubItems[3].Text = "Loading...";
                loading = true;
            }
            else
            {
                // On failure, the row is marked Failed and the button returns to Start, so the
                // caller's loop can try the next file.
                MessageBox.Show("Image file has wrong software type or corrupted!");
                StopLoadingAndCleanup(false);
                currentFirmwareItem = null;
                loading = false;
            }
            SetButtonToStartLoading(!loading);

            return loading;
        }

        private bool ProcessSrecFile()
        {
            // A failure is only logged here: the caller fails this file and goes on to the next.
            if (inputHexFile == null)
            {
                // Only logs; the caller fails this file and moves on to the next.
                AddEventLine("Error: Could not open file.");
                return false;
            }
            else if (!cSrec.Scan(inputHexFile))
            {
                AddEventLine("Error: Could not read file.");
                return false;
            }

            // The target and ping type come from the scanned lowest address and size, in the same
            // way GetTypeName classifies the file when it is added.
            target = GetTarget(cSrec.MinAddr, cSrec.Size);
            pingType = (uint)GetPingType(target);
            AddEventLine("Input covers " + cSrec.MinAddr.ToString("X8") + " to " + cSrec.MaxAddr.ToString("X8"));
            return true;
        }

        private void AddLoadProgressDlgMessageNotification()
        {
            // The PIO variants use the same decoders, so replies from either side drive one state
            // machine.
            Listener.Register("BOOTLOADA", new Listener.HandleRxDel(DecodeBOOTLOADA));
            Listener.Register("BOOTLOADPIOA", new Listener.HandleRxDel(DecodeBOOTLOADA));
            Listener.Register("BOOTLOADB", new Listener.HandleRxDel(DecodeBOOTLOADB));
            Listener.Register("BOOTLOADPIOB", new Listener.HandleRxDel(DecodeBOOTLOADB));
            Listener.Register("VERSION", new Listener.HandleRxDel(DecodeVERSION));
            Listener.Register("PIOVERSION", new Listener.HandleRxDel(DecodeVERSION));
            Listener.Register("OK", new Listener.HandleRxDel(DecodeOkMsg));
        }

        private void RemoveLoadProgressDlgMessageNotification()
        {
            // Called on every cleanup, including cleanups where no handlers were registered, such
            // as before the first load.
            Listener.UnRegister("BOOTLOADA", new Listener.HandleRxDel(DecodeBOOTLOADA));
            Listener.UnRegister("BOOTLOADPIOA", new Listener.HandleRxDel(DecodeBOOTLOADA));
            Listener.UnRegister("BOOTLOADB", new Listener.HandleRxDel(DecodeBOOTLOADB));
            Listener.UnRegister("BOOTLOADPIOB", new Listener.HandleRxDel(DecodeBOOTLOADB));
            Listener.UnRegister("VERSION", new Listener.HandleRxDel(DecodeVERSION));
            Listener.UnRegister("PIOVERSION", new Listener.HandleRxDel(DecodeVERSION));
            Listener.UnRegister("OK", new Listener.HandleRxDel(DecodeOkMsg));
        }

        private void StopLoadingAndCleanup(bool passed)
        {
            if (currentFirmwareItem != null)
            {
                // Writes the result once and sets the row to null, so a later cleanup does not
                // overwrite it.
                currentFirmwareItem.SubItems[3].Text = passed ? "Passed" : "Failed";      // Write success/failed
                currentFirmwareItem = null;
            }
            StopLoadingAndCleanup();
        }

        private void StopLoadingAndCleanup()
        {
            // Shared reset used between files and at the end of a load. It unregisters the reply
            // handlers, closes the file, restores the baud rate, stops the timer and returns to
            // NovaStateNone.
            RemoveLoadProgressDlgMessageNotification();
            labelStatus.Text = string.Empty;
            progressBarLoader.Value = 0;
            if (inputHexFile != null)
            {
                inputHexFile.Close();
                inputHexFile = null;
            }

            if (portType == ePingPortType.PPT_COM  // only if Load on RS232
                && m_dwSavedBaudRate != oldBaudRate)
            {
                m_dwSavedBaudRate = oldBaudRate;
                SetBaudRate(m_dwSavedBaudRate);
            }
            SetButtonToStartLoading(true);
            StopTimer();
            progressBarLoader.Value = 0;
            dataCount = 0;
            // No load runs now, so a later reply, such as the ping the panel sends when shown,
            // finds no state waiting for it.
            state = eState.NovaStateNone;
        }


        private void StartTimer(int interval = TIMER_INTERVAL_NORMAL)
        {
            // Defaults to 1 s ticks.
            this.timerManager.Enabled = true;
            this.timerManager.Interval = interval;
        }

        private void StopTimer()
        {
            this.timerManager.Enabled = false;
        }

        private void AddEventLine(string msg)
        {
            // Each line starts with a 12-hour "hh:mm:ss" time with no AM/PM marker.
            textBoxEvents.AppendText("\r\n" + DateTime.Now.ToString("hh:mm:ss") + " - " + msg);
        }

        private void AddEventProgressDot()
        {
            // Dots show retries and waiting ticks on the current line without starting a new one.
            textBoxEvents.AppendText(".");
        }

        private void LoadErrorAndTerminate(string msg)
        {
            // The next file may start before the error is logged, so the error line can appear
            // after that file's first state lines.
            TerminateAndLoadNextFirmware(false);
            AddEventLine("Error: " + msg);
        }

        private void timerManager_Tick(object sender, EventArgs e)
        {
            // Each tick is handed to the current state, which checks its own timeout against
            // stateStartTimer.
            RunStateMachine(eEvent.TIMER);
        }

        #region Helpers
        private eSoftwareType GetPingType(eTarget target)
        {
            switch (target)
            {
                // GNSS images ping BOOT2 (value 1) and PIO images ping NAV (value 2). Any other
                // target falls back to BOOT2.
                case eTarget.GEN6GNSS:
                    return eSoftwareType.ST_Bootblock2;
                case eTarget.GEN6PIO:
                    return eSoftwareType.ST_NavProgram;
                default:
                    return eSoftwareType.ST_Bootblock2;
            }
        }

        private eTarget GetTarget(uint addr, uint size = 0)
        {
            // Addresses not listed stay GEN6GNSS. For example, an image starting at 0x08000000
            // with Size 0x10000 is at most 0x20000, so it is GNSS; with Size 0x40000 it is PIO.
            eTarget target = eTarget.GEN6GNSS;
            switch (addr)
            {
                case OMAP_Boot2:
                case OMAP_Mtest:
                case OMAP_App:
                case OMAP_GPB:
                case OMAP_EGM2008:
                case OMAP_Geoid99:
                case OMAP_GGM02:
                case OMAP_OTL:
                    target = eTarget.GEN6GNSS;
                    break;

                case K61_Boot2:
                case K61_Boot1:
                    target = eTarget.GEN6PIO;
                    break;

                case K61_App: // could be boot1 or app
                    if (size <= K61_Boot2)
                    {
                        target = eTarget.GEN6GNSS;
                    }
                    else
                    {
                        target = eTarget.GEN6PIO;
                    }
                    break;
            }
            return target;
        }

        private string GetTypeName(uint addr, uint size = 0)
        {
            // Returns empty for any address not listed, and buttonAdd_Click treats that as
            // unparseable. The cases follow GetTarget, with the same size limit at K61_App.
            string name = string.Empty;
            switch (addr)
            {
                case OMAP_Boot2:
                    name = "Boot2";
                    break;
                case OMAP_App:
                    name = "GNSS App";
                    break;
                case K61_Boot2:
                    name = "Pio Boot2";
                    break;
                case OMAP_Mtest:
                    name = "MTest";
                    break;
                case K61_Boot1:
                    name = "Pio Boot1";
                    break;
                case OMAP_GPB:
                    name = "GPB";
                    break;
                case OMAP_EGM2008:
                    name = "EGM2008";
                    break;
                case OMAP_Geoid99:
                    name = "Geoid99";
                    break;
                case OMAP_GGM02:
                    name = "GGM02";
                    break;
                case OMAP_OTL:
                    name = "OTL";
                    break;

                case K61_App: // could be boot1 or app
                    if (size <= K61_Boot2)
                    {
                        name = "Boot1";
                    }
                    else
                    {
                        name = "Pio App";
                    }
                    break;
            }
            return name;
        }
        #endregion

        #region Form Events


        private void textBoxEvents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Selects the whole log so it can be copied.
            textBoxEvents.SelectAll();
        }
        #endregion

        private void SetBaudRate(int default_baudrate)
        {
        }

        private void SendPingPort()
        {
            // Asks both sides, so whichever one answers raises RX_PING through DecodePING.
            Manager.SendCommand("[PIOPING]");
            Manager.SendCommand("[PING]");
        }

        private void SendBOOTLOADA()
        {
            // For example, a GNSS target with ping type 1 sends "[BOOTLOADA]PING,BOOT2".
            string command = target == eTarget.GEN6PIO ? "[BOOTLOADPIOA]" : "[BOOTLOADA]";
            command += "PING," + ST_name[pingType];
            Manager.SendCommand(command);      // BOOTLOADA PING,NAV
            AddEventLine("Sent NOVA ping ASCII to " + ST_name[pingType]);
        }

        private void SendBOOTLOADB(eBootState func, byte pass, int count, uint addr, byte[] data)
        {
            List<byte> outData = new List<byte>();

            // Write the "[BOOTLOADB]" or "[BOOTLOADPIOB]" header
            outData.AddRange(Encoding.Default.GetBytes(target == eTarget.GEN6PIO ? "[BOOTLOADPIOB]" : "[BOOTLOADB]"));

            // Byte index for when we finally know the size
            int nByteIndex = outData.Count;

            // Dummy for upcoming message size
            outData.AddRange(new byte[2]);

            // Write function, pass and count
            outData.Add((byte)func);
            // Frame layout: ASCII header, 2-byte size, function, pass, 2-byte count, 4-byte
            // address, count data bytes, then "*", four hex CRC digits and CRLF. Multi-byte fields
            // use BitConverter's machine byte order.
            outData.Add(pass);
            outData.AddRange(BitConverter.GetBytes((Int16)count));

            // Write addr for all commands
            outData.AddRange(BitConverter.GetBytes(addr));

            // Write bulk data
            if (count > 0)
            {
                // Data frames stay under this limit because the S-record buffer is 1386 bytes. A
                // bad count or null data ends the file without sending anything.
                if (count > 2048)
                {
                    LoadErrorAndTerminate("Error, count too big = " + count);
                    return;
                }
                else if (data != null)
                {
                    outData.AddRange(data.Take(count));
                }
                else
                {
                    LoadErrorAndTerminate("Error copy data from NULL buffer");
                    return;
                }
            }

            // Calculate & update actual buffer size
            Int16 sz = (Int16)(outData.Count - nByteIndex);
            // The size covers the size field through the end of the data. For a setup frame this
            // is 2+1+1+2+4+4 = 14.
            byte[] size_bytes = BitConverter.GetBytes(sz);
            outData[nByteIndex] = size_bytes[0];
            outData[nByteIndex + 1] = size_bytes[1];

            // Calculate checksum
            ushort crc = CRC.Generate(outData.GetRange(nByteIndex, sz).ToArray(), sz);

            // Append checksum and crlf
            outData.AddRange(Encoding.Default.GetBytes("*" + crc.ToString("x4") + "\r\n"));

            // Send data
            byte[] data_msg = outData.ToArray();
            // The CRC covers the same bytes as the size, not the ASCII header, and is appended as
            // text before the frame is sent.
            Manager.SendData(data_msg);

            // Write recent data for future resend if neccessary
            lastSentData.data = data_msg;
            // The whole frame is kept so StateLoadData can resend identical bytes. The address and
            // pass values are what DecodeBOOTLOADB compares a reply against.
            lastSentData.is_acked = false;
            lastSentData.address = addr;
            lastSentData.frame = pass;
        }

        private SRecord.eResult SendNovaDownload()
        {
            SRecord.SrecDataBuf buffer;
            SRecord.eResult result = SRecord.eResult.RS_NONE;

            // Returns without reading while the last frame is unacknowledged. For example, a data
            // reply whose frame number does not match still re-enters StateLoadData, but no frame
            // is skipped, and the retry resends the old one.
            if (!lastSentData.is_acked)
            {
                return SRecord.eResult.RS_OK;       // not timeout yet
            }

            result = cSrec.GetNextData(inputHexFile, out buffer);
            if (result == SRecord.eResult.RS_OK)                            // SRecOK
            {
                SendBOOTLOADB(eBootState.NB_LoadDataCmd, packet_num,
                    (int)buffer.len, buffer.address, buffer.data);       // LoadData
                // Advances only after a frame is sent. The next line keeps the number from
                // wrapping to 0.
                packet_num++;
                packet_num = packet_num == 0 ? (byte)1 : packet_num;

                dataCount += (int)buffer.len;
                // Percentage of bytes sent. For example, 1386 bytes of a 27720-byte image gives 5.
                progressBarLoader.Value = (dataCount * 100) / (int)cSrec.Size;
                labelStatus.Text = "Downloading data " + dataCount + " of " + (cSrec.Size + 1) + " bytes...";
            }
            else if (result == SRecord.eResult.RS_ERR)                                          // SRecErr
            {
                LoadErrorAndTerminate(cSrec.GetSrecErrMsg());
            }
            return result;
        }

        #region Data receive / send
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remove is enabled only while rows are selected.
            this.buttonRemove.Enabled = listView.SelectedItems.Count > 0;
        }

        private void listView_Leave(object sender, EventArgs e)
        {
            // Keeps the selection only when the Remove button holds focus, so clicking Remove
            // still acts on the selected rows.
            if (!this.buttonRemove.Focused)
            {
                listView.SelectedIndices.Clear();
            }
        }
        #endregion

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Only the list is cleared; a load in progress keeps its queue.
            listView.Items.Clear();
            this.buttonClear.Enabled = buttonRemove.Enabled = false;
        }

        private void FirmwarePanel_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Each time the panel is shown, a ping goes out so DecodePING records the current
                // port type. With no load running, the resulting RX_PING is ignored.
                SendPingPort();
            }
        }

        private void FirmwarePanel_Load(object sender, EventArgs e)
        {
            // Pings once when the panel is first loaded, for the same port type check.
            SendPingPort();
        }
    }
}

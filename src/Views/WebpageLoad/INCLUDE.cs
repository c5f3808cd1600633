using System;

namespace PridaVia.Views.WebpageLoad
{
    public enum eNovaState
    {
        /// <summary>
        /// Every wait state is numbered in sequence after 0, so inserting one renumbers all later
        /// states.
        /// </summary>
        NovaStateNone = 0,
        NovaWaitPing,
        NovaWaitGetFile,
        NovaWaitSetup,
        NovaWaitLoadData,
        NovaWaitChkCrc,
        NovaWaitWrite,
        NovaWaitCancel,
        NovaWaitUSBPortClose,
        NovaWaitUSBPortOpen,
        NovaWaitPingRestart
    };

    //Ping Packet port types 
    enum ePingPortType
    {
        PPT_COM = 0,
        PPT_USB = 1,
        PPT_BT = 2,
        PPT_ETHERNET = 3,
        PPT_COM_FIXEDBAUD = 4,
    }

    enum ePortType
    {
        //Type of port used to connect to NOVA device
        PT_COM1 = 1,
        /// <summary>
        /// Values 1 to 6 follow the COM port number, so PT_COM3 is 3.
        /// </summary>
        PT_COM2 = 2,
        PT_COM3 = 3,
        PT_COM4 = 4,
        PT_COM5 = 5,
        PT_COM6 = 6,
        PT_USB = 7,
        PT_BLUETOOTH = 8,
        PT_ETH1 = 9,
        PT_ETH2 = 10,
        PT_ETH3 = 11,
        PT_ETH4 = 12
    };

    //Interface packet type
    enum InterfaceCmd
    {
        WB_PingCmd = 1,
        WB_PingRep = 2,
        WB_SetupCmd = 3,
        WB_SetupRep = 4,
        WB_LoadDataCmd = 5,
        WB_LoadDataRep = 6,
        WB_ChkCrcCmd = 7,
        WB_ChkCrcRep = 8,
        WB_WriteFCmd = 9,
        WB_WriteFRep = 10,
        WB_PingVer1Rep = 11,
        /// <summary>
        /// WB_EnumLast sits one past the highest command code, so a value is a known command only
        /// when it is at least 1 and below 12.
        /// </summary>
        WB_EnumLast = 12
    };

    //Web related error codes
    enum WebRet
    {
        /// <summary>
        /// WebERR is 0, so a WebRet left at its default reads as an error until a step sets WebOK.
        /// </summary>
        WebERR = 0,             // Error exist = default
        WebOK,                  // Command executed successfully
        WebEndOfList,
        WebNA,                  // Data not available
        WebFileOpenError,       // Unable to open the file
        WebFileTooBig,
        WebFileNoData
    };
}

// CHNLSTATUS1B: the state of every tracking channel. Its dump has four views: all fields (""),
// azimuth and elevation (AZEL), tracking state (TRK) and carrier to noise (CNO).
var CHNLSTATUS1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["numChannels", "u8"],
    ["channels", [
        ["channel", "u8"],
        ["svid", "u8"],
        ["system", "u8"],       // 0 GPS, 1 Galileo, 2 SBAS, 3 GLONASS, 4 BeiDou, 5 QZSS
        ["azimuth", "u16"],     // degrees
        ["elevation", "i8"],    // degrees
        ["trackState", "u8"],
        ["cno", "u8"]           // dB-Hz
    ], "numChannels"]
];

var CHNLSTATUS1B_VIEWS = {
    AZEL: ["week", "TOWms", "channels", "svid", "azimuth", "elevation"],
    TRK: ["week", "TOWms", "channels", "svid", "trackState"],
    CNO: ["week", "TOWms", "channels", "svid", "cno"]
};

function chnlstatus1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "CHNLSTATUS1B", CHNLSTATUS1B_LAYOUT, msg);
    };
    this.generateDumpString = function (isTitle, dumpId) {
        return dumpLayout(this, CHNLSTATUS1B_LAYOUT, isTitle, CHNLSTATUS1B_VIEWS[dumpId]);
    };
}

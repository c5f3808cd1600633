// SFSTATUS1B: the state of the correction-service reception.
var SFSTATUS1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["satId", "u8"],            // the satellite in use
    ["locked", "bool"],
    ["cno", "u8"],              // dB-Hz
    ["licenseValid", "bool"],
    ["correctionAge", "f32"],   // s
    ["messagesReceived", "u32"],
    ["messagesBad", "u32"]
];

function sfstatus1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "SFSTATUS1B", SFSTATUS1B_LAYOUT, msg);
    };
    this.generateDumpString = function (isTitle, dumpId) {
        return dumpLayout(this, SFSTATUS1B_LAYOUT, isTitle);
    };
}

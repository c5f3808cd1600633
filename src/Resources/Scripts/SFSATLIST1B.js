// SFSATLIST1B: the correction-service satellites and how each is received.
var SFSATLIST1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["numSats", "u8"],
    ["sats", [
        ["satId", "u8"],
        ["longitude", "f32"],   // degrees
        ["azimuth", "u16"],     // degrees
        ["elevation", "i8"],    // degrees
        ["cno", "u8"],          // dB-Hz
        ["tracked", "bool"]
    ], "numSats"]
];

function sfsatlist1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "SFSATLIST1B", SFSATLIST1B_LAYOUT, msg);
    };
    this.generateDumpString = function (isTitle, dumpId) {
        return dumpLayout(this, SFSATLIST1B_LAYOUT, isTitle);
    };
}

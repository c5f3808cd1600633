// ECHODGPSB: a differential correction message as the receiver took it in, echoed whole.
var ECHODGPSB_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["port", "u8"],             // where it came in
    ["format", "u8"],           // 0 RTCM 2, 1 RTCM 3, 2 CMR
    ["stationId", "u16"],
    ["age", "f32"],             // s
    ["length", "u16"],
    ["bytes", [["byte", "u8"]], "length"]
];

function echodgpsbb_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "ECHODGPSB", ECHODGPSB_LAYOUT, msg);
    };
    // The echoed bytes are written as one hex field.
    this.generateDumpString = function (isTitle, dumpId) {
        var hex = "";
        for (var i = 0; !isTitle && i < this.bytes.length; i++) {
            hex += ("0" + this.bytes[i].byte.toString(16).toUpperCase()).slice(-2);
        }
        return dumpLayout(this, ECHODGPSB_LAYOUT.slice(0, 7), isTitle) + "\t" + (isTitle ? "data" : hex);
    };
}

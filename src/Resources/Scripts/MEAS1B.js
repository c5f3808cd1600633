// MEAS1B: the raw measurements of every tracked signal.
var MEAS1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["numMeas", "u8"],
    ["meas", [
        ["svid", "u8"],
        ["system", "u8"],       // 0 GPS, 1 Galileo, 2 SBAS, 3 GLONASS, 4 BeiDou, 5 QZSS
        ["signal", "u8"],       // 0 L1, 1 L2, 2 L5
        ["pseudorange", "f64"], // m
        ["carrierPhase", "f64"],// cycles
        ["doppler", "f32"],     // Hz
        ["cno", "u8"],          // dB-Hz
        ["lockTime", "u32"]     // ms
    ], "numMeas"]
];

function meas1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "MEAS1B", MEAS1B_LAYOUT, msg);
    };
    this.generateDumpString = function (isTitle, dumpId) {
        return dumpLayout(this, MEAS1B_LAYOUT, isTitle);
    };
}

// ALM1B: the almanac of one satellite. PridaViaDLL writes its dump; the script only reads it.
var ALM1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["gnssType", "u8"],         // 0 GPS, 1 Galileo, 2 SBAS, 3 GLONASS, 4 BeiDou, 5 QZSS
    ["svid", "u8"],
    ["health", "u8"],
    ["toa", "u32"],             // time of almanac, s
    ["almanacWeek", "u16"],
    ["e", "f64"],
    ["deltaI", "f64"],          // rad
    ["omegaDot", "f64"],        // rad/s
    ["sqrtA", "f64"],           // sqrt(m)
    ["omega0", "f64"],          // rad
    ["argPerigee", "f64"],      // rad
    ["m0", "f64"],              // rad
    ["af0", "f64"],             // s
    ["af1", "f64"]              // s/s
];

function alm1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "ALM1B", ALM1B_LAYOUT, msg);
    };
}

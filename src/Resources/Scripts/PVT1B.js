// PVT1B: the receiver's position, velocity and time solution.
var PVT1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["navValid", "bool"],       // the solution is valid
    ["navMode", "u8"],          // 0 none, 1 autonomous, 2 differential, 3 RTK float, 4 RTK fixed
    ["satsUsed", "u8"],
    ["latitude", "f64"],        // degrees
    ["longitude", "f64"],       // degrees
    ["height", "f64"],          // m above the ellipsoid
    ["velNorth", "f32"],        // m/s
    ["velEast", "f32"],
    ["velUp", "f32"],
    ["pdop", "f32"],
    ["hdop", "f32"],
    ["vdop", "f32"]
];

function pvt1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "PVT1B", PVT1B_LAYOUT, msg);
    };
    this.generateDumpString = function (isTitle, dumpId) {
        return dumpLayout(this, PVT1B_LAYOUT, isTitle);
    };
}

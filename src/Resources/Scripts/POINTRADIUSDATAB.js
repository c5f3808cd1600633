// POINTRADIUSDATAB: the centre and radius of the area a point-radius licence allows.
var POINTRADIUSDATAB_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["standardLat", "f64"],     // degrees
    ["standardLon", "f64"],     // degrees
    ["radius", "f32"]           // km
];

function pointradiusdatab_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "POINTRADIUSDATAB", POINTRADIUSDATAB_LAYOUT, msg);
    };
}

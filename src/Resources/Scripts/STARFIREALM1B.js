// STARFIREALM1B: where the correction-service satellites are and on which frequency.
var STARFIREALM1B_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["numSats", "u8"],
    ["sats", [
        ["satId", "u8"],
        ["longitude", "f32"],   // degrees
        ["frequency", "f64"]    // MHz
    ], "numSats"]
];

function starfirealm1b_obj() {
    this.update = function (msg) {
        return fetchMessage(this, "STARFIREALM1B", STARFIREALM1B_LAYOUT, msg);
    };
}

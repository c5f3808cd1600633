// SFLICENSEB: the correction-service licences the receiver holds, in two slots. primary and
// backup give the slot of each licence, -1 when there is none.
var SFLICENSEB_LICENSE = [
    ["activeFlag", "u8"],
    ["elapsedFlag", "u8"],      // 1 counts elapsed days, 0 calendar days
    ["preciseFlag", "u8"],
    ["netAuthFlag", "u8"],
    ["issueYear", "u16"],
    ["issueMonth", "u8"],
    ["issueDay", "u8"],
    ["issueHour", "u8"],
    ["issueMinute", "u8"],
    ["issueSecond", "u8"],
    ["startYear", "u16"],
    ["startMonth", "u8"],
    ["startDay", "u8"],
    ["endYear", "u16"],
    ["endMonth", "u8"],
    ["endDay", "u8"],
    ["regionCode", "u8"],       // 0 global, 1 point radius
    ["daysLicensed", "i16"],
    ["daysLeft", "i16"]
];

var SFLICENSEB_LAYOUT = [
    ["week", "u16"],            // GPS week
    ["TOWms", "u32"],           // time of week, ms
    ["primary", "i16"],
    ["backup", "i16"],
    ["lic", SFLICENSEB_LICENSE, 2]
];

function sflicensebDate(year, month, day) {
    return year + "-" + ("0" + month).slice(-2) + "-" + ("0" + day).slice(-2);
}

function sflicenseb_obj() {
    this.update = function (msg) {
        if (!fetchMessage(this, "SFLICENSEB", SFLICENSEB_LAYOUT, msg)) {
            return false;
        }
        for (var i = 0; i < this.lic.length; i++) {
            var l = this.lic[i];
            l.active = l.activeFlag ? "Yes" : "No";
            l.elapsed = l.elapsedFlag ? "Elapsed" : "Calendar";
            l.precise = l.preciseFlag ? "Precise" : "Standard";
            l.netAuth = l.netAuthFlag ? "Yes" : "No";
            l.issueDate = sflicensebDate(l.issueYear, l.issueMonth, l.issueDay);
            l.issueTime = ("0" + l.issueHour).slice(-2) + ":" + ("0" + l.issueMinute).slice(-2) + ":" + ("0" + l.issueSecond).slice(-2);
            l.startDate = sflicensebDate(l.startYear, l.startMonth, l.startDay);
            l.endDate = sflicensebDate(l.endYear, l.endMonth, l.endDay);
            l.region = l.regionCode ? "Point Radius" : "Global";
        }
        return true;
    };
}

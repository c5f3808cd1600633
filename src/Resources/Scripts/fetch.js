// fetch: the readers that the message scripts share, the script twin of Common/Fetch.cs.
//
// A message script describes its payload once, as a layout: a list of [name, type] in payload
// order, little-endian, where type is one of FETCH_SIZES, or [name, layout, count] for a group
// repeated count times, count being a number or the name of a field read before it.

var FETCH_SIZES = { u8: 1, i8: 1, bool: 1, u16: 2, i16: 2, u32: 4, i32: 4, f32: 4, f64: 8 };

// True when msg, a received line "[NAME]" + hex of the length bytes and payload, is the binary
// message name; its payload is then read into obj by the layout.
function fetchMessage(obj, name, layout, msg) {
    var head = "[" + name + "]";
    if (typeof msg !== "string" || msg.indexOf(head) !== 0) {
        return false;
    }
    var hex = msg.substring(head.length);
    var bytes = new Uint8Array(hex.length / 2);
    for (var i = 0; i < bytes.length; i++) {
        bytes[i] = parseInt(hex.substr(i * 2, 2), 16);
    }
    fetchLayout(obj, layout, new DataView(bytes.buffer), { index: 2 });
    return true;
}

function fetchLayout(obj, layout, view, at) {
    for (var i = 0; i < layout.length; i++) {
        var name = layout[i][0], type = layout[i][1];
        if (typeof type === "string") {
            obj[name] = fetchValue(view, type, at);
        } else {
            var count = typeof layout[i][2] === "number" ? layout[i][2] : obj[layout[i][2]];
            obj[name] = [];
            for (var n = 0; n < count; n++) {
                var item = {};
                fetchLayout(item, type, view, at);
                obj[name].push(item);
            }
        }
    }
}

function fetchValue(view, type, at) {
    var i = at.index;
    at.index += FETCH_SIZES[type];
    switch (type) {
        case "u8": return view.getUint8(i);
        case "i8": return view.getInt8(i);
        case "bool": return view.getUint8(i) !== 0;
        case "u16": return view.getUint16(i, true);
        case "i16": return view.getInt16(i, true);
        case "u32": return view.getUint32(i, true);
        case "i32": return view.getInt32(i, true);
        // A float holds about seven digits; more would only show its rounding.
        case "f32": return Number(view.getFloat32(i, true).toPrecision(7));
        case "f64": return view.getFloat64(i, true);
    }
    throw new Error("unknown type " + type);
}

// The title line (names) or the data line (values of the last update) of a layout, separated by
// tabs. A repeated group gives each of its names once, marked "...", and the values of every
// item. When keep is given, only the fields it names are written.
function dumpLayout(obj, layout, isTitle, keep) {
    var cells = [];
    for (var i = 0; i < layout.length; i++) {
        var name = layout[i][0], type = layout[i][1];
        if (keep && keep.indexOf(name) < 0) {
            continue;
        }
        if (typeof type === "string") {
            cells.push(isTitle ? name : String(obj[name]));
        } else if (isTitle) {
            var names = dumpLayout({}, type, true, keep);
            if (names.length > 0) {
                cells.push(names.split("\t").join("...\t") + "...");
            }
        } else {
            for (var n = 0; n < (obj[name] || []).length; n++) {
                var values = dumpLayout(obj[name][n], type, false, keep);
                if (values.length > 0) {
                    cells.push(values);
                }
            }
        }
    }
    return cells.join("\t");
}

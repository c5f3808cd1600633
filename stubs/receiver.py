#!/usr/bin/env python3
"""Stand-in for the GNSS receiver that PridaVia talks to.

The receiver is a device, so this small program plays it on this machine. It holds its own state
(ports, Bluetooth, USB, radio, Ethernet, logging, scheduled outputs, ...) and answers the
program's commands from that state, over TCP and UDP on 127.0.0.1 and over a pseudo-terminal whose
path it prints. Text replies are "[MNEMONIC]text" CR LF; binary replies are "[NAMEB]", a
little-endian u16 length counting itself, the payload, and a "*hhhh" CR LF trailer.

    python3 stubs/receiver.py [--port 4361] [--baud 38400] [--store receiver-store]

The serial side answers only at COM1's configured speed: reading the pty's settings on the
master side shows the speed the program set on its side.
"""
import argparse
import os
import re
import socket
import struct
import sys
import termios
import threading
import time
import tty

SPEEDS = {getattr(termios, 'B%d' % b): b for b in (1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200)}


def crc16(data):
    """CRC-16-CCITT (polynomial 0x1021, initial value 0xFFFF), as the program computes it."""
    crc = 0xFFFF
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else crc << 1
            crc &= 0xFFFF
    return crc


def binary_frame(name, payload):
    body = struct.pack('<H', len(payload) + 2) + payload
    return b'[' + name.encode() + b']' + body + b'*%04X\r\n' % crc16(body)


# -------------------------------------------------------------------- binary messages
#
# Each payload is laid out as the program reads it: the scripts in src/Resources/Scripts and
# PridaViaDLL (src/Native). Formats are little-endian struct formats; "*n" in the library's
# formats is a run of bytes counted by field n.

GPS_EPOCH = 315964800       # 1980-01-06 in Unix time
LEAP_SECONDS = 18

NAVCONFIG1B_FORMAT = '<HdBBfBBBfBfBBBBBBBBBBBBHHHHBHHBfffHHBBfBBBBBBBBBBfBBBfBIIBBBBBIBIBB'
EPHEM1B_FORMATS = {
    0: '<HdBBBHBBBBBHH' + 'd' * 12 + 'II' + 'd' * 7,     # GPS
    1: '<HdBBBHBBBHH' + 'd' * 13 + 'II' + 'd' * 7,       # Galileo
    2: '<BHdBBBBIB' + 'd' * 11,                         # SBAS
    3: '<HdBBBBBIIdd' + 'd' * 9 + 'BBBBBBdHBbb',        # GLONASS
    4: '<HdBBBHBBBHH' + 'd' * 13 + 'II' + 'd' * 7,       # BeiDou
}


def gps_time():
    seconds = time.time() - GPS_EPOCH + LEAP_SECONDS
    return int(seconds // 604800), int(seconds % 604800 * 1000)


def sample(fmt, base):
    """Values for every field of fmt, from base up, so that each field shows what it holds."""
    values = []
    for i, code in enumerate(fmt.lstrip('<')):
        if code in 'fd':
            values.append(base + i + 0.25)
        elif code == 'b':
            values.append((base + i) % 100 - 50)
        else:
            values.append((base + i) % 200)
    return values


class Messages:
    """Encodes the binary messages from the receiver's state and its clock."""

    def __init__(self, receiver):
        self.rx = receiver

    def payloads(self, name):
        week, tow = gps_time()
        encode = getattr(self, name.lower(), None)
        return None if encode is None else encode(week, tow)

    def start1b(self, week, tow):
        return [struct.pack('<HIH', week, tow, 1)]

    def pvt1b(self, week, tow):
        return [struct.pack('<HIBBBdddffffff', week, tow, 1, 4, len(self.rx.satellites), 33.4078125, -111.9301758, 387.625,
                            0.25, -0.5, 0.125, 1.5, 0.875, 1.25)]

    def chnlstatus1b(self, week, tow):
        body = struct.pack('<HIB', week, tow, len(self.rx.satellites))
        for channel, (svid, system, azimuth, elevation, cno) in enumerate(self.rx.satellites):
            body += struct.pack('<BBBHbBB', channel + 1, svid, system, azimuth, elevation, 0x0F, cno)
        return [body]

    def meas1b(self, week, tow):
        body = struct.pack('<HIB', week, tow, len(self.rx.satellites))
        for svid, system, azimuth, elevation, cno in self.rx.satellites:
            body += struct.pack('<BBBddfBI', svid, system, 0, 20000000.5 + svid * 1000 + tow % 1000, 105000000.25 + svid, -1250.5 + svid,
                                cno, 60000 + tow % 100000)
        return [body]

    def sfsatlist1b(self, week, tow):
        body = struct.pack('<HIB', week, tow, 2)
        body += struct.pack('<BfHbBB', 1, -98.0, 215, 42, 45, 1) + struct.pack('<BfHbBB', 3, 25.0, 120, 12, 38, 0)
        return [body]

    def sfstatus1b(self, week, tow):
        return [struct.pack('<HIBBBBfII', week, tow, 1, 1, 45, 1 if self.rx.license['primary'] >= 0 else 0, 2.5, tow // 1000, 3)]

    def echodgpsb(self, week, tow):
        data = bytes([0xD3, 0x00, 0x13]) + bytes(range(19))
        return [struct.pack('<HIBBHfH', week, tow, 2, 1, 1234, 1.5, len(data)) + data]

    def starfirealm1b(self, week, tow):
        return [struct.pack('<HIB', week, tow, 2) + struct.pack('<Bfd', 1, -98.0, 1545.5) + struct.pack('<Bfd', 3, 25.0, 1539.75)]

    def alm1b(self, week, tow):
        return [struct.pack('<HIBBBIHddddddddd', week, tow, system, svid, 0, 405504, week, 0.0125 + svid / 1000.0, 0.0065, -7.9e-9,
                            5153.625, 1.25 + svid / 10.0, 0.75, 2.5, 1.5e-5, 0.0)
                for svid, system, azimuth, elevation, cno in self.rx.satellites]

    def ephem1b(self, week, tow):
        return [struct.pack('<B', system) + struct.pack(EPHEM1B_FORMATS[system], *sample(EPHEM1B_FORMATS[system], svid))
                for svid, system, azimuth, elevation, cno in self.rx.satellites if system in EPHEM1B_FORMATS]

    def rtkstatus1b(self, week, tow):
        values = sample('<HdBBBBHBBBBBfBBBdddfBBBBBB', 3)
        values[0:2] = [week, tow / 1000.0]
        return [struct.pack('<HdBBBBHBBBBBfBBBdddfBBBBBB', *values)]

    def mbrtk1b(self, week, tow):
        values = sample('<HIfBdHBBBBBffdddffffffHH', 5)
        values[0:2] = [week, tow // 1000]
        return [struct.pack('<HIfBdHBBBBBffdddffffffHH', *values)]

    def navconfig1b(self, week, tow):
        values = sample(NAVCONFIG1B_FORMAT, 1)
        values[0:2] = [week, tow / 1000.0]
        values[-2:] = [3, 2]
        return [struct.pack(NAVCONFIG1B_FORMAT, *values) + bytes([4, 5, 6]) + bytes([1, 2])]

    def sflicenseb(self, week, tow):
        lic = self.rx.license
        body = struct.pack('<HIhh', week, tow, lic['primary'], lic['backup'])
        for slot in lic['slots']:
            body += struct.pack('<BBBBHBBBBBHBBHBBBhh', *slot)
        return [body]

    def pointradiusdatab(self, week, tow):
        lat, lon, radius = self.rx.point_radius
        return [struct.pack('<HIddf', week, tow, lat, lon, radius)]


class Link:
    """One way in: a TCP connection, the UDP socket or the pty. Port is the id the receiver gives
    it, kind the link type its ping reply names."""

    def __init__(self, receiver, port, kind, send):
        self.receiver, self.port, self.kind, self.send_bytes = receiver, port, kind, send
        self.buffer = bytearray()

    def reply(self, mnemonic, text=''):
        self.send_bytes(('[%s]%s\r\n' % (mnemonic, text)).encode('latin-1'))

    def feed(self, data):
        """Splits what arrives into text commands and binary frames."""
        self.buffer += data
        while True:
            start = self.buffer.find(b'[')
            if start < 0:
                self.buffer.clear()
                return
            del self.buffer[:start]
            end = self.buffer.find(b']')
            if end < 0:
                return
            mnemonic = self.buffer[1:end].decode('latin-1')
            if not re.fullmatch(r'[A-Za-z0-9?]+', mnemonic):
                del self.buffer[:1]
                continue
            if mnemonic.endswith('B'):
                if len(self.buffer) < end + 3:
                    return
                length = struct.unpack_from('<H', self.buffer, end + 1)[0]
                stop = self.buffer.find(b'\n', end + 1 + length)
                if stop < 0:
                    return
                body = bytes(self.buffer[end + 1:end + 1 + length])
                trailer = self.buffer[end + 1 + length:stop].strip()
                del self.buffer[:stop + 1]
                ok = trailer[:1] == b'*' and trailer[1:].upper() == b'%04X' % crc16(body)
                self.receiver.binary(self, mnemonic.upper(), body, ok)
            else:
                stop = min([i for i in (self.buffer.find(b'\r', end), self.buffer.find(b'\n', end)) if i >= 0], default=-1)
                if stop < 0:
                    return
                text = self.buffer[end + 1:stop].decode('latin-1')
                del self.buffer[:stop + 1]
                self.receiver.command(self, mnemonic.upper(), text)


class Receiver:
    def __init__(self, baud):
        self.lock = threading.RLock()
        self.links = []
        # COM1 to COM4: baud, data bits, stop bits, parity; COM2 and COM4 also have a mode.
        self.ports = {'1': [str(baud), '8', '1', 'NONE'], '2': ['115200', '8', '1', 'NONE'],
                      '3': ['57600', '8', '1', 'NONE'], '4': ['9600', '8', '1', 'NONE']}
        self.serial_mode = {'2': 'RS232', '4': 'RS422'}
        self.bluetooth = {'on': True, 'pin': '1234', 'address': '0011223344AA'}
        self.usb = ['DEVICE', 'COMPORT']
        self.radio = {'on': True, 'freq': '450.125', 'power': '500', 'id': '12', 'width': '25', 'protocol': '2', 'fec': 'ON'}
        self.ethernet = ['192.168.1.50', '255.255.255.0', '192.168.1.1', '8.8.8.8', '8.8.4.4']
        # svid, system (0 GPS, 1 Galileo, 2 SBAS, 3 GLONASS, 4 BeiDou), azimuth, elevation, C/N0
        self.satellites = [(5, 0, 100, 45, 44), (7, 0, 200, 10, 38), (12, 1, 310, 62, 47), (131, 2, 215, 38, 41), (3, 3, 45, 27, 40), (21, 4, 160, 55, 46)]
        # Scheduled outputs per port: name -> [mode, interval, next time due, last payloads sent]
        self.outputs = {port: {} for port in ('1', '2', '3', '4', '9', '10', 'USERLOG')}
        self.drives = {'A:': (1000000000, 250000000), 'B:': None, 'C:': (8000000000, 7500000000)}
        self.logfile = {'state': 'STOP', 'times': ['0', '0', '0', '0'], 'drive': 'A:', 'name': 'PRIDA001', 'autostart': 'OFF'}
        # Licence slots: active, elapsed, precise, network authorised, issued (y, m, d, h, min, s),
        # start (y, m, d), end (y, m, d), region, days licensed, days left.
        self.license = {'primary': 0, 'backup': 1, 'slots': [
            (1, 0, 1, 1, 2026, 11, 2, 9, 30, 15, 2026, 11, 3, 2027, 11, 3, 0, 365, 324),
            (0, 1, 0, 0, 2026, 6, 1, 14, 5, 0, 2026, 6, 1, 2026, 12, 1, 1, 183, 0)]}
        self.point_radius = (33.4078125, -111.9301758, 250.0)
        self.messages = Messages(self)
        self.store = '.'
        # Each processor runs its program ('NAV') or its bootloader ('BOOT'); a load in progress
        # keeps its address range and the bytes received, by address.
        self.mode = {'GNSS': 'NAV', 'PIO': 'NAV'}
        self.load = {}
        self.restarting_until = 0
        # Web pages: those whose CRC checked, by path on the unit, and the one being received.
        self.web = {'files': {}, 'file': None}
        threading.Thread(target=self.run_outputs, daemon=True).start()

    # ---------------------------------------------------------------- links

    def add_link(self, link):
        with self.lock:
            self.links.append(link)

    def remove_link(self, link):
        with self.lock:
            if link in self.links:
                self.links.remove(link)

    # ---------------------------------------------------------------- commands

    def command(self, link, mnemonic, text):
        handler = getattr(self, 'cmd_' + mnemonic.replace('?', 'Q'), None)
        with self.lock:
            if time.time() < self.restarting_until:
                return
            if handler is None:
                link.reply('??', '%s: unknown command' % mnemonic)
            else:
                handler(link, text)

    def binary(self, link, mnemonic, body, crc_ok):
        handler = getattr(self, 'bin_' + mnemonic, None)
        with self.lock:
            if time.time() < self.restarting_until:
                return
            if handler is None:
                link.reply('??', '%s: unknown command' % mnemonic)
            else:
                handler(link, body, crc_ok)

    @staticmethod
    def args(text):
        return [a.strip() for a in text.split(',')] if text.strip() else []

    def cmd_PIOPING(self, link, text):
        link.reply('PIOPING', '%s,%s' % (link.port, link.kind))

    def cmd_PING(self, link, text):
        link.reply('PING', '%s,%s' % (link.port, link.kind))

    def cmd_PRODUCTINFO(self, link, text):
        link.reply('PRODUCTINFO', ' - GNSS receiver stand-in, serial 00001')

    # Bluetooth ------------------------------------------------------------

    def cmd_BTSET(self, link, text):
        bt = self.bluetooth
        args = self.args(text)
        option = args[0].upper() if args else ''
        if option == '':
            link.reply('BTSET', 'ON' if bt['on'] else 'OFF')
        elif option == 'ADDR':
            link.reply('BTSET', 'BT BDADDR ' + bt['address'])
        elif option == 'PIN':
            link.reply('BTSET', 'BT AUTH #' + bt['pin'] if bt['pin'] else 'PIN Deleted')
        elif option == 'ON':
            bt['on'] = True
            link.reply('OK', 'BTSET')
        elif not bt['on']:
            link.reply('??', 'BTSET: Bluetooth is off')
        elif option == 'OFF':
            bt['on'] = False
            link.reply('OK', 'BTSET')
        elif option in ('RESET', 'DISCONNECT'):
            link.reply('OK', 'BTSET')
        elif option in ('DELPIN', 'CLRKEY'):
            bt['pin'] = ''
            link.reply('BTSET', 'PIN Deleted')
        elif option == 'SETPIN' and len(args) == 2 and re.fullmatch(r'"[^"]+"', args[1]):
            bt['pin'] = args[1].strip('"')
            link.reply('OK', 'BTSET')
        else:
            link.reply('??', 'BTSET: invalid argument ' + text)

    # USB ------------------------------------------------------------------

    def cmd_USBMODE(self, link, text):
        args = [a.upper() for a in self.args(text)]
        if not args:
            link.reply('USBMODE', ','.join(self.usb) if self.usb[0] == 'DEVICE' else 'HOST')
        elif args == ['HOST']:
            self.usb = ['HOST', self.usb[1]]
            link.reply('OK', 'USBMODE')
        elif len(args) == 2 and args[0] == 'DEVICE' and args[1] in ('COMPORT', 'MASSSTORAGE'):
            self.usb = args
            link.reply('OK', 'USBMODE')
        else:
            link.reply('??', 'USBMODE: invalid argument ' + text)

    # Radio ----------------------------------------------------------------

    def radio_status(self):
        r = self.radio
        if not r['on']:
            return 'OFF'
        return ','.join(['-85', r['freq'], r['power'], '0', r['id'], '2.1.4', 'RAD0012345', r['width'], r['protocol'], '', '', r['fec']])

    def cmd_RADIO(self, link, text):
        r = self.radio
        args = self.args(text)
        if not args:
            fields = ['ON', r['freq'], r['power'], '', r['id'], r['width'], r['protocol'], r['fec']] if r['on'] else ['OFF'] + [''] * 7
            link.reply('RADIO', ','.join(fields))
        elif [a.upper() for a in args] == ['OFF']:
            r['on'] = False
            link.reply('OK', 'RADIO')
        elif len(args) == 8 and args[0].upper() == 'ON':
            try:
                freq = float(args[1])
                # An empty ID is kept for a protocol that uses none (TRIMTALK GMSK).
                network_id = int(args[4]) if args[4] else 0
                protocol = int(args[6])
            except ValueError:
                link.reply('??', 'RADIO: invalid argument ' + text)
                return
            if not (403 <= freq <= 473 and args[2] in ('100', '200', '500', '1000') and args[5] in ('12.5', '25')
                    and 0 <= protocol <= 3 and args[7].upper() in ('ON', 'OFF') and 0 <= network_id <= (4090 if protocol == 0 else 255)):
                link.reply('??', 'RADIO: value out of range ' + text)
                return
            r.update(on=True, freq=args[1], power=args[2], id=args[4], width=args[5], protocol=args[6], fec=args[7].upper())
            link.reply('OK', 'RADIO')
        else:
            link.reply('??', 'RADIO: invalid argument ' + text)

    # Serial ports ---------------------------------------------------------

    def cmd_PORT(self, link, text):
        args = self.args(text)
        if len(args) <= 1:
            for port in (args or sorted(self.ports)):
                if port not in self.ports:
                    link.reply('??', 'PORT: no port ' + port)
                    return
                link.reply('PORT', ','.join([port] + self.ports[port]))
        elif (len(args) == 5 and args[0] in self.ports and args[1] in ('1200', '2400', '4800', '9600', '19200', '38400', '57600', '115200')
              and args[2] == '8' and args[3] in ('1', '2') and args[4].upper() in ('NONE', 'ODD', 'EVEN')):
            # The reply still goes out at the old speed; the port changes after it.
            link.reply('OK', 'PORT')
            self.ports[args[0]] = [args[1], args[2], args[3], args[4].upper()]
        else:
            link.reply('??', 'PORT: invalid argument ' + text)

    def cmd_SERIALMODE(self, link, text):
        args = self.args(text)
        if not args:
            for port in sorted(self.serial_mode):
                link.reply('SERIALMODE', '%s,%s' % (self.serial_mode[port], port))
        elif len(args) == 2 and args[1] in self.serial_mode and args[0].upper() in ('RS232', 'RS422'):
            self.serial_mode[args[1]] = args[0].upper()
            link.reply('OK', 'SERIALMODE')
        else:
            link.reply('??', 'SERIALMODE: invalid argument ' + text)

    # Ethernet -------------------------------------------------------------

    def cmd_ETHSTAT(self, link, text):
        link.reply('ETHSTAT', ','.join(self.ethernet))

    def cmd_ETHCONFIG(self, link, text):
        args = self.args(text)
        if not args:
            link.reply('ETHCONFIG', ','.join(self.ethernet))
            return
        valid = len(args) == 5 and all(
            (a == '' and i >= 3) or (re.fullmatch(r'\d{1,3}(\.\d{1,3}){3}', a) and all(int(p) <= 255 for p in a.split('.')))
            for i, a in enumerate(args))
        if valid:
            self.ethernet = args
            link.reply('OK', 'ETHCONFIG')
        else:
            link.reply('??', 'ETHCONFIG: invalid address ' + text)

    # OUTPUT ---------------------------------------------------------------

    def cmd_OUTPUT(self, link, text):
        args = (self.args(text) + ['', '', '', ''])[:4]
        name, mode, interval, port = args[0].upper(), args[1].upper(), args[2], args[3].upper()
        payloads = self.messages.payloads(name)
        if name == 'NONE' and port == '-1':
            for schedule in self.outputs.values():
                schedule.clear()
            link.reply('OUTPUT', 'NONE,,,-1')
        elif name == '' and port in self.outputs:
            for item, (item_mode, item_interval, _, _) in sorted(self.outputs[port].items()):
                link.reply('OUTPUT', '%s,%s,%s,%s' % (item, item_mode, item_interval, port))
            if not self.outputs[port]:
                link.reply('OUTPUT', 'NONE,,,' + port)
        elif mode == 'ONCE' and name == 'RADIOSTAT':
            link.reply('RADIOSTAT', self.radio_status())
        elif payloads is None:
            link.reply('??', 'OUTPUT: unknown message ' + name)
        elif mode == 'ONCE':
            for payload in payloads:
                link.send_bytes(binary_frame(name, payload))
        elif port not in self.outputs:
            link.reply('??', 'OUTPUT: unknown port ' + port)
        elif mode == 'OFF':
            self.outputs[port].pop(name, None)
            link.reply('OK', 'OUTPUT')
        elif mode == 'ONCHANGE':
            self.outputs[port][name] = ['ONCHANGE', '', 0, None]
            link.reply('OK', 'OUTPUT')
        elif mode == 'ONTIME' and re.fullmatch(r'\d+(\.\d+)?', interval) and float(interval) > 0:
            self.outputs[port][name] = ['ONTIME', interval, time.time() + float(interval), None]
            link.reply('OK', 'OUTPUT')
        else:
            link.reply('??', 'OUTPUT: invalid argument ' + text)

    def run_outputs(self):
        """Sends the scheduled messages of each port on its links: ONTIME at its interval, ONCHANGE
        whenever the message differs from the one sent last (checked every second)."""
        while True:
            time.sleep(0.05)
            now = time.time()
            with self.lock:
                for port, schedule in self.outputs.items():
                    for name, entry in schedule.items():
                        if now < entry[2]:
                            continue
                        payloads = self.messages.payloads(name)
                        entry[2] = now + (float(entry[1]) if entry[0] == 'ONTIME' else 1)
                        if entry[0] == 'ONCHANGE' and [p[6:] for p in payloads] == entry[3]:
                            continue
                        entry[3] = [p[6:] for p in payloads]
                        for link in self.links:
                            if link.port == port:
                                for payload in payloads:
                                    link.send_bytes(binary_frame(name, payload))

    def cmd_VERSION(self, link, text):
        link.reply('VERSION', 'GNSS 1.4.2,' + ('BOOT2' if self.mode['GNSS'] == 'BOOT' else 'NAV'))

    def cmd_PIOVERSION(self, link, text):
        link.reply('PIOVERSION', 'PIO 2.0.1,' + ('BOOT2' if self.mode['PIO'] == 'BOOT' else 'NAV'))

    # Firmware loading -----------------------------------------------------
    #
    # [BOOTLOADA]PING,BOOT2 asks the GNSS program to start its bootloader, [BOOTLOADPIOA]PING,NAV
    # the PIO's. The bootloader then takes binary frames: u16 size (counting itself), u8 function,
    # u8 pass, i16 count, u32 address, count data bytes. Its replies carry u8 function, u8 status
    # (0 failed, the address then the error code), u16 sub-command, u32 address and, for data,
    # the frame number.

    def cmd_BOOTLOADA(self, link, text):
        self.start_bootloader(link, 'GNSS', 'BOOTLOADA', text)

    def cmd_BOOTLOADPIOA(self, link, text):
        self.start_bootloader(link, 'PIO', 'BOOTLOADPIOA', text)

    def start_bootloader(self, link, target, mnemonic, text):
        if self.mode[target] == 'NAV' and [a.upper() for a in self.args(text)][:1] == ['PING']:
            link.reply(mnemonic, 'PING,NAV_PROG')
            self.mode[target] = 'BOOT'

    def bin_BOOTLOADB(self, link, body, crc_ok):
        self.bootloader(link, 'GNSS', 'BOOTLOADB', body, crc_ok)

    def bin_BOOTLOADPIOB(self, link, body, crc_ok):
        self.bootloader(link, 'PIO', 'BOOTLOADPIOB', body, crc_ok)

    def bootloader(self, link, target, name, body, crc_ok):
        if self.mode[target] != 'BOOT' or len(body) < 10:
            return
        func, frame, count, address = struct.unpack_from('<BBhI', body, 2)
        data = body[10:10 + count]

        def reply(function, status=1, at=None, extra=b''):
            link.send_bytes(binary_frame(name, struct.pack('<BBHI', function, status, 1 if extra else 0, address if at is None else at) + extra))

        if not crc_ok:
            reply(func + 1, 0, 5)
        elif func == 1:
            reply(2)
        elif func == 5 and count == 4:
            self.load[target] = {'min': address, 'max': struct.unpack('<I', data)[0], 'bytes': {}}
            reply(6)
        elif func == 7 and target in self.load:
            load = self.load[target]
            if address < load['min'] or address + count - 1 > load['max']:
                reply(8, 0, 2)
                return
            for i, b in enumerate(data):
                load['bytes'][address + i] = b
            reply(8, extra=bytes([frame]))
        elif func == 9 and target in self.load:
            reply(10) if self.load[target]['bytes'] else reply(10, 0, 3)
        elif func == 11 and target in self.load:
            threading.Thread(target=self.program, args=(target, reply), daemon=True).start()

    def program(self, target, reply):
        """Erases and writes the flash, telling the program it is working meanwhile. The flash is
        the file flash-<target>-<first address>.bin in the store folder."""
        steps = [19, 14, 19, 16]
        for function in steps:
            time.sleep(0.2)
            with self.lock:
                if function == 16:
                    load = self.load.pop(target)
                    image = bytes(load['bytes'].get(a, 0xFF) for a in range(load['min'], max(load['bytes']) + 1))
                    with open(os.path.join(self.store, 'flash-%s-%08X.bin' % (target, load['min'])), 'wb') as flash:
                        flash.write(image)
                reply(function, at=0)

    # Web pages ------------------------------------------------------------
    #
    # [WEBLOADB] frames: u16 size (counting itself, up to the 0 after the payload), u8 function,
    # u8 pass, count (u16 before the unit names its protocol version, u32 in version 1), u32 0,
    # then the payload and a 0 when there is one (a setup's file path, whatever the file's size).
    # Replies carry u8 code, u8 result (0 failed), count (u32), u32 0 and, on failure, a message.

    WEB_VERSION = 1

    def bin_WEBLOADB(self, link, body, crc_ok):
        func = body[2]
        wide = self.WEB_VERSION > 0 and func != 1
        count = struct.unpack_from('<I' if wide else '<H', body, 4)[0]
        header = 4 + (4 if wide else 2) + 4
        payload = body[header:-1] if len(body) > header else b''
        web = self.web

        def reply(code, ok=True, message='', value=0):
            text = message.encode() if not ok else b''
            link.send_bytes(binary_frame('WEBLOADB', struct.pack('<BBII', code, 1 if ok else 0, value, 0) + text))

        if not crc_ok:
            reply(func + 1, False, 'Bad frame CRC')
        elif func == 1:
            # A ping, which also cancels a load in progress.
            web['files'], web['file'] = {}, None
            reply(0x0B if self.WEB_VERSION > 0 else 0x02)
        elif func == 3 and not payload:
            reply(0x04, False, 'Setup names no file')
        elif func == 3:
            web['file'] = {'path': payload.decode('latin-1'), 'size': count, 'bytes': bytearray()}
            reply(0x04)
        elif func == 5 and web['file'] is not None:
            web['file']['bytes'] += payload
            reply(0x06, value=len(web['file']['bytes']))
        elif func == 7 and web['file'] is not None and count == 2:
            current = web['file']
            expected = struct.unpack('<H', payload)[0]
            if len(current['bytes']) == current['size'] and crc16(current['bytes']) == expected:
                web['files'][current['path']] = bytes(current['bytes'])
                reply(0x08)
            else:
                reply(0x08, False, 'CRC check failed for ' + current['path'])
            web['file'] = None
        elif func == 9:
            # Writes the pages to the drive (the store folder's "web" folder), then restarts.
            for path, data in web['files'].items():
                target = os.path.join(self.store, 'web', *[p for p in path.replace('\\', '/').split('/') if p not in ('', '.', '..')])
                os.makedirs(os.path.dirname(target), exist_ok=True)
                with open(target, 'wb') as written:
                    written.write(data)
            web['files'] = {}
            reply(0x0A)
            self.restarting_until = time.time() + 2
        else:
            reply(func + 1, False, 'Unexpected function %d' % func)

    def cmd_RESET(self, link, text):
        self.restart(link, 'RESET', 'GNSS')

    def cmd_PIORESET(self, link, text):
        self.restart(link, 'PIORESET', 'PIO')

    def restart(self, link, mnemonic, target):
        """Restarts into the program: silent for two seconds, then the processor runs NAV."""
        link.reply('OK', mnemonic)
        self.mode[target] = 'NAV'
        self.load.pop(target, None)
        self.restarting_until = time.time() + 2

    def cmd_PROFILE(self, link, text):
        link.reply('PROFILE', 'OUTPUT,DEFAULT')

    # Correction-service licence --------------------------------------------

    def cmd_INPUTSFLICENSE(self, link, text):
        # Keys are checked by the licence server, for which this stands in: it refuses them all.
        link.reply('??', 'INPUTSFLICENSE %s: license key refused' % text.strip())

    def cmd_CANCELSFLICENSE(self, link, text):
        lic = self.license
        lic['primary'] = lic['backup'] = -1
        lic['slots'] = [(0,) * 4 + (2000, 1, 1, 0, 0, 0, 2000, 1, 1, 2000, 1, 1, 0, 0, 0)] * 2
        link.reply('OK', 'CANCELSFLICENSE')

    # Receiver logging -----------------------------------------------------

    def cmd_FSSPACE(self, link, text):
        drive = text.strip().strip('"').upper()
        if self.drives.get(drive) is None:
            link.reply('FSSPACE', drive + ' Invalid Drive')
        else:
            link.reply('FSSPACE', '%s %d %d' % ((drive,) + self.drives[drive]))

    def cmd_LOGFILE(self, link, text):
        args = self.args(text)
        log = self.logfile
        if not args:
            path = '%s/%s.DAT' % (log['drive'], log['name']) if log['state'] == 'START' else ''
            link.reply('LOGFILE', ','.join([log['state']] + log['times'] + [path]))
        elif args[0].upper() == 'STOP':
            log['state'] = 'STOP'
            link.reply('OK', 'LOGFILE')
        elif args[0].upper() == 'START' and len(args) == 5 and all(a.isdigit() for a in args[1:]):
            log['state'], log['times'] = 'START', args[1:]
            link.reply('OK', 'LOGFILE')
        else:
            link.reply('??', 'LOGFILE: invalid argument ' + text)

    def logfile_setting(self, link, mnemonic, key, value, valid):
        """Answers a query of one logging setting, or sets it when the value is valid."""
        if not value:
            link.reply(mnemonic, self.logfile[key])
        elif valid(value):
            self.logfile[key] = value
            link.reply('OK', mnemonic)
        else:
            link.reply('??', '%s: invalid argument %s' % (mnemonic, value))

    def cmd_LOGFILEDRIVE(self, link, text):
        self.logfile_setting(link, 'LOGFILEDRIVE', 'drive', text.strip().upper(), lambda drive: self.drives.get(drive) is not None)

    def cmd_LOGFILENAME(self, link, text):
        self.logfile_setting(link, 'LOGFILENAME', 'name', text.strip().strip('"'), lambda name: re.fullmatch(r'[A-Za-z0-9_-]{1,32}', name))

    def cmd_LOGFILEAUTOSTART(self, link, text):
        self.logfile_setting(link, 'LOGFILEAUTOSTART', 'autostart', text.strip().upper(), lambda value: value in ('ON', 'OFF'))


# -------------------------------------------------------------------- transports

def serve_tcp(receiver, port):
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(('127.0.0.1', port))
    server.listen(5)
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve_tcp_client, args=(receiver, conn), daemon=True).start()


def serve_tcp_client(receiver, conn):
    link = Link(receiver, '9', 'ETH', lambda data: send_quietly(conn.sendall, data))
    receiver.add_link(link)
    try:
        while True:
            data = conn.recv(4096)
            if not data:
                break
            link.feed(data)
    except OSError:
        pass
    finally:
        receiver.remove_link(link)
        conn.close()


def send_quietly(send, data):
    try:
        send(data)
    except OSError:
        pass


def serve_udp(receiver, port):
    sock = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    sock.bind(('127.0.0.1', port))
    peer = [None]
    link = Link(receiver, '10', 'ETH', lambda data: peer[0] and send_quietly(lambda d: sock.sendto(d, peer[0]), data))
    receiver.add_link(link)
    while True:
        data, address = sock.recvfrom(65535)
        # Replies go back to whoever sent last; a datagram holds whole commands.
        peer[0] = address
        link.buffer.clear()
        link.feed(data)


def serve_pty(receiver, master):
    link = Link(receiver, '1', 'RS232', lambda data: at_line_speed(receiver, master) and os.write(master, data))
    receiver.add_link(link)
    while True:
        try:
            data = os.read(master, 4096)
        except OSError:
            time.sleep(0.1)
            continue
        # Bytes sent at another speed are noise to a UART, so they are dropped.
        if at_line_speed(receiver, master):
            link.feed(data)


def at_line_speed(receiver, master):
    speed = SPEEDS.get(termios.tcgetattr(master)[5])
    return str(speed) == receiver.ports['1'][0]


def main():
    parser = argparse.ArgumentParser(description=__doc__.split('\n')[0])
    parser.add_argument('--port', type=int, default=4361, help='TCP and UDP port on 127.0.0.1')
    parser.add_argument('--baud', type=int, default=38400, choices=sorted(SPEEDS.values()), help="COM1's speed on the pty")
    parser.add_argument('--store', default='receiver-store', help='folder that keeps what the receiver is sent')
    options = parser.parse_args()
    receiver = Receiver(options.baud)
    os.makedirs(options.store, exist_ok=True)
    receiver.store = options.store
    threading.Thread(target=serve_udp, args=(receiver, options.port), daemon=True).start()
    master, slave = os.openpty()
    tty.setraw(slave)
    print('serial: %s' % os.ttyname(slave), flush=True)
    print('tcp and udp: 127.0.0.1:%d' % options.port, flush=True)
    threading.Thread(target=serve_pty, args=(receiver, master), daemon=True).start()
    try:
        serve_tcp(receiver, options.port)
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    sys.exit(main())

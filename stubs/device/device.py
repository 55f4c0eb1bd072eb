#!/usr/bin/env python3
"""Stand-in for the flow meter (a device is not rebuilt): answers the program's frames on the
other end of a pseudo-terminal pair.

    device.py PORT DATAFILE

Frames are 18 bytes as RS232.Comm.cs defines them: SYN 0x48, STX 0x02, length 18, source,
destination, command high and low byte, nine data bytes, access byte, CRC (0x49 XOR bytes 0..16).
A frame whose CRC is wrong is ignored. A SET stores its data for the matching GET and is answered
with its own code and data; a GET is answered with the stored data; any other command (mode,
echo, store) is acknowledged with its own code. DATAFILE holds one value a line,
`CODE text STRING` or `CODE bytes HH HH ..` (CODE in hex); every SET rewrites it, and a file
changed by someone else is read again.
"""
import os
import select
import sys
import tty

SYN, STX, LENGTH, PC_ID, DEVICE_ID = 0x48, 0x02, 18, 0x02, 0x01

# SET code -> GET code
SET_TO_GET = {0x3139: 0x313A, 0x313B: 0x313C, 0x3066: 0x3067, 0x3136: 0x3138}
for set_code in (0x3032, 0x3034, 0x3038, 0x3041, 0x3043, 0x3045, 0x304B, 0x304D,
                 0x3051, 0x3053, 0x3055, 0x3057, 0x3059, 0x305B, 0x305D, 0x305F, 0x3061, 0x3064,
                 0x3068, 0x3230, 0x3232, 0x3234, 0x3236, 0x3330, 0x3332, 0x3430, 0x363C):
    SET_TO_GET[set_code] = set_code + 1
for first in (0x313D, 0x3143, 0x3149):  # device descriptions: SET_1..3 -> GET_1..3
    for part in range(3):
        SET_TO_GET[first + part] = first + 3 + part
for point in range(10):  # linearization points: GET = SET + 0x100
    SET_TO_GET[0x3631 + point] = 0x3731 + point
    SET_TO_GET[0x3641 + point] = 0x3741 + point
# requests answered with another code's value, or with a part of it: code -> (code, from, to)
SAME_AS = {0x3030: (0x3042, 0, 9),  # IDENT answers the device name
           0x304A: (0x304C, 0, 8),  # the K-factor and the flow unit are kept by KFACTOR_FLOWDIM
           0x3050: (0x304C, 8, 9)}


def crc(frame):
    value = 0x49
    for b in frame[:17]:
        value ^= b
    return value


class Device:
    def __init__(self, path):
        self.path = path
        self.values = {}
        self.mtime = None
        self.load()

    def load(self):
        self.values = {}
        with open(self.path, encoding="ascii") as f:
            for line in f:
                parts = line.rstrip("\n").split(" ", 2)
                if len(parts) < 3 or line.startswith("#"):
                    continue
                code, kind, value = int(parts[0], 16), parts[1], parts[2]
                data = value.encode("ascii") if kind == "text" else bytes(int(h, 16) for h in value.split())
                self.values[code] = data[:9].ljust(9, b"\0")
        self.mtime = os.stat(self.path).st_mtime_ns

    def save(self):
        lines = []
        for code in sorted(self.values):
            data = self.values[code].rstrip(b"\0")
            if data and all(0x20 <= b < 0x7F for b in data):
                lines.append("%04X text %s\n" % (code, data.decode("ascii")))
            else:
                lines.append("%04X bytes %s\n" % (code, " ".join("%02X" % b for b in data)))
        with open(self.path, "w", encoding="ascii") as f:
            f.writelines(lines)
        self.mtime = os.stat(self.path).st_mtime_ns

    def reload_if_changed(self):
        if os.stat(self.path).st_mtime_ns != self.mtime:
            self.load()

    def answer(self, code, data):
        if code in SET_TO_GET:
            self.values[SET_TO_GET[code]] = data
            self.save()
            return data
        source, first, last = SAME_AS.get(code, (code, 0, 9))
        return self.values.get(source, bytes(9))[first:last].ljust(9, b"\0")


def frame(code, data):
    f = bytearray([SYN, STX, LENGTH, DEVICE_ID, PC_ID, code >> 8, code & 0xFF]) + data + bytes([0, 0])
    f[17] = crc(f)
    return bytes(f)


def main():
    port, path = sys.argv[1], sys.argv[2]
    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    device = Device(path)
    buf = bytearray()
    while True:
        ready, _, _ = select.select([fd], [], [], 0.2)
        device.reload_if_changed()
        if not ready:
            continue
        buf += os.read(fd, 256)
        while buf:
            if buf[0] != SYN:
                del buf[0]
                continue
            if len(buf) < LENGTH:
                break
            f = bytes(buf[:LENGTH])
            if f[1] != STX or f[2] != LENGTH or crc(f) != f[17]:
                del buf[0]
                continue
            del buf[:LENGTH]
            code = (f[5] << 8) | f[6]
            os.write(fd, frame(code, device.answer(code, f[7:16])))


if __name__ == "__main__":
    main()

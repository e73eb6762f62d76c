#!/usr/bin/env python3
"""Stand-in for a Polaris safety light curtain (barriera) on an RS-485 line, Modbus RTU.

It speaks the barrier's side of the protocol as the program's code reads and writes it
(src/: AddDataMethod, RefreshConfigurationInterface, WriteMultipleRegister, timer1_Tick);
it is not the device's firmware. Its configuration comes from the command
line; the interrupted beams come as ranges (5-9,20-31) on the command line and again from each
line of standard input. It answers only while the line speed that the program set on its end of
the pty pair (--peer) equals the configured baud rate, and as master it sends only then too
(on a real line the bytes at another speed would be garbage).

As slave (the program is Modbus master): function 3 from register 0 (configuration, 30 registers),
function 3 or 4 from the scan start address (scan data), function 16 to register 0 (new settings,
echoed), function 5 on coils 1 and 2 (autoregulation start and reset, echoed).
As master: a function-16 frame with the scan data at a steady pace; after it the one-byte commands
'c' (configuration), 'd' (autoregulation), 'e' (reset), 'a' (answer 'b', then serve Modbus requests
until the program has been silent for two seconds).
"""
import argparse
import os
import select
import sys
import termios
import time

BAUDS = [19200, 38400, 57600, 115200]
MODES = ["485MB", "FL1", "FL4", "FL10"]
OBJECTS = {1: 1, 2: 4, 3: 10}  # FL1, FL4, FL10: objects reported before the total
SPEEDS = {getattr(termios, "B%d" % b): b for b in BAUDS}


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(frame):
    crc = crc16(frame)
    return bytes(frame) + bytes([crc & 0xFF, crc >> 8])


def parse_ranges(text):
    beams = set()
    for part in text.replace(" ", "").split(","):
        if part:
            first, _, last = part.partition("-")
            beams.update(range(int(first), int(last or first) + 1))
    return beams


def log(text):
    print(text, flush=True)


def hexs(data):
    return " ".join("%02X" % b for b in data)


class Barriera:
    def __init__(self, a):
        self.baud = BAUDS.index(a.baud)
        self.address = a.address
        self.direction = a.direction
        self.master = 1 if a.master else 0
        self.mode = MODES.index(a.mode)
        self.retention = a.retention
        self.memorization = a.memorization
        self.debounce = a.debounce
        self.start = a.start
        self.beams = a.beams
        self.firmware, self.date, self.time = a.firmware, a.date, a.time
        self.interrupted = parse_ranges(a.interrupted)

    def settings(self):
        return ("baud %d, address %d, direction %d, %s, mode %s, retention %d, memorization %d, debounce %d, "
                "scan start %d, beams %d" % (BAUDS[self.baud], self.address, self.direction,
                                             "master" if self.master else "slave", MODES[self.mode],
                                             self.retention, self.memorization, self.debounce,
                                             self.start, self.beams))

    def config(self):
        text = b"".join(s.encode()[:16].ljust(16, b"\0") for s in (self.firmware, self.date, self.time))
        return bytes([self.baud, self.address, self.direction, self.master, self.mode, self.retention,
                      self.memorization, self.debounce - 1, self.start >> 8, self.start & 0xFF,
                      self.beams >> 8, self.beams & 0xFF]) + text

    def take(self, data):
        (self.baud, self.address, self.direction, self.master, self.mode, self.retention,
         self.memorization, debounce) = data[:8]
        self.debounce = debounce + 1
        self.start = data[8] * 256 + data[9]
        self.beams = data[10] * 256 + data[11]
        log("settings taken: " + self.settings())

    def seen(self):
        """Interrupted beams as the barrier numbers them (reverse direction counts from the other end)."""
        beams = {b for b in self.interrupted if 1 <= b <= self.beams}
        return sorted(self.beams + 1 - b for b in beams) if self.direction else sorted(beams)

    def registers(self):
        if self.mode == 0:
            words = (self.beams + 15) // 16
            blocked = set(self.seen())
            # one bit a beam, beam 1 in bit 0 of the first register; a set bit is a free beam
            return [sum(1 << i for i in range(16) if 16 * w + i + 1 not in blocked) for w in range(words)]
        objects = []
        for b in self.seen():
            if objects and objects[-1][1] == b - 1:
                objects[-1][1] = b
            else:
                objects.append([b, b])
        count = OBJECTS[self.mode]
        regs = []
        if count > 1:
            for k in range(count):
                regs += objects[k] if k < len(objects) else [0, 0]
        regs += [objects[0][0], objects[-1][1]] if objects else [0, 0]
        return regs

    def scan_bytes(self, qty):
        regs = (self.registers() + [0] * qty)[:qty]
        return b"".join(bytes([r >> 8, r & 0xFF]) for r in regs)


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", required=True, help="the barrier's end of the pty pair")
    p.add_argument("--peer", required=True, help="the program's end, whose line speed is checked")
    p.add_argument("--baud", type=int, choices=BAUDS, default=19200)
    p.add_argument("--address", type=int, default=1)
    p.add_argument("--direction", type=int, choices=[0, 1], default=0)
    p.add_argument("--master", action="store_true", help="the barrier sends by itself")
    p.add_argument("--mode", choices=MODES, default="FL1")
    p.add_argument("--retention", type=int, choices=[0, 1, 2], default=0)
    p.add_argument("--memorization", type=int, choices=[0, 1], default=0)
    p.add_argument("--debounce", type=int, choices=range(1, 11), default=1)
    p.add_argument("--start", type=int, default=500, help="scan start address")
    p.add_argument("--beams", type=int, default=24)
    p.add_argument("--firmware", default="POLARIS 1.0")
    p.add_argument("--date", default="Jan 10 2025")
    p.add_argument("--time", default="10:30:00")
    p.add_argument("--pace", type=float, default=0.1, help="seconds between frames as master")
    p.add_argument("interrupted", nargs="?", default="", help="interrupted beams, e.g. 5-9,20-31")
    a = p.parse_args()

    bar = Barriera(a)
    port = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
    peer = os.open(a.peer, os.O_RDONLY | os.O_NOCTTY | os.O_NONBLOCK)  # only read its speed; keeps the pty up
    log("barrier: " + bar.settings() + "; interrupted " + (a.interrupted or "none"))

    inputs = [port, sys.stdin.fileno()]
    buf = b""
    last_byte = last_frame = last_request = 0.0
    serving = False

    def send(frame, what):
        os.write(port, frame)
        log("TX %s: %s" % (what, hexs(frame)))

    while True:
        ready, _, _ = select.select(inputs, [], [], 0.005)
        now = time.monotonic()
        if sys.stdin.fileno() in ready:
            line = sys.stdin.readline()
            if not line:
                inputs.remove(sys.stdin.fileno())
            else:
                bar.interrupted = parse_ranges(line.strip())
                log("interrupted beams: %s" % (line.strip() or "none"))
        if port in ready:
            buf += os.read(port, 512)
            last_byte = now
            continue
        on_speed = SPEEDS.get(termios.tcgetattr(peer)[5]) == BAUDS[bar.baud]
        if buf and now - last_byte > 0.01:
            frame, buf = buf, b""
            if not on_speed:
                log("RX at another speed, ignored: %s" % hexs(frame))
            elif len(frame) == 1:
                cmd = chr(frame[0])
                log("RX command %r" % cmd)
                if cmd == "c":
                    send(with_crc(bytes([bar.address, 3, 60]) + bar.config()), "configuration")
                elif cmd == "d":
                    log("autoregulation started")
                elif cmd == "e":
                    log("autoregulation reset")
                elif cmd == "a":
                    send(b"b", "ready for settings")
                    serving, last_request = True, now
            elif len(frame) < 4 or crc16(frame[:-2]) != frame[-2] + 256 * frame[-1]:
                log("RX bad CRC, no answer: %s" % hexs(frame))
            elif frame[0] != bar.address:
                log("RX for address %d, no answer: %s" % (frame[0], hexs(frame)))
            elif bar.master and not serving:
                log("RX request while master, no answer: %s" % hexs(frame))
            else:
                last_request = now
                log("RX: %s" % hexs(frame))
                fun, reg, val = frame[1], frame[2] * 256 + frame[3], frame[4] * 256 + frame[5]
                if fun == 3 and reg == 0:
                    send(with_crc(bytes([bar.address, 3, 2 * val]) + bar.config()[:2 * val]), "configuration")
                elif fun in (3, 4) and reg == bar.start:
                    send(with_crc(bytes([bar.address, fun, 2 * val]) + bar.scan_bytes(val)), "scan")
                elif fun == 16 and reg == 0 and len(frame) >= 7 + 12 + 2:
                    send(with_crc(frame[:6]), "echo")
                    bar.take(frame[7:19])
                elif fun == 5 and reg in (1, 2) and val == 0xFF00:
                    send(frame, "echo")
                    log("autoregulation started" if reg == 1 else "autoregulation reset")
                else:
                    log("request not served")
        if serving and now - last_request > 2.0:
            serving = False
            log("back to sending by itself" if bar.master else "settings session over")
        if bar.master and not serving and on_speed and not buf and now - last_frame >= a.pace:
            last_frame = now
            data = bar.scan_bytes(len(bar.registers()))
            qty = len(data) // 2
            send(with_crc(bytes([bar.address, 16, bar.start >> 8, bar.start & 0xFF, 0, qty, len(data)]) + data), "frame")


if __name__ == "__main__":
    main()

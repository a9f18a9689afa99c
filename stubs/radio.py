#!/usr/bin/env python3
"""Stand-in for the radio: answers the program's CAT commands on a pseudo-terminal.

It keeps the state that Form1.cs reads and sets (flags, operating frequency and mode, VFO A, VFO B
and a fourth row) and links its pty at the path given, for example /dev/ttyUSB0, so that the
program lists it under "Serial Port". Each command is five bytes, opcode last, parameter in the
fourth byte. It prints each command it takes and runs until stopped.
"""
import argparse
import os
import signal
import termios
import tty

DIAL_LOCK, SPLIT, CLARIFIER, VFO_B, MEMORY, TRANSMIT, HAM_STEPPING = 1, 2, 4, 8, 16, 32, 64
FLAG_OPCODES = {1: SPLIT, 4: DIAL_LOCK, 5: VFO_B, 9: CLARIFIER, 13: HAM_STEPPING}
STEP = 10  # Up and Down move the frequency by 0.10 kHz.


def to_bcd(value):
    """Four BCD bytes, least significant first; 1428599 (14285.99 kHz) gives 99 85 42 01."""
    pairs = [value // 100 ** i % 100 for i in range(4)]
    return bytes(pair // 10 << 4 | pair % 10 for pair in pairs)


def from_bcd(data):
    return sum(((byte >> 4) * 10 + (byte & 15)) * 100 ** i for i, byte in enumerate(data))


class Radio:
    def __init__(self, transmit, memory):
        self.flags = (TRANSMIT if transmit else 0) | (MEMORY if memory else 0)
        # Frequencies in tens of hertz, shown by the program in kHz: [frequency, mode] per row.
        self.vfos = {0: [707412, 0], 1: [1419550, 1]}
        self.fourth = [2128537, 2]
        self.operating = list(self.vfos[0])

    def selected(self):
        return self.vfos[1 if self.flags & VFO_B else 0]

    def set_operating(self, frequency=None, mode=None):
        for row in (self.operating, self.selected()):
            if frequency is not None:
                row[0] = frequency % 100 ** 4
            if mode is not None:
                row[1] = mode

    def command(self, data):
        """Applies one 5-byte command; returns the reply to write, if any."""
        opcode, parameter = data[4], data[3]
        if opcode in FLAG_OPCODES:
            self.flags = self.flags | FLAG_OPCODES[opcode] if parameter else self.flags & ~FLAG_OPCODES[opcode]
            if opcode == 5:
                self.operating = list(self.selected())
        elif opcode in (7, 8):
            self.set_operating(frequency=self.operating[0] + (STEP if opcode == 7 else -STEP))
        elif opcode == 10:
            self.set_operating(frequency=from_bcd(data[:4]))
        elif opcode == 12:
            self.set_operating(mode=parameter)
        elif opcode == 16:
            block = bytearray(75)
            block[0] = self.flags
            for start, (frequency, mode) in zip((5, 10, 15, 20), (self.operating, self.vfos[0], self.vfos[1], self.fourth)):
                block[start:start + 5] = to_bcd(frequency) + bytes([mode])
            return bytes(block)
        return b""


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("link", help="path to link the pty at, such as /dev/ttyUSB0")
    parser.add_argument("--transmit", action="store_true", help="report transmitting (ON AIR)")
    parser.add_argument("--memory", action="store_true", help="report memory mode")
    parser.add_argument("--silent", action="store_true", help="never answer the status request")
    args = parser.parse_args()
    radio = Radio(args.transmit, args.memory)
    master, slave = os.openpty()
    # The slave stays open here, so the program may open and close the port around every command.
    tty.setraw(slave)
    os.symlink(os.ttyname(slave), args.link)
    print("radio on", args.link, flush=True)
    signal.signal(signal.SIGTERM, signal.default_int_handler)
    pending = b""
    try:
        while True:
            pending += os.read(master, 64)
            while len(pending) >= 5:
                data, pending = pending[:5], pending[5:]
                print("command", data.hex(" "), flush=True)
                reply = radio.command(data)
                if reply and not args.silent:
                    # A reply left unread from a poll that gave up would have been lost on a real
                    # line, which drops what arrives while the port is closed.
                    termios.tcflush(slave, termios.TCIFLUSH)
                    os.write(master, reply)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.link)


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
"""Stand-in for a GSM/PSTN AT modem on a serial device (one end of a socat pty pair; the configurator opens the
other end, mapped to a COM name by an environment variable such as COM3=/tmp/ttyCFG).

Commands: AT, ATE/ATV/&D/Q/S settings, AT+CLIP, AT+CFUN, AT+CREG? (registered: +CREG: 0,1), ATH, +++ (escape
to command mode), AT+CMGF=1 (text SMS), AT+CMGS=<number> then the text ended by Ctrl-Z (the SMS is appended to
--sms-log as "number<TAB>text"), ATDT<number> (CONNECT, then the line is bridged to --dial HOST:PORT, e.g. an RTU
stand-in's --rtu-tcp port, which answers the Modbus RTU framing the configurator sends over a data call; without
--dial it answers NO CARRIER; each dial is appended to --sms-log as "number<TAB>data call: CONNECT 9600").
--ring-after N sends RING and CONNECT after N seconds and bridges the line to --dial, like an RTU calling in.
Under Mono, System.IO.Ports needs the pty shim to open a pty: LD_PRELOAD=stubs/PtyShim/libptyshim.so.
"""
import argparse, os, socket, sys, threading, time


class Modem:
    def __init__(self, fd, args):
        self.fd = fd
        self.args = args
        self.echo = False
        self.sms_to = None
        self.sms_text = b""
        self.online = None  # socket of the data call
        self.lock = threading.Lock()

    def out(self, text):
        with self.lock:
            os.write(self.fd, text.encode("ascii") if isinstance(text, str) else text)

    def ok(self):
        self.out("\r\nOK\r\n")

    def command(self, line):
        up = line.upper()
        if up == "AT" or up.startswith("ATE") or up.startswith("AT&") or up.startswith("AT+CLIP") or up.startswith("ATS"):
            self.ok()
        elif up.startswith("AT+CFUN"):
            self.ok()
        elif up.startswith("AT+CREG?"):
            self.out("\r\n+CREG: 0,1\r\n\r\nOK\r\n")
        elif up.startswith("ATH"):
            self.hangup()
            self.ok()
        elif up.startswith("AT+CMGF"):
            self.ok()
        elif up.startswith("AT+CMGS="):
            self.sms_to = line[8:].strip().strip('"')
            self.sms_text = b""
            self.out("\r\n> ")
        elif up.startswith("ATD"):
            self.dial(line[3:].lstrip("TtPp").strip())
        else:
            self.out("\r\nERROR\r\n")

    def dial(self, number):
        answer = self.connect()
        with open(self.args.sms_log, "a") as f:
            f.write("%s\tdata call: %s\n" % (number, answer))

    def connect(self):
        """Bridges the line to --dial; returns the answer given, CONNECT 9600 or NO CARRIER."""
        try:
            if not self.args.dial:
                raise OSError("no --dial")
            h, p = self.args.dial.rsplit(":", 1)
            s = socket.create_connection((h, int(p)))
        except OSError:
            self.out("\r\nNO CARRIER\r\n")
            return "NO CARRIER"
        self.online = s
        self.out("\r\nCONNECT 9600\r\n")
        threading.Thread(target=self.pump, args=(s,), daemon=True).start()
        return "CONNECT 9600"

    def pump(self, s):
        try:
            while True:
                b = s.recv(4096)
                if not b:
                    break
                self.out(b)
        except OSError:
            pass
        if self.online is s:
            self.online = None
            self.out("\r\nNO CARRIER\r\n")

    def hangup(self):
        s, self.online = self.online, None
        if s:
            try:
                s.close()
            except OSError:
                pass

    def run(self):
        buf = b""
        plus = 0
        while True:
            try:
                chunk = os.read(self.fd, 4096)
            except OSError:
                time.sleep(0.05)
                continue
            if not chunk:
                time.sleep(0.01)
                continue
            if self.online is not None:
                if chunk == b"+++":
                    self.hangup()
                    self.ok()
                    continue
                try:
                    self.online.sendall(chunk)
                except OSError:
                    self.hangup()
                continue
            if self.sms_to is not None:
                self.sms_text += chunk
                if b"\x1a" in self.sms_text:
                    text = self.sms_text.split(b"\x1a")[0].decode("latin-1")
                    with open(self.args.sms_log, "a") as f:
                        f.write("%s\t%s\n" % (self.sms_to, text))
                    self.sms_to = None
                    self.out("\r\n+CMGS: 1\r\n\r\nOK\r\n")
                continue
            if self.echo:
                self.out(chunk)
            buf += chunk
            if b"+++" in buf:
                buf = buf.replace(b"+++", b"")
                self.ok()
            while b"\r" in buf:
                line, buf = buf.split(b"\r", 1)
                line = line.strip().decode("latin-1")
                if line:
                    self.command(line)


def main():
    ap = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    ap.add_argument("--serial", required=True, help="serial device (one end of a socat pty pair)")
    ap.add_argument("--sms-log", default="sms.log", help="file the sent SMS and the numbers dialled are appended to")
    ap.add_argument("--dial", help="HOST:PORT a data call is bridged to")
    ap.add_argument("--ring-after", type=float, help="seconds after which a call comes in (bridged to --dial)")
    args = ap.parse_args()
    import termios, tty
    fd = os.open(args.serial, os.O_RDWR | os.O_NOCTTY)
    try:
        tty.setraw(fd)
    except termios.error:
        pass
    m = Modem(fd, args)
    print("modem_standin: on %s" % args.serial, flush=True)
    if args.ring_after is not None:
        def ring():
            time.sleep(args.ring_after)
            m.out("\r\nRING\r\n")
            time.sleep(1)
            m.connect()
        threading.Thread(target=ring, daemon=True).start()
    m.run()


if __name__ == "__main__":
    main()

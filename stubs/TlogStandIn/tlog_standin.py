#!/usr/bin/env python3
"""Stand-in for a TLOG unit (the field loggers CTLogLayer talks to).

It answers the frames CTLogLayer sends, on 127.0.0.1 TCP (--tcp PORT) or on a serial device such as one end of a
socat pty pair (--serial PATH). Frames start with 05 64 and a length byte L; the L+1 bytes from L on travel in
blocks of at most 16 bytes, each followed by its CRC (polynomial 0x3D65, high byte first). Control byte 0x4E is a
request (answered with control 0x0D), 0x46 a command to confirm (answered with control 0x06, status 0 or 1), 0x44
a command without answer. Functions served:
  65 01 identification (the id is --id)        65 02 authentication (user, 16-byte password: --password)
  67 01 configuration read (in two parts)      68 01 configuration write (240-byte chunks, CTR 1 = more)
  68 04 clock                                  66 01 live inputs (--di, --cnt, --ai, --battery)
  66 0B / 66 0C / 66 09 archives (see archive())                    65 63 end of communication
The configuration written is kept, and saved to --state FILE (hex) when given. A wrong password gets the
exception answer with code 40 (WRONGPW); every function but identification needs the authentication first.
"""
import argparse, datetime, os, socket, struct, sys, threading, time

TABLE = []
for _i in range(256):
    _c = _i << 8
    for _ in range(8):
        _c = ((_c << 1) ^ 0x3D65) if _c & 0x8000 else (_c << 1)
    TABLE.append(_c & 0xFFFF)


def crc(data):
    c = 0xFFFF
    for b in data:
        c = ((c << 8) & 0xFFFF) ^ TABLE[((c >> 8) ^ b) & 0xFF]
    return c ^ 0xFFFF


def frame(ctrl, body):
    """A frame whose bytes from L on are L, ctrl, four zeros and body, cut in CRC blocks."""
    payload = bytes([len(body) + 5, ctrl, 0, 0, 0, 0]) + bytes(body)
    out = bytearray(b"\x05\x64")
    for k in range(0, len(payload), 16):
        blk = payload[k:k + 16]
        out += blk + struct.pack(">H", crc(blk))
    return bytes(out)


class Unit:
    def __init__(self, args):
        self.id = args.id
        self.password = args.password.encode("ascii")[:16].ljust(16, b"\0")
        self.state = args.state
        self.cfg = bytearray(args.cfg_size)
        if self.state and os.path.exists(self.state):
            with open(self.state) as f:
                self.cfg = bytearray.fromhex(f.read().strip())
        self.incoming = bytearray()
        self.clock = None
        self.di = args.di
        self.cnt = args.cnt
        self.ai = args.ai
        self.battery = args.battery
        self.lock = threading.Lock()

    def answer(self, fun, sbf, flag, head, payload):
        # data[0] L, [1] 0x0D, [2..5] 0, [6] FUN, [7] SBF, [8] flag, [9..12] head, [13..] payload
        return frame(0x0D, bytes([fun, sbf, flag]) + bytes(head).ljust(4, b"\0")[:4] + bytes(payload))

    def confirm(self, fun, sbf, status=0, code=0):
        return frame(0x06, bytes([fun, sbf, status, code]))

    def request(self, session, req):
        fun, sbf = req[0], req[1]
        if fun == 0x65 and sbf == 0x01:
            ident = self.id.encode("ascii")[:16].ljust(16, b"\0")
            # identification: bytes 23..38 of the answer hold the id, 39..54 the model
            return self.answer(fun, sbf, 0, b"", b"\0" * 10 + ident + b"TLOG".ljust(16, b"\0"))
        if not session["auth"]:
            return frame(0x0D, bytes([0xFF, 0x01, 0x01, ord("\n")]) + bytes(4))
        if fun == 0x67 and sbf == 0x01:
            ofs = req[6]
            if ofs == 0:
                first = bytes(self.cfg[:243])
                if len(self.cfg) > 243:
                    # flag 1: the length byte tells how much came, the rest follows from that offset
                    return self.answer(fun, sbf, 1, b"", first)
                return self.answer(fun, sbf, 0, b"", first)
            return self.answer(fun, sbf, 0, b"", bytes(self.cfg[ofs:]))
        if fun == 0x66 and sbf == 0x01:
            p = bytearray(35)
            p[19 - 13] = self.di & 0xFF
            p[20 - 13] = 0
            for k in range(4):
                struct.pack_into("<f", p, 21 - 13 + 4 * k, self.cnt[k] if k < len(self.cnt) else 0.0)
            for k in range(4):
                struct.pack_into("<H", p, 37 - 13 + 2 * k, self.ai[k] if k < len(self.ai) else 0)
            struct.pack_into("<H", p, 45 - 13, self.battery)
            p[47 - 13] = 20
            return self.answer(fun, sbf, 0, b"", p)
        if fun == 0x66 and sbf in (0x0B, 0x0C, 0x09):
            return self.answer(fun, sbf, 0, *self.archive(req))
        return frame(0x0D, bytes([0xFF, 0x01, 0x01, 3]) + bytes(4))

    # --- archives ------------------------------------------------------------------------
    # The unit's clock counts seconds from 2000-01-01 in local time. Its samples are made from their time t: the n-th
    # quarter hour (n = t // 900) of an analog input reads lo + (n % 64) * (hi - lo) / 64, a counter counts n % 7
    # pulses in it, a spot sample (one a minute) is made the same way from t // 60. Slots after the clock, or spot
    # samples outside the logging campaign, are empty (all ones). Analog scales (hi, lo) and which inputs log come
    # from the configuration held (records of 8 bytes per counter from 320, 24 per analog input from 352; the
    # campaign, Log_Start and Log_End, at 249 and 253). A scale goes first as hi, then lo, as in that record.
    ANALOG, COUNTER, CAMPAIGN = 352, 320, 249
    STEP = 0xE000 // 64

    @staticmethod
    def now():
        return int((datetime.datetime.now() - datetime.datetime(2000, 1, 1)).total_seconds())

    def logs(self, rec):
        return len(self.cfg) > rec and self.cfg[rec] & 0x80

    def scale(self, k):
        hi, lo = struct.unpack_from("<ii", self.cfg, self.ANALOG + 24 * k + 6)
        return hi, lo

    def archive(self, req):
        """(head, payload) of an archive answer. 66 0B / 66 0C (CTR 1): a day (year, month, day in bytes 4..6) of 96
        quarter-hour samples of counter or analog input n (byte 2); 66 0C with CTR bit 0x10: that day's statistics of
        the two cathodic-protection channels; 66 09: two hours of one-minute spot samples of analog input (byte 2 >> 4)
        from the time in bytes 3..6 (seconds from 2000, big-endian)."""
        now = self.now()
        if req[1] == 0x09:
            t, k = struct.unpack(">I", bytes(req[3:7]))[0], req[2] >> 4
            start, end = struct.unpack_from("<ii", self.cfg, self.CAMPAIGN)
            on = self.logs(self.ANALOG + 24 * k)
            vals = [0x1000 + (t // 60 + m) % 64 * self.STEP if on and start <= t + 60 * m <= min(end, now) else 0xFFFF
                    for m in range(120)]
            return bytes(req[3:7]), struct.pack("<120H", *vals)
        y, mo, d, n = req[4], req[5], req[6], req[2]
        t0 = int((datetime.datetime(2000 + y, mo, d) - datetime.datetime(2000, 1, 1)).total_seconds())
        head = bytes([0, y, mo, d])
        quarters = [t0 + 900 * i for i in range(96)]
        if req[3] & 0x10:
            # from 2000-01-01: years, months, days, hours, minutes, seconds
            stamp, day = bytes([y, mo - 1, d - 1, 0, 0, 0]), t0 // 86400
            body = struct.pack("<6i", 64, 64, 0, 0, 0, 0)
            for ch in range(2):
                raw = [0x1000 + (day + ch + j) % 64 * self.STEP for j in range(3)]
                body += struct.pack("<3H4H", raw[0], raw[1], raw[2], 1, 2, 3, 4)
                body += b"".join(struct.pack("<I", v)[:3] for v in (10, 20, 30, 40))
                body += struct.pack("<7H", *([raw[1]] * 7))
            return head, stamp + body
        stamp = bytes([y, mo, d, 0, 0, 0])
        if req[1] == 0x0B:
            on = self.logs(self.COUNTER + 8 * n)
            q = [(t // 900) % 7 if on and t <= now else 0xFFFF for t in quarters]
            day = sum(v for v in q if v != 0xFFFF)
            return head, stamp + struct.pack("<I96HIB", t0 // 900 * 3 + day, *q, day, 0)
        hi, lo = self.scale(n)
        on = self.logs(self.ANALOG + 24 * n)
        q = [0x1000 + (t // 900) % 64 * self.STEP if on and t <= now else 0xFFFF for t in quarters]
        return head, stamp + struct.pack("<i96Hi", hi, *q, lo)

    def command(self, session, data):
        fun, sbf = data[0], data[1]
        if fun == 0x65 and sbf == 0x02:
            if bytes(data[9:25]).ljust(16, b"\0") != self.password:
                session["auth"] = False
                return self.confirm(fun, sbf, 1, 40)
            session["auth"] = True
            return self.confirm(fun, sbf)
        if not session["auth"]:
            return self.confirm(fun, sbf, 1, 10)
        if fun == 0x68 and sbf == 0x01:
            self.incoming += data[7:]
            if data[2] == 0:
                self.cfg = bytearray(self.incoming)
                self.incoming = bytearray()
                if self.state:
                    with open(self.state, "w") as f:
                        f.write(self.cfg.hex())
            return self.confirm(fun, sbf)
        if fun == 0x68 and sbf == 0x04:
            self.clock = tuple(data[7:13])
            return self.confirm(fun, sbf)
        return self.confirm(fun, sbf, 1, 3)

    def handle(self, session, ctrl, data):
        with self.lock:
            if ctrl == 0x4E:
                return self.request(session, data)
            if ctrl == 0x46:
                return self.command(session, data)
            if data[0] == 0x65 and data[1] == 0x63:
                session["auth"] = False
            return None


def frames(read):
    """Yields (ctrl, data) for each frame read with read(n)."""
    while True:
        b = read(1)
        if b != b"\x05":
            continue
        if read(1) != b"\x64":
            continue
        L = read(1)[0]
        n = L + 1
        payload = bytearray()
        first = True
        while n > 0:
            k = min(16, n)
            blk = (bytes([L]) + read(k - 1)) if first else read(k)
            first = False
            read(2)  # CRC
            payload += blk
            n -= k
        yield payload[1], bytes(payload[6:])


def serve_stream(unit, read, write):
    session = {"auth": False}
    for ctrl, data in frames(read):
        ans = unit.handle(session, ctrl, data)
        if ans:
            write(ans)


def serve_tcp(unit, port):
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", port))
    srv.listen(4)
    print("tlog_standin: on 127.0.0.1:%d" % srv.getsockname()[1], flush=True)
    while True:
        conn, _ = srv.accept()

        def run(c=conn):
            def read(n):
                b = b""
                while len(b) < n:
                    chunk = c.recv(n - len(b))
                    if not chunk:
                        raise EOFError
                    b += chunk
                return b
            try:
                serve_stream(unit, read, c.sendall)
            except (EOFError, OSError):
                pass
            finally:
                c.close()
        threading.Thread(target=run, daemon=True).start()


def serve_serial(unit, path):
    import termios, tty
    fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
    try:
        tty.setraw(fd)
    except termios.error:
        pass
    print("tlog_standin: on %s" % path, flush=True)

    def read(n):
        b = b""
        while len(b) < n:
            chunk = os.read(fd, n - len(b))
            if not chunk:
                time.sleep(0.01)
            b += chunk
        return b
    serve_stream(unit, read, lambda b: os.write(fd, b))


def main():
    ap = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    ap.add_argument("--tcp", type=int, help="TCP port on 127.0.0.1 (0: any free port)")
    ap.add_argument("--serial", help="serial device (a pty of socat)")
    ap.add_argument("--id", default="TLOG0001", help="unit identifier")
    ap.add_argument("--password", default="", help="16-byte password (default all zeros)")
    ap.add_argument("--state", help="file keeping the configuration written (hex)")
    ap.add_argument("--cfg-size", type=int, default=448, help="size of the initial empty configuration")
    ap.add_argument("--di", type=int, default=0, help="digital inputs bit mask")
    ap.add_argument("--cnt", type=float, nargs="*", default=[0, 0, 0, 0])
    ap.add_argument("--ai", type=int, nargs="*", default=[0, 0, 0, 0])
    ap.add_argument("--battery", type=int, default=3600, help="battery in mV")
    args = ap.parse_args()
    unit = Unit(args)
    threads = []
    if args.tcp is not None:
        threads.append(threading.Thread(target=serve_tcp, args=(unit, args.tcp), daemon=True))
    if args.serial:
        threads.append(threading.Thread(target=serve_serial, args=(unit, args.serial), daemon=True))
    if not threads:
        ap.error("give --tcp or --serial")
    for t in threads:
        t.start()
    try:
        while any(t.is_alive() for t in threads):
            time.sleep(0.2)
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()

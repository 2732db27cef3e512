#!/usr/bin/env python3
"""Stand-in for a Modbus RTU (the field units the configurator writes, reads and polls).

It answers Modbus TCP on 127.0.0.1 (--tcp PORT), Modbus RTU framing on a serial device such as one end of a
socat pty pair (--serial PATH) or on a TCP port as on a serial line (--rtu-tcp PORT: the far end of a modem
stand-in's data call, modem_standin.py --dial 127.0.0.1:PORT), or calls the configurator's TCP listener and then
answers on that connection (--call HOST:PORT), like an RTU calling in. It holds the register map of AddrSM.cs:
  HR 65007  write 8 registers: access password (a wrong one gets exception 3); read: RTU address
  IR 65008  communication version text       HR 65200  RTU name (10 registers)
  HR 65010  serial number (5 registers)      HR/IR 65001 clock (see Unit.clock)
  HR 65404  control register CR: 0 normal, n selects configuration block n (8/9: parameter memory)
  HR 65407  2 registers: length in bytes of the selected block; the block itself is at HR 0.. (HR 6160.. for 10)
  HR 65405  archive selector (low byte first): 0 none, 255 the alarm log, any other a history archive; while
            one is selected, holding registers read it from HR 0 (see Archives; --archive SECONDS:COUNT)
  CO 57407  configuration accepted           CO 63489 end of connection (the session must log in again)
  CR 14..22 files, each a block whose table is the file: 14 sensor calibration, 15 ladder (.clp), 16 VPN files (a zip),
            17 PEM certificate, 18/19/20 TLS CA, client certificate, private key, 21 firmware, 22 ITG payload (JSON);
            HR 65407 gets the whole length and the table writes that follow are appended (a file may come in pieces)
  CR 23..26 commands: 23 clean history (no archive sample from before it is served again), 24 clean alarms (the
            alarm log is emptied), 25 clean variables (input registers below 65000 and discrete inputs to 0),
            26 reboot (counted in "reboots"; the session must log in again); CR is 0 again after each
Blocks written to it are kept (and saved to --state FILE as JSON when CR returns to 0); block 1 (RTU block:
address, name, passwords; the level-3 password becomes the access password) is applied to the live map then. Every other address is plain memory whose values a
live poll reads; --hr/--ir/--co/--is ADDR=VALUE preset them. Exception 0x64 answers any request but the
version read and the password write until the session has logged in.
"""
import argparse, calendar, json, os, socket, struct, sys, threading, time

REG_PSW = 65007
REG_VERSION = 65008
REG_NAME = 65200
REG_SERIAL = 65010
REG_CR = 65404
REG_BLOCKLEN = 65407
CO_OK_CONF = 57407
CO_CLOSE = 63489
BLOCK_BASE_SMS = 6160
REG_ARCH = 65405
CR_FILES = range(14, 23)
CR_CLEAN_HIST, CR_CLEAN_ALM, CR_CLEAN_VAR, CR_REBOOT = 23, 24, 25, 26
REG_CLOCK = 65001
T2000 = calendar.timegm((2000, 1, 1, 0, 0, 0))


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


class Unit:
    def __init__(self, args):
        self.lock = threading.RLock()
        self.hr = bytearray(65536 * 2)
        self.ir = bytearray(65536 * 2)
        self.co = bytearray(65536)
        self.di = bytearray(65536)
        self.password = args.password
        self.blocks = {}
        self.cr = 0
        self.state = args.state
        self.ok_conf = 0
        self.reboots = 0
        self.file_len = 0
        self.clock_ofs = 0
        self.archives = Archives(args.archive, self.clock)
        if self.state and os.path.exists(self.state):
            self.load()
        else:
            self.set_address(args.address)
            self.set_text(self.hr, REG_NAME, 20, args.name)
        self.set_text(self.ir, REG_VERSION, 14, args.version)
        self.set_text(self.hr, REG_SERIAL, 10, args.serial_nr)
        for area, items in (("hr", args.hr), ("ir", args.ir), ("co", args.co), ("di", args.di)):
            for it in items or []:
                a, v = it.split("=")
                self.preset(area, int(a), int(v))

    def clock(self):
        """The unit's local clock in seconds (its archives are made from it): the machine's local time, moved by
        the time last written to HR 65001 (8 bytes: month, year - 2000, hour, day, second, minute, 0, 0, as the clock
        sync writes it). IR/HR 65001 read it as seconds from 2000-01-01, one little-endian int32."""
        return calendar.timegm(time.localtime()) + self.clock_ofs

    def preset(self, area, a, v):
        if area in ("hr", "ir"):
            struct.pack_into(">H", getattr(self, area), a * 2, v & 0xFFFF)
        else:
            getattr(self, area)[a] = 1 if v else 0

    @staticmethod
    def set_text(mem, reg, size, text):
        b = text.encode("utf-8")[:size]
        mem[reg * 2:reg * 2 + size] = b + bytes(size - len(b))

    def set_address(self, addr):
        # The configurator reads it with BitConverter.ToUInt16 over the two bytes of the register.
        self.hr[REG_PSW * 2:REG_PSW * 2 + 2] = struct.pack("<H", addr)

    def load(self):
        with open(self.state) as f:
            st = json.load(f)
        self.password = st.get("password", self.password)
        self.blocks = {int(k): bytearray.fromhex(v) for k, v in st.get("blocks", {}).items()}
        for k, v in st.get("hr", {}).items():
            self.hr[int(k) * 2:int(k) * 2 + 2] = bytes.fromhex(v)
        for k in st.get("co", []):
            self.co[int(k)] = 1
        self.reboots = st.get("reboots", 0)
        self.archives.since = st.get("hist_cleared", 0)
        self.archives.alarms = [bytes.fromhex(a) for a in st.get("alarms", [])]

    def save(self):
        if not self.state:
            return
        hr = {}
        for i in range(65536):
            if self.hr[i * 2] or self.hr[i * 2 + 1]:
                hr[str(i)] = self.hr[i * 2:i * 2 + 2].hex()
        st = {"password": self.password, "blocks": {str(k): v.hex() for k, v in self.blocks.items()},
              "hr": hr, "co": [i for i in range(65536) if self.co[i]], "reboots": self.reboots,
              "hist_cleared": self.archives.since, "alarms": [a.hex() for a in self.archives.alarms]}
        tmp = self.state + ".tmp"
        with open(tmp, "w") as f:
            json.dump(st, f)
        os.replace(tmp, self.state)

    def apply_rtu_block(self):
        b = self.blocks.get(1)
        if not b or len(b) < 70:
            return
        self.hr[REG_PSW * 2:REG_PSW * 2 + 2] = b[0:2]
        self.hr[REG_NAME * 2:REG_NAME * 2 + 20] = b[2:22]
        pwd3 = bytes(b[54:70]).split(b"\0")[0].decode("utf-8", "replace")
        if pwd3:
            self.password = pwd3

    # --- block table mapping -------------------------------------------------------------
    def in_block(self, addr):
        return self.cr not in (0, 8, 9) and addr < 65000

    def block_read(self, addr, n):
        base = BLOCK_BASE_SMS if self.cr == 10 else 0
        b = self.blocks.get(self.cr, bytearray())
        ofs = (addr - base) * 2
        out = bytes(b[ofs:ofs + n * 2])
        return out + bytes(n * 2 - len(out))

    def block_write(self, addr, data):
        base = BLOCK_BASE_SMS if self.cr == 10 else 0
        b = self.blocks.setdefault(self.cr, bytearray())
        ofs = (addr - base) * 2
        if len(b) < ofs + len(data):
            b.extend(bytes(ofs + len(data) - len(b)))
        b[ofs:ofs + len(data)] = data

    # --- Modbus PDU ------------------------------------------------------------------------
    def handle(self, session, pdu):
        """Returns the answer PDU for a request PDU."""
        fc = pdu[0]
        try:
            with self.lock:
                return self._handle(session, fc, pdu)
        except Exception as ex:  # malformed request
            sys.stderr.write("rtu_standin: %r\n" % ex)
            return bytes([fc | 0x80, 4])

    def _handle(self, session, fc, pdu):
        if fc in (1, 2, 3, 4):
            addr, n = struct.unpack(">HH", pdu[1:5])
            if not session["auth"] and not (fc == 4 and addr == REG_VERSION):
                return bytes([fc | 0x80, 0x64])
            if fc in (1, 2):
                mem = self.co if fc == 1 else self.di
                bits = bytearray((n + 7) // 8)
                for k in range(n):
                    if mem[addr + k]:
                        bits[k // 8] |= 1 << (k % 8)
                return bytes([fc, len(bits)]) + bytes(bits)
            if fc == 3 and addr == REG_BLOCKLEN and self.cr:
                data = struct.pack(">I", len(self.blocks.get(self.cr, b"")))[:n * 2]
            elif fc == 3 and self.in_block(addr):
                data = self.block_read(addr, n)
            elif fc == 3 and self.archives.window(addr):
                data = self.archives.read(addr, n)
            else:
                mem = self.hr if fc == 3 else self.ir
                if addr <= REG_CLOCK + 1 and addr + n > REG_CLOCK:
                    mem[REG_CLOCK * 2:REG_CLOCK * 2 + 4] = struct.pack("<i", self.clock() - T2000)
                data = bytes(mem[addr * 2:addr * 2 + n * 2])
            return bytes([fc, len(data)]) + data
        if fc in (5, 6):
            addr = struct.unpack(">H", pdu[1:3])[0]
            if not session["auth"]:
                return bytes([fc | 0x80, 0x64])
            if fc == 5:
                on = pdu[3] == 0xFF
                self.co[addr] = 1 if on else 0
                if addr == CO_OK_CONF and on:
                    self.ok_conf += 1
                if addr == CO_CLOSE and on:
                    session["auth"] = False
            else:
                self.write_regs(addr, pdu[3:5])
                self.command(session)
            return bytes(pdu[0:5])
        if fc in (15, 16):
            addr, n, nb = struct.unpack(">HHB", pdu[1:6])
            data = pdu[6:6 + nb]
            if fc == 16 and addr == REG_PSW and n == 8:
                given = bytes(data).split(b"\0")[0].decode("utf-8", "replace")
                if given != self.password:
                    session["auth"] = False
                    return bytes([fc | 0x80, 3])
                session["auth"] = True
                return bytes(pdu[0:5])
            if not session["auth"]:
                return bytes([fc | 0x80, 0x64])
            if fc == 15:
                for k in range(n):
                    self.co[addr + k] = (data[k // 8] >> (k % 8)) & 1
            else:
                self.write_regs(addr, data)
                self.command(session)
            return bytes(pdu[0:5])
        return bytes([fc | 0x80, 1])

    def command(self, session):
        """Acts on a command code in CR, then CR is 0 again."""
        if self.cr == CR_CLEAN_HIST:
            self.archives.since = self.clock()
        elif self.cr == CR_CLEAN_ALM:
            self.archives.alarms = []
        elif self.cr == CR_CLEAN_VAR:
            self.ir[:65000 * 2] = bytes(65000 * 2)
            self.di[:] = bytes(len(self.di))
        elif self.cr == CR_REBOOT:
            self.reboots += 1
            session["auth"] = False
        else:
            return
        self.cr = 0
        self.save()

    def write_regs(self, addr, data):
        if addr == REG_CR:
            old, self.cr = self.cr, struct.unpack(">H", data[0:2])[0]
            if len(data) > 2:
                self.write_regs(addr + 1, data[2:])
            if self.cr == 0 and old != 0:
                self.apply_rtu_block()
                self.save()
            return
        if addr == REG_ARCH:
            self.archives.select(data)
        if addr == REG_CLOCK and len(data) >= 6:
            mo, y, h, d, s, mi = data[:6]
            self.clock_ofs = calendar.timegm((2000 + y, mo, d, h, mi, s)) - calendar.timegm(time.localtime())
            return
        if addr == REG_BLOCKLEN and self.cr:
            length = struct.unpack(">I", bytes(data[0:4]).ljust(4, b"\0"))[0]
            if self.cr in CR_FILES:
                self.blocks[self.cr], self.file_len = bytearray(), length
                return
            b = self.blocks.setdefault(self.cr, bytearray())
            del b[length:]
            b.extend(bytes(length - len(b)))
            return
        if self.in_block(addr) and self.cr in CR_FILES:
            b = self.blocks.setdefault(self.cr, bytearray())
            b.extend(data[:max(0, self.file_len - len(b))])
            return
        if self.in_block(addr):
            self.block_write(addr, data)
            return
        self.hr[addr * 2:addr * 2 + len(data)] = data


class Archives:
    """The unit's stored archives, read through the window that HR 65405 selects (written low byte first).

    A history archive (any selector but 0 and 255) is a ring of 32-bit float samples taken every SECONDS: HR 0..5
    hold the write index (the number of samples stored, int32) and the unit's time of the newest sample (seconds
    since 1970 on its local clock, int32), the samples follow from HR 6, two registers each, oldest first. The unit
    has kept COUNT samples, the newest at the last whole SECONDS of its clock; the value of a sample is made from its
    time, ((time // SECONDS) % 100) / 4; after a clean history (since) only the samples taken after it. Slots past
    them are empty (all ones, a missing sample). All words are little-endian, as the unit stores them. The alarm
    log (selector 255) holds the events of the state's "alarms" (20 bytes each; none unless the state has them):
    its write pointer (HR 0..1) is their number, the 10-register event slots from HR 6 hold them, the rest empty.
    """

    def __init__(self, spec, clock):
        self.interval, self.count = (int(x) for x in spec.split(":"))
        self.clock = clock
        self.sel = 0
        self.since = 0
        self.alarms = []

    def select(self, data):
        self.sel = struct.unpack("<H", bytes(data[0:2]))[0]

    def window(self, addr):
        # While an archive is selected every holding register read is of it (the alarm ring reaches HR 65535).
        return self.sel != 0

    def value(self, t):
        return ((t // self.interval) % 100) / 4.0

    def read(self, addr, n):
        lo, hi = addr * 2, (addr + n) * 2
        if self.sel == 255:
            head, size = struct.pack("<i", len(self.alarms)).ljust(12, b"\0"), 20
            rec = lambda i: self.alarms[i] if i < len(self.alarms) else bytes(20)
        else:
            now = self.clock()
            last = now // self.interval * self.interval
            count = min(self.count, max(0, (last - self.since - 1) // self.interval + 1)) if self.since else self.count
            head, size = struct.pack("<iiI", count, last, 0), 4

            def rec(i):
                if i >= count:
                    return b"\xff" * 4
                return struct.pack("<f", self.value(last - (count - 1 - i) * self.interval))
        first = max(0, (lo - 12) // size)
        image = bytearray(head.ljust(12 + size * first, b"\0"))
        while len(image) < hi:
            image += rec((len(image) - 12) // size)
        return bytes(image[lo:hi])


def serve_tcp_conn(unit, conn):
    session = {"auth": False}
    buf = b""
    with conn:
        while True:
            try:
                chunk = conn.recv(4096)
            except OSError:
                return
            if not chunk:
                return
            buf += chunk
            while len(buf) >= 7:
                tid, pid, length, uid = struct.unpack(">HHHB", buf[:7])
                if len(buf) < 6 + length:
                    break
                pdu = buf[7:6 + length]
                buf = buf[6 + length:]
                ans = unit.handle(session, pdu)
                conn.sendall(struct.pack(">HHHB", tid, 0, len(ans) + 1, uid) + ans)


def serve_tcp(unit, port, serve_conn=serve_tcp_conn, framing="Modbus TCP"):
    """Accepts connections on 127.0.0.1:port, each answered by serve_conn(unit, conn) on its own thread."""
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", port))
    srv.listen(8)
    print("rtu_standin: %s on 127.0.0.1:%d" % (framing, srv.getsockname()[1]), flush=True)
    while True:
        conn, _ = srv.accept()
        threading.Thread(target=serve_conn, args=(unit, conn), daemon=True).start()


def rtu_request_len(buf):
    """Length of the RTU request at the start of buf, or 0 if more bytes are needed."""
    if len(buf) < 2:
        return 0
    fc = buf[1]
    if fc in (1, 2, 3, 4, 5, 6):
        return 8
    if fc in (15, 16):
        return 9 + buf[6] if len(buf) >= 7 else 0
    return 8


def serve_rtu(unit, read, write):
    """Answers Modbus RTU frames read from a serial line (or a data call) until read returns None."""
    session = {"auth": False}
    buf = b""
    last = time.time()
    while True:
        chunk = read()
        if chunk is None:
            return
        if not chunk:
            time.sleep(0.01)
            continue
        if time.time() - last > 0.5:
            buf = b""  # a silence separates frames
        last = time.time()
        buf += chunk
        while True:
            n = rtu_request_len(buf)
            if n == 0 or len(buf) < n:
                break
            frame, buf = buf[:n], buf[n:]
            if crc16(frame[:-2]) != struct.unpack("<H", frame[-2:])[0]:
                buf = b""
                break
            ans = bytes([frame[0]]) + unit.handle(session, frame[1:-2])
            write(ans + struct.pack("<H", crc16(ans)))


def serve_serial(unit, path):
    import termios, tty
    fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
    try:
        tty.setraw(fd)
    except termios.error:
        pass
    print("rtu_standin: Modbus RTU on %s" % path, flush=True)
    serve_rtu(unit, lambda: os.read(fd, 4096), lambda b: os.write(fd, b))


def serve_rtu_tcp(unit, port):
    """Modbus RTU framing on a TCP port: each connection is a serial line, e.g. a modem's data call."""
    serve_tcp(unit, port, lambda u, conn: serve_rtu(u, lambda: conn.recv(4096) or None, conn.sendall),
              "Modbus RTU framing")


def call(unit, host, port):
    conn = socket.create_connection((host, port))
    print("rtu_standin: called %s:%d" % (host, port), flush=True)
    serve_tcp_conn(unit, conn)


def main():
    ap = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    ap.add_argument("--tcp", type=int, help="Modbus TCP port on 127.0.0.1 (0: any free port)")
    ap.add_argument("--serial", help="serial device for Modbus RTU framing (a pty of socat)")
    ap.add_argument("--rtu-tcp", type=int, help="Modbus RTU framing on this TCP port of 127.0.0.1, as a serial line"
                    " (0: any free port); a modem stand-in's --dial reaches it")
    ap.add_argument("--call", help="HOST:PORT of the configurator's listener to call")
    ap.add_argument("--password", default="", help="access password (default empty)")
    ap.add_argument("--address", type=int, default=1, help="RTU address")
    ap.add_argument("--name", default="RTU1", help="RTU name")
    ap.add_argument("--version", default="2024-01-01 SB", help="communication version text")
    ap.add_argument("--serial-number", dest="serial_nr", default="SN0001")
    ap.add_argument("--state", help="JSON file keeping the blocks and parameters written")
    ap.add_argument("--archive", default="3600:48", metavar="SECONDS:COUNT",
                    help="each history archive: COUNT samples, one every SECONDS, the newest now (default 3600:48)")
    for a in ("hr", "ir", "co", "di"):
        ap.add_argument("--" + a, action="append", metavar="ADDR=VALUE")
    args = ap.parse_args()
    unit = Unit(args)
    threads = []
    if args.tcp is not None:
        threads.append(threading.Thread(target=serve_tcp, args=(unit, args.tcp), daemon=True))
    if args.serial:
        threads.append(threading.Thread(target=serve_serial, args=(unit, args.serial), daemon=True))
    if args.rtu_tcp is not None:
        threads.append(threading.Thread(target=serve_rtu_tcp, args=(unit, args.rtu_tcp), daemon=True))
    if args.call:
        h, p = args.call.rsplit(":", 1)
        threads.append(threading.Thread(target=call, args=(unit, h, int(p)), daemon=True))
    if not threads:
        ap.error("give --tcp, --serial, --rtu-tcp or --call")
    for t in threads:
        t.start()
    try:
        while any(t.is_alive() for t in threads):
            time.sleep(0.2)
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()

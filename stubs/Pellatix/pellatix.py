#!/usr/bin/env python3
"""Stand-in for a line of Pellatix pump controllers, used to run the program on this machine (not
a real controller): on 127.0.0.1:PORT it reads the frames the program writes and answers each
from its own state, one controller per address.

Frame (both ways): [0xA8] ADR 0x30 CODE LEN DATA.. CRC_L CRC_H 0x03 0xFA, CRC-16/ARC over ADR..DATA,
0x10 before a CRC byte 0xFA. The codes are the program's plain choices (a real controller's are not
in the code): 0x01 poll (answer: one byte per head, head << 4, all idle), 0x02 prices (per nozzle
head << 4 | nozzle and the price in kurus, 4 bytes high first; kept, answered empty), 0x03 settings
(answer: the prices kept), 0x04 totals (answer: per nozzle its total in 1/100 litres, 4 bytes).

Control on 127.0.0.1:PORT+100, one text line each, answered with one line:
    sessiz ADR | cevapla ADR          the controller stops / starts answering
    total ADR HEAD NOZZLE LITRES      sets a nozzle's total
    durum ADR                         prices=H/N:kurus,... settings=N polls=N totals=N sessiz=0|1
    sil ADR                           forgets the controller (a new one answers)

    python3 pellatix.py PORT
"""
import socketserver
import sys
import threading

PORT = int(sys.argv[1])
KILIT = threading.Lock()
DURUM = {}  # adres -> controller state


def kontrolcu(adr):
    return DURUM.setdefault(adr, {"fiyat": {}, "total": {}, "sessiz": False,
                                  "parametre": 0, "poll": 0, "totalsor": 0})


def crc(veri):
    c = 0
    for b in veri:
        c ^= b
        for _ in range(8):
            c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    return c


def cerceve(adr, kod, veri):
    govde = bytes([adr, 0x30, kod, len(veri)]) + bytes(veri)
    c = crc(govde)
    son = b""
    for b in (c & 0xFF, c >> 8):
        son += (b"\x10" if b == 0xFA else b"") + bytes([b])
    return govde + son + b"\x03\xfa"


def dort(n):
    return list(n.to_bytes(4, "big"))


def cevap(adr, kod, veri):
    """The reply to one frame, from the controller's state; None when it is silent."""
    with KILIT:
        k = kontrolcu(adr)
        if kod == 0x02:
            for i in range(0, len(veri) - 4, 5):
                k["fiyat"][veri[i]] = int.from_bytes(veri[i + 1:i + 5], "big")
        elif kod == 0x03:
            k["parametre"] += 1
        elif kod == 0x01:
            k["poll"] += 1
        elif kod == 0x04:
            k["totalsor"] += 1
        if k["sessiz"]:
            return None
        if kod == 0x01:
            return cerceve(adr, kod, sorted({t & 0xF0 for t in k["fiyat"]}))
        if kod == 0x03:
            return cerceve(adr, kod, sum(([t] + dort(f) for t, f in sorted(k["fiyat"].items())), []))
        if kod == 0x04:
            return cerceve(adr, kod, sum(([t] + dort(k["total"].get(t, 0)) for t in sorted(k["fiyat"])), []))
        return cerceve(adr, kod, [])


class Hat(socketserver.BaseRequestHandler):
    def handle(self):
        tampon = b""
        while True:
            gelen = self.request.recv(4096)
            if not gelen:
                return
            tampon += gelen
            while True:
                tampon = tampon.lstrip(b"\xa8")
                if len(tampon) < 4 or len(tampon) < 4 + tampon[3]:
                    break
                adr, kod, n = tampon[0], tampon[2], tampon[3]
                i, c = 4 + n, []
                while len(c) < 2 and i < len(tampon):
                    if tampon[i:i + 2] == b"\x10\xfa":
                        i += 1
                    if i < len(tampon):
                        c.append(tampon[i])
                        i += 1
                if len(c) < 2 or len(tampon) < i + 2:
                    break
                cerc, tampon = tampon[:4 + n], tampon[i + 2:]
                if crc(cerc) != c[0] | c[1] << 8:
                    continue
                yanit = cevap(adr, kod, list(cerc[4:]))
                if yanit:
                    self.request.sendall(yanit)


class Kontrol(socketserver.StreamRequestHandler):
    def handle(self):
        for satir in self.rfile:
            p = satir.decode().split()
            with KILIT:
                k = kontrolcu(int(p[1])) if len(p) > 1 and p[1].isdigit() else None
                if k is None:
                    yanit = "? sessiz|cevapla|total|durum|sil ADR"
                elif p[0] == "sil":
                    del DURUM[int(p[1])]
                    yanit = "tamam"
                elif p[0] in ("sessiz", "cevapla"):
                    k["sessiz"] = p[0] == "sessiz"
                    yanit = "tamam"
                elif p[0] == "total" and len(p) == 5:
                    k["total"][int(p[2]) * 16 + int(p[3])] = round(float(p[4].replace(",", ".")) * 100)
                    yanit = "tamam"
                elif p[0] == "durum":
                    fiyat = ",".join("%d/%d:%d" % (t >> 4, t & 15, f) for t, f in sorted(k["fiyat"].items()))
                    yanit = "prices=%s settings=%d polls=%d totals=%d sessiz=%d" % (
                        fiyat, k["parametre"], k["poll"], k["totalsor"], k["sessiz"])
                else:
                    yanit = "? sessiz|cevapla|total|durum|sil ADR"
            self.wfile.write((yanit + "\n").encode())


class Sunucu(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    threading.Thread(target=Sunucu(("127.0.0.1", PORT + 100), Kontrol).serve_forever, daemon=True).start()
    Sunucu(("127.0.0.1", PORT), Hat).serve_forever()

#!/usr/bin/env python3
"""Stand-in for a Gilbarco pump line, used to run the program on this machine (not a real pump):
on 127.0.0.1:PORT it reads what Gilbarco.cs writes and answers each command from the state it
keeps per pump address (four nozzles with prices and totals, state, litres, last sale).

Single bytes (command << 4 | address): 0 poll -> status << 4 | address (6 idle, 7 nozzle lifted,
8 authorised, 9 fuelling, A sale finished); 1 authorise; 2 data-next -> D0 | address (selects the
pump for the next frame); 3 stop; 4 sale data -> 33 bytes (GilbarcoGelenDolumBilgisi's layout);
5 totals -> FF, per nozzle F6 E{n-1} F9 litres(8) FA amount(8), FB E{lrc} F0; 6 live amount ->
6 digits. Frames FF .. FB E{lrc} F0: E5 price (F6 E{n-1} F7 price(4)), EC reset (a read sale
makes the pump idle), E9 nozzle query -> 19 bytes BA E{address} ... E{lifted nozzle} at byte 14,
E3 preset. Digits are 0xE0|digit, least significant first, 2 decimals; the LRC makes the low
nibbles from FF (or BA) through FB sum to 0 mod 16.

Control on 127.0.0.1:PORT+100, one text line each, answered with one line:
    kaldir ADR NOZZLE     lift a nozzle            as ADR          hang up
    ak ADR LITRES         let litres flow (authorised nozzle)
    sessiz ADR | cevapla ADR                       the pump stops / starts answering
    total ADR NOZZLE LITRES   set a nozzle's total  sifirla ADR     the pump as new (idle, no sale)
    durum ADR             state, lifted nozzle, litres, amount, prices and totals

    python3 gilbarco.py PORT
"""
import socketserver
import sys
import threading

PORT = int(sys.argv[1])
KILIT = threading.Lock()
POMPALAR = {}


def pompa(a):
    return POMPALAR.setdefault(a, {"durum": 6, "kalkik": 0, "litre": 0, "tutar": 0, "preset": 0, "sessiz": False,
                                   "fiyat": {}, "total": {}, "satis": (1, 0, 0, 0), "islem": 0})


def rakam(sayi, adet):
    return [0xE0 | (sayi // 10 ** i) % 10 for i in range(adet)]


def sayi(bayt):
    return sum((b & 0xF) * 10 ** i for i, b in enumerate(bayt))


def lrc(govde):
    return [0xE0 | (-sum(b & 0xF for b in govde)) & 0xF, 0xF0]


def bitir(p):
    """Nozzle hung up or stopped: a sale with litres becomes the pump's last sale."""
    if p["litre"] > 0:
        n = p["kalkik"]
        p["islem"] = (p["islem"] + 1) % 100
        p["satis"] = (n, p["fiyat"].get(n, 0), p["litre"], p["tutar"])
        l, t = p["total"].get(n, (0, 0))
        p["total"][n] = (l + p["litre"], t + p["tutar"])
        p["durum"] = 0xA
    else:
        p["durum"] = 6
    p["kalkik"], p["litre"], p["tutar"], p["preset"] = 0, 0, 0, 0


def komut(b, hat):
    a, k = b & 0xF, b >> 4
    p = pompa(a)
    if p["sessiz"]:
        return []
    if k == 0:
        return [p["durum"] << 4 | a]
    if k == 1 and p["durum"] == 7:
        p["durum"] = 8
    if k == 2:
        hat["secili"] = a
        return [0xD0 | a]
    if k == 3 and p["durum"] in (8, 9):
        bitir(p)
    if k == 4:
        n, f, l, t = p["satis"]
        govde = [0xFF, 0xF1, 0xF8, 0xE0 | a, 0xF6, 0xE0 | (n - 1) & 0xF, 0xF7] + rakam(f, 4) + [0xF9] + rakam(l, 6) + \
            [0xFA] + rakam(t, 6) + [0xF4, 0xE1, 0xF5] + rakam(p["islem"], 2) + [0xFB]
        return govde + lrc(govde)
    if k == 5:
        govde = [0xFF]
        for n in range(1, 5):
            l, t = p["total"].get(n, (0, 0))
            govde += [0xF6, 0xE0 | (n - 1), 0xF9] + rakam(l, 8) + [0xFA] + rakam(t, 8)
        govde += [0xFB]
        return govde + lrc(govde)
    if k == 6:
        return rakam(p["tutar"], 6)
    return []


def cerceve(c, hat):
    a = hat.get("secili")
    if a is None or pompa(a)["sessiz"] or c[-2:] != lrc(c[:-2]):
        return []
    p = pompa(a)
    if c[1] == 0xE5:
        p["fiyat"][(c[4] & 0xF) + 1] = sayi(c[6:10])
    elif c[1] == 0xEC and p["durum"] == 0xA:
        p["durum"] = 6
    elif c[1] == 0xE3:
        p["preset"] = sayi(c[7:12])
    elif c[1] == 0xE9:
        govde = [0xBA, 0xE0 | a] + [0xE0] * 12 + [0xE0 | p["kalkik"], 0xE0, 0xFB]
        return govde + lrc(govde)
    return []


class Hat(socketserver.BaseRequestHandler):
    def handle(self):
        hat, c = {}, None
        while True:
            veri = self.request.recv(256)
            if not veri:
                return
            for b in veri:
                with KILIT:
                    if c is not None:
                        c.append(b)
                        cevap = cerceve(c, hat) if b == 0xF0 else []
                        c = None if b == 0xF0 else c
                    elif b == 0xFF:
                        c, cevap = [b], []
                    else:
                        cevap = komut(b, hat)
                if cevap:
                    self.request.sendall(bytes(cevap))


class Kontrol(socketserver.StreamRequestHandler):
    def handle(self):
        for satir in self.rfile:
            s = satir.decode().split()
            with KILIT:
                cevap = kontrol(s) if s else "?"
            self.wfile.write((cevap + "\n").encode())


def kontrol(s):
    p = pompa(int(s[1])) if len(s) > 1 else None
    if s[0] == "kaldir" and p["durum"] == 6:
        p["durum"], p["kalkik"] = 7, int(s[2])
    elif s[0] == "ak" and p["durum"] in (8, 9):
        p["durum"] = 9
        p["litre"] += round(float(s[2]) * 100)
        if p["preset"]:
            p["litre"] = min(p["litre"], p["preset"])
        p["tutar"] = p["litre"] * p["fiyat"].get(p["kalkik"], 0) // 100
    elif s[0] == "as":
        if p["durum"] in (7, 8, 9):
            bitir(p)
    elif s[0] == "total":
        p["total"][int(s[2])] = (round(float(s[3]) * 100), 0)
    elif s[0] == "sifirla":
        del POMPALAR[int(s[1])]
    elif s[0] in ("sessiz", "cevapla"):
        p["sessiz"] = s[0] == "sessiz"
    elif s[0] == "durum":
        return "durum=%X kalkik=%d litre=%d tutar=%d fiyat=%s total=%s sessiz=%d" % (
            p["durum"], p["kalkik"], p["litre"], p["tutar"], p["fiyat"], p["total"], p["sessiz"])
    else:
        return "?"
    return "tamam"


class Sunucu(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    threading.Thread(target=Sunucu(("127.0.0.1", PORT + 100), Kontrol).serve_forever, daemon=True).start()
    Sunucu(("127.0.0.1", PORT), Hat).serve_forever()

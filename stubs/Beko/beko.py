#!/usr/bin/env python3
"""Stand-in for a Beko pump interface line (not a real one), used to run the program here.

Listens on 127.0.0.1:4003 (first argument) for the driver (src/Beko.cs) and answers its frames
from its own state: heads keyed by (interface address, head number), each idle, lifted, authorised
or finished, with its nozzle, litres, amount, plate and transaction number; nozzle prices from the
price frames; nozzle totals grown by each sale. Frames: FD ADR 80 SCU PIR TYPE LEN_H LEN_L payload
CRC_L CRC_H FE, CRC-16/ARC over ADR..payload. Replies (see README): status 0x27 -> EOT 0x04 (idle),
live sale 0x25 (nozzle out: status '1' lifted, '2' authorised) or fill report 0x27 (finished);
authorise 0x21 -> 0x21; live sale 0x25 -> 0x25; totals 0x29 -> 0x29 (live-sale layout, litres
field = nozzle total); price 0x2D and clear 0x2F -> ACK 0x06; the host's ACK gets no reply.

Control input on 127.0.0.1:4103 (second argument), one text line each, one line back:
  kaldir ADR BEYIN TABANCA     lift a nozzle
  yakit ADR BEYIN LITRE [PLAKA] fuel litres (authorised head only), with the vehicle's plate
  kapat ADR BEYIN              hang up (a head that fuelled has a fill report waiting)
  bozuk                        the next fill report goes out with a changed byte (its CRC fails)
  durum ADR BEYIN              state nozzle litres amount plate
  total ADR BEYIN TABANCA      the nozzle's total litres
"""
import socket
import sys
import threading

kilit = threading.Lock()
basliklar = {}   # (adr, beyin) -> dict
fiyatlar = {}    # (adr, beyin, tabanca) -> price digits as sent (kurus)
totaller = {}    # (adr, beyin, tabanca) -> litres
bozuk = [False]
islem_no = [0]


def bas(adr, beyin):
    return basliklar.setdefault((adr, beyin), {"durum": "bos", "tabanca": 0, "litre": 0.0, "tutar": 0.0, "plaka": "", "islem": 0})


def arc(veri):
    c = 0
    for x in veri:
        c ^= x
        for _ in range(8):
            c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    return c


def cerceve(adr, scu, pir, tip, veri):
    govde = bytes([adr, 0x80, scu, pir, tip, len(veri) >> 8, len(veri) & 0xFF]) + veri
    c = arc(govde)
    return b"\xfd" + govde + bytes([c & 0xFF, c >> 8]) + b"\xfe"


def anlik(h, istek, beyin_ascii, tabanca, litre, tutar, durum):
    # live-sale layout: [13..20] litres, [21..28] amount, [29] status, [32..46] plate
    return (istek + beyin_ascii + str(tabanca).encode() + ("%08.3f" % litre).encode() + ("%08.2f" % tutar).encode()
            + durum + b"  " + h["plaka"].ljust(15)[:15].encode())


def dolum_raporu(h, istek, beyin_ascii, fiyat):
    f = "%04d" % fiyat
    return (istek + beyin_ascii + str(h["tabanca"]).encode() + b"   1" + ("%08.3f" % h["litre"]).encode()
            + ("%08.2f" % h["tutar"]).encode() + (f[0] + "." + f[1:]).encode() + h["plaka"].ljust(15)[:15].encode()
            + b" " * 19 + ("%04d" % h["islem"]).encode() + b"  01")


def cevap(m):
    """The reply frame to one host frame m (bytes), or None."""
    adr, scu, tip, veri = m[1], m[3], m[5], m[8:-3]
    istek = veri[0:2]
    cevap.pir = (getattr(cevap, "pir", 0) + 1) % 0xF0
    with kilit:
        if tip == 0x06:
            return None
        if tip == 0x2D:
            beyin = int(veri[2:4])
            for i in range((len(veri) - 6) // 8):
                fiyatlar[(adr, beyin, i + 1)] = int(veri[6 + 8 * i + 4:6 + 8 * i + 8])
            return cerceve(adr, scu, cevap.pir, 0x06, b"")
        beyin_ascii = veri[2:4]
        h = bas(adr, int(beyin_ascii))
        if tip == 0x27:
            if h["durum"] == "bos":
                return cerceve(adr, scu, cevap.pir, 0x04, istek)
            if h["durum"] == "bitti":
                f = cerceve(adr, scu, cevap.pir, 0x27, dolum_raporu(h, istek, beyin_ascii, fiyatlar.get((adr, int(beyin_ascii), h["tabanca"]), 0)))
                if bozuk[0]:
                    bozuk[0] = False
                    f = f[:17] + bytes([f[17] ^ 1]) + f[18:]
                return f
            d = b"1" if h["durum"] == "kalkik" else b"2"
            return cerceve(adr, scu, cevap.pir, 0x25, anlik(h, istek, beyin_ascii, h["tabanca"], h["litre"], h["tutar"], d))
        tabanca = veri[4] - 48
        if tip == 0x21:
            if h["durum"] == "kalkik" and h["tabanca"] == tabanca:
                h["durum"] = "yetkili"
                return cerceve(adr, scu, cevap.pir, 0x21, istek + beyin_ascii)
            return cerceve(adr, scu, cevap.pir, 0x04, istek)
        if tip == 0x25:
            return cerceve(adr, scu, cevap.pir, 0x25, anlik(h, istek, beyin_ascii, tabanca, h["litre"], h["tutar"], b"2"))
        if tip == 0x29:
            return cerceve(adr, scu, cevap.pir, 0x29, anlik(h, istek, beyin_ascii, tabanca, totaller.get((adr, int(beyin_ascii), tabanca), 0.0), 0.0, b"0"))
        if tip == 0x2F:
            if h["durum"] == "bitti" and int(veri[4:8]) == h["islem"]:
                h.update(durum="bos", litre=0.0, tutar=0.0, plaka="")
            return cerceve(adr, scu, cevap.pir, 0x06, b"")
    return None


def oku(s, n):
    b = b""
    while len(b) < n:
        p = s.recv(n - len(b))
        if not p:
            raise EOFError
        b += p
    return b


def hat(s):
    try:
        while True:
            if oku(s, 1) != b"\xfd":
                continue
            baslik = oku(s, 7)
            m = b"\xfd" + baslik + oku(s, baslik[5] * 256 + baslik[6] + 3)
            c = cevap(m)
            if c:
                s.sendall(c)
    except (EOFError, OSError):
        pass
    finally:
        s.close()


def komut(satir):
    k = satir.split()
    with kilit:
        if k and k[0] == "bozuk":
            bozuk[0] = True
            return "OK"
        if len(k) >= 3:
            adr, beyin = int(k[1]), int(k[2])
            h = bas(adr, beyin)
            if k[0] == "kaldir" and h["durum"] == "bos":
                h.update(durum="kalkik", tabanca=int(k[3]))
                return "OK"
            if k[0] == "yakit" and h["durum"] == "yetkili":
                h["litre"] += float(k[3])
                h["tutar"] = round(h["litre"] * fiyatlar.get((adr, beyin, h["tabanca"]), 0) / 100.0, 2)
                if len(k) > 4:
                    h["plaka"] = k[4]
                return "OK"
            if k[0] == "kapat":
                if h["litre"] > 0:
                    islem_no[0] += 1
                    anahtar = (adr, beyin, h["tabanca"])
                    totaller[anahtar] = totaller.get(anahtar, 0.0) + h["litre"]
                    h.update(durum="bitti", islem=islem_no[0])
                else:
                    h.update(durum="bos", litre=0.0, tutar=0.0, plaka="")
                return "OK"
            if k[0] == "durum":
                return "%s %d %.3f %.2f %s" % (h["durum"], h["tabanca"], h["litre"], h["tutar"], h["plaka"])
            if k[0] == "total":
                return "%.2f" % totaller.get((adr, beyin, int(k[3])), 0.0)
    return "HATA"


def kontrol(s):
    with s, s.makefile("rw", encoding="utf-8", newline="\n") as f:
        for satir in f:
            f.write(komut(satir) + "\n")
            f.flush()


def dinle(port, is_):
    sunucu = socket.socket()
    sunucu.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    sunucu.bind(("127.0.0.1", port))
    sunucu.listen()
    while True:
        s, _ = sunucu.accept()
        threading.Thread(target=is_, args=(s,), daemon=True).start()


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 4003
    threading.Thread(target=dinle, args=(int(sys.argv[2]) if len(sys.argv) > 2 else port + 100, kontrol), daemon=True).start()
    dinle(port, hat)

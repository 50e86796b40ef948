#!/usr/bin/env python3
"""Stand-in for the card readers (ARFID10 and Orbus) on their line, used to run the program on
this machine (not a real reader): every reader address on 127.0.0.1:PORT answers the program's
exchange (src/KartOkuyucu.cs, KartOkuyucu.Gonder; a real reader's layout is not in the code):

    ask     [adres, 3 read variable | 6 write command, number, CRC high, CRC low]
    answer  [adres, 3 | 6, number, value (4 bytes, high first), CRC high, CRC low]

from its own state: the card lying on it, the ids latched (UID0, and UID1 while it waits for the
staff card) and its screen state (the ArfidReaderState / OrbusReaderState numbers), which the
commands (ArfidReaderCommand / OrbusReaderCommand numbers) change. A write answers the state.

Control input, text lines on 127.0.0.1:PORT+100, each answered with the reader's state line:
    kart ADRES UID        a card (hex id) is placed on the reader: latched in UID0, or in UID1
                          when the reader asks for the staff card
    kaldir ADRES          the card is taken away
    tip ADRES arfid|orbus the reader's kind (orbus unless told)
    durum ADRES           the state line only

    python3 kartokuyucu.py PORT
"""
import socketserver
import sys
import threading

PORT = int(sys.argv[1])
DURUMLAR = {"orbus": "Bootup MainScreenLogo MainScreenInfo WaitUid0Check ReadWorkersCard WaitUid1Check".split(),
            "arfid": "Bootup MainScreenLogo PlaceCard WaitUid0Check ReadWorkersCard WaitUid1Check".split()}
SONRAKI = "MainSelection MainSelectionCheck StartFilling Filling SummaryInit SummaryMain ErrorMultipleCard " \
          "ErrorTransactionTimeout ErrorInvalidUid ModifyID SummaryYear CustomScreenInit CustomScreenDisplay".split()
for _d in DURUMLAR.values():
    _d.extend(SONRAKI)
KOMUTLAR = {"orbus": "DisplayMainScreen DisplayReadWorkersCard DisplayInvalidUid DisplayMainSelection DisplayStartFilling "
                     "DisplayFilling DisplaySummary DisplaySummaryYear DisplayCustomScreen ClearUID ClearKeySequence".split()}
KOMUTLAR["arfid"] = KOMUTLAR["orbus"][:1] + ["DisplayPlaceCard"] + KOMUTLAR["orbus"][1:]
# the screen state each display command leaves the reader in
EKRAN = {"DisplayMainScreen": "MainScreenLogo", "DisplayPlaceCard": "PlaceCard", "DisplayReadWorkersCard": "ReadWorkersCard",
         "DisplayInvalidUid": "ErrorInvalidUid", "DisplayMainSelection": "MainSelection", "DisplayStartFilling": "StartFilling",
         "DisplayFilling": "Filling", "DisplaySummary": "SummaryMain", "DisplaySummaryYear": "SummaryYear",
         "DisplayCustomScreen": "CustomScreenDisplay"}
kilit = threading.Lock()
okuyucular = {}


class Okuyucu:
    def __init__(self):
        self.tip, self.durum, self.kart, self.uid0, self.uid1 = "orbus", "Bootup", 0, 0, 0

    def satir(self):
        return "tip %s durum %s kart %08X uid0 %08X uid1 %08X" % (self.tip, self.durum, self.kart, self.uid0, self.uid1)


def okuyucu(adres):
    return okuyucular.setdefault(adres, Okuyucu())


def crc(veri):
    """CRC_Modbus.crc16 of the program: its high byte, then its low byte."""
    c = 0
    for b in veri:
        c ^= b
        for _ in range(8):
            c = (c >> 1) ^ 0xA001 if c & 1 else c >> 1
    return bytes([c & 0xFF, c >> 8])


def cevap(soru):
    adres, islem, no = soru[0], soru[1], soru[2]
    with kilit:
        o = okuyucu(adres)
        if islem == 6 and no < len(KOMUTLAR[o.tip]):
            komut = KOMUTLAR[o.tip][no]
            if komut == "ClearUID":
                o.uid0 = o.uid1 = 0
            elif komut in EKRAN:
                o.durum = EKRAN[komut]
            print("okuyucu %d: %s -> %s" % (adres, komut, o.satir()), flush=True)
            deger = DURUMLAR[o.tip].index(o.durum)
        else:
            deger = {1: DURUMLAR[o.tip].index(o.durum), 2: o.uid0, 3: o.uid1}.get(no, 0)
    govde = bytes([adres, islem, no]) + deger.to_bytes(4, "big")
    return govde + crc(govde)


class Hat(socketserver.BaseRequestHandler):
    def handle(self):
        tampon = b""
        while True:
            veri = self.request.recv(64)
            if not veri:
                return
            tampon += veri
            while len(tampon) >= 5:
                if crc(tampon[:3]) == tampon[3:5]:
                    self.request.sendall(cevap(tampon[:5]))
                    tampon = tampon[5:]
                else:
                    tampon = tampon[1:]   # not a frame's start: look from the next byte


class Kontrol(socketserver.StreamRequestHandler):
    def handle(self):
        for satir in self.rfile:
            p = satir.decode().split()
            try:
                with kilit:
                    o = okuyucu(int(p[1]))
                    if p[0] == "kart":
                        o.kart = int(p[2], 16)
                        if o.durum == "ReadWorkersCard":
                            o.uid1, o.durum = o.kart, "WaitUid1Check"
                        else:
                            o.uid0, o.durum = o.kart, "WaitUid0Check"
                    elif p[0] == "kaldir":
                        o.kart = 0
                    elif p[0] == "tip":
                        o.tip = p[2]
                    yanit = o.satir()
            except (IndexError, ValueError, KeyError):
                yanit = "anlasilmadi: kart ADRES UID | kaldir ADRES | tip ADRES arfid|orbus | durum ADRES"
            self.wfile.write((yanit + "\n").encode())


class Sunucu(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


threading.Thread(target=Sunucu(("127.0.0.1", PORT + 100), Kontrol).serve_forever, daemon=True).start()
Sunucu(("127.0.0.1", PORT), Hat).serve_forever()

#!/usr/bin/env python3
"""Stand-in for the station's tank probes, used to run the program on this machine (not a real
probe): the tanks answer on 127.0.0.1:PORT the one plain exchange the program uses for every probe
make (src/Prop.cs): a line "SEVIYE <adres>" is answered, from this stand-in's own state for that
address, by "<adres> <seviye mm> <litre> <su seviye mm> <su litre> <sicaklik>"; a silenced
address does not answer. A tank first asked for starts at 1000 mm, 5000 LT, no water, 15 degrees.

Control on 127.0.0.1:KONTROL, one text line each, answered "OK":
    TANK <adres> <seviye> <litre> [<su seviye> <su litre> <sicaklik>]   set a tank (a delivery)
    SUS <adres>      the probe at that address stops answering
    KONUS <adres>    it answers again

    python3 probe.py PORT KONTROL
"""
import socketserver
import sys
import threading

PORT, KONTROL = int(sys.argv[1]), int(sys.argv[2])
tanklar, susan, kilit = {}, set(), threading.Lock()


def tank(adres):
    return tanklar.setdefault(adres, [1000.0, 5000.0, 0.0, 0.0, 15.0])


class Probe(socketserver.StreamRequestHandler):
    def handle(self):
        for satir in self.rfile:
            k = satir.decode("ascii", "replace").split()
            if len(k) != 2 or k[0] != "SEVIYE":
                continue
            with kilit:
                if k[1] in susan:
                    continue
                cevap = " ".join([k[1]] + ["%.2f" % v for v in tank(k[1])])
            self.wfile.write((cevap + "\r\n").encode())


class Kontrol(socketserver.StreamRequestHandler):
    def handle(self):
        for satir in self.rfile:
            k = satir.decode("utf-8", "replace").split()
            with kilit:
                if len(k) >= 4 and k[0] == "TANK":
                    degerler = [float(v.replace(",", ".")) for v in k[2:7]]
                    tank(k[1])[:len(degerler)] = degerler
                elif len(k) == 2 and k[0] == "SUS":
                    susan.add(k[1])
                elif len(k) == 2 and k[0] == "KONUS":
                    susan.discard(k[1])
                else:
                    self.wfile.write(b"HATA\r\n")
                    continue
            self.wfile.write(b"OK\r\n")


socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer.daemon_threads = True
k = socketserver.ThreadingTCPServer(("127.0.0.1", KONTROL), Kontrol)
threading.Thread(target=k.serve_forever, daemon=True).start()
socketserver.ThreadingTCPServer(("127.0.0.1", PORT), Probe).serve_forever()

#!/usr/bin/env python3
"""Stand-in for the station's mail server, used to run the program on this machine (not a real
mail server): a minimal SMTP server on 127.0.0.1 that takes every message (any login, no TLS)
and stores each one, as received, in FOLDER/<date>-<time>-<n>.eml.

    python3 smtp.py PORT FOLDER
"""
import itertools
import os
import socketserver
import sys
import time

PORT, KLASOR = int(sys.argv[1]), sys.argv[2]
SAYAC = itertools.count(1)


class Oturum(socketserver.StreamRequestHandler):
    def yaz(self, *satirlar):
        self.wfile.write("".join(s + "\r\n" for s in satirlar).encode())

    def oku(self):
        satir = self.rfile.readline()
        if not satir:
            raise EOFError
        return satir.decode("utf-8", "replace").strip()

    def handle(self):
        self.yaz("220 localhost SMTP stand-in")
        while True:
            try:
                k = self.oku().upper().split() or [""]
            except EOFError:
                return
            if k[0] == "EHLO":
                self.yaz("250-localhost", "250-AUTH LOGIN PLAIN", "250 8BITMIME")
            elif k[0] == "AUTH":
                # The user and password are asked for when the command does not carry them.
                for soru in (["VXNlcm5hbWU6", "UGFzc3dvcmQ6"] if k[1:2] == ["LOGIN"] else [""])[len(k) - 2:]:
                    self.yaz("334 " + soru)
                    self.rfile.readline()
                self.yaz("235 2.7.0 Authentication successful")
            elif k[0] == "DATA":
                self.yaz("354 End data with <CR><LF>.<CR><LF>")
                ileti = b""
                while True:
                    s = self.rfile.readline()
                    if s in (b"", b".\r\n", b".\n"):
                        break
                    ileti += s[1:] if s.startswith(b"..") else s
                ad = os.path.join(KLASOR, "%s-%04d.eml" % (time.strftime("%Y%m%d-%H%M%S"), next(SAYAC)))
                with open(ad + ".tmp", "wb") as f:
                    f.write(ileti)
                os.replace(ad + ".tmp", ad)
                self.yaz("250 2.0.0 Ok: stored")
            elif k[0] == "QUIT":
                self.yaz("221 2.0.0 Bye")
                return
            else:  # HELO, MAIL FROM, RCPT TO, RSET, NOOP
                self.yaz("250 2.0.0 Ok")


os.makedirs(KLASOR, exist_ok=True)
socketserver.ThreadingTCPServer.allow_reuse_address = True
socketserver.ThreadingTCPServer(("127.0.0.1", PORT), Oturum).serve_forever()

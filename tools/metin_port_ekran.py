"""Texts, combo items (as the code compares them) and places of the port and card-reader dialogs
(see resx_metin.py). Port dialogs: fields left, port list right; reader dialog: the same in 530x250.

    python3 tools/metin_port_ekran.py   (writes the three .resx)
"""
import os
import runpy
import sys

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from resx_metin import METINLER, BOYUTLAR, _liste, _yerler  # noqa: E402


def _satirlar(x, y, w1, w2, ciftler):
    """A label and its editor per row, 28 apart."""
    d = {}
    for i, (etiket, kutu, metin) in enumerate(ciftler):
        d.update(_yerler(**{etiket: (x, y + i * 28 + 3, w1, 20, metin), kutu: (x + w1 + 5, y + i * 28, w2, 22)}))
    return d


def _kolonlar(kolonlar):
    """(column, caption or None for hidden, width) in display order."""
    d, i = {}, 0
    for ad, baslik, gen in kolonlar:
        gizli = baslik is None
        d.update({ad + ".Caption": baslik or "", ad + ".Visible": ("bool", str(not gizli)),
                  ad + ".VisibleIndex": ("int", str(-1 if gizli else i)), ad + ".Width": ("int", str(gen))})
        i += 0 if gizli else 1
    return d


def _port(satirlar, ust):
    """A port dialog: the group with its rows and three buttons, the port list beside it."""
    d = dict(_satirlar(10, 28, 95, 190, satirlar), **_yerler(
        grpPort=(5, 5, 320, 222, "Port Bilgileri"), gridPort=(330, 10, 415, 217),
        BtnPortKaydet=(10, ust, 95, 28, "Kaydet"), BtnPortGuncelle=(112, ust, 95, 28, "Güncelle"),
        BtnPortSil=(214, ust, 95, 28, "Sil"), LblPortID=(10, ust - 22, 10, 20, "")))
    d["LblPortID.Visible"] = ("bool", "False")
    d["$this.Size"] = ("Size", "749, 231")
    return d


METINLER["FrmSeriPortTanim"] = dict(
    _port([("LblPortAdi", "CbPortAdi", "Port Adı"), ("LblParity", "CbParity", "Parity"),
           ("LblStopBiti", "CbStopBit", "Stop Biti"), ("LblBaudRate", "CbBaudRate", "Baud Rate"),
           ("LblDataBit", "TxtDataBiti", "Data Biti"), ("LblBeklemeSuresi", "TxtBeklemeSuresi", "Bekleme (ms)")], 190),
    **_liste("CbParity", ["None", "Odd", "Even", "Mark", "Space"]),
    **_liste("CbStopBit", ["None", "One", "Two", "OnePointFive"]),
    **_liste("CbBaudRate", ["300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200"]),
    **_kolonlar([("gridColumn1", None, 0), ("gridColumn2", "Port", 75), ("gridColumn3", "Parity", 50),
                 ("gridColumn4", "Stop", 45), ("gridColumn5", "Baud", 55), ("gridColumn6", "Data", 40),
                 ("gridColumn7", "Bekleme", 55), ("gridColumn8", None, 0), ("gridColumn9", None, 0),
                 ("gridColumn10", "Kullanım", 60), ("gridColumn11", None, 0)]))
METINLER["FrmTcpPortTanim"] = _port([("LblPortAdi", "TxtPortAdi", "IP Adresi"), ("LblTcpPort", "TxtTcpPort", "Tcp Port"),
                                     ("LblBeklemeSuresi", "TxtBeklemeSuresi", "Bekleme (ms)")], 118)
METINLER["FrmKartOkuyucuTanim"] = dict(
    _satirlar(8, 28, 80, 115, [("LblKartOkuyucuAdres", "CmbKartOkuyucular", "Adres"),
                               ("LblKartOkuyucular", "CbKartOkuyucuTip", "Okuyucu Tipi"), ("LblPortAdi", "CbPort", "Port")]),
    **_yerler(groupControl1=(0, 0, 514, 211, "Kart Okuyucu"), BtnPortTanim=(211, 84, 45, 22, "..."),
              BtnYeni=(8, 122, 78, 28, "Yeni"), BtnKaydet=(91, 122, 78, 28, "Kaydet"), BtnSil=(174, 122, 78, 28, "Sil"),
              grdKartOkuyucu=(262, 25, 245, 180)),
    **_liste("CbKartOkuyucuTip", ["Orbus Reader", "ARFID10 Reader", "RFID Reader", "RFID Reader 2",
                                  "Ely Reader", "Tuva Reader", "Tuva Reader 13.56"]),
    **_kolonlar([("gridColumn1", "Adres", 50), ("gridColumn2", "Tipi", 100), ("gridColumn3", "Port", 70)]))
METINLER["FrmKartOkuyucuTanim"]["$this.Size"] = ("Size", "514, 211")
BOYUTLAR.update({"FrmSeriPortTanim": (765, 270), "FrmTcpPortTanim": (765, 270), "FrmKartOkuyucuTanim": (530, 250)})

if __name__ == "__main__":
    kok = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
    sys.argv[1:] = [os.path.join(kok, "src", ad + ".Designer.cs") for ad in ("FrmSeriPortTanim", "FrmTcpPortTanim", "FrmKartOkuyucuTanim")]
    runpy.run_path(os.path.join(kok, "tools", "resx_uret.py"), run_name="__main__")

#!/usr/bin/env python3
"""Texts, items and layout of the pump/interface/head/nozzle screen FrmAdaPompaList.

Tiles (UCPompa, 120x207, laid out by LoadPompa from y = 70) on top, the bottom panel AltPompaPanel
with its two tabs below. `python3 tools/metin_pompa_ekran.py` writes src/FrmAdaPompaList.resx.
"""
import os
import sys

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from resx_metin import METINLER, BOYUTLAR, _liste, _yerler  # noqa: E402


def _kolonlar(kolonlar):
    """(column, caption or None for hidden, width) in display order."""
    d, i = {}, 0
    for ad, baslik, gen in kolonlar:
        if baslik is None:
            d.update({ad + ".Visible": ("bool", "False"), ad + ".VisibleIndex": ("int", "-1"), ad + ".Caption": ad})
            continue
        d.update({ad + ".Visible": ("bool", "True"), ad + ".VisibleIndex": ("int", str(i)), ad + ".Caption": baslik,
                  ad + ".Width": ("int", str(gen))})
        i += 1
    return d


m = dict(_liste("CbPortTipi", ["Seri Port", "Tcp IP Portu"]),
         **_liste("CbAbuTip", ["Pellatix", "Beko", "Gilbarco"]),
         **_liste("cbHaneleriKaydirma", ["Hane Kaydırma"] + ["%d - Hane Kaydır" % i for i in range(1, 10)]))
m.update({
    "$this.Size": ("Size", "1084, 660"),
    "panelControl1.Dock": ("DockStyle", "Top"), "panelControl1.Size": ("Size", "1084, 44"),
    "AltPompaPanel.Size": ("Size", "1084, 358"), "AltPompaPanel.Text": "Pompa-Arabirim-Tabanca Tanımları",
    "TabControlAda_Pompa.Dock": ("DockStyle", "Fill"),
    "TabPagePompa.Text": "Pompa / Arabirim", "TabPageTabanca.Text": "Beyin / Tabanca",
    # the IDs the code keeps in labels: empty and hidden
    "checkEdit1.Properties.Caption": "Hane Kaydır", "chkKartOkuyucu.Properties.Caption": "Kart Okuyucu",
    "LblPompaID.Text": "", "LblAbuID.Text": "", "LblBeyinID.Text": "",
    "LblPompaID.Visible": ("bool", "False"), "LblAbuID.Visible": ("bool", "False"), "LblBeyinID.Visible": ("bool", "False"),
})
m.update(_yerler(
    BtnYeniPompa=(8, 8, 130, 28, "Yeni Pompa"),
    # pump tab: pump fields, interface grid, interface and head group
    groupBoxPompa=(5, 3, 250, 306, "Pompa"),
    LblPompaKod=(10, 25, 95, 20, "Pompa Adı"), TxtPompaAdi=(110, 22, 130, 22),
    LblPompaNoOn=(10, 53, 95, 20, "Ön Pompa No"), TxtPompaNoOn=(110, 50, 130, 22),
    LblPompaNoArka=(10, 81, 95, 20, "Arka Pompa No"), TxtPompaNoArka=(110, 78, 130, 22),
    BtnAdaKaydet=(10, 112, 105, 28, "Pompa Kaydet"), BtnPompaSil=(135, 112, 105, 28, "Pompa Sil"),
    BtnAbuEkle=(10, 146, 230, 28, "Arabirim Ekle"),
    LblPompaID=(10, 280, 10, 10), LblAbuID=(30, 280, 10, 10),
    gridAda_Abu=(260, 8, 395, 301),
    grpAbu=(660, 3, 415, 306, "Arabirim"),
    groupBoxAbu=(5, 24, 405, 165, "Arabirim Bilgileri"),
    LblAbuTipi=(10, 22, 100, 20, "Arabirim Tipi"), CbAbuTip=(115, 19, 150, 22),
    LblAbuPortTipi=(10, 50, 100, 20, "Port Tipi"), CbPortTipi=(115, 47, 150, 22),
    BtnPortTanim=(275, 45, 120, 26, "Port Tanımla"),
    LblAbuPort=(10, 78, 100, 20, "Port"), CbAbuPort=(115, 75, 150, 22),
    LblAbuAdres=(10, 106, 100, 20, "Arabirim Adresi"), TxtAbuAdres=(115, 103, 150, 22),
    BtnAbuKaydet=(115, 131, 110, 28, "Kaydet"), BtnSil=(235, 131, 110, 28, "Arabirim Sil"),
    groupBoxBeyin=(5, 193, 405, 108, "Beyinler"),
    LblBeyinSayisi=(10, 24, 100, 20, "Beyin Sayısı"), TxtBeyinSayisi=(115, 21, 60, 22),
    LblTabancaSayisi=(10, 52, 100, 20, "Tabanca Sayısı"), TxtTabancaSay=(115, 49, 60, 22),
    BtnBeyinKaydet=(200, 19, 140, 28, "Beyinleri Kaydet"), BtnBeyinSil=(200, 51, 140, 28, "Beyinleri Sil"),
    # nozzle tab: head grid, the focused head and its five nozzle rows
    gridBeyinTabanca=(5, 8, 360, 301),
    grpBeyin=(370, 3, 705, 306, "Beyin ve Tabancalar"),
    groupBeyinPompa=(8, 24, 690, 78, "Beyin"),
    LblBeyinNo=(10, 21, 60, 20, "Beyin No"), TxtBeyinNo=(72, 18, 40, 22),
    LblPompaNo=(122, 21, 62, 20, "Pompa No"), CbPompaNo=(190, 18, 68, 22),
    checkEdit1=(275, 18, 100, 22), cbHaneleriKaydirma=(380, 18, 150, 22),
    BtnBSil=(560, 16, 120, 26, "Beyni Sil"),
    chkKartOkuyucu=(10, 46, 110, 22), cmbKartOkuyuculumu=(122, 46, 136, 22),
    BtnKartOkuyucu=(275, 44, 160, 26, "Kart Okuyucu Tanımla"), LblBeyinID=(660, 50, 10, 10),
    LblTankAdi=(285, 108, 150, 20, "Tank"), labelControl1=(445, 108, 110, 20, "Taşıt ID"),
    labelControl2=(560, 108, 35, 20, "TTS"),
    BtnTKaydet=(570, 272, 120, 28, "Kaydet"),
))
for n in range(1, 6):
    y = 128 + (n - 1) * 28
    m.update(_yerler(**{"LblTabanca%d" % n: (10, y + 2, 70, 20, "Tabanca %d" % n),
                        ("LblYakıtTuru%d" % n if n > 1 else "LblYakıtTuru"): (82, y + 2, 40, 20, "Yakıt"),
                        "CbYakitTuru%d" % n: (125, y, 150, 22), "CbTankAdi%d" % n: (285, y, 150, 22),
                        "Te_Tasit%d" % n: (445, y, 110, 22), "Ce_TTS%d" % n: (565, y, 25, 22, ""),
                        "BtnTSil%d" % n: (600, y - 1, 80, 24, "Sil")}))
m.update(_kolonlar([("gridColumn1", None, 0), ("gridColumn2", "Adres", 60), ("gridColumn3", "Tipi", 50),
                    ("gridColumn4", None, 0), ("gridColumn5", "Port Tipi", 70), ("gridColumn6", "Port", 160)]))
m.update(_kolonlar([("gridColumn7", None, 0), ("gridColumn8", "Beyin No", 60), ("gridColumn13", "Pompa No", 65),
                    ("gridColumn12", "Tabanca", 60), ("gridColumn10", "Arabirim", 60), ("gridColumn11", "Port", 70),
                    ("gridColumn9", None, 0), ("gridColumn14", None, 0), ("gridColumn15", None, 0),
                    ("gridColumn16", None, 0), ("gridColumn17", None, 0), ("gridColumn18", None, 0)]))
METINLER["FrmAdaPompaList"] = m
BOYUTLAR["FrmAdaPompaList"] = (1100, 700)

if __name__ == "__main__":
    import resx_uret
    print(resx_uret.yaz(os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "src", "FrmAdaPompaList.Designer.cs")))

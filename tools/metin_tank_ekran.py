"""Texts, captions the code compares, and places of the tank screens (see resx_metin.py).

    python3 -c 'import runpy, sys; sys.path.insert(0, "tools"); import metin_tank_ekran; sys.argv[1:] = ["src/X.Designer.cs"]; runpy.run_path("tools/resx_uret.py", run_name="__main__")'
"""
from resx_metin import METINLER, BOYUTLAR, _yer


def _satirlar(x, y, ciftler, w1=110, w2=150):
    """A label and its value label per row."""
    d = {}
    for i, (etiket, deger, metin) in enumerate(ciftler):
        d.update(_yer(etiket, x, y + i * 26, w1, 20, metin))
        d.update(_yer(deger, x + w1 + 5, y + i * 26, w2, 20, ""))
    return d


def _kolonlar(ciftler):
    return {k: v for i, (ad, alan, baslik) in enumerate(ciftler) for k, v in {
        ad + ".FieldName": alan, ad + ".Caption": baslik, ad + ".VisibleIndex": ("int", str(i))}.items()}


def _dock(ad, yon):
    return {ad + ".Dock": ("DockStyle", yon)}


METINLER["FrmTankListesi"] = dict(
    {"$this.Text": "Tank Listesi", "$this.Size": ("Size", "640, 400"), "colID.VisibleIndex": ("int", "-1"),
     "colYakitKodu.VisibleIndex": ("int", "-1"), "colYakitAdi.Width": ("int", "160"),
     "$this.StartPosition": ("System.Windows.Forms.FormStartPosition, System.Windows.Forms", "CenterParent"),
     "panelControl1.Size": ("Size", "630, 44"), "panelControl2.Size": ("Size", "250, 40")},
    **_kolonlar([("colTankKodu", "TankKodu", "Tank Kodu"), ("colTankAdi", "TankAdi", "Tank Adı"),
                 ("colTankKapasitesi", "TankKapasitesi", "Kapasite"), ("colYakitAdi", "YakitAdi", "Yakıt"), ("colAdres", "Adres", "Adres")]),
    **_dock("gridControlTankListesi", "Fill"), **_dock("panelControl1", "Bottom"), **_dock("panelControl2", "Right"),
    **_yer("btnSec", 10, 6, 110, 28, "Seç"), **_yer("btnVazgeç", 128, 6, 110, 28, "Vazgeç"))

METINLER["FrmTankMutabakat"] = dict(
    {"grupArama.Text": "Tank Mutabakatı", "grupArama.Size": ("Size", "1080, 70"), "gridA1aTable.Size": ("Size", "1080, 170"),
     "gridColumn1.Width": ("int", "160")},
    **_dock("grupArama", "Top"), **_dock("gridTankMutabakat", "Fill"), **_dock("gridA1aTable", "Bottom"),
    **_yer("lblBaslangic", 10, 34, 50, 20, "Tarih"), **_yer("deTarihBaslangic", 65, 32, 150, 22),
    **_yer("btnListele", 230, 26, 110, 34, "Listele"), **_yer("BtnYazdir", 348, 26, 110, 34, "Yazdır"),
    **_kolonlar([("TankAdi", "TankAdi", "Tank"), ("AcilisTarihi", "AcilisTarihi", "Açılış Tarihi"), ("Acilis", "Acilis", "Açılış"),
                 ("Dolum", "Dolum", "Dolum"), ("Satis", "Satis", "Satış"), ("KapanisTarihi", "KapanisTarihi", "Kapanış Tarihi"),
                 ("Kapanis", "Kapanis", "Kapanış"), ("K1", "K1", "Koşul 1 (LT)"), ("K2", "K2", "Koşul 2 (%)"), ("K3", "K3", "Koşul 3 (%)")]),
    **_kolonlar([("gridColumn1", "YakitKodu", "Yakıt"), ("gridColumn2", "Acilis", "Açılış"), ("gridColumn3", "Dolum", "Dolum"),
                 ("gridColumn4", "Satis", "Satış"), ("gridColumn5", "Kapanis", "Kapanış"), ("gridColumn6", "Kosul1", "Koşul 1 (LT)"),
                 ("gridColumn7", "Kosul2", "Koşul 2 (%)"), ("gridColumn8", "Kosul3", "Koşul 3 (%)"), ("gridColumn9", "Aciklama", "Sonuç")]))

_DEGERLER = [("Tank", "TankKodu"), ("Kapasite (LT)", "Kapasite"), ("Doluluk Oranı (%)", "DolulukOrani"),
             ("Yakıt Miktarı", "YakitMiktar"), ("Yakıt Seviyesi", "YakitSeviyesi"), ("Su Seviyesi", "SuSeviyesi")]
METINLER["FrmTankDolum"] = dict(
    {"panelControl2.Size": ("Size", "150, 300"), "groupControl1.Text": "Tank", "grpTankTransfer.Text": "Transfer Tankı",
     "grpTankTransfer.Visible": ("bool", "False"), "GrpIrsaliye.Visible": ("bool", "False"), "GrpIrsaliye.Text": "İrsaliye Seçimi"},
    **_dock("panelControl3", "Fill"), **_dock("panelControl2", "Left"),
    **_yer("btnDolumBaslat", 4, 4, 140, 44, "Dolum Başlat"), **_yer("btnTankTransfer", 4, 52, 140, 44, "Tank Transfer"),
    **_yer("btnIrsaliyeIade", 4, 100, 140, 44, "İrsaliye İade"), **_yer("btnKoyPompasiDolum", 4, 148, 140, 44, "Köy Pompası Dolum"),
    **_yer("btnTarimAmacliTanker", 4, 196, 140, 44, "Tarım Amaçlı Tanker"), **_yer("btnIstasyondanDolum", 4, 244, 140, 44, "İstasyon Dolum Başlat"),
    **_yer("groupControl1", 156, 4, 320, 200), **_yer("grpTankTransfer", 482, 4, 300, 200),
    **_satirlar(10, 30, [("labelControl%d" % (i + 1), "lbl" + d, m) for i, (m, d) in enumerate(_DEGERLER)]),
    **_satirlar(10, 30, [("labelControl%d" % (i + 13), "lblTransfer" + d.replace("YakitMiktar", "YakitMiktari"), m) for i, (m, d) in enumerate(_DEGERLER)]),
    **_yer("GrpIrsaliye", 156, 208, 320, 90), **_yer("LblIrsaliyeNo", 10, 32, 90, 20, "İrsaliye No"), **_yer("cmbIrsaliyeler", 105, 30, 200, 22),
    **_yer("BtnTamam", 105, 58, 95, 26, "Tamam"), **_yer("BtnIptal", 210, 58, 95, 26, "İptal"), **{"MenubtnDolumBaslat.Text": "Dolum Başlat"})

METINLER["FrmTankOtomasyon"] = dict({"$this.Text": "Tank Otomasyonu"}, **_dock("panel1", "Fill"))

METINLER["FrmTankKontrolSistemi"] = dict(
    {"$this.Text": "Tank Kontrol Sistemi", "panel2.Size": ("Size", "900, 50"), "Btn_SatisGetir.Enabled": ("bool", "False")},
    **_dock("panel1", "Fill"), **_dock("panel2", "Top"), **_yer("Btn_TesteBasla", 10, 8, 140, 34, "Teste Başla"),
    **_yer("Btn_SatisGetir", 158, 8, 140, 34, "Satışları Getir"), **_yer("Btn_YeniTest", 306, 8, 140, 34, "Yeni Test"))

METINLER["Uc_Tks"] = dict(
    {"groupBox1.Text": "Tank", "label10.Text": "Elle", "label11.Text": "Otomatik"}, **_dock("groupBox1", "Fill"),
    **_yer("label10", 130, 72, 95, 18), **_yer("label11", 230, 72, 95, 18),
    **{k: v for i, (e, t, m) in enumerate([
        ("label1", "textBoxTankAdi", "Tank"), ("labelOlcumTarihi", "textBoxOlcumTarihi", "Ölçüm Tarihi"),
        ("label2", "textBoxOlculenDeger", "İlk Ölçüm (cm)"), ("label3", "textBoxSonOlcum", "Son Ölçüm (cm)"),
        ("label4", "textBoxKosul_1_Acilis", "Açılış (LT)"), ("label5", "textBoxKosul_1_Satis", "Satış (LT)"),
        ("label6", "textBoxKosul_1_Kapanis", "Kapanış (LT)"), ("label7", "textBoxKosul_1_Sonuc", "Koşul 1"),
        ("label8", "textBoxKosul_2_Sonuc", "Koşul 2"), ("label9", "textBoxKosul_3_Sonuc", "Koşul 3")])
       for k, v in dict(_yer(e, 8, 20 + i * 26 + (22 if i > 1 else 0), 118, 20, m),
                        **_yer(t, 130, 18 + i * 26 + (22 if i > 1 else 0), 195 if i < 2 or i > 3 else 95, 22)).items()},
    **_yer("textBoxOtoOlculenDeger", 230, 92, 95, 22), **_yer("textBoxOtoSonOlcum", 230, 118, 95, 22))

BOYUTLAR.update({"FrmTankListesi": (640, 400), "FrmTankMutabakat": (1100, 600), "FrmTankDolum": (495, 320),
                 "FrmTankOtomasyon": (1280, 900), "FrmTankKontrolSistemi": (1280, 900), "Uc_Tks": (340, 320)})

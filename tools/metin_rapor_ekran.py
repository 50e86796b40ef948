"""Texts, combo items and places of the report and list screens (see resx_metin.py).

    python3 -c "import sys; sys.path.insert(0, 'tools'); import metin_rapor_ekran, resx_uret; resx_uret.yaz('src/FrmPompaSatislari.Designer.cs')"
"""
from resx_metin import METINLER, BOYUTLAR, _yer

P, S = "Point", "Size"


def _alan(etiket, editor, x, y, metin, w1=75, w2=150):
    return dict(_yer(etiket, x, y + 3, w1, 20, metin), **_yer(editor, x + w1 + 5, y, w2, 22))


def _kolonlar(basliklar, gizli=()):
    d = {}
    for i, (b, w) in enumerate(basliklar):
        d["gridColumn%d.Caption" % (i + 1)] = b
        d["gridColumn%d.Width" % (i + 1)] = ("int", str(w))
        if i + 1 in gizli:
            d["gridColumn%d.Visible" % (i + 1)] = ("bool", "False")
            d["gridColumn%d.VisibleIndex" % (i + 1)] = ("int", "-1")
    return d


def _tarihler(x, y):
    """Start and end date and time: the time editors open at 00:00:00 and 23:59:59, a whole day."""
    return dict(_alan("lblBaslangic", "deTarihBaslangic", x, y, "Başlangıç", 70, 110),
                **_alan("lblBitis", "deTarihBitis", x, y + 28, "Bitiş", 70, 110),
                **_yer("teSaatBaslangic", x + 190, y, 85, 22), **_yer("teSaatBitis", x + 190, y + 28, 85, 22),
                **{"teSaatBaslangic.EditValue": ("System.DateTime, mscorlib", "2000-01-01 00:00:00"),
                   "teSaatBitis.EditValue": ("System.DateTime, mscorlib", "2000-01-01 23:59:59"),
                   "repositoryItemDateEdit1.Mask.EditMask": "dd.MM.yyyy HH:mm:ss",
                   "repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat": ("bool", "True")})


def _rapor(baslik=None):
    d = dict(_tarihler(10, 12), **_yer("lblBaslangicTarihi", 300, 15, 170, 20, ""), **_yer("lblBitisTarihi", 300, 43, 170, 20, ""),
             **_yer("btnListele", 480, 24, 100, 30, "Listele"), **_yer("BtnYazdir", 590, 24, 100, 30, "Yazdır"))
    d.update({"pnlUst.Dock": ("DockStyle", "Top"), "pnlUst.Size": (S, "900, 72")})
    if baslik:
        d.update(_yer("labelControl1", 710, 28, 260, 24, baslik))
        d["labelControl1.Appearance.Font"] = ("System.Drawing.Font, System.Drawing", "Tahoma, 12pt, style=Bold")
    return d


METINLER["frmIstasyonCariRapor"] = dict(
    _rapor("İstasyon Cari Raporu"), **{"gridIstasyonCariRapor.Dock": ("DockStyle", "Fill")},
    **_kolonlar([("Tarih", 150), ("Personel", 160), ("Ödeme Tipi", 110), ("Yakıt", 160), ("Litre", 90), ("Tutar", 110),
                 ("Birim Fiyat", 90)]))
METINLER["frmPersonelRapor"] = dict(
    _rapor(), **{"gridPersonelRaporu.Dock": ("DockStyle", "Fill")},
    **_kolonlar([("Personel", 220), ("Satış Sayısı", 110), ("Toplam Litre", 150), ("Toplam Tutar", 150)]))

METINLER["FrmFiloRapor"] = dict(
    _tarihler(10, 12),
    **_alan("labelControl1", "cmbFilo", 300, 12, "Filo", 80, 170), **_alan("LblPlaka", "txtPlaka", 300, 40, "Plaka", 80, 170),
    **_alan("labelControl2", "txtAracSahibi", 300, 68, "Araç Sahibi", 80, 170),
    **_yer("panelControl3", 570, 10, 350, 44), **_yer("btnListele", 8, 7, 105, 30, "Listele"),
    **_yer("BtnYazdir", 121, 7, 105, 30, "Yazdır"), **_yer("btnExcelAktar", 234, 7, 105, 30, "Excel'e Aktar"),
    **{"panelControl1.Dock": ("DockStyle", "Top"), "panelControl1.Size": (S, "984, 100"),
       "panelControl2.Dock": ("DockStyle", "Fill"), "gridFilo.Dock": ("DockStyle", "Fill"),
       "saveFileDialog1.Filter": "Excel Dosyası (*.xlsx)|*.xlsx", "saveFileDialog1.FileName": "Filo Raporu.xlsx",
       "$this.Text": "Filo Raporu", "$this.ClientSize": (S, "984, 560")})

METINLER["FrmPompaSatislari"] = dict(
    _tarihler(10, 30),
    **_alan("lblYakitAdi", "cmbYakit", 300, 30, "Yakıt", 80, 170), **_alan("LblIndirim", "cmbKartTuru", 300, 58, "Kart Türü", 80, 170),
    **_alan("LblHareketTipi", "cmbHareket", 570, 30, "Hareket Tipi", 85, 170),
    **_alan("LblPersonel", "cmbPersonel", 570, 58, "Personel", 85, 170),
    **_alan("labelControl1", "cmbTank", 845, 30, "Tank", 70, 190), **_alan("LblPompaNo", "cmbPompa", 845, 58, "Pompa No", 70, 190),
    **_alan("LblPlaka", "txtPlaka", 10, 86, "Plaka", 70, 195),
    **_yer("btnListele", 385, 84, 110, 28, "Listele"), **_yer("BtnYazdir", 505, 84, 110, 28, "Yazdır"),
    **{"grupArama.Text": "Arama", "grupArama.Dock": ("DockStyle", "Top"), "grupArama.Size": (S, "1134, 122"),
       "xtraScrollableControl1.Dock": ("DockStyle", "Fill"), "gridPompaSatis.Dock": ("DockStyle", "Fill"),
       "kmGirişiToolStripMenuItem.Text": "Km Girişi", "cntxMenuKmGiris.Size": (S, "130, 26"),
       "cmbHareket.Properties.Items": "Pompa Satış", "cmbHareket.Properties.Items1": "Pompa Endeks",
       "cmbHareket.Properties.Items2": "Köy Pompa Satış", "cmbHareket.Properties.Items3": "Dış Satış",
       "gridColumn1.SummaryItem.DisplayFormat": "Satış : {0}", "gridColumn6.SummaryItem.DisplayFormat": "Litre : {0:n2}",
       "gridColumn8.SummaryItem.DisplayFormat": "Tutar : {0:c2}",
       "ViewPompaSatis.GroupSummary": ("DevExpress.Data.SummaryItemType, DevExpress.Stub", "Sum"),
       "ViewPompaSatis.GroupSummary1": "YakitMiktari", "ViewPompaSatis.GroupSummary3": "(Litre : {0:n2})"},
    **_kolonlar([("Tarih", 140), ("Pompa", 55), ("Tabanca", 55), ("Yakıt", 140), ("Personel", 120), ("Litre", 75),
                 ("Birim Fiyat", 75), ("Tutar", 90), ("Plaka", 90), ("Ödeme", 75), ("Hareket", 110), ("Tank", 60), ("Km", 60)],
                gizli=(12,)))

METINLER["FrmYakitPanoTanimlari"] = dict(
    {k: v for i, (e, t, m) in enumerate([
        ("labelControl2", "txtEkranGenisligi", "Ekran Genişliği"), ("labelControl3", "txtEkranYuksekligi", "Ekran Yüksekliği"),
        ("labelControl10", "txtPortIP", "Port IP"), ("labelControl11", "txtPortNumarasi", "Port Numarası"),
        ("labelControl12", "txtIP", "Wifi IP"), ("labelControl13", "txtWifiPortNumarasi", "Wifi Port Numarası"),
        ("labelControl15", "cbxFont", "Yazı Boyutu"), ("labelControl1", "cbxFontName", "Yazı Tipi")])
     for k, v in _alan(e, t, 15, 32 + i * 28, m, 120, 180).items()},
    **_yer("panelControl1", 340, 32, 140, 84), **_yer("btnKaydet", 15, 10, 110, 28, "Kaydet"), **_yer("btniptal", 15, 46, 110, 28, "İptal"),
    **{"groupControl1.Text": "Yakıt Fiyat Panosu", "groupControl1.Dock": ("DockStyle", "Fill"), "$this.Size": (S, "504, 290"),
       "cbxFont.Properties.Items": "16",
       "cbxFontName.Properties.Items": "Arial", "cbxFontName.Properties.Items1": "Tahoma", "cbxFontName.Properties.Items2": "Verdana"})

BOYUTLAR.update({"frmIstasyonCariRapor": (1000, 600), "frmPersonelRapor": (800, 500), "FrmFiloRapor": (1000, 600),
                 "FrmPompaSatislari": (1150, 680), "FrmYakitPanoTanimlari": (520, 330)})

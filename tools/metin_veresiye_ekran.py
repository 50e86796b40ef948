"""Texts, items and places of the credit slip (FrmVeresiye) and the waybill list (FrmIrsaliyeListesi).

    python3 tools/metin_veresiye_ekran.py src/FrmVeresiye.cs src/FrmIrsaliyeListesi.Designer.cs
"""
import sys
from resx_metin import METINLER, BOYUTLAR


def _yer(d, ad, x, y, w, h, metin=None):
    d[ad + ".Location"] = ("Point", "%d, %d" % (x, y))
    d[ad + ".Size"] = ("Size", "%d, %d" % (w, h))
    if metin is not None:
        d[ad + ".Text"] = metin


def _satirlar(d, x, y, satirlar, etiket=100, en=200):
    """Label and editor pairs one under the other."""
    for i, (e, c, m) in enumerate(satirlar):
        _yer(d, e, x, y + 26 * i + 2, etiket - 5, 20, m)
        _yer(d, c, x + etiket, y + 26 * i, en, 22)


def _gizle(d, *adlar):
    for ad in adlar:
        d[ad + ".Visible"] = ("bool", "False")


def _liste(d, grup, grid, tamam, vazgec, x, y, w, h, baslik):
    """A pick list over the slip: a grid and its OK / cancel buttons, hidden until it is opened."""
    _yer(d, grup, x, y, w, h, baslik)
    _yer(d, grid, 8, 30, w - 16, h - 80)
    _yer(d, tamam, w - 228, h - 42, 106, 32, "Tamam")
    _yer(d, vazgec, w - 114, h - 42, 106, 32, "Vazgeç")
    _gizle(d, grup)


v = {"panelVeresiyeFis.Dock": ("DockStyle", "Fill"), "clMiktar.SummaryItem.DisplayFormat": "{0:#,##0.00 Lt}",
     "clTutar.SummaryItem.DisplayFormat": "{0:#,##0.00 TL}", "clYKodu.Caption": "Yakıt Kodu", "clSil.Caption": "Sil", "clPlakaNo.Caption": "Plaka",
     "sdsaToolStripMenuItem.Text": "Kaydet", "sadsaToolStripMenuItem.Text": "Satırı Sil", "çıkıToolStripMenuItem.Text": "Çıkış",
     "lblOtoAra.Text": "Müşterinin fişe geçmemiş veresiye satışları"}
v.update({"CbSeriNo.Items" + (str(i) if i else ""): s for i, s in enumerate("ABCDEF")})
_gizle(v, "LblVeresiyeID", "GrdVeresiye", "Lbltson", "LblToplam", "BtnYeni", "BtnAc", "CbBelgeTarihi", "TxtBelgeNo", "CbSeriNo",
       "LblBelgeTarihi", "LblBelgeNo", "LblSeriNo", "BtnVeresiyeFisKaydet", "LblMusteri", "CbMusteri", "butonYeni", "butonAc",
       "btnYeniMusteriEkle")
_yer(v, "groupControl1", 8, 8, 360, 112, "Fiş Bilgileri")
_satirlar(v, 10, 30, [("labelControl1", "txtVeresiyeBelgeNo", "Belge No"), ("labelControl2", "comboBoxEdit1", "Seri"),
                      ("labelControl3", "dtBelgeDate", "Tarih")], 90, 160)
_yer(v, "grpMusteri", 376, 8, 500, 112, "Müşteri")
_satirlar(v, 10, 30, [("lblVMusteri", "txtMusteriNo", "Müşteri Kodu"), ("lblVMusteriAdi", "txtMusteriAdi", "Müşteri Adı"),
                      ("lblYetkili", "txtMusteriYetkili", "Yetkili")], 100, 380)
_yer(v, "gridVeresiyeFis", 8, 128, 868, 320)
_yer(v, "btnOtomasyondanAra", 8, 456, 160, 56, "Otomasyondan Ara")
_yer(v, "btnSave", 548, 456, 106, 56, "Kaydet")
_yer(v, "btnCancel", 660, 456, 106, 56, "Yeni Fiş")
_yer(v, "btnExit", 772, 456, 106, 56, "Çıkış")
_liste(v, "grpMusteriListesi", "gridMusteriListesi", "btnMusteriListeOK", "btnMusteriListeCansel", 140, 100, 600, 340, "Müşteriler")
_liste(v, "grpYakitTurleri", "gridYakitTurleri", "btnYakitTurleriOK", "btnYakitTurleriCancel", 240, 100, 400, 340, "Yakıt Türleri")
_liste(v, "grpPlakaListesi", "gridPlakaListesi", "btnPlakaListOK", "btnPlakaListCancel", 290, 100, 300, 340, "Plakalar")
_liste(v, "grpOtomasyondanAra", "gridOtomasyon", "btnOtomasyonOK", "btnOtomasyonCancel", 60, 90, 760, 380, "Otomasyondan Ara")
_yer(v, "lblOtoAra", 8, 28, 400, 20)
_yer(v, "gridOtomasyon", 8, 50, 744, 278)
METINLER["FrmVeresiye"] = v

i = {"panelControl1.Dock": ("DockStyle", "Fill"), "comboBoxEdit3.Properties.Items": "Dış Satış",
     "comboBoxEdit3.Properties.Items1": "Köy Pompa Satış", "gridColumn8.SummaryItem.DisplayFormat": "{0:#,##0.00 Lt}",
     "gridColumn10.SummaryItem.DisplayFormat": "{0:#,##0.00 Lt}", "gridColumn18.Caption": "Hareket",
     "tabBekleyenler.Text": "Bekleyen İrsaliyeler", "tapKapanan.Text": "Kapanan İrsaliyeler", "tabTum.Text": "Tüm İrsaliyeler",
     "labelControl6.Text": "Dış satış kalemi seçilen kalemden yapılır", "lblKontrol.Text": "Seçilen kalemden yapılan satışlar"}
for g in ("gridIrsaliyeListesi", "grdKapananIrsaliyeler", "grdTumIrsaliyeler"):
    i[g + ".Dock"] = ("DockStyle", "Fill")
for c in ("gridColumn4", "gridColumn13", "gridColumn17"):
    i[c + ".Caption"] = "Kapanan %"
_yer(i, "tabIrsaliyeler", 8, 8, 480, 530)
_yer(i, "grpIrsaliyeKalemleri", 496, 8, 480, 230, "İrsaliye Kalemleri")
_yer(i, "labelControl6", 8, 26, 460, 20)
_yer(i, "grdStokHareketleri", 8, 48, 464, 174)
_yer(i, "grpKalemSatislari", 496, 246, 480, 200, "Kalem Satışları")
_yer(i, "lblKontrol", 8, 26, 460, 20)
_yer(i, "gridDetaylar", 8, 48, 464, 144)
_yer(i, "panelControl2", 496, 454, 300, 30)
_yer(i, "labelControl8", 4, 6, 50, 20, "Kalan")
_yer(i, "txtKalan", 60, 4, 150, 22)
_yer(i, "labelControl7", 216, 6, 30, 20, "Lt")
_yer(i, "btnDisSatis", 496, 494, 130, 44, "Dış Satış")
_yer(i, "btnCikis", 846, 494, 130, 44, "Çıkış")
_yer(i, "grpDisSatis", 8, 8, 480, 530)
_gizle(i, "grpDisSatis")
_yer(i, "grpCari", 8, 8, 464, 86, "Cari")
_satirlar(i, 10, 30, [("labelControl11", "txtDisSatisCariKodu", "Cari Kodu"), ("labelControl14", "txtCariAdi", "Cari Adı")], 100, 340)
_yer(i, "grpDisSatisBilgileri", 8, 100, 464, 190, "Dış Satış Bilgileri")
_satirlar(i, 10, 30, [("labelControl12", "comboBoxEdit3", "Satış Türü"), ("labelControl5", "txtDisSatisMiktari", "Miktar"),
                      ("labelControl2", "txtIrsaliyetarihi", "İrsaliye Tarihi"), ("labelControl4", "txtBelgeSeri", "Belge Seri"),
                      ("labelControl28", "txtBelgeNo", "Belge No"), ("labelControl26", "comboiller", "İl")], 100, 200)
_yer(i, "labelControl10", 316, 58, 30, 20, "Lt")
_yer(i, "groupControl1", 8, 296, 464, 112, "Bayi Bilgileri")
_satirlar(i, 10, 30, [("labelControl1", "txtbayiID", "Bayi ID"), ("labelControl3", "txtbayiAdi", "Bayi Adı"),
                      ("labelControl13", "txtbayiAdres", "Adres")], 100, 340)
_yer(i, "btnEkleGuncelle", 8, 420, 130, 44, "Kaydet")
_yer(i, "btnDisSatisKapat", 342, 420, 130, 44, "Kapat")
METINLER["FrmIrsaliyeListesi"] = i
BOYUTLAR.update({"FrmVeresiye": (900, 560), "FrmIrsaliyeListesi": (1000, 600)})

if __name__ == "__main__":
    import resx_uret
    for yol in sys.argv[1:]:
        print(resx_uret.yaz(yol))

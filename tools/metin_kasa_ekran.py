"""Texts, combo items and places of the cash-desk and account screens (see resx_metin.py).

    python3 -c "import sys; sys.path.insert(0, 'tools'); import metin_kasa_ekran, resx_uret; resx_uret.yaz('src/FrmKasaKayit.Designer.cs')"
"""
from resx_metin import METINLER, BOYUTLAR, _yerler

# FrmKasa's tree images: two white 16x16 images (ImageList.Images.SetKeyName needs both) as an
# ImageListStreamer in BinaryFormatter form ("MSFt", run-length coded header and 24-bit bitmap, no mask).
METINLER["FrmKasa"] = {"ımageList1.ImageStream": ("binary", "AAEAAAD/////AQAAAAAAAAAMAgAAAFdTeXN0ZW0uV2luZG93cy5Gb3JtcywgVmVyc2lvbj00LjAuMC4wLCBDdWx0dXJlPW5ldXRyYWwsIFB1YmxpY0tleVRva2VuPWI3N2E1YzU2MTkzNGUwODkFAQAAACZTeXN0ZW0uV2luZG93cy5Gb3Jtcy5JbWFnZUxpc3RTdHJlYW1lcgEAAAAERGF0YQcCAgAAAAkDAAAADwMAAABQAAAAAk1TRnQBSQFMAgEBAgEAAQIBAAECAQABEAEAARAHAAj/AUIBTQE2AQYGAAE2AwABKAMAASADAAEQAwABAQEAARgZAP///////////////wb/Cw==")}


METINLER["FrmKasaKayit"] = dict(
    _yerler(GrpUstKasa=(5, 5, 290, 80), LblUstCariKodu=(10, 30, 85, 20), TxtUstKasaKodu=(100, 27, 180, 22),
            LblUstCariAdi=(10, 54, 85, 20), TxtUstKasaAdi=(100, 51, 180, 22),
            GrpKasa=(5, 90, 290, 104), label7=(10, 30, 85, 20), TxtKasaKodu=(100, 27, 180, 22),
            label6=(10, 54, 85, 20), TxtKasaAdi=(100, 51, 180, 22), label8=(10, 78, 85, 20), cbKasaSorumlusu=(100, 75, 180, 22),
            chkEdit=(8, 203, 80, 20), BtnKasaKaydet=(98, 199, 95, 30), BtnKasaIptal=(200, 199, 95, 30)),
    **{"panelControl1.Dock": ("DockStyle", "Fill"), "GrpUstKasa.Text": "Üst Kasa", "LblUstCariKodu.Text": "Kasa Kodu",
       "LblUstCariAdi.Text": "Kasa Adı", "GrpKasa.Text": "Kasa", "label7.Text": "Kasa Kodu", "label6.Text": "Kasa Adı",
       "label8.Text": "Sorumlu", "chkEdit.Properties.Caption": "Aktif", "BtnKasaKaydet.Text": "Kaydet",
       "BtnKasaIptal.Text": "İptal", "$this.Size": ("Size", "304, 238")})

METINLER["FrmGenelParametreler"] = dict(
    _yerler(panelControl1=(10, 10, 510, 70), labelControl3=(10, 8, 300, 20), labelControl4=(10, 38, 100, 20),
            txtDisSatisCariKodu=(115, 35, 130, 22), txtDisSatisCariAdi=(250, 35, 250, 22),
            pnlPesinSatis=(10, 90, 510, 70), labelControl2=(10, 8, 300, 20), labelControl1=(10, 38, 100, 20),
            txtPesinCariKodu=(115, 35, 130, 22), txtPesinCariAdi=(250, 35, 250, 22),
            btnEkleGuncelle=(10, 7, 110, 30), btnCikis=(424, 7, 110, 30)),
    **{"pnlArka.Dock": ("DockStyle", "Fill"), "tabControlParametreler.Dock": ("DockStyle", "Fill"),
       "pnlButons.Dock": ("DockStyle", "Bottom"), "pnlButons.Size": ("Size", "544, 44"),
       "tabCariler.Text": "Cari", "tabStok.Text": "Stok", "labelControl3.Text": "Dış Satış Carisi",
       "labelControl4.Text": "Cari Kodu / Adı", "labelControl2.Text": "Peşin Satış Carisi", "labelControl1.Text": "Cari Kodu / Adı",
       "btnEkleGuncelle.Text": "Kaydet", "btnCikis.Text": "Çıkış", "$this.Size": ("Size", "544, 292")})

METINLER["FrmCariHareket"] = dict(
    _yerler(LblBelgeTarihi=(10, 13, 95, 20), CbBelgeTarihi=(110, 10, 140, 22), LblValorTarihi=(270, 13, 95, 20), CBValorTarihi=(370, 10, 150, 22),
            LblHareketTuru=(10, 43, 95, 20), CbHareketTuru=(110, 40, 140, 22), label1=(270, 43, 95, 20), CbHareketTipi=(370, 40, 150, 22),
            groupBox1=(10, 70, 510, 76), LblCari=(10, 22, 70, 20), CbCari=(85, 19, 150, 22), BtnOzellikler1=(240, 18, 30, 24),
            LblCariAdi=(10, 48, 70, 20), TxtCariAdi=(85, 45, 415, 22),
            groupKasa=(10, 150, 510, 76), LblKasa=(10, 22, 70, 20), CbKasa=(85, 19, 150, 22), BtnOzellikler2=(240, 18, 30, 24),
            LblKasaAdi=(10, 48, 70, 20), TxtKasaAdi=(85, 45, 415, 22),
            LblTutar=(10, 238, 95, 20), TxtTutar=(110, 235, 120, 22), label2=(232, 238, 25, 20), BtnDoviz=(260, 233, 70, 26),
            LblDovizTutar=(335, 238, 80, 20), TxtDovizTutar=(415, 235, 65, 22), TxtDovizBirim=(482, 235, 38, 22),
            LblAciklama=(10, 268, 95, 20), TxtAciklama=(110, 265, 410, 50), BtnKaydet=(110, 322, 110, 40), btnCikis=(410, 322, 110, 40)),
    **{"TabControlCariHareket.Dock": ("DockStyle", "Fill"), "TabPageCariHareket.Text": "Cari Hareket", "TabPageOzelKod.Text": "Özel Kod",
       "LblBelgeTarihi.Text": "Belge Tarihi", "LblValorTarihi.Text": "Valör Tarihi", "LblHareketTuru.Text": "Hareket Türü",
       "label1.Text": "Hareket Tipi", "groupBox1.Text": "CARİ", "LblCari.Text": "Cari :", "BtnOzellikler1.Text": "...",
       "LblCariAdi.Text": "Cari Adı :", "groupKasa.Text": "KASA", "LblKasa.Text": "Kasa :", "BtnOzellikler2.Text": "...",
       "LblKasaAdi.Text": "Kasa Adı :", "LblTutar.Text": "Tutar", "label2.Text": "TL", "BtnDoviz.Text": "Döviz",
       "LblDovizTutar.Text": "Döviz Tutarı", "LblAciklama.Text": "Açıklama", "BtnKaydet.Text": "Kaydet", "btnCikis.Text": "Çıkış",
       "$this.Size": ("Size", "544, 392")})

BOYUTLAR.update({"FrmKasaKayit": (320, 277), "FrmGenelParametreler": (560, 330), "FrmCariHareket": (560, 430)})

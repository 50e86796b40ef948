"""Texts, items and places of the screens that tools/resx_uret.py does not make up.

METINLER[class][resource key] = text, or (type, value) for a typed value ("Point", "Size",
"int", "bool", "char", "DockStyle" or a full resx type name). BOYUTLAR[class] = (width, height)
of the form the code opens the screen in.
"""

METINLER = {
    "FrmGiris": {
        "labelControl2.Text": "Sunucu", "labelControl2.Location": ("Point", "15, 20"), "labelControl2.Size": ("Size", "80, 20"),
        "textBoxSunucu1.Location": ("Point", "100, 18"), "textBoxSunucu1.Size": ("Size", "170, 22"),
        "labelControl3.Text": "Firma", "labelControl3.Location": ("Point", "15, 52"), "labelControl3.Size": ("Size", "80, 20"),
        "txtSirket.Location": ("Point", "100, 50"), "txtSirket.Size": ("Size", "170, 22"),
        "labelControl4.Text": "Kullanıcı", "labelControl4.Location": ("Point", "15, 84"), "labelControl4.Size": ("Size", "80, 20"),
        "comboKullanici.Location": ("Point", "100, 82"), "comboKullanici.Size": ("Size", "170, 22"),
        "labelControl5.Text": "Şifre", "labelControl5.Location": ("Point", "15, 116"), "labelControl5.Size": ("Size", "80, 20"),
        "textBoxSifre.Location": ("Point", "100, 114"), "textBoxSifre.Size": ("Size", "170, 22"),
        "textBoxSifre.PasswordChar": ("char", "*"),
        "BtnGiris.Text": "Giriş", "BtnGiris.Location": ("Point", "100, 150"), "BtnGiris.Size": ("Size", "170, 30"),
        "autoHideContainer1.Dock": ("DockStyle", "Right"), "autoHideContainer1.Size": ("Size", "225, 230"),
        "dockPanel1.Text": "Firmalar", "dockPanel1.Size": ("Size", "225, 230"),
        "dockPanel1_Container.Dock": ("DockStyle", "Fill"),
        "label3.Text": "Sunucular", "label3.Location": ("Point", "8, 10"), "label3.Size": ("Size", "200, 18"),
        "comboBoxSrvList.Location": ("Point", "8, 30"), "comboBoxSrvList.Size": ("Size", "200, 22"),
        "labelControl1.Text": "Firmalar", "labelControl1.Location": ("Point", "8, 62"), "labelControl1.Size": ("Size", "200, 18"),
        "comboBoxSirketler.Location": ("Point", "8, 82"), "comboBoxSirketler.Size": ("Size", "200, 22"),
        "BtnYeniSirket.Text": "Yeni Firma", "BtnYeniSirket.Location": ("Point", "8, 118"), "BtnYeniSirket.Size": ("Size", "200, 28"),
        "hideContainerRight.Size": ("Size", "0, 0"),
        "$this.Size": ("Size", "520, 200"),
    },
    "FrmYeniFirmaVeritabanı": {
        "groupBox1.Text": "Yeni Firma", "groupBox1.Dock": ("DockStyle", "Fill"),
        "label1.Text": "Firma Adı", "label1.Location": ("Point", "10, 25"), "label1.Size": ("Size", "200, 18"),
        "textDataBaseName.Location": ("Point", "10, 45"), "textDataBaseName.Size": ("Size", "200, 22"),
        "chkBoxOtom.Text": "Otomasyon", "chkBoxOtom.Location": ("Point", "10, 70"), "chkBoxOtom.Size": ("Size", "200, 20"),
        "buttonHedefVTOlustur.Text": "Oluştur", "buttonHedefVTOlustur.Location": ("Point", "10, 92"),
        "buttonHedefVTOlustur.Size": ("Size", "200, 26"),
        "$this.Size": ("Size", "234, 131"),
    },
}

BOYUTLAR = {
    "FrmGiris": (536, 240),
    "FrmYeniFirmaVeritabanı": (250, 170),
}

def _liste(ad, ogeler):
    return {ad + ".Properties.Items" + (str(i) if i else ""): o for i, o in enumerate(ogeler)}


def _yer(ad, x, y, w, h, metin=None):
    """The Location and Size (and Text) entries of one control."""
    d = {ad + ".Location": ("Point", "%d, %d" % (x, y)), ad + ".Size": ("Size", "%d, %d" % (w, h))}
    if metin is not None:
        d[ad + ".Text"] = metin
    return d


def _yerler(**yerler):
    """name=(x, y, w, h[, text]) -> the entries of _yer for each."""
    d = {}
    for ad, v in yerler.items():
        d.update(_yer(ad, *v))
    return d


# The screens of each area keep their entries in tools/metin_<area>.py.
import glob as _glob
import importlib as _importlib
import os as _os

for _yol in sorted(_glob.glob(_os.path.join(_os.path.dirname(_os.path.abspath(__file__)), "metin_*.py"))):
    _importlib.import_module(_os.path.basename(_yol)[:-3])

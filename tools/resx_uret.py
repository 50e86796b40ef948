#!/usr/bin/env python3
"""Writes the .resx of a localizable designer file in its plainest working form.

The designers of this program keep their layout and texts in .resx files, which are not in the
first commit. This reads InitializeComponent and writes every key it reads: value-typed
GetObject keys get their neutral value (a missing one would throw), and ApplyResources gets a
simple layout (labels beside their editors, rows top to bottom, buttons in a row, grids below)
and texts made from the control names. Texts and items that the code compares or that a user
must read are given in tools/resx_metin.py and win over the generated ones.

    python3 tools/resx_uret.py src/FrmGiris.Designer.cs [more designer files]
"""
import os
import re
import sys
from xml.sax.saxutils import escape

sys.path.insert(0, os.path.dirname(os.path.abspath(__file__)))
from resx_metin import METINLER, BOYUTLAR  # noqa: E402

DX = "DevExpress.Stub"
WF = "System.Windows.Forms"
SD = "System.Drawing"

# neutral value of each value type a designer casts a resource to: (type name in resx, value)
DEGER = {
    "System.Drawing.Color": (SD + ".Color, " + SD, ""),
    "System.Drawing.Font": (SD + ".Font, " + SD, "Tahoma, 8.25pt"),
    "int": ("System.Int32, mscorlib", "0"),
    "char": ("System.Char, mscorlib", "_"),
    "System.Windows.Forms.ErrorIconAlignment": (WF + ".ErrorIconAlignment, " + WF, "MiddleRight"),
    "ErrorIconAlignment": (WF + ".ErrorIconAlignment, " + WF, "MiddleRight"),
    "System.Drawing.Drawing2D.LinearGradientMode": (SD + ".Drawing2D.LinearGradientMode, " + SD, "Horizontal"),
    "DevExpress.XtraEditors.Controls.ButtonPredefines": ("DevExpress.XtraEditors.Controls.ButtonPredefines, " + DX, "Combo"),
    "DevExpress.XtraEditors.Mask.MaskType": ("DevExpress.XtraEditors.Mask.MaskType, " + DX, "None"),
    "DevExpress.XtraEditors.Mask.AutoCompleteType": ("DevExpress.XtraEditors.Mask.AutoCompleteType, " + DX, "Default"),
    "System.Windows.Forms.ImeMode": (WF + ".ImeMode, " + WF, "NoControl"),
    "System.Windows.Forms.ImageLayout": (WF + ".ImageLayout, " + WF, "Tile"),
    "System.Windows.Forms.AnchorStyles": (WF + ".AnchorStyles, " + WF, "Top, Left"),
    "System.Drawing.Size": (SD + ".Size, " + SD, "0, 0"),
    "DevExpress.XtraEditors.NavigatorButtonsTextLocation": ("DevExpress.XtraEditors.NavigatorButtonsTextLocation, " + DX, "Center"),
    "DevExpress.Utils.ToolTipIconType": ("DevExpress.Utils.ToolTipIconType, " + DX, "None"),
    "DevExpress.Utils.DefaultBoolean": ("DevExpress.Utils.DefaultBoolean, " + DX, "Default"),
    "DevExpress.Data.SummaryItemType": ("DevExpress.Data.SummaryItemType, " + DX, "Count"),
}
BOOL_DOGRU = ("AutoHeight", "ShowPlaceHolders", "SaveLiteral", "IgnoreMaskBlank", "Visible", "Enabled")

ETIKET = ("Label", "LabelControl")
EDITOR = ("TextEdit", "ButtonEdit", "ComboBoxEdit", "DateEdit", "TimeEdit", "TextBox", "ComboBox",
          "LookUpEdit", "SpinEdit", "CalcEdit", "DateTimePicker", "MaskedTextBox", "NumericUpDown",
          "CheckEdit", "CheckBox", "RadioButton", "ProgressBar", "ProgressBarControl", "PopupContainerEdit")
DUGME = ("SimpleButton", "Button")
BUYUK = ("GridControl", "DataGridView", "TreeList", "VGridControl", "TreeView", "ListBox", "WebBrowser",
         "PrintControl", "ListView", "ChartControl", "ElementHost", "RichTextBox")
KAP = ("GroupControl", "PanelControl", "Panel", "GroupBox", "XtraScrollableControl", "XtraTabControl",
       "XtraTabPage", "DockPanel", "ControlContainer", "AutoHideContainer", "SplitContainer",
       "SplitContainerControl", "FlowLayoutPanel", "TableLayoutPanel", "UserControl", "TabControl", "TabPage")
ONEK = ["labelControl", "simpleButton", "textEdit", "comboBoxEdit", "buttonEdit", "checkEdit", "groupControl",
        "panelControl", "label", "button", "txt", "Txt", "lbl", "Lbl", "btn", "Btn", "cmb", "Cmb", "cb", "Cb",
        "chk", "Chk", "grp", "Grp", "Te_", "Ce_", "cbx", "textBox", "comboBox", "pnl", "tab", "Tab", "xtraTabPage",
        "dockPanel", "grd", "grid", "Grid", "de", "dt", "te", "Page"]
KELIME = {"Iptal": "İptal", "Cikis": "Çıkış", "Sifre": "Şifre", "Sirket": "Şirket", "Kullanici": "Kullanıcı",
          "Yakit": "Yakıt", "Tanim": "Tanım", "Tanimla": "Tanımla", "Degistir": "Değiştir", "Guncelle": "Güncelle",
          "Bas": "Baş", "Bit": "Bit", "Aciklama": "Açıklama", "Tarihi": "Tarihi", "Odeme": "Ödeme",
          "Duzenle": "Düzenle", "Sec": "Seç", "Dis": "Dış", "Satis": "Satış", "Giris": "Giriş", "Cikis2": "Çıkış",
          "Kayit": "Kayıt", "Miktari": "Miktarı", "Tutari": "Tutarı", "Adi": "Adı", "Sayisi": "Sayısı", "Turu": "Türü",
          "Tipi": "Tipi", "Yazdir": "Yazdır", "Kapat": "Kapat", "Ozellikleri": "Özellikleri", "Onceki": "Önceki",
          "Sonraki": "Sonraki", "Ilk": "İlk", "Musteri": "Müşteri", "Yetkili": "Yetkili", "Dolum": "Dolum"}


def insan(ad):
    """A readable text from a control name: 'BtnAbuKaydet' -> 'Abu Kaydet'."""
    for o in sorted(ONEK, key=len, reverse=True):
        if ad.startswith(o) and len(ad) > len(o):
            ad = ad[len(o):]
            break
    ad = re.sub(r"\d+$", "", ad.replace("_", " "))
    parca = re.findall(r"[A-ZÇĞİÖŞÜ]?[a-zçğıöşü]+|[A-ZÇĞİÖŞÜ]+(?![a-z])|\d+", ad) or [ad]
    parca = [KELIME.get(p[:1].upper() + p[1:], p[:1].upper() + p[1:]) for p in parca]
    return " ".join(parca).strip()


def oku(yol):
    metin = open(yol, encoding="utf-8-sig").read()
    sinif = re.search(r"(?:partial\s+)?class\s+(\w+)", metin).group(1)
    i = metin.index("void InitializeComponent")
    govde = metin[i:]
    tip, sira = {}, []
    for m in re.finditer(r"(?:this\.)?(\w+) = new ([\w.]+)\(", govde):
        if m.group(1) not in tip and m.group(1) != "resources":
            tip[m.group(1)] = m.group(2).split(".")[-1]
            sira.append(m.group(1))
    ebeveyn = {}
    for m in re.finditer(r"(?:\(\([\w.]+\))?\(?(?:this\.)?(\w+)\)?\)?\.Controls\.Add\((?:this\.)?(\w+)\)", govde):
        ebeveyn.setdefault(m.group(2), m.group(1))
    for m in re.finditer(r"(?:this\.)?(\w+)\)?\)?\.Controls\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}", govde):
        for c in re.findall(r"(?:this\.)?(\w+)", m.group(2)):
            ebeveyn.setdefault(c, m.group(1))
    for m in re.finditer(r"(?:this\.)?(\w+)\.TabPages\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}", govde):
        for c in re.findall(r"(?:this\.)?(\w+)", m.group(2)):
            ebeveyn.setdefault(c, m.group(1))
    kolon_alan = dict(re.findall(r"(?:this\.)?(\w+)\.FieldName = \"([^\"]*)\"", govde))
    kolon_gorunum = {}
    for m in re.finditer(r"(?:this\.)?(\w+)\.Columns\.AddRange\(new [\w.]+\[\]\s*\{([^}]*)\}", govde):
        for c in re.findall(r"(?:this\.)?(\w+)", m.group(2)):
            kolon_gorunum.setdefault(c, m.group(1))
    uygula = re.findall(r"ApplyResources\((?:this\.)?([\w$]+|this), \"([^\"]+)\"\)", govde)
    objeler = re.findall(r"\(\(?([\w.]+)\)?\(?resources\.GetObject\(\"([^\"]+)\"\)", govde)
    dizeler = re.findall(r"resources\.GetString\(\"([^\"]+)\"\)", govde)
    dock = set(re.findall(r"(?:this\.)?(\w+)\.Dock = ", govde))
    return sinif, tip, sira, ebeveyn, kolon_alan, kolon_gorunum, uygula, objeler, dizeler, dock


def boyut(t):
    if t in ETIKET:
        return 130, 20
    if t in ("MemoEdit", "RadioGroup", "CheckedListBoxControl"):
        return 200, 60
    if t in EDITOR:
        return 200, 22
    if t in DUGME:
        return 110, 28
    if t in ("PictureEdit", "PictureBox"):
        return 100, 80
    return 200, 22


def yerlestir(kap, cocuklar, tip, ebeveyn, deger, genislik, dock):
    """Lays out the children of one container; returns the height it takes."""
    satirlar, dugmeler, buyukler, kaplar = [], [], [], []
    bekleyen = None
    for c in cocuklar:
        t = tip.get(c, "")
        if t in ETIKET:
            if bekleyen:
                satirlar.append([bekleyen])
            bekleyen = c
        elif t in DUGME:
            dugmeler.append(c)
        elif t in BUYUK:
            buyukler.append(c)
        elif t in KAP:
            kaplar.append(c)
        else:
            satirlar.append([bekleyen, c] if bekleyen else [c])
            bekleyen = None
    if bekleyen:
        satirlar.append([bekleyen])
    ust = 30 if tip.get(kap) in ("GroupControl", "GroupBox") else 10
    y = ust
    sutun = max(1, min(3, (genislik - 20) // 360))
    adim = (genislik - 20) // sutun
    satir_sayisi = (len(satirlar) + sutun - 1) // sutun if satirlar else 0
    for i, satir in enumerate(satirlar):
        x0 = 10 + (i // max(1, satir_sayisi)) * adim
        yy = y + (i % max(1, satir_sayisi)) * 28
        x = x0
        for c in satir:
            if c is None:
                continue
            w, h = boyut(tip.get(c, ""))
            if len(satir) == 1 and tip.get(c) in ETIKET:
                w = min(adim - 20, 300)
            w = min(w, adim - (x - x0) - 10)
            deger.setdefault(c + ".Location", ("Point", "%d, %d" % (x, yy)))
            deger.setdefault(c + ".Size", ("Size", "%d, %d" % (w, h)))
            x += w + 10
    y += satir_sayisi * 28
    if dugmeler:
        y += 4
        x = 10
        for c in dugmeler:
            if x + 110 > genislik:
                x, y = 10, y + 34
            deger.setdefault(c + ".Location", ("Point", "%d, %d" % (x, y)))
            deger.setdefault(c + ".Size", ("Size", "110, 28"))
            x += 118
        y += 34
    for c in kaplar + buyukler:
        t = tip.get(c)
        if t == "XtraTabControl" or t == "TabControl":
            sayfalar = [p for p in cocuklar_of(c, ebeveyn, tip)]
            h = 40
            for p in sayfalar:
                h = max(h, yerlestir(p, cocuklar_of(p, ebeveyn, tip), tip, ebeveyn, deger, genislik - 30, dock) + 40)
        elif t in ("XtraTabPage", "TabPage"):
            continue
        elif t in ("DockPanel", "AutoHideContainer", "ControlContainer"):
            ic = cocuklar_of(c, ebeveyn, tip)
            h = yerlestir(c, ic, tip, ebeveyn, deger, 300, dock) if ic else 200
            if c not in dock:
                deger.setdefault(c + ".Dock", ("DockStyle", "Right" if t == "DockPanel" else "Fill"))
            deger.setdefault(c + ".Size", ("Size", "%d, %d" % (300 if t == "DockPanel" else 280, max(h, 200))))
            continue
        elif t in KAP:
            h = yerlestir(c, cocuklar_of(c, ebeveyn, tip), tip, ebeveyn, deger, genislik - 20, dock)
        else:
            h = 220
        deger.setdefault(c + ".Location", ("Point", "%d, %d" % (10, y)))
        deger.setdefault(c + ".Size", ("Size", "%d, %d" % (genislik - 20, h)))
        y += h + 8
    return y + 6


def cocuklar_of(kap, ebeveyn, tip):
    return [c for c in tip if ebeveyn.get(c) == kap]


def yaz(yol):
    sinif, tip, sira, ebeveyn, kolon_alan, kolon_gorunum, uygula, objeler, dizeler, dock = oku(yol)
    metin = METINLER.get(sinif, {})
    genislik, yukseklik = BOYUTLAR.get(sinif, (960, 400))
    deger = {}
    for k, v in metin.items():
        deger[k] = ("str", v) if isinstance(v, str) else v
    uygulanan = {ad for _, ad in uygula}
    ust = [c for c in sira if c not in ebeveyn and c in uygulanan and tip[c] not in
           ("GridView", "GridColumn", "DockManager", "ErrorProvider", "DXErrorProvider", "ImageList", "ToolTip",
            "BandedGridView", "ContextMenuStrip", "ToolStripMenuItem", "SaveFileDialog", "OpenFileDialog",
            "Timer", "PrintingSystem", "PrintableComponentLink") and not tip[c].startswith("Repository")
           and not tip[c].startswith("TreeListColumn") and not tip[c].startswith("EditorRow")]
    h = yerlestir("$this", [c for c in sira if ebeveyn.get(c) in ("this", "$this")] +
                  [c for c in ust if ebeveyn.get(c) not in ("this", "$this")], tip, ebeveyn, deger, genislik - 16, dock)
    deger.setdefault("$this.Size", ("Size", "%d, %d" % (genislik - 16, max(h, yukseklik - 40))))
    sayac = {}
    for nesne, ad in uygula:
        if ad == "$this":
            continue
        t = tip.get(ad, "")
        if t in ("GridColumn", "TreeListColumn", "BandedGridColumn"):
            alan = kolon_alan.get(ad, ad)
            deger.setdefault(ad + ".Caption", ("str", insan(alan) if alan != ad else insan(ad)))
            g = kolon_gorunum.get(ad, "")
            deger.setdefault(ad + ".Visible", ("bool", "True"))
            deger.setdefault(ad + ".VisibleIndex", ("int", str(sayac.get(g, 0))))
            sayac[g] = sayac.get(g, 0) + 1
            deger.setdefault(ad + ".Width", ("int", "100"))
        elif t in ("XtraTabPage", "TabPage", "DockPanel", "GroupControl", "GroupBox"):
            deger.setdefault(ad + ".Text", ("str", insan(ad)))
        elif t in ETIKET + DUGME + ("CheckEdit", "CheckBox", "RadioButton"):
            deger.setdefault(ad + ".Text", ("str", insan(ad)))
    # a generic label takes the name of the editor beside it
    for c in sira:
        if tip.get(c) in ETIKET and re.match(r"(labelControl|label)\d+$", c):
            kardes = [d for d in sira if ebeveyn.get(d) == ebeveyn.get(c) and tip.get(d) not in ETIKET + DUGME]
            yer = deger.get(c + ".Location", ("", ""))[1]
            for d in kardes:
                if deger.get(d + ".Location", ("", ""))[1].split(",")[1:] == yer.split(",")[1:] and yer:
                    if deger.get(c + ".Text", ("", ""))[1] == insan(c):
                        deger[c + ".Text"] = ("str", insan(d))
    for i, (_, ad) in enumerate(uygula):
        deger.setdefault(ad + ".TabIndex", ("int", str(i)))
    for t, k in objeler:
        if k in deger:
            continue
        son = k.split(".")[-1]
        if t == "bool":
            deger[k] = ("bool", "True" if son in BOOL_DOGRU else "False")
        elif t in DEGER:
            rt, v = DEGER[t]
            if son == "Buttons" and tip.get(k.split(".")[0]) == "ButtonEdit":
                v = "Ellipsis"
            deger[k] = (rt, v)
    satirlar = []
    for k, (t, v) in sorted(deger.items()):
        if t == "binary":  # a BinaryFormatter blob in base64 (an ImageList's ImageStream)
            satirlar.append('  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64">\n    <value>%s</value>\n  </data>' % (escape(k), v))
            continue
        if t == "str":
            satirlar.append('  <data name="%s" xml:space="preserve">\n    <value>%s</value>\n  </data>' % (escape(k), escape(v)))
            continue
        rt = {"Point": SD + ".Point, " + SD, "Size": SD + ".Size, " + SD, "int": "System.Int32, mscorlib",
              "bool": "System.Boolean, mscorlib", "char": "System.Char, mscorlib",
              "DockStyle": WF + ".DockStyle, " + WF}.get(t, t)
        satirlar.append('  <data name="%s" type="%s">\n    <value>%s</value>\n  </data>' % (escape(k), rt, escape(v)))
    hedef = os.path.join(os.path.dirname(yol), sinif + ".resx")
    with open(hedef, "w", encoding="utf-8") as f:
        f.write(BASLIK + "\n".join(satirlar) + "\n</root>\n")
    return hedef


BASLIK = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype">
    <value>text/microsoft-resx</value>
  </resheader>
  <resheader name="version">
    <value>2.0</value>
  </resheader>
  <resheader name="reader">
    <value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
  <resheader name="writer">
    <value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value>
  </resheader>
"""

if __name__ == "__main__":
    for yol in sys.argv[1:]:
        print(yaz(yol))

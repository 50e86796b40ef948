"""Texts and places of the shift and pump-totals screens (see tools/resx_metin.py)."""
from resx_metin import METINLER, BOYUTLAR

P, S = "Point", "Size"
METINLER["FrmVardiyaSec"] = {
    "groupControl1.Text": "Vardiya Kapat / Yeni Vardiya Aç", "groupControl1.Dock": ("DockStyle", "Fill"),
    "LblKpnnVardiya.Text": "Kapanacak Vardiya :", "LblKpnnVardiya.Location": (P, "15, 35"), "LblKpnnVardiya.Size": (S, "130, 20"),
    "LblKapanacakVardiya.Location": (P, "150, 35"), "LblKapanacakVardiya.Size": (S, "190, 20"),
    "labelControl3.Text": "Açılacak Vardiya :", "labelControl3.Location": (P, "15, 65"), "labelControl3.Size": (S, "130, 20"),
    "CbVardiya.Location": (P, "150, 63"), "CbVardiya.Size": (S, "190, 22"),
    "BtnTamam.Text": "Tamam", "BtnTamam.Location": (P, "150, 100"), "BtnTamam.Size": (S, "90, 30"),
    "BtnIptal.Text": "İptal", "BtnIptal.Location": (P, "250, 100"), "BtnIptal.Size": (S, "90, 30"),
    "$this.Size": (S, "364, 160"),
}
METINLER["FrmTotal"] = {
    "grupGuncelle.Visible": ("bool", "False"),
    "groupTotal.Text": "Pompa Totalleri", "groupTotal.Dock": ("DockStyle", "Fill"),
    "GrdTotal.Location": (P, "10, 20"), "GrdTotal.Size": (S, "515, 290"),
    "gridColumn1.Caption": "Pompa", "gridColumn2.Caption": "TabancaID", "gridColumn3.Caption": "Tabanca",
    "gridColumn4.Caption": "Yakıt", "gridColumn5.Caption": "Okunan Endeks", "gridColumn4.Width": ("int", "150"),
    "ChkboxSiralama.Text": "Yakıta göre sırala", "ChkboxSiralama.Location": (P, "10, 320"), "ChkboxSiralama.Size": (S, "200, 22"),
    "BtnTotalYaz.Text": "Yazdır", "BtnTotalYaz.Location": (P, "315, 316"), "BtnTotalYaz.Size": (S, "100, 30"),
    "BtnCikis.Text": "Çıkış", "BtnCikis.Location": (P, "425, 316"), "BtnCikis.Size": (S, "100, 30"),
    "printControl1.Visible": ("bool", "False"),
    "$this.Size": (S, "540, 385"),
}
BOYUTLAR.update({"FrmVardiyaSec": (380, 200), "FrmTotal": (555, 425)})

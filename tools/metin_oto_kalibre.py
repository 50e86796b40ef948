from resx_metin import METINLER, BOYUTLAR

METINLER["FrmOtoKalibre"] = {
    "labelControl1.Text": "Tank", "labelControl1.Location": ("Point", "12, 15"), "labelControl1.Size": ("Size", "90, 20"),
    "Cb_Tanklar.Location": ("Point", "110, 12"), "Cb_Tanklar.Size": ("Size", "200, 22"),
    "labelControl2.Text": "Yakıt Miktarı", "labelControl2.Location": ("Point", "12, 45"), "labelControl2.Size": ("Size", "90, 20"),
    "Tb_YakitMiktar.Location": ("Point", "110, 42"), "Tb_YakitMiktar.Size": ("Size", "200, 22"),
    "Btn_Baslat.Text": "Başlat", "Btn_Baslat.Location": ("Point", "110, 75"), "Btn_Baslat.Size": ("Size", "95, 28"),
    "Btn_Bitir.Text": "Bitir", "Btn_Bitir.Location": ("Point", "215, 75"), "Btn_Bitir.Size": ("Size", "95, 28"),
    "$this.ClientSize": ("Size", "330, 120"), "$this.Text": "Otomatik Kalibrasyon",
}

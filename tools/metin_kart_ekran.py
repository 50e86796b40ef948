"""Texts, items and places of the card enrolment screen FrmKartTanim (see resx_metin.py)."""
from resx_metin import METINLER, BOYUTLAR, _yerler

METINLER["FrmKartTanim"] = dict(
    _yerler(labelControl1=(10, 13, 90, 20, "Kart Okuyucu"), CbOkuyucular=(105, 10, 120, 22),
            radioGroup1=(240, 5, 190, 52), comboBoxEdit1=(445, 10, 165, 22), Btnkartturu=(445, 38, 165, 26, "Kart Türü Tanımla"),
            groupKartNo=(10, 70, 600, 60, "Kart Numarası"), LblKartNo1=(10, 27, 90, 20, "İlk Kart No"),
            TxtkartNo1=(105, 24, 120, 22), BtnOku=(240, 20, 110, 30, "Kartları Oku"),
            GridKartTanim=(10, 140, 600, 230), BtnKaydet=(510, 378, 100, 56, "Kaydet")),
    **{"radioGroup1.Properties.Items": "P", "radioGroup1.Properties.Items1": "Personel Kartı",
       "radioGroup1.Properties.Items2": "M", "radioGroup1.Properties.Items3": "Müşteri Kartı",
       "KartNo.HeaderText": "Kart No", "KartID.HeaderText": "Kart Seri No", "$this.Size": ("Size", "620, 440")})
BOYUTLAR["FrmKartTanim"] = (636, 480)

/*
 * Decodes a received frame whose fields are ASCII text. It copies header bytes into the
 * BekoGelenMesaj base, then parses two eight-character decimal fields, a status byte, an optional
 * fifteen-character Plaka and the BeyinNo and tabanca digits. All work happens in the GelenMesaj
 * setter, which the constructor calls, so assigning the property again parses again. Parse errors
 * are not caught and escape to the caller.
 */
using System;

namespace Pump.Otomasyon.Otomasyon
{
    class BekoGelenAnlikSatisBilgisi : BekoGelenMesaj
    {
        private byte[] _gelenMesaj;
        private string _plaka;
        private decimal _dolumMiktari;
        private decimal _tutar;
        private int _beyinNo1;
        private int _tabancaNo1;
        private byte _durum;

        public BekoGelenAnlikSatisBilgisi(byte[] bekoGelenAnliKSatisBilgisi)
        {
            this.GelenMesaj = bekoGelenAnliKSatisBilgisi;
        }

        public byte[] GelenMesaj
        {
            get { return _gelenMesaj; }
            set
            {
                // _gelenMesaj and value are the same array, so each byte 46 ('.') at indices 13–28
                // is changed to 44 (',') in the caller's array before parsing. The frame needs at
                // least 30 bytes because index 29 is read below.
                _gelenMesaj = value;
                for (int i = 13; i < 29; i++)
                {
                    if (_gelenMesaj[i] == 46)
                    {
                        _gelenMesaj[i] = 44;
                    }
                }
                this.Adres = value[1];
                // Writes element by element into the base BeyinNo and RequestID arrays instead of
                // replacing them, so both must be non-null with at least two elements.
                this.BeyinNo[0] = value[10];
                this.BeyinNo[1] = value[11];
                this.MesajID = value[5];
                this.RequestID[0] = value[8];
                this.RequestID[1] = value[9];
                this.TabancaNo = value[12];

                if (value[25] == 46)
                    value[25] = 44;
                else if (value[26] == 46)
                    value[26] = 44;

                // DolumMiktari is parsed from the eight characters at 13–20 and Tutar from 21–28.
                // For example, "0012,500" gives 12.5 when the current culture uses ',' as its
                // decimal separator, so the result depends on that culture. A non-numeric
                // character makes Convert.ToDecimal throw FormatException.
                this.DolumMiktari = Convert.ToDecimal(("" + Char.ConvertFromUtf32(value[13]) + Char.ConvertFromUtf32(value[14]) + Char.ConvertFromUtf32(value[15]) + Char.ConvertFromUtf32(value[16])
                                                         + Char.ConvertFromUtf32(value[17]) + Char.ConvertFromUtf32(value[18]) + Char.ConvertFromUtf32(value[19]) + Char.ConvertFromUtf32(value[20])));
                this.Tutar = Convert.ToDecimal(("" + Char.ConvertFromUtf32(value[21]) + Char.ConvertFromUtf32(value[22]) + Char.ConvertFromUtf32(value[23]) + Char.ConvertFromUtf32(value[24])
                                                    + Char.ConvertFromUtf32(value[25]) + Char.ConvertFromUtf32(value[26]) + Char.ConvertFromUtf32(value[27]) + Char.ConvertFromUtf32(value[28])));
                // Durum keeps the raw byte at index 29 without converting it from ASCII.
                this.Durum = value[29];
                // Plaka takes the 15 characters at 32–46 and keeps its previous value (null on a
                // new object) when the frame has 35 bytes or fewer.
                if (_gelenMesaj.Length>35)
                {
                    this.Plaka = "" + Char.ConvertFromUtf32(value[32]) + Char.ConvertFromUtf32(value[33]) + Char.ConvertFromUtf32(value[34]) + Char.ConvertFromUtf32(value[35])
                        + Char.ConvertFromUtf32(value[36]) + Char.ConvertFromUtf32(value[37]) + Char.ConvertFromUtf32(value[38]) + Char.ConvertFromUtf32(value[39])
                        + Char.ConvertFromUtf32(value[40]) + Char.ConvertFromUtf32(value[41]) + Char.ConvertFromUtf32(value[42]) + Char.ConvertFromUtf32(value[43])
                        + Char.ConvertFromUtf32(value[44]) + Char.ConvertFromUtf32(value[45]) + Char.ConvertFromUtf32(value[46]);
                }

                // BeyinNo1 parses the same two bytes as BeyinNo as a decimal number ('0', '7' →
                // 7), and TabancaNo1 parses the single tabanca character; a non-digit throws
                // FormatException.
                this.BeyinNo1 = Convert.ToInt32(("" + Char.ConvertFromUtf32(value[10]) + Char.ConvertFromUtf32(value[11])));
                this.TabancaNo1 = Convert.ToInt32((Char.ConvertFromUtf32(value[12])));

            }
        }

        public string Plaka
        {
            get { return _plaka; }
            set { _plaka = value; }
        }

        public decimal DolumMiktari
        {
            get { return _dolumMiktari; }
            set { _dolumMiktari = value; }
        }

        public decimal Tutar
        {
            get { return _tutar; }
            set { _tutar = value; }
        }

        public int BeyinNo1
        {
            get { return _beyinNo1; }
            set { _beyinNo1 = value; }
        }

        public int TabancaNo1
        {
            get { return _tabancaNo1; }
            set { _tabancaNo1 = value; }
        }

        public byte Durum
        {
            get { return _durum; }
            set { _durum = value; }
        }

        public override byte TabancaNo
        {
            get { return base.TabancaNo; }
            set { base.TabancaNo = value; }
        }

        public override byte MesajID
        {
            get { return base.MesajID; }
            set { base.MesajID = value; }
        }

        public override byte[] BeyinNo
        {
            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }

        public override byte Adres
        {
            get { return base.Adres; }
            set { base.Adres = value; }
        }
    }
}

/*
 * Decodes a received frame of ASCII fields into sale totals, a unit price, a transaction number, a
 * payment type, a 15-character Plaka and header values held in the BekoGelenMesaj base. Parsing
 * runs in the GelenMesaj setter, which the constructor calls. Any exception inside it is caught
 * and discarded, so fields parsed before a failure keep their new values and later ones keep their
 * defaults. The setter also changes bytes in the caller's array.
 */
using System;

namespace Pump.Otomasyon.Otomasyon
{
    class BekoGelenDolumRaporu : BekoGelenMesaj
    {
        private byte[] _gelenMesaj;
        private string _plaka;
        private int _odemeTipi;
        private int _islemNo;
        private int satisTipi;
        private  decimal birimfiyat;
        private decimal _toplamLitre;
        private decimal _toplamTutar;
        private int _tabancaNo1;
        private int _beyinNo1;
        /// <summary>
        /// Allocated up front with four elements because the setter writes into it by index instead
        /// of assigning a new array.
        /// </summary>
        private byte[] _transactionNo = new byte[4];

        public BekoGelenDolumRaporu(byte[] gelenDolumRaporu)
        {
            try
            {
                this.GelenMesaj = gelenDolumRaporu;
            }
            catch (Exception)
            {
            }
        }

        public byte[] GelenMesaj
        {
            get { return _gelenMesaj; }
            set
            {
                try
                {
                    _gelenMesaj = value;
                    // Changes byte 46 ('.') to 44 (',') at one position in each total before
                    // parsing: index 29, or else 30, inside ToplamTutar (25–32), and index 22, or
                    // else 21, inside ToplamLitre (17–24). Only the first match in each pair is
                    // changed.
                    if (value[29] == 46)
                        value[29] = 44;
                    else if (value[30] == 46)
                        value[30] = 44;
                    
                    if (value[22] == 46)
                        value[22] = 44;
                    else if (value[21] == 46)
                        value[21] = 44;
                    
                    this.Adres = value[1];
                    this.BeyinNo[0] = value[10];
                    this.BeyinNo[1] = value[11];
                    this.TabancaNo = value[12];
                    // A non-digit at index 16 sets SatisTipi to 0 instead of ending the parse.
                    try
                    {
                         this.SatisTipi = Convert.ToInt32(Char.ConvertFromUtf32(value[16]));
                    }
                    catch (Exception) 
                    {
                        this.SatisTipi = 0;
                    }
                    this.RequestID[0] = value[8];
                    this.RequestID[1] = value[9];
                    // Both totals are eight characters; "0025,400" at 17–24 gives 25.4 under a
                    // culture with ',' as its decimal separator. A parse failure here jumps to the
                    // outer catch and skips every field assigned after it.
                    this.ToplamLitre = Convert.ToDecimal(("" + Char.ConvertFromUtf32(value[17]) + Char.ConvertFromUtf32(value[18]) + Char.ConvertFromUtf32(value[19])
                        + Char.ConvertFromUtf32(value[20]) + Char.ConvertFromUtf32(value[21]) + Char.ConvertFromUtf32(value[22]) + Char.ConvertFromUtf32(value[23])
                        + Char.ConvertFromUtf32(value[24])));
                    this.ToplamTutar = Convert.ToDecimal(("" + Char.ConvertFromUtf32(value[25]) + Char.ConvertFromUtf32(value[26]) + Char.ConvertFromUtf32(value[27])
                        + Char.ConvertFromUtf32(value[28]) + Char.ConvertFromUtf32(value[29]) + Char.ConvertFromUtf32(value[30]) + Char.ConvertFromUtf32(value[31])
                        + Char.ConvertFromUtf32(value[32])));
                    // BirimFiyat is built from index 33, a literal ',', then indices 35–37,
                    // skipping index 34; digits '1', '2', '3', '4' at 33 and 35–37 give the string
                    // "1,234".
                    this.BirimFiyat = Convert.ToDecimal(("" + Char.ConvertFromUtf32(value[33]) + "," + Char.ConvertFromUtf32(value[35]) + Char.ConvertFromUtf32(value[36])
                        + Char.ConvertFromUtf32(value[37])));
                    // IslemNo parses the four characters at 72–75 as an integer ("0042" → 42), and
                    // TransactionNo keeps the same four raw bytes. The frame must hold at least 76
                    // bytes, or the parse stops here.
                    this.IslemNo = Convert.ToInt32(("" + Char.ConvertFromUtf32(value[72]) + Char.ConvertFromUtf32(value[73]) + Char.ConvertFromUtf32(value[74])
                        + Char.ConvertFromUtf32(value[75])));
                    this.TransactionNo[0] = value[72];
                    this.TransactionNo[1] = value[73];
                    this.TransactionNo[2] = value[74];
                    this.TransactionNo[3] = value[75];
                    try
                    {
                        // If indices 78–79 are not digits or lie past the end of the frame,
                        // OdemeTipi falls back to 1 and parsing continues.
                        this.OdemeTipi = Convert.ToInt32(("" + Char.ConvertFromUtf32(value[78]) + Char.ConvertFromUtf32(value[79])));
                    }
                    catch {
                        this.OdemeTipi = 1;
                    }
                    // Parses the BeyinNo and tabanca digits the same way as
                    // BekoGelenAnlikSatisBilgisi. Plaka is assigned last, so any earlier failure
                    // leaves it null.
                    this.BeyinNo1 = Convert.ToInt32(("" + Char.ConvertFromUtf32(value[10]) + Char.ConvertFromUtf32(value[11])));
                    this.TabancaNo1 = Convert.ToInt32((Char.ConvertFromUtf32(value[12])));
                    // Plaka is the 15 characters at 38–52, taken as they are, including any
                    // padding bytes.
                    this.Plaka = "" + Char.ConvertFromUtf32(value[38]) + Char.ConvertFromUtf32(value[39]) + Char.ConvertFromUtf32(value[40]) + Char.ConvertFromUtf32(value[41])
                        + Char.ConvertFromUtf32(value[42]) + Char.ConvertFromUtf32(value[43]) + Char.ConvertFromUtf32(value[44]) + Char.ConvertFromUtf32(value[45])
                        + Char.ConvertFromUtf32(value[46]) + Char.ConvertFromUtf32(value[47]) + Char.ConvertFromUtf32(value[48]) + Char.ConvertFromUtf32(value[49])
                        + Char.ConvertFromUtf32(value[50]) + Char.ConvertFromUtf32(value[51]) + Char.ConvertFromUtf32(value[52]);
                }
                catch (Exception)
                {
                }
            }
        }
        
        public byte[] TransactionNo
        {
            get { return _transactionNo; }
            set { _transactionNo = value; }
        }

        public string Plaka
        {
            get { return _plaka; }
            set { _plaka = value; }
        }

        public int OdemeTipi
        {
            get { return _odemeTipi; }
            set { _odemeTipi = value; }
        }

        public int IslemNo
        {
            get { return _islemNo; }
            set { _islemNo = value; }
        }

        public int SatisTipi
        {
            get { return satisTipi; }
            set { satisTipi = value; }
        }

        public decimal BirimFiyat
        {
            get { return birimfiyat; }
            set { birimfiyat = value; }
        }
            
        public decimal ToplamLitre
        {
            get { return _toplamLitre; }
            set { _toplamLitre = value; }
        }

        public decimal ToplamTutar
        {
            get { return _toplamTutar; }
            set { _toplamTutar = value; }
        }

        public int TabancaNo1
        {
            get { return _tabancaNo1; }
            set { _tabancaNo1 = value; }
        }

        public int BeyinNo1
        {
            get { return _beyinNo1; }
            set { _beyinNo1 = value; }
        }

        public override byte Adres
        {
            get { return base.Adres; }
            set { base.Adres = value; }
        }

        public override byte[] BeyinNo
        {
            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }

        public override byte MesajID
        {
            get { return base.MesajID; }
            set { base.MesajID = value; }
        }

        public override byte PirMesajID
        {
            get { return base.PirMesajID; }
            set { base.PirMesajID = value; }
        }

        public override byte[] RequestID
        {
            get { return base.RequestID; }
            set { base.RequestID = value; }
        }

        public override byte TabancaNo
        {
            get { return base.TabancaNo; }
            set { base.TabancaNo = value; }
        }
    }
}

/*
 * Data holder for one Tabanca. The constructor copies its arguments into properties and sets the
 * status to PompaDurum.Idle. Every property is a plain get/set except TabancaNo, whose setter also
 * keeps an ASCII byte form of the number in _tabancaNO.
 */
using System;
using System.Text;

namespace Pump.Otomasyon.Otomasyon
{
    public class Tabanca
    {
        private Guid _tabancaID;
        private int _tabancaNo;
        private int _fiyat;
        private int _yakitKodu;
        /// <summary>
        /// A reference to the Tank passed in, so several Tabanca objects may point at the same
        /// Tank.
        /// </summary>
        private Tank _tank;
        private string _yakitAdi;
        private decimal _birimFiyat;
        private int _beyinNo;
        private int _arabirimAdresi;
        private int _tts;
        private string _tasitID;
        private decimal _endeks;
        private int _totalOkundu;
        private int _birimfiyat;
        /// <summary>
        /// Public field with no backing property; the constructor does not set it, so it starts
        /// null.
        /// </summary>
        public string Plaka;
        /// <summary>
        /// The fiyat argument is stored twice, in Fiyat and in the int Birimfiyat. The birimfiyat
        /// argument goes to the decimal BirimFiyat. Endeks, TotalOkundu and the Tts/YakitVermeTipi
        /// properties are not set here and start at 0 or false.
        /// </summary>
        public Tabanca(int tabancaNo, int yakitKodu, int fiyat, Tank tank, Guid tabancaID, decimal birimfiyat, string yakitAdi, int beyinNo, int arabirimAdresi, int tts, string tasitID)
        {
            TabancaNo = tabancaNo;
            YakitKodu = yakitKodu;
            Fiyat = fiyat;
            Tank = tank;
            TabancaID = tabancaID;
            // Every new Tabanca starts Idle, whatever its other arguments.
            TabancaDurum = PompaDurum.Idle;
            BirimFiyat = birimfiyat;
            YakitAdi = yakitAdi;
            BeyinNo = beyinNo;
            ArabirimAdresi = arabirimAdresi;
            TTS = tts;
            TasitID = tasitID;
            Birimfiyat = fiyat;
        }

        public Guid TabancaID
        {
            get { return _tabancaID; }
            set { _tabancaID = value; }
        }
        public PompaDurum TabancaDurum { get; set; }
        public Tank Tank
        {
            get { return _tank; }
            set { _tank = value; }
        }

        public int TabancaNo
        {
            get { return _tabancaNo; }

            set
            {
                _tabancaNo = value;
                // Takes only the first ASCII byte of the decimal text. So 3 gives 0x33, but 12
                // gives 0x31 ('1') and -5 gives 0x2D ('-'); only 0 to 9 map one-to-one.
                _tabancaNO = Encoding.ASCII.GetBytes(value.ToString())[0];
            }
        }

        public int YakitKodu
        {
            get
            {
                return _yakitKodu;
            }
            set
            {
                _yakitKodu = value;
            }
        }

        public int Fiyat
        {
            get
            {
                return _fiyat;
            }
            set
            { _fiyat = value; }
        }

        public string YakitAdi
        {
            get
            {
                return _yakitAdi;
            }
            set
            {
                _yakitAdi = value;
            }
        }

        public decimal BirimFiyat
        {
            get
            {
                return _birimFiyat;
            }
            set
            {
                _birimFiyat = value;
            }
        }

        public int BeyinNo
        {
            get
            {
                return _beyinNo;
            }
            set
            {
                _beyinNo = value;
            }
        }

        public decimal Endeks
        {
            get
            {
                return _endeks;
            }
            set
            {
                _endeks = value;
            }
        }

        public int TotalOkundu
        {
            get
            {
                return _totalOkundu;
            }
            set
            {
                _totalOkundu = value;
            }
        }

        /// <summary>
        /// Kept in step by the TabancaNo setter. Setting it directly does not change TabancaNo.
        /// </summary>
        public byte _tabancaNO { get; set; }

        public int ArabirimAdresi
        {
            get { return _arabirimAdresi; }
            set { _arabirimAdresi = value; }
        }

        public int TTS
        {
            get
            {
                return _tts;
            }
            set
            {
                _tts = value;
            }
        }

        public string TasitID
        {
            get
            {
                return _tasitID;
            }
            set
            {
                _tasitID = value;
            }
        }

        public int YakitVermeTipi { get; set; }

        public int TtsYakitVer { get; set; }

        public bool TtsYakitKesildi { get; set; }

        /// <summary>
        /// Int value filled from the constructor's fiyat argument and separate from the decimal
        /// BirimFiyat, even though the two names differ only in letter case.
        /// </summary>
        public int Birimfiyat
        {
            get
            {
                return _birimfiyat;
            }

            set
            {
                _birimfiyat = value;
            }
        }
    }
}

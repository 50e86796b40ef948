/*
 * Wraps a received frame and copies its header bytes into the BekoGelenMesaj base properties as
 * soon as the frame is assigned, including by the constructor. The overridden properties only
 * forward to the base.
 */
namespace Pump.Otomasyon.Otomasyon
{
    class BekoGelenAck : BekoGelenMesaj
    {
        private byte[] _gelenMesaj;
        private int _beyinNo1;

        public BekoGelenAck(byte[] gelenMesaj)
        {
            this.GelenMesaj = gelenMesaj;
        }

        public byte[] GelenMesaj
        {
            get { return _gelenMesaj; }
            // Reads indices 1, 3, 4 and 5, so a frame shorter than 6 bytes throws
            // IndexOutOfRangeException. ScuMesajID is stored as the received value plus one, for
            // example 9 becomes 10.
            set 
            { 
                _gelenMesaj = value;
                this.Adres = value[1];
                this.ScuMesajID = value[3];
                this.ScuMesajID++;
                this.PirMesajID = value[4];
                this.MesajID = value[5];
            }
        }

        public override byte Adres
        {
            get { return base.Adres; }
            set { base.Adres = value; }
        }

        public override byte MesajID
        {
            get { return base.MesajID; }
            set { base.MesajID = value; }
        }

        public int BeyinNo1
        {
            get { return _beyinNo1; }
            set { _beyinNo1 = value; }
        }

        public override byte[] BeyinNo
        {
            get { return base.BeyinNo; }
            set { base.BeyinNo = value; }
        }
    }
}

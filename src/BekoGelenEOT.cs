/*
 * Wraps a received frame and, when it is assigned, copies the address, both message IDs, MesajID
 * and RequestID into the BekoGelenMesaj base. The overridden properties only forward to the base.
 */
namespace Pump.Otomasyon.Otomasyon
{
    class BekoGelenEOT : BekoGelenMesaj
    {
        private byte[] _gelenMesaj;
        private int _beyinNo1;

        public BekoGelenEOT(byte[] gelenEOT)
        {
            this.GelenMesaj = gelenEOT;
        }

        public byte[] GelenMesaj
        {
            get { return _gelenMesaj; }
            set
            {
                // As in BekoGelenAck, ScuMesajID is stored one above the received byte (4 → 5).
                // The frame needs at least 10 bytes, and the base RequestID array must already
                // hold two elements because it is filled by index.
                _gelenMesaj = value;
                this.Adres = value[1];
                this.ScuMesajID = value[3];
                this.ScuMesajID++;
                this.PirMesajID = value[4];
                this.MesajID = value[5];
                this.RequestID[0] = value[8];
                this.RequestID[1] = value[9];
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

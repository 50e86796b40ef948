/*
 * Wraps a received frame and, when it is assigned, copies its address, MesajID, BeyinNo and
 * RequestID into the BekoGelenMesaj base. The overridden properties only forward to the base.
 */
namespace Pump.Otomasyon.Otomasyon
{
    public class BekoGelenAuthOnayMesaji : BekoGelenMesaj
    {
        private byte[] _gelenMesaj;

        public BekoGelenAuthOnayMesaji(byte[] gelenAuthOnayMesaji)
        {
            this.GelenMesaj = gelenAuthOnayMesaji;
        }

        public byte[] GelenMesaj
        {
            get { return this._gelenMesaj; }
            set
            {
                _gelenMesaj = value;
                this.Adres = value[1];
                // MesajID is taken from index 6 here, whereas BekoGelenAck and BekoGelenEOT read
                // it from index 5.
                this.MesajID = value[6];
                // Fills the existing base BeyinNo and RequestID arrays element by element, so both
                // must be non-null with two elements, and the frame needs at least 12 bytes.
                this.BeyinNo[0] = value[10];
                this.BeyinNo[1] = value[11];
                this.RequestID[0] = value[8];
                this.RequestID[1] = value[9];
            }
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

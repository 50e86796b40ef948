namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Base of the frames read from a Beko board: the IDs and the brain and request numbers that
    /// the parsers fill from fixed offsets. BeyinNo and RequestID come allocated with two bytes.
    /// </summary>
    public abstract class BekoGelenMesaj : GelenMesajTipi
    {
        private byte[] _beyinNo = new byte[2];
        private byte[] _requestID = new byte[2];

        public byte ScuMesajID { get; set; }

        public virtual byte PirMesajID { get; set; }

        public virtual byte TabancaNo { get; set; }

        public virtual byte[] BeyinNo
        {
            get { return _beyinNo; }
            set { _beyinNo = value; }
        }

        public virtual byte[] RequestID
        {
            get { return _requestID; }
            set { _requestID = value; }
        }
    }
}

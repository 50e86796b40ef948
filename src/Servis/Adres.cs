namespace Pump.Otomasyon.Servis
{
    /// <summary>
    /// An address. FrmKasaKayit makes one when it saves a cash desk and uses nothing of it.
    /// </summary>
    public class Adres
    {
    }
}

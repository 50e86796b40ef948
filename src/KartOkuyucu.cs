namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// Base of the card readers on a board (Arabirim.KartOkuyucuListesi); the readers themselves
    /// are not in the build yet.
    /// </summary>
    public abstract class KartOkuyucu
    {
    }
}

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A fuel of an interface board's list (Arabirim.YakitListesi); no member of it is used yet.
    /// </summary>
    public class Yakit
    {
    }
}

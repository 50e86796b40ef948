namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The pump an interface board serves (Arabirim.Pompa); no member of it is used yet.
    /// </summary>
    public class Pompa
    {
    }
}

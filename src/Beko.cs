namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A Beko interface board. Its driver is not in the build yet: it asks for nothing, so its
    /// totals request (totalsor) is never pending.
    /// </summary>
    public class Beko : Arabirim
    {
    }
}

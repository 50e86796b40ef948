/*
 * Two-value active/passive status; Active is zero, so it is the default.
 */
namespace Pump.Otomasyon.Otomasyon {

    public enum AbuDurum {
        Active = 0,
        Pasive = 1
    };
}

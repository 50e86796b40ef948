namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// A tank probe at the address PropID (the tank's Adres): its last fuel level (mm) and fuel
    /// amount (LT). Prop is the probe of the protocol "Start"; each other protocol has its own kind.
    /// </summary>
    public class Prop
    {
        public string PropID { get; set; }
        public decimal YakitSeviye { get; set; }
        public decimal YakitMiktar { get; set; }
    }

    public class HSMProbe : Prop { }
    public class GreenPowerV3Probe : Prop { }
    public class VedeerRootProbe : Prop { }
    public class MepsanProbe : Prop { }
    public class _520SProbe : Prop { }
    public class OPWProbe : Prop { }
    public class AsisV2Probe : Prop { }
    public class FafnirProbe : Prop { }
}

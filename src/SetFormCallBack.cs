/*
 * Declares a parameterless, void-returning callback type visible only inside this assembly.
 */
namespace Pump.Otomasyon.Otomasyon {

    internal delegate void SetFormCallBack();
}

/*
 * Declares an internal set of status, acknowledge, poll, negative-acknowledge, price-change, total
 * and plate calls.
 */
namespace Pump.Otomasyon.Otomasyon {

    internal interface IArabirim {
        void DurumSorgula();
        void AckGonder();
        void PollGonder();
        void NakGonder();
        void FiyatDegistir(int yakitKodu);
        /// <summary>
        /// Both TotalSorgula overloads return an int; one also receives a FrmLoading.
        /// </summary>
        int TotalSorgula(FrmLoading frm);
        int TotalSorgula();
        void PlakaSorgula();
    }
}

/*
 * Holds a list of Islem objects and starts a lowest-priority worker thread as soon as it is
 * constructed. The finalizer calls SistemKapat when the object is collected.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Pump.Otomasyon.Otomasyon
{
    public class Sistem
    {
        public Sistem(List<Islem> islemListesi, BayiBilgileri BayiBilgileri)
        {
            IslemListesi = islemListesi;
            SistemYukle();
        }

        private List<Islem> _islemListesi;
        Thread sistem;

        public List<Islem> IslemListesi
        {
            get { return _islemListesi; }
            set { _islemListesi = value; }
        }

        internal void SistemYukle()
        {
            sistem = new Thread(write);
            // A background thread does not keep the process alive, so the program can exit while
            // write is still running.
            sistem.IsBackground = true;
            sistem.Priority = ThreadPriority.Lowest;
            sistem.Start();
        }

        void write()
        {

        }

        internal void SistemKapat()
        {

        }

        ~Sistem()
        {
            SistemKapat();
        }
    }

    
}

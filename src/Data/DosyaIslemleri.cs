using System.Collections;
using System.IO;
using System.Text;

namespace Pump.Otomasyon.Data
{
    /// <summary>
    /// Reads and writes the lines of a small text file such as C:\PompaOtomasyon\local.cnf.
    /// </summary>
    public class DosyaIslemleri
    {
        private readonly string _dosyaAdi;

        public DosyaIslemleri(string dosyaAdi)
        {
            _dosyaAdi = dosyaAdi;
        }

        public ArrayList DosyaOku()
        {
            return DosyaOku(_dosyaAdi);
        }

        /// <summary>
        /// The lines of the file, or null when it does not exist.
        /// </summary>
        public ArrayList DosyaOku(string dosyaAdi)
        {
            if (!File.Exists(dosyaAdi))
                return null;
            return new ArrayList(File.ReadAllLines(dosyaAdi, Encoding.UTF8));
        }

        public void DosyayaYaz(string dosyaAdi, ArrayList satirlar)
        {
            using (StreamWriter yazici = new StreamWriter(dosyaAdi, false, Encoding.UTF8))
            {
                foreach (object satir in satirlar)
                    yazici.WriteLine(satir);
            }
        }
    }
}

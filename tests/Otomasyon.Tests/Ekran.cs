using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Pump.Otomasyon.Otomasyon;

namespace Otomasyon.Tests
{
    /// <summary>
    /// Runs a screen in a test the way the program does: the UserControl alone on the form that
    /// General.CreateForm makes. Handlers are called by name; the message boxes they show are
    /// answered (closed) and their texts kept in Mesajlar.
    /// </summary>
    public static class Ekran
    {
        const BindingFlags Her = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static readonly List<string> Mesajlar = new List<string>();
        [ThreadStatic] static Timer kapatici;

        static Ekran()
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(klasor, "../../../../../src/PompaOtomasyon/logo.ico"), Path.Combine(klasor, @"C:\PompaOtomasyon\logo.ico"), true);
        }

        /// <summary>Closes every message box as soon as it shows, keeping its text.</summary>
        public static void MesajlariKapat()
        {
            if (kapatici != null) return;
            kapatici = new Timer { Interval = 30 };
            kapatici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Mesajlar.Add((string)f.GetType().GetField("msgbox_text", Her).GetValue(f));
                    f.Close();
                }
            };
            kapatici.Start();
        }

        public static Form Goster(UserControl ekran, int yukseklik = 600, int genislik = 1000)
        {
            MesajlariKapat();
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Form form = General.CreateForm(ekran, "Test", yukseklik, genislik);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Calls the screen's event handler (object sender, EventArgs e) by name.</summary>
        public static void Tikla(object ekran, string handler)
        {
            Cagir(ekran, handler, null, EventArgs.Empty);
        }

        public static object Cagir(object ekran, string metod, params object[] args)
        {
            Mesajlar.Clear();
            MethodInfo m = ekran.GetType().GetMethods(Her).First(x => x.Name == metod && x.GetParameters().Length == args.Length);
            try
            {
                object sonuc = m.Invoke(ekran, args);
                Application.DoEvents();
                return sonuc;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Alan<T>(object ekran, string ad)
        {
            return (T)ekran.GetType().GetField(ad, Her).GetValue(ekran);
        }

        /// <summary>A line to a stand-in's control input on 127.0.0.1:port, and its answer.</summary>
        public static string Kontrol(int port, string satir)
        {
            using (System.Net.Sockets.TcpClient c = new System.Net.Sockets.TcpClient("127.0.0.1", port))
            {
                new StreamWriter(c.GetStream()) { AutoFlush = true }.WriteLine(satir);
                return new StreamReader(c.GetStream()).ReadLine();
            }
        }

        /// <summary>Waits up to saniye seconds, the forms going on, for kosul; its last value.</summary>
        public static bool Bekle(Func<bool> kosul, double saniye)
        {
            for (DateTime son = DateTime.Now.AddSeconds(saniye); DateTime.Now < son && !kosul(); System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            return kosul();
        }
    }
}

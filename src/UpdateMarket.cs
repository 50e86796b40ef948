/*
 * Pushes state changes from the pump-handling code onto a pump tile (UcBeyin2) on the form:
 * totals, litres, plate, attendant name, fuel name, unit price, error text, text colours and the
 * active or passive background image. Each constructor acts as a one-shot command. It picks a
 * tile, either directly or by matching PompaNo and Adres in a list, and assigns it to Pompa so the
 * setter caches the tile's named labels, then calls the Update helpers. Text updates go to the UI
 * thread through Control.Invoke and wait for it, while colour and background changes are queued
 * with BeginInvoke and read YakitVer only when they run. Most constructors swallow every
 * exception, so a missing tile or label ends the update silently.
 */
namespace Pump.Otomasyon.Otomasyon
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using Pump.Otomasyon.Otomasyon.Properties;

    /// <summary>
    /// All work happens in the constructors; the fields carry the chosen tile, its labels and the
    /// values the queued callbacks read later on the UI thread.
    /// </summary>
    internal class UpdateMarket
    {
        /// <summary>
        /// Parameterless callback type used to queue UpdatePompaMetinRengi and
        /// UpdatePompaArkaplanRengi through BeginInvoke; both read YakitVer and Pompa from this
        /// instance when they finally run.
        /// </summary>
        private delegate void SetColorCallBack();
        /// <summary>
        /// Lets UpdateToplamTutar, UpdateToplamLitre and UpdateYakitBirimFiyat re-enter themselves
        /// on the UI thread with the same value.
        /// </summary>
        private delegate void SetDecimalCallBack(decimal text);
        /// <summary>
        /// Metin değerlerine yazı eklemek için kullanilan delagete.
        /// </summary>
        /// <param name="text"></param>
        private delegate void SetStringCallBack(string text);

        /// <summary>
        /// True selects white text, SatisDurumu true and the Aktif image; false selects SteelBlue,
        /// SatisDurumu false and the Pasif image.
        /// </summary>
        private bool _yakitVer;
        /// <summary>
        /// Divisor for the derived litre figure in UpdateToplamTutar; only the totals constructors
        /// set it, so it stays zero in every other instance.
        /// </summary>
        private decimal _birimFiyat;
        /// <summary>
        /// Stored status code from the status constructors, where the values 1, 2, 3 and 10 select
        /// which error text is written.
        /// </summary>
        private int _iletisim = 0;
        private int _pompaNo;
        /// <summary>
        /// These label fields are filled by the Pompa setter from the tile's child controls, so
        /// setting Text or ForeColor on them changes the tile itself.
        /// </summary>
        private Label lblPompaci;
        private Label lblNo;
        private Label lblNo2;
        private Label lblYakitAdi;
        private Label lblBirimFiyat;
        private Label lblPlaka;
        private Label lblLT;
        private Label lblTL;
        private Label lblError;
        private Label lblToplamTutar;
        private Label lblToplamLitre;
        /// <summary>
        /// Stays null when a list lookup finds no match, which makes the first label access in the
        /// helpers throw.
        /// </summary>
        private UcBeyin2 _pompa;
        public bool YakitVer
        {
            get { return _yakitVer; }
            set { _yakitVer = value; }
        }
        public int Iletisim
        {
            get { return _iletisim; }
            set { _iletisim = value; }
        }
        public decimal BirimFiyat
        {
            get { return _birimFiyat; }
            set { _birimFiyat = value; }
        }
        public int PompaNo
        {
            get { return _pompaNo; }
            set { _pompaNo = value; }
        }
        /// <summary>
        /// Pompacı adını içerecek olan label.
        /// </summary>
        public Label LblPompaci
        {
            get { return lblPompaci; }
            set { lblPompaci = value; }
        }
        /// <summary>
        /// Pompa numarasını içerecek olan label.
        /// </summary>
        public Label LblNo
        {
            get { return lblNo; }
            set { lblNo = value; }
        }
        /// <summary>
        /// Pompa numarasını içerecek olan label.
        /// </summary>
        public Label LblNo2
        {
            get { return lblNo2; }
            set { lblNo2 = value; }
        }
        /// <summary>
        /// Yakıt adını içerecek olan label.
        /// </summary>
        public Label LblYakitAdi
        {
            get { return lblYakitAdi; }
            set { lblYakitAdi = value; }
        }
        /// <summary>
        /// Birim fiyatı içerecek olan label.
        /// </summary>
        public Label LblBirimFiyat
        {
            get { return lblBirimFiyat; }
            set { lblBirimFiyat = value; }
        }
        /// <summary>
        /// Plakayı içerecek olan label.
        /// </summary>
        public Label LblPlaka
        {
            get { return lblPlaka; }
            set { lblPlaka = value; }
        }
        /// <summary>
        /// Litreyi içerecek olan label.
        /// </summary>
        public Label LblLT
        {
            get { return lblLT; }
            set { lblLT = value; }
        }
        /// <summary>
        /// Tutuarı içerecek olan label.
        /// </summary>
        public Label LblTL
        {
            get { return lblTL; }
            set { lblTL = value; }
        }
        /// <summary>
        /// Mesajları içerecek olan label.
        /// </summary>
        public Label LblError
        {
            get { return lblError; }
            set { lblError = value; }
        }
        /// <summary>
        /// Toplam Tutarı içerecek olan label.
        /// </summary>
        public Label LblToplamTutar
        {
            get { return lblToplamTutar; }
            set { lblToplamTutar = value; }
        }
        /// <summary>
        /// Toplam Litreyi içerecek olan label.
        /// </summary>
        public Label LblToplamLitre
        {
            get { return lblToplamLitre; }
            set { lblToplamLitre = value; }
        }
        /// <summary>
        /// Değiştirmek istediğimiz pompa.
        /// </summary>
        public UcBeyin2 Pompa
        {
            get { return _pompa; }
            set
            {
                // Assigned before the lookups because every Find call below reads the tile back
                // through the Pompa getter.
                _pompa = value;
                // Controls.Find searches every nested child of the tile by Name. Each lookup takes
                // element [0], except the optional error label, so a tile lacking any of these names throws
                // IndexOutOfRangeException here. The names must match the designer names exactly,
                // including "lblToplamTutuar".
                Control[] temp = Pompa.Controls.Find("lblToplamTutuar", true);
                LblToplamTutar = (Label)temp[0];
                Control[] temp1 = Pompa.Controls.Find("lblToplamLitre", true);
                LblToplamLitre = (Label)temp1[0];
                Control[] tempTL = Pompa.Controls.Find("lblTL", true);
                LblTL = (Label)tempTL[0];
                Control[] tempLT = Pompa.Controls.Find("lblLT", true);
                LblLT = (Label)tempLT[0];
                Control[] tempPlaka = Pompa.Controls.Find("lblPlaka", true);
                LblPlaka = (Label)tempPlaka[0];
                Control[] tempBirimFiyat = Pompa.Controls.Find("lblBirimFiyat", true);
                LblBirimFiyat = (Label)tempBirimFiyat[0];
                Control[] tempYakitAdi = Pompa.Controls.Find("lblYakitAdi", true);
                LblYakitAdi = (Label)tempYakitAdi[0];
                Control[] tempNo = Pompa.Controls.Find("lblNo", true);
                LblNo = (Label)tempNo[0];
                Control[] tempNo2 = Pompa.Controls.Find("lblNo2", true);
                LblNo2 = (Label)tempNo2[0];
                Control[] tempPompaci = Pompa.Controls.Find("lblPompaci", true);
                LblPompaci = (Label)tempPompaci[0];
                Control[] tempError = Pompa.Controls.Find("lblError", true);
                // Without an lblError on the tile this stays null; UpdateError then throws inside
                // its own try and the message is dropped.
                LblError = tempError.Length > 0 ? (Label)tempError[0] : null;
            }
        }


        /// <summary>
        /// Pompayi güncellemek için ana constructer.
        /// </summary>
        /// <param name="pompalist">Pompaların listesi.</param>
        /// <param name="text">Yazılcak text.</param>
        /// <param name="yakitVer">True Yakıt veriyor.</param>
        /// <param name="pompaNo">Pompanın numarası.</param>
        /// <param name="adres">Pompanın adresi.</param>
        /// <param name="yakitBirimFiyati">Yakıt birim fiyatı.</param>
        public UpdateMarket(List<UcBeyin2> pompalist, decimal text, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati)
        {
            BirimFiyat = yakitBirimFiyati;
            // Scans the whole list, so when several tiles match both PompaNo and Adres the last
            // one wins. With no match Pompa stays null, and UpdateToplamTutar throws
            // NullReferenceException out of this constructor, which has no try.
            foreach (var t in pompalist)
            {
                if (t.PompaNo == pompaNo && t.Adres == adres)
                {
                    Pompa = t;
                }
            }
            YakitVer = yakitVer;
            // Text is written synchronously first; Invoke then queues the colour and background
            // changes, which read the YakitVer set just above.
            UpdateToplamTutar(text);
            Invoke();
        }
        /// <summary>
        /// Updates only the plate label of the matching tile; any failure, including no matching
        /// tile, is swallowed.
        /// </summary>
        public UpdateMarket(List<UcBeyin2> pompalist, string plaka, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                foreach (var t in pompalist)
                {
                    if (t.PompaNo == pompaNo && t.Adres == adres)
                        Pompa = t;
                }
                UpdatePlaka(plaka);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes the attendant name on the matching tile, with the same lookup and silent failure
        /// as the plate constructor above.
        /// </summary>
        public UpdateMarket(List<UcBeyin2> pompalist, string pompaciAdi, bool yakitVer, int pompaNo, byte adres, bool pompaciKarti)
        {
            try
            {
                foreach (var t in pompalist)
                {
                    if (t.PompaNo == pompaNo && t.Adres == adres)
                        Pompa = t;
                }
                UpdatePompaciAdi(pompaciAdi);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Colour-only update: it sets YakitVer and queues the text colour and background changes.
        /// The null checks skip queuing when no tile matched. BeginInvoke on a control whose handle
        /// is not yet created throws InvalidOperationException, which the catch hides.
        /// </summary>
        public UpdateMarket(List<UcBeyin2> pompalist, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                foreach (var t in pompalist)
                {
                    if (t.PompaNo == pompaNo && t.Adres == adres)
                        Pompa = t;
                }
                YakitVer = yakitVer;
                if (LblToplamTutar != null)
                {
                    LblToplamTutar.BeginInvoke(new SetColorCallBack(UpdatePompaMetinRengi));
                }
                if (Pompa != null)
                {
                    Pompa.BeginInvoke(new SetColorCallBack(UpdatePompaArkaplanRengi));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Single-tile form of the totals update. UpdateToplamTutar first writes litres derived as
        /// text / BirimFiyat, then UpdateToplamLitre overwrites them with tlitre, so the supplied
        /// litres stay shown. For example, text 150, price 30 and tlitre 4.98 give "5.00" and then
        /// "4.98". A zero unit price throws in the division before tlitre is written.
        /// </summary>
        public UpdateMarket(UcBeyin2 pompa, decimal text, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati, decimal tlitre)
        {
            BirimFiyat = yakitBirimFiyati;
            Pompa = pompa;
            YakitVer = yakitVer;
            UpdateToplamTutar(text);
            UpdateToplamLitre(tlitre);
            Invoke();
        }
        /// <summary>
        /// Plate update for a tile passed in directly, skipping the list lookup.
        /// </summary>
        public UpdateMarket(UcBeyin2 pompa, string plaka, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                Pompa = pompa;
                UpdatePlaka(plaka);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Plate update through the PompaNo and Adres lookup; every failure is swallowed.
        /// </summary>
        public UpdateMarket(List<UcBeyin2> pompalist, string plaka, int pompaNo, byte adres)
        {
            try
            {
                foreach (var t in pompalist)
                {
                    if (t.PompaNo == pompaNo && t.Adres == adres)
                        Pompa = t;
                }
                UpdatePlaka(plaka);
            }
            catch (Exception)
            {
            }
        }
        public UpdateMarket(UcBeyin2 pompa, string plaka, int pompaNo, byte adres)
        {
            try
            {
                Pompa = pompa;
                UpdatePlaka(plaka);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Attendant name update for a tile passed in directly.
        /// </summary>
        public UpdateMarket(UcBeyin2 pompa, string pompaciAdi, bool yakitVer, int pompaNo, byte adres, bool pompaciKarti)
        {
            try
            {
                Pompa = pompa;
                UpdatePompaciAdi(pompaciAdi);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Same colour-only update as the list version; here the Pompa null check matters only if
        /// null itself was passed in.
        /// </summary>
        public UpdateMarket(UcBeyin2 pompa, bool yakitVer, int pompaNo, byte adres)
        {
            try
            {
                Pompa = pompa;
                YakitVer = yakitVer;
                if (LblToplamTutar != null)
                {
                    LblToplamTutar.BeginInvoke(new SetColorCallBack(UpdatePompaMetinRengi));
                }
                if (Pompa != null)
                {
                    Pompa.BeginInvoke(new SetColorCallBack(UpdatePompaArkaplanRengi));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bu constructer metodu marketi güncllemek için bizim sürekli kullanacağımız constructer olucak.
        /// </summary>
        /// <param name="pompalist">Pompaların listesi.</param>
        /// <param name="adres">Pompaların adresi</param>
        /// <param name="iletisim">İletişim numarası</param>
        public UpdateMarket(List<UcBeyin2> pompalist, byte adres, int iletisim)
        {
            Iletisim = iletisim;
            YakitVer = false;
            foreach (var t in pompalist)
            {
                if (t.Adres == adres)
                {
                    Pompa = t;
                    UpdatePompaArkaplanRengi();
                    if (iletisim == 1)
                        UpdateError("Pompa Bağlantı Hatası");
                    else if (iletisim == 2)
                        UpdateError("Arabirim Bağlantı Hatası");
                }
            }
        }
        /// <summary>
        /// Bu constructer metodu eğer tek arabirim kullanıyorsak kullanırız.
        /// </summary>
        /// <param name="pompalist">Lütfen <code>UcBeyin2</code> listesi giriniz. </param>
        /// <param name="iletisim">İletişim</param>
        public UpdateMarket(List<UcBeyin2> pompalist, int iletisim)
        {
            Iletisim = iletisim;
            YakitVer = false;
            foreach (var t in pompalist)
            {
                Pompa = t;
                UpdatePompaArkaplanRengi();
                if (iletisim == 3)
                    UpdateError("Seriport Bağlantı Hatası");
                if (iletisim == 10)
                    UpdateError("");
            }
        }
        /// <summary>
        /// One-tile form of the constructor above, using the same codes 3 and 10.
        /// </summary>
        public UpdateMarket(UcBeyin2 pompa, int iletisim)
        {
            Iletisim = iletisim;
            YakitVer = false;
            Pompa = pompa;
            UpdatePompaArkaplanRengi();
            if (iletisim == 3)
                UpdateError("Seriport Bağlantı Hatası");
            if (iletisim == 10)
                UpdateError("");
        }
        /// <summary>
        /// Writes the fuel name and unit price labels. Only the label changes; BirimFiyat is not
        /// set, so no litre derivation depends on this price.
        /// </summary>
        public UpdateMarket(UcBeyin2 pompa, string YakitAdi2, decimal yakitBirimFiyati, bool yakitVer, short pompaNo, byte adres)
        {
            try
            {
                Pompa = pompa;
                YakitVer = yakitVer;
                UpdateYakitAdi(YakitAdi2);
                UpdateYakitBirimFiyat(yakitBirimFiyati);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// List form of the totals-plus-litres constructor. The same write order and zero-price
        /// behaviour apply, and a failed lookup throws because there is no try.
        /// </summary>
        public UpdateMarket(List<UcBeyin2> pompalist, decimal text, bool yakitVer, int pompaNo, byte adres, decimal yakitBirimFiyati, decimal tlitre)
        {
            BirimFiyat = yakitBirimFiyati;
            foreach (var t in pompalist)
            {
                if (t.PompaNo == pompaNo && t.Adres == adres)
                {
                    Pompa = t;
                }
            }
            YakitVer = yakitVer;
            UpdateToplamTutar(text);
            UpdateToplamLitre(tlitre);
            Invoke();
        }
        /// <summary>
        /// List form of the fuel name and price update; lookup failures are swallowed.
        /// </summary>
        public UpdateMarket(List<UcBeyin2> pompalist, string YakitAdi2, decimal yakitBirimFiyati, bool yakitVer, short pompaNo, byte adres)
        {
            try
            {
                foreach (var t in pompalist)
                {
                    if (t.PompaNo == pompaNo && t.Adres == adres)
                        Pompa = t;
                }
                YakitVer = yakitVer;
                UpdateYakitAdi(YakitAdi2);
                UpdateYakitBirimFiyat(yakitBirimFiyati);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// BeginInvoke returns at once, so both callbacks run later on the UI thread, after any
        /// messages already queued there. A null label or tile makes the first call throw, and the
        /// catch hides that.
        /// </summary>
        private void Invoke()
        {
            try
            {
                LblToplamTutar.BeginInvoke(new SetColorCallBack(UpdatePompaMetinRengi));
                Pompa.BeginInvoke(new SetColorCallBack(UpdatePompaArkaplanRengi));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes the amount with two decimals in the current culture and derives litres as value /
        /// BirimFiyat. For example, 150 at price 30 gives "150.00" and "5.00", and 100 at 30 gives
        /// 3.333… shown as "3.33". Off the UI thread, the same delegate is sent through both labels
        /// and each Invoke waits for completion, so the UI-thread branch runs twice with the same
        /// value.
        /// </summary>
        private void UpdateToplamTutar(decimal value)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                var d = new SetDecimalCallBack(UpdateToplamTutar);
                LblToplamTutar.Invoke(d, new object[] { value });
                LblToplamLitre.Invoke(d, new object[] { value });
            }
            else
            {
                LblToplamTutar.Text = value.ToString("0.00");
                LblToplamLitre.Text = (value / BirimFiyat).ToString("0.00");
            }
        }
        /// <summary>
        /// Sets the litre label straight from the given value with the same two-decimal format. The
        /// thread check uses the amount label while the call goes through the litre label; both sit
        /// on the same tile.
        /// </summary>
        private void UpdateToplamLitre(decimal value)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                var d = new SetDecimalCallBack(UpdateToplamLitre);
                LblToplamLitre.Invoke(d, new object[] { value });
            }
            else
            {
                LblToplamLitre.Text = value.ToString("0.00");
            }
        }

        /// <summary>
        /// Mesaj may be empty to clear the text. Every exception, including one from a missing
        /// error label, is swallowed, so a status message never fails the constructor.
        /// </summary>
        private void UpdateError(string Mesaj)
        {
            try
            {
                if (LblError.InvokeRequired)
                {
                    var d = new SetStringCallBack(UpdateError);
                    lblError.Invoke(d, new object[] { Mesaj });
                }
                else
                    LblError.Text = Mesaj;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes the plate text, using the amount label for the thread check. It throws when no
        /// tile is set, and each caller's catch absorbs that.
        /// </summary>
        private void UpdatePlaka(string plaka)
        {
            if (LblToplamTutar.InvokeRequired)
            {
                var d = new SetStringCallBack(UpdatePlaka);
                lblPlaka.Invoke(d, new object[] { plaka });
            }
            else
            {
                lblPlaka.Text = plaka;
            }
        }
        /// <summary>
        /// Shows the price with decimal's default ToString, which keeps the value's scale (32.450m
        /// stays "32.450"), unlike the fixed two decimals of the totals.
        /// </summary>
        private void UpdateYakitBirimFiyat(decimal yakitBirimFiyati)
        {
            if (lblBirimFiyat.InvokeRequired)
            {
                var d = new SetDecimalCallBack(UpdateYakitBirimFiyat);
                LblBirimFiyat.Invoke(d, new object[] { yakitBirimFiyati });
            }
            else
                LblBirimFiyat.Text = yakitBirimFiyati.ToString();
        }
        /// <summary>
        /// Unlike the other setters, this returns quietly when the fuel-name label is null, which
        /// happens when no tile was assigned.
        /// </summary>
        private void UpdateYakitAdi(string yakitAdi2)
        {
            if (lblYakitAdi != null)
            {
                if (lblYakitAdi.InvokeRequired)
                {
                    var d = new SetStringCallBack(UpdateYakitAdi);
                    LblYakitAdi.Invoke(d, new object[] { yakitAdi2 });
                }
                else
                    LblYakitAdi.Text = yakitAdi2;
            }
        }
        private void UpdatePompaciAdi(string pompaciAdi)
        {
            if (LblPompaci.InvokeRequired)
            {
                var d = new SetStringCallBack(UpdatePompaciAdi);
                LblPompaci.Invoke(d, new object[] { pompaciAdi });
            }
            else
                LblPompaci.Text = pompaciAdi;
        }

        /// <summary>
        /// Reached only through BeginInvoke, so it runs on the UI thread. Besides the colours it
        /// sets the tile's SatisDurumu, so the tile's sale state follows YakitVer on every colour
        /// refresh.
        /// </summary>
        private void UpdatePompaMetinRengi()
        {
            if (YakitVer)
            {
                LblToplamTutar.ForeColor = Color.White;
                LblToplamLitre.ForeColor = Color.White;
                LblLT.ForeColor = Color.White;
                LblTL.ForeColor = Color.White;
                LblNo.ForeColor = Color.White;
                LblNo2.ForeColor = Color.White;
                LblPlaka.ForeColor = Color.White;
                LblPompaci.ForeColor = Color.White;
                Pompa.SatisDurumu = true;
            }
            else
            {
                LblToplamTutar.ForeColor = Color.SteelBlue;
                LblToplamLitre.ForeColor = Color.SteelBlue;
                LblLT.ForeColor = Color.SteelBlue;
                LblTL.ForeColor = Color.SteelBlue;
                LblNo.ForeColor = Color.SteelBlue;
                LblNo2.ForeColor = Color.SteelBlue;
                LblPlaka.ForeColor = Color.SteelBlue;
                LblPompaci.ForeColor = Color.SteelBlue;
                Pompa.SatisDurumu = false;
            }
        }
        /// <summary>
        /// Picks the Aktif or Pasif resource image. The totals and colour constructors queue it
        /// through BeginInvoke, while the status constructors call it directly.
        /// </summary>
        private void UpdatePompaArkaplanRengi()
        {
            Pompa.BackgroundImage = (YakitVer ? Resources.Aktif : Resources.Pasif);
        }

    }
}

/*
 * Lets the user pick a card reader by address, poll it on a background thread for card IDs, and
 * list each ID in a grid next to a running card number, then save every listed row as a card of
 * the chosen type. Choosing a reader in CbOkuyucular sets Adres. BtnOku sets the starting number
 * nobas and starts the read loop. The loop looks up the reader by Adres on every pass and hands
 * each non-empty ID to updatelist, which adds a grid row on the UI thread and increments nobas.
 * Closing the parent form stops the thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Pump.Otomasyon.DataAccess.Common;
using Pump.Otomasyon.Servis;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmKartTanim : UserControl
    {
        public FrmKartTanim(List<KartOkuyucu> okuyucuList)
        {
            InitializeComponent();
            this.okuyucuList = okuyucuList;
            // The reader table is loaded at construction; FrmKartTanim_Load fills CbOkuyucular
            // from its Adres column.
            this.KartOkuyucular = ptokuyucu.KartOkuyucuGetir();
        }

        public List<KartOkuyucu> okuyucuList { get; set; }
        public DataTable KartOkuyucular { get; set; }

        /// <summary>
        /// k serves both as the object that loads and saves cards and as the record passed to
        /// KartKaydet, so BtnKaydet overwrites its fields for each row.
        /// </summary>
        KartTuru k = new KartTuru();
        List<int> kartno = new List<int>();
        PetrolKartOkuyucu ptokuyucu = new PetrolKartOkuyucu();

        public byte Adres { get; set; }
        public KartOkuyucu Reader { get; set; }
        DataTable KartTuru;
        /// <summary>
        /// Static, so the value is shared by every instance of this control: BtnOku sets it from
        /// the chosen reader and form closing sets it to 0.
        /// </summary>
        public static byte Aktif { get; set; }
        Thread _sendData;
        public Thread SendData
        {
            get { return _sendData; }
            set { _sendData = value; }
        }

        /// <summary>
        /// Countdown to the next Bootup: 0 triggers Bootup and resets to 15, so Bootup runs on the
        /// first pass and then every 16th pass.
        /// </summary>
        int _bootupCounter = 0;
        /// <summary>
        /// Card number given to the next scanned card; set from TxtkartNo1 by BtnOku and
        /// incremented after each grid row is added.
        /// </summary>
        public int nobas;

        /// <summary>
        /// Runs forever on the worker thread, pausing about 15 ms per pass. The reader is looked up
        /// again on every pass, so choosing another reader in the combo redirects the polling
        /// without restarting the thread.
        /// </summary>
        public void read()
        {
            string cardid = "";
            while (true)
            {
                // If no reader matches Adres, Reader is null, no branch below matches and the pass
                // only sleeps.
                Reader = OkuycuBul(Adres);

                if (Reader is Arfid10Reader)
                {
                    try
                    {
                        if (_bootupCounter == 0)
                        {
                            Reader.Bootup();
                            _bootupCounter = 15;
                        }
                        else
                            _bootupCounter--;
                        Reader.ReadState();
                    }
                    catch (Exception ex)
                    {
                        string msg = String.Concat("\t\nHata- ", DateTime.Now);
                        msg += "ArfidReader  :\n" + " Adres" + Reader.Adres;
                        msg += "Hata Mesajı  :\n" + ex.Message + "\n";
                        File.AppendAllText("ArfidReaderLog.txt", msg);
                    }


                    // Drives the reader display: the logo screen moves to the place-card prompt,
                    // WaitUid0Check reads and clears the UID and re-shows the prompt for a real
                    // card, and WaitUid1Check returns to the main screen.
                    switch (Reader.State)
                    {
                        case ArfidReaderState.MainScreenLogo:
                            Reader.DisplayPlaceCard();
                            break;
                        case ArfidReaderState.WaitUid0Check:
                            cardid = Reader.Karttanimla();
                            Reader.ClearUID();
                            if (cardid != "00000000")
                            {
                                Reader.DisplayPlaceCard();
                            }
                            break;
                        case ArfidReaderState.WaitUid1Check:
                            Reader.DisplayMainScreen();
                            break;
                    }
                }
                else if (Reader is OrbusReader)
                {
                    cardid = Reader.Karttanimla();
                    if (cardid != "00000000")
                    {
                        Reader.ClearUID();
                        Reader.DisplayMainScreen();
                    }
                }
                //---------------------RFID
                else if (Reader is RFIDReaderr)
                {
                    // The ID is copied and then cleared on the reader module so the same card is
                    // not reported again on the next pass.
                    cardid = ((RFIDReaderr)Reader).Master.RFID_MODUL.Card_No;
                    ((RFIDReaderr)Reader).Master.RFID_MODUL.Card_No = "";
                }
                else if (Reader is RFIDReaderr2)
                {
                    Reader.ReadCardID();

                 
                    cardid = ((RFIDReaderr2)Reader).Master.Card_No;
                    ((RFIDReaderr2)Reader).Master.Card_No = "";
                }
                else if (Reader is ElyReader)
                {

                    ((ElyReader)Reader).ReadCardID();
                    cardid = ((ElyReader)Reader).Master.Card_No;
                    ((ElyReader)Reader).Master.Card_No = "";
                }
                else if (Reader is TuvaReader)
                {
                    ((TuvaReader)Reader).ReadCardID();
                        cardid = ((TuvaReader)Reader).Master.Card_No;
                        
                        if (cardid != "00000000")
                        {
                            Reader.ClearUID();
                        }
                }

                else if (Reader is TuvaReader2)
                {
                    ((TuvaReader2)Reader).ReadCardID();
                    cardid = ((TuvaReader2)Reader).Master.Card_No;

                    if (cardid != "00000000")
                    {
                        Reader.ClearUID();
                    }
                }

                // An all-zero ID of eight or ten digits means no card; cardid is only reset once
                // an ID has been passed on.
                if (!string.IsNullOrEmpty(cardid))
                {
                    if (cardid != "00000000" && cardid != "0000000000")
                    {
                        updatelist(cardid);
                        cardid = "";
                    }
                }
                Thread.Sleep(15);
            }
        }

        private delegate void SetStringCallBack(string text);
      
        /// <summary>
        /// Called from the worker thread. When invoked off the UI thread it re-enters itself
        /// through Invoke, which blocks the worker until the row is added. Each row is (nobas, card
        /// ID); starting from 100, three scanned cards become rows 100, 101 and 102.
        /// </summary>
        private void updatelist(string text)
        {
            if (this.GridKartTanim.InvokeRequired)
            {
                SetStringCallBack fn = new SetStringCallBack(updatelist);
                this.GridKartTanim.Invoke(fn, new object[] { text });
            }
            else
            {
                if (text!=null)
                {
                    GridKartTanim.Rows.Add(nobas,  text);
                    nobas++;
       
                }
            }
        }

        private void Btnkartturu_Click(object sender, EventArgs e)
        {
            UserControl kart = new FrmKartTuruTanim();
            Form form = General.CreateForm(kart, "Kart Türü Tanımla", 450, 960);
            form.Show();
        }

        /// <summary>
        /// Needs both a selected reader and a starting number. Pressing again while the thread is
        /// alive only resets nobas, because the thread is started only when none is running.
        /// </summary>
        private void BtnOku_Click(object sender, EventArgs e)
        {
            if (this.CbOkuyucular.SelectedText != "")
            {
                Aktif = Convert.ToByte(CbOkuyucular.Text);

                if (!string.IsNullOrEmpty(TxtkartNo1.Text.ToString()))
                {
                    nobas = Convert.ToInt32(TxtkartNo1.Text);
                    if (_sendData == null || !_sendData.IsAlive)
                    {
                        _sendData = new Thread(read);
                        // A background thread at lowest priority does not keep the process alive.
                        _sendData.IsBackground = true;
                        _sendData.Priority = ThreadPriority.Lowest;
                        _sendData.Start();
                    }
                }
                else
                {
                    MessageBox.Show("Kart numarası alanı boş geçilemez");
                }
            }
            else
            {
                MessageBox.Show("Kart Okuyucu Seçiniz");
            }
        }

        private void FrmKartTanim_Load(object sender, EventArgs e)
        {
            // The combo lists column 0 of KartTuru in row order, and BtnKaydet reads column 1 of
            // the row at the combo's index, so both depend on the same row order.
            KartTuru = k.KartlariGetir();
            foreach (DataRow row in KartOkuyucular.Rows)
            {
                CbOkuyucular.Properties.Items.Add(row["Adres"].ToString());
            }
            
            // Changing the index raises radioGroup1_SelectedIndexChanged, which makes the
            // card-type combo editable.
            radioGroup1.SelectedIndex = 1;
            foreach (DataRow row in KartTuru.Rows)
            {
                comboBoxEdit1.Properties.Items.Add(row.ItemArray[0].ToString());
            }
        }
        
        /// <summary>
        /// Index 0, saved as type "P", locks and clears the card-type combo; index 1, saved as type
        /// "M", unlocks it.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            {
                comboBoxEdit1.Properties.ReadOnly = true;
                 comboBoxEdit1.EditValue = "";
            }
            if (radioGroup1.SelectedIndex == 1)
            {
                comboBoxEdit1.Properties.ReadOnly = false;
            }
        }

        /// <summary>
        /// Saves every row except the grid's new-entry row, using the same card type and type flag
        /// for all of them. If an exception occurs, the rows saved before it stay saved and only
        /// the error message is shown.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in GridKartTanim.Rows)
                {
                    if (row.IsNewRow)
                        continue;
                    if (row.Cells[1].Value != null)
                    {
                        k.KartSeriNo = row.Cells[1].Value.ToString();
                    }
                    // With no type selected the ID is 1; otherwise, for example, index 2 gives
                    // KartTuru.Rows[2][1].
                    k.KartTurID = comboBoxEdit1.SelectedIndex < 0 ? 1 : Convert.ToInt32(KartTuru.Rows[comboBoxEdit1.SelectedIndex][1]);
                    if (row.Cells[0].Value != null)
                    {
                        k.KartNo = row.Cells[0].Value.ToString();
                    }
                    k.Aktif = 0;
                    if (radioGroup1.SelectedIndex == 0)
                    {
                        k.KartTipi = "P";
                    }
                    else if (radioGroup1.SelectedIndex == 1)
                    {
                        k.KartTipi = "M";
                    }
                    k.Filo = "";
                    k.KmHesaplama = "";
                    

                    k.KartKaydet(k);
                }
                MessageBox.Show("Kartlar kaydedildi", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                MessageBox.Show("Kartlar kaydedilirken hata oluştu!", "Bilgilendirme", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
        }

        private void CbOkuyucular_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.CbOkuyucular.SelectedText != "")
            {
                // This is the address the read loop passes to OkuycuBul.
                Adres = Convert.ToByte(CbOkuyucular.SelectedItem);
            }
        }

        /// <summary>
        /// Returns the first reader whose Adres equals the given address, or whose Adres is 160 or
        /// more and minus 159 equals it. For example, a reader at 160 matches 1 and one at 175
        /// matches 16. Returns null when none matches, and list order decides ties.
        /// </summary>
        public KartOkuyucu OkuycuBul(byte adres)
        {
            foreach (KartOkuyucu kayitli in okuyucuList)
            {
                if (kayitli.Adres == adres)
                {
                    return kayitli;
                }
                else if (kayitli.Adres >= 160)
                {
                    if (kayitli.Adres - 159 == adres)
                    {
                        return kayitli;
                    }
                }

            }
            return null;
        }

        #region Make sure work will be stopped when cancel page

        /// <summary>
        /// Registers the closing handler once the control is created, when ParentForm is available.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            this.ParentForm.FormClosing += ParentForm_FormClosing;
        }

        /// <summary>
        /// Resets Aktif, returns the reader to its main screen, aborts and joins the worker, then
        /// waits one second. ResetAbort cancels a ThreadAbortException caught here. Any other
        /// exception is discarded so the form still closes.
        /// </summary>
        void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SendData != null)
            {
                try
                {
                    FrmKartTanim.Aktif = 0;
                    Reader.DisplayMainScreen();
                    try
                    {
                        SendData.Abort();
                        SendData.Join();
                    }
                    catch (ThreadAbortException)
                    {
                        Thread.ResetAbort();
                    }
                    finally
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
        #endregion
    }
}

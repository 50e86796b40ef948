/*
 * Lets the user pick one tank from the list PetrolTank.TankListesi returns, shown in a grid, and
 * hands the choice back through public fields. Selecting by button or by double-click copies the
 * focused row's fields and sets DialogResult to OK when a tank code was read, otherwise Cancel.
 * The caller reads the fields afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Pump.Otomasyon.Servis;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace Pump.Otomasyon.Otomasyon
{
    public partial class FrmTankListesi : Form
    {
        PetrolTank __PetrolTank = new PetrolTank();

        /// <summary>
        /// Filled from the focused row by btnSec_Click; these fields keep their defaults until a
        /// row is selected.
        /// </summary>
        public Guid __TankID;

        public string __TankAdi = string.Empty;

        public string __TankKodu = string.Empty;

        public decimal __TankKapasitesi = 0;

        public string __YakitAdi = string.Empty;

        public int __YakitKodu = 0;

        public string __Adres = string.Empty;

        public FrmTankListesi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any error while loading the list is swallowed, leaving the grid without data and showing
        /// no message.
        /// </summary>
        private void FrmTankListes2_Load(object sender, EventArgs e)
        {
            try
            {
                gridControlTankListesi.DataSource = __PetrolTank.TankListesi();
            }
            catch (Exception)
            {
            }
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // A missing or null TankID becomes Guid.Empty. Appending "" turns null
            // cells into empty strings, and Convert turns null into 0.
            __TankID = gridViewTankListesi.GetFocusedRowCellValue("TankID") as Guid? ?? Guid.Empty;
            __TankAdi = gridViewTankListesi.GetFocusedRowCellValue("TankAdi") + "";
            __TankKodu = gridViewTankListesi.GetFocusedRowCellValue("TankKodu") + "";
            __YakitAdi = gridViewTankListesi.GetFocusedRowCellValue("YakitAdi") + "";
            __YakitKodu =Convert.ToInt32(gridViewTankListesi.GetFocusedRowCellValue("YakitKodu"));
            __TankKapasitesi = Convert.ToDecimal(gridViewTankListesi.GetFocusedRowCellValue("TankKapasitesi"));
            __Adres =gridViewTankListesi.GetFocusedRowCellValue("Adres") + "";

            // An empty tank code, including one from a null cell, counts as no selection.
            if (__TankKodu != string.Empty) DialogResult = DialogResult.OK;
            else DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Double-clicking the view selects the focused row exactly as the select button does.
        /// </summary>
        private void gridViewTankListesi_DoubleClick(object sender, EventArgs e)
        {
            btnSec_Click(sender, e);
        }        

        /// <summary>
        /// Cancelling still reports OK if __TankKodu already holds a code from an earlier selection
        /// on this instance.
        /// </summary>
        private void btnVazgeç_Click(object sender, EventArgs e)
        {
            if (__TankKodu != string.Empty) DialogResult = DialogResult.OK;
            else DialogResult = DialogResult.Cancel;
        }

    }
}

using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The details of the cash desk chosen in FrmKasa's tree (code, name, keeper), beside the tree;
    /// FrmKasa sets vGridControl.DataSource to the desk's row.
    /// </summary>
    public class ECPanel : UserControl
    {
        public VGridControl vGridControl = new VGridControl { Dock = DockStyle.Fill };

        public ECPanel()
        {
            foreach (string[] alan in new[] { new[] { "KasaKodu", "Kasa Kodu" }, new[] { "KasaAdi", "Kasa Adı" }, new[] { "KasaSorumlusu", "Kasa Sorumlusu" } })
            {
                EditorRow satir = new EditorRow { Name = "row" + alan[0] };
                satir.Properties.FieldName = alan[0];
                satir.Properties.Caption = alan[1];
                vGridControl.Rows.Add(satir);
            }
            vGridControl.OptionsBehavior.Editable = false;
            Size = new System.Drawing.Size(405, 383);
            Controls.Add(vGridControl);
        }
    }
}

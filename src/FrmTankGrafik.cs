using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pump.Otomasyon.Data;

namespace Pump.Otomasyon.Otomasyon
{
    /// <summary>
    /// The tank's readings (TankHareketleri type 0) as a line of its fuel amount over time.
    /// </summary>
    public class FrmTankGrafik : UserControl
    {
        public DataTable Olcumler;

        public FrmTankGrafik(Guid tankID)
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            // The readings are read once, here. Readings added later show only in a newly made
            // control.
            Olcumler = new DataBaseConnection().GetDataTable("SELECT Tarih, YakitMiktari FROM TankHareketleri WHERE TankID = @TankID AND HareketTipi = 0 ORDER BY Tarih",
                new DataBaseConnection().CreateParameter("@TankID", SqlDbType.UniqueIdentifier, tankID));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Margins: 70 px left for the amount labels, 30 right, 20 top and 40 bottom for the
            // dates (Width − 100 = 70 + 30).
            Rectangle alan = new Rectangle(70, 20, Width - 100, Height - 60);
            e.Graphics.DrawRectangle(Pens.Gray, alan);
            if (Olcumler.Rows.Count == 0)
            {
                e.Graphics.DrawString("Bu tankın ölçümü yok.", Font, Brushes.Black, alan.X + 10, alan.Y + 10);
                return;
            }
            // Tarih and YakitMiktari must be non-null; a DBNull makes these casts throw.
            DateTime[] t = Olcumler.Rows.Cast<DataRow>().Select(r => (DateTime)r["Tarih"]).ToArray();
            decimal[] m = Olcumler.Rows.Cast<DataRow>().Select(r => (decimal)r["YakitMiktari"]).ToArray();
            // The span is at least 1 second, so a single reading or equal times do not divide by
            // zero. Such points land on the left edge.
            double sure = Math.Max((t[t.Length - 1] - t[0]).TotalSeconds, 1);
            // The scale's top is the largest amount, at least 1 so that all-zero readings do not
            // divide by zero. With a top of 8000, a reading of 4000 is drawn at half height.
            decimal enCok = Math.Max(m.Max(), 1);
            PointF[] nokta = t.Select((x, i) => new PointF(alan.X + (float)((x - t[0]).TotalSeconds / sure * alan.Width),
                alan.Bottom - (float)(m[i] / enCok) * alan.Height)).ToArray();
            // DrawLines needs at least two points; a single reading is drawn only as a dot.
            if (nokta.Length > 1)
                e.Graphics.DrawLines(Pens.SteelBlue, nokta);
            foreach (PointF p in nokta)
                e.Graphics.FillEllipse(Brushes.SteelBlue, p.X - 2, p.Y - 2, 4, 4);
            e.Graphics.DrawString(enCok.ToString("0") + " LT", Font, Brushes.Black, 2, alan.Y);
            e.Graphics.DrawString("0 LT", Font, Brushes.Black, 2, alan.Bottom - 12);
            e.Graphics.DrawString(t[0].ToString("dd.MM.yyyy HH:mm"), Font, Brushes.Black, alan.X, alan.Bottom + 4);
            e.Graphics.DrawString(t[t.Length - 1].ToString("dd.MM.yyyy HH:mm"), Font, Brushes.Black, alan.Right - 100, alan.Bottom + 4);
        }
    }
}

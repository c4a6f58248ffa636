using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Line chart of one year: the sum of the entries per month, one line per tipo de lançamento.
    /// Drawn with GDI+, because Mono's System.Windows.Forms.DataVisualization cannot hold series.
    /// Nothing is changed.
    /// </summary>
    public class GraficoLinhaTesouraria : XtraForm
    {
        private static readonly Color[] cores = { Color.Green, Color.Red, Color.Blue, Color.Orange };
        private NumericUpDown nudAno;
        private SimpleButton btVer;
        private PictureBox pbGrafico;
        /// <summary>Per tipo, the totals of months 1 to 12.</summary>
        private Dictionary<string, decimal[]> totais;

        public GraficoLinhaTesouraria()
        {
            InitializeComponent();
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            DateTime inicio = new DateTime((int)nudAno.Value, 1, 1), fim = inicio.AddYears(1);
            totais = mono.tesouraria_lancamentos.Where(l => l.data >= inicio && l.data < fim)
                .Select(l => new { tipo = l.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo, l.data, l.valor })
                .ToList()
                .GroupBy(l => l.tipo).OrderBy(g => g.Key)
                .ToDictionary(g => g.Key, g => Enumerable.Range(1, 12).Select(m => g.Where(l => l.data.Month == m).Sum(l => l.valor)).ToArray());
            pbGrafico.Refresh();
        }

        private void pbGrafico_Paint(object sender, PaintEventArgs e)
        {
            if (totais == null) return;
            float x0 = 60, y0 = 10, w = pbGrafico.Width - 180, h = pbGrafico.Height - 40;
            decimal max = Math.Max(1, totais.Values.SelectMany(v => v).DefaultIfEmpty().Max());
            e.Graphics.DrawLine(Pens.Black, x0, y0, x0, y0 + h);
            e.Graphics.DrawLine(Pens.Black, x0, y0 + h, x0 + w, y0 + h);
            e.Graphics.DrawString(max.ToString("N2"), Font, Brushes.Black, 0, y0);
            for (int m = 0; m < 12; m++)
                e.Graphics.DrawString((m + 1).ToString(), Font, Brushes.Black, x0 + m * w / 11 - 5, y0 + h + 4);
            int i = 0;
            foreach (KeyValuePair<string, decimal[]> t in totais)
            {
                using (Pen p = new Pen(cores[i % cores.Length], 2))
                {
                    e.Graphics.DrawLines(p, t.Value.Select((v, m) => new PointF(x0 + m * w / 11, y0 + h - (float)(v / max) * h)).ToArray());
                    e.Graphics.DrawLine(p, x0 + w + 20, y0 + 8 + i * 18, x0 + w + 40, y0 + 8 + i * 18);
                }
                e.Graphics.DrawString(t.Key, Font, Brushes.Black, x0 + w + 45, y0 + i * 18);
                i++;
            }
        }

        private void InitializeComponent()
        {
            nudAno = new NumericUpDown();
            btVer = new SimpleButton();
            pbGrafico = new PictureBox();
            SuspendLayout();
            LabelControl lbAno = new LabelControl();
            lbAno.Location = new Point(12, 15);
            lbAno.Text = "Ano:";
            nudAno.Location = new Point(50, 12);
            nudAno.Size = new Size(80, 20);
            nudAno.Minimum = 1900;
            nudAno.Maximum = 2999;
            nudAno.Value = DateTime.Now.Year;
            nudAno.Name = "nudAno";
            btVer.Location = new Point(140, 10);
            btVer.Size = new Size(75, 23);
            btVer.Name = "btVer";
            btVer.Text = "Ver";
            btVer.Click += new EventHandler(btVer_Click);
            pbGrafico.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pbGrafico.BackColor = Color.White;
            pbGrafico.Location = new Point(12, 44);
            pbGrafico.Size = new Size(760, 400);
            pbGrafico.Name = "pbGrafico";
            pbGrafico.Paint += new PaintEventHandler(pbGrafico_Paint);
            ClientSize = new Size(784, 456);
            Controls.AddRange(new Control[] { lbAno, nudAno, btVer, pbGrafico });
            Name = "GraficoLinhaTesouraria";
            Text = "Gráfico da Tesouraria";
            ResumeLayout(false);
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Line chart of one year: the sum of the entries per month, one line per tipo de lançamento.
    /// Nothing is changed.
    /// </summary>
    public class GraficoLinhaTesouraria : XtraForm
    {
        private NumericUpDown nudAno;
        private SimpleButton btVer;
        private Chart chTesouraria;

        public GraficoLinhaTesouraria()
        {
            InitializeComponent();
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            DateTime inicio = new DateTime((int)nudAno.Value, 1, 1), fim = inicio.AddYears(1);
            var linhas = mono.tesouraria_lancamentos.Where(l => l.data >= inicio && l.data < fim)
                .Select(l => new { tipo = l.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo, l.data, l.valor })
                .ToList();
            chTesouraria.Series.Clear();
            foreach (var g in linhas.GroupBy(l => l.tipo).OrderBy(g => g.Key))
            {
                Series s = chTesouraria.Series.Add(g.Key);
                s.ChartType = SeriesChartType.Line;
                for (int m = 1; m <= 12; m++)
                    s.Points.AddXY(m, g.Where(l => l.data.Month == m).Sum(l => l.valor));
            }
        }

        private void InitializeComponent()
        {
            nudAno = new NumericUpDown();
            btVer = new SimpleButton();
            chTesouraria = new Chart();
            SuspendLayout();
            LabelControl lbAno = new LabelControl();
            lbAno.Location = new System.Drawing.Point(12, 15);
            lbAno.Text = "Ano:";
            nudAno.Location = new System.Drawing.Point(50, 12);
            nudAno.Size = new System.Drawing.Size(80, 20);
            nudAno.Minimum = 1900;
            nudAno.Maximum = 2999;
            nudAno.Value = DateTime.Now.Year;
            nudAno.Name = "nudAno";
            btVer.Location = new System.Drawing.Point(140, 10);
            btVer.Size = new System.Drawing.Size(75, 23);
            btVer.Name = "btVer";
            btVer.Text = "Ver";
            btVer.Click += new EventHandler(btVer_Click);
            chTesouraria.ChartAreas.Add(new ChartArea("meses"));
            chTesouraria.Legends.Add(new Legend("tipos"));
            chTesouraria.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chTesouraria.Location = new System.Drawing.Point(12, 44);
            chTesouraria.Size = new System.Drawing.Size(760, 400);
            chTesouraria.Name = "chTesouraria";
            ClientSize = new System.Drawing.Size(784, 456);
            Controls.AddRange(new Control[] { lbAno, nudAno, btVer, chTesouraria });
            Name = "GraficoLinhaTesouraria";
            Text = "Gráfico da Tesouraria";
            ResumeLayout(false);
        }
    }
}

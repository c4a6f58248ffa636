/*
 * Draws one line per tipo de lançamento for the chosen year on each Ver click, with months 1 to 12
 * on the x axis and each month's sum of valor on the y axis. The year's entries are fetched,
 * grouped by tipo in memory and sorted by name, and the curve colours follow that order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZedGraph;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Line chart of one year: the sum of the entries per month, one line per tipo de lançamento.
    /// Nothing is changed.
    /// </summary>
    public class GraficoLinhaTesouraria : XtraForm
    {
        private static readonly Color[] cores = { Color.Green, Color.Red, Color.Blue, Color.Orange };
        private NumericUpDown nudAno;
        private SimpleButton btVer;
        private ZedGraphControl zgGrafico;

        public GraficoLinhaTesouraria()
        {
            InitializeComponent();
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            DateTime inicio = new DateTime((int)nudAno.Value, 1, 1), fim = inicio.AddYears(1);
            var tipos = mono.tesouraria_lancamentos.Where(l => l.data >= inicio && l.data < fim)
                .Select(l => new { tipo = l.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo, l.data, l.valor })
                .ToList()
                .GroupBy(l => l.tipo).OrderBy(g => g.Key).ToList();
            GraphPane gp = zgGrafico.GraphPane;
            // Clearing first stops curves from an earlier click piling up on the pane.
            gp.CurveList.Clear();
            for (int i = 0; i < tipos.Count; i++)
                gp.AddCurve(tipos[i].Key, Enumerable.Range(1, 12).Select(m => (double)m).ToArray(),
                    Enumerable.Range(1, 12).Select(m => (double)tipos[i].Where(l => l.data.Month == m).Sum(l => l.valor)).ToArray(),
                    cores[i % cores.Length], SymbolType.Circle).Line.Width = 2;
            // AxisChange recomputes the axis scales for the new curves, and Invalidate repaints
            // the control.
            zgGrafico.AxisChange();
            zgGrafico.Invalidate();
        }

        private void InitializeComponent()
        {
            nudAno = new NumericUpDown();
            btVer = new SimpleButton();
            zgGrafico = new ZedGraphControl();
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
            zgGrafico.GraphPane.Title.Text = "Tesouraria";
            zgGrafico.GraphPane.XAxis.Title.Text = "Mês";
            zgGrafico.GraphPane.YAxis.Title.Text = "Valor";
            zgGrafico.GraphPane.XAxis.Scale.Min = 1;
            zgGrafico.GraphPane.XAxis.Scale.Max = 12;
            zgGrafico.GraphPane.XAxis.Scale.MajorStep = 1;
            zgGrafico.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            zgGrafico.Location = new Point(12, 44);
            zgGrafico.Size = new Size(760, 400);
            zgGrafico.Name = "zgGrafico";
            ClientSize = new Size(784, 456);
            Controls.AddRange(new Control[] { lbAno, nudAno, btVer, zgGrafico });
            Name = "GraficoLinhaTesouraria";
            Text = "Gráfico da Tesouraria";
            ResumeLayout(false);
        }
    }
}

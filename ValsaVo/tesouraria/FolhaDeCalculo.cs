/*
 * Builds a yearly table of treasury entry totals on each Ver click, with one row per tipo and
 * categoria pair found in that year and twelve decimal month columns. The year's entries are
 * fetched, grouped in memory and summed per month into a new DataTable, which replaces the grid's
 * data source.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Spreadsheet of one year: a row per categoria, a column per month, each cell the sum of
    /// that month's entries. Nothing is changed.
    /// </summary>
    public class FolhaDeCalculo : XtraForm
    {
        private static readonly string[] meses = { "Jan", "Fev", "Mar", "Abr", "Mai", "Jun", "Jul", "Ago", "Set", "Out", "Nov", "Dez" };
        private NumericUpDown nudAno;
        private SimpleButton btVer;
        private GridControl gcFolha;
        private GridView gvFolha;

        public FolhaDeCalculo()
        {
            InitializeComponent();
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            // The range runs from the start of the chosen year, inclusive, up to the start of the
            // next year, exclusive, so every time of day on the year's last day is included.
            DateTime inicio = new DateTime((int)nudAno.Value, 1, 1), fim = inicio.AddYears(1);
            var linhas = mono.tesouraria_lancamentos.Where(l => l.data >= inicio && l.data < fim)
                .Select(l => new { tipo = l.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo, categoria = l.tesouraria_categoria.nome, l.data, l.valor })
                .ToList();
            DataTable folha = new DataTable();
            folha.Columns.Add("tipo");
            folha.Columns.Add("categoria");
            foreach (string m in meses)
                folha.Columns.Add(m, typeof(decimal));
            // Only pairs with entries in the year get a row. Grouping by tipo as well keeps
            // categories with the same name but different tipos apart.
            foreach (var g in linhas.GroupBy(l => new { l.tipo, l.categoria }).OrderBy(g => g.Key.tipo).ThenBy(g => g.Key.categoria))
            {
                DataRow r = folha.NewRow();
                r["tipo"] = g.Key.tipo;
                r["categoria"] = g.Key.categoria;
                for (int m = 0; m < 12; m++)
                    r[meses[m]] = g.Where(l => l.data.Month == m + 1).Sum(l => l.valor);
                folha.Rows.Add(r);
            }
            gcFolha.DataSource = folha;
        }

        private void InitializeComponent()
        {
            nudAno = new NumericUpDown();
            btVer = new SimpleButton();
            gcFolha = new GridControl();
            gvFolha = new GridView();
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
            gcFolha.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gcFolha.Location = new System.Drawing.Point(12, 44);
            gcFolha.Size = new System.Drawing.Size(960, 400);
            gcFolha.Name = "gcFolha";
            gcFolha.MainView = gvFolha;
            gvFolha.GridControl = gcFolha;
            ClientSize = new System.Drawing.Size(984, 456);
            Controls.AddRange(new Control[] { lbAno, nudAno, btVer, gcFolha });
            Name = "FolhaDeCalculo";
            Text = "Folha de Cálculo";
            ResumeLayout(false);
        }
    }
}

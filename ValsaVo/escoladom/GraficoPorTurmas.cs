/*
 * Each click on Ver fetches the class name of every attended presence in the range and counts the
 * names in memory. It then draws one bar per class, taking the labels and the values from the same
 * ordered list so they line up. A class with no presence in the range gets no bar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZedGraph;

namespace ValsaVo.escoladom
{
    /// <summary>
    /// Column chart of the attendance (presenca == true, visitors included) per class, over the
    /// lessons between two dates, both included. Nothing is changed.
    /// </summary>
    public class GraficoPorTurmas : XtraForm
    {
        private DateEdit deInicio;
        private DateEdit deFim;
        private SimpleButton btVer;
        private ZedGraphControl chPresencas;

        public GraficoPorTurmas()
        {
            InitializeComponent();
        }

        private void btVer_Click(object sender, EventArgs e)
        {
            monoEntities mono = new monoEntities();
            DateTime inicio = deInicio.DateTime.Date, fim = deFim.DateTime.Date.AddDays(1);
            var turmas = mono.escoladom_presencas.Where(p => p.presenca == true && p.escoladom_aula.data >= inicio && p.escoladom_aula.data < fim)
                .Select(p => p.escoladom_aula.escoladom_turma.nome).ToList();
            GraphPane gp = chPresencas.GraphPane;
            gp.CurveList.Clear();
            // Grouping is by name, so two classes with the same name merge into one bar. Example:
            // 5 and 3 presences give a single bar of 8.
            var grupos = turmas.GroupBy(t => t).OrderBy(g => g.Key).ToList();
            gp.XAxis.Scale.TextLabels = grupos.Select(g => g.Key).ToArray();
            gp.AddBar("Presenças", null, grupos.Select(g => (double)g.Count()).ToArray(), System.Drawing.Color.SteelBlue);
            chPresencas.AxisChange();
            chPresencas.Invalidate();
        }

        private void InitializeComponent()
        {
            deInicio = new DateEdit();
            deFim = new DateEdit();
            btVer = new SimpleButton();
            chPresencas = new ZedGraphControl();
            SuspendLayout();
            LabelControl lbInicio = new LabelControl();
            lbInicio.Location = new System.Drawing.Point(12, 15);
            lbInicio.Text = "De:";
            deInicio.Location = new System.Drawing.Point(40, 12);
            deInicio.Size = new System.Drawing.Size(110, 20);
            deInicio.Name = "deInicio";
            deInicio.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            LabelControl lbFim = new LabelControl();
            lbFim.Location = new System.Drawing.Point(160, 15);
            lbFim.Text = "Até:";
            deFim.Location = new System.Drawing.Point(190, 12);
            deFim.Size = new System.Drawing.Size(110, 20);
            deFim.Name = "deFim";
            deFim.DateTime = DateTime.Today;
            btVer.Location = new System.Drawing.Point(310, 10);
            btVer.Size = new System.Drawing.Size(75, 23);
            btVer.Name = "btVer";
            btVer.Text = "Ver";
            btVer.Click += new EventHandler(btVer_Click);
            chPresencas.GraphPane.Title.Text = "Presenças por turma";
            chPresencas.GraphPane.XAxis.Type = AxisType.Text;
            chPresencas.GraphPane.XAxis.Title.Text = "Turma";
            chPresencas.GraphPane.YAxis.Title.Text = "Presenças";
            chPresencas.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            chPresencas.Location = new System.Drawing.Point(12, 44);
            chPresencas.Size = new System.Drawing.Size(760, 400);
            chPresencas.Name = "chPresencas";
            ClientSize = new System.Drawing.Size(784, 456);
            Controls.AddRange(new Control[] { lbInicio, deInicio, lbFim, deFim, btVer, chPresencas });
            Name = "GraficoPorTurmas";
            Text = "Presenças por turma";
            ResumeLayout(false);
        }
    }
}

/*
 * Builds a one-page class summary when the report starts printing. The constructor only stores the
 * turma id. The BeforePrint handler then opens a data context, loads the captions for the
 * configured culture and fills each detail label from queries on that turma. The teacher and
 * student lists come from one helper, called twice with a different tipo. The materials list is
 * built inline.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Print.secretaria;
using ValsaVo;

namespace Print.escoladom
{
    /// <summary>
    /// Class summary: the turma's name and description, its teachers and students with open
    /// enrolments (name, age, lessons attended) and its active materials, one multi-line label per
    /// list, between Header and Bottom.
    /// </summary>
    public class ResumoSala : XtraReport
    {
        /// <summary>
        /// Turma id from the constructor. Nothing is queried until BeforePrint, so the data
        /// reflects the moment of printing, not of construction.
        /// </summary>
        int id;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRSubreport xrSubHeader;
        private XRSubreport xrSubBottom;
        private XRLabel xrTitulo;
        private XRLabel xrTurma;
        private XRLabel xrDescricao;
        private XRLabel xrLbProfessores;
        private XRLabel xrProfessores;
        private XRLabel xrLbAlunos;
        private XRLabel xrAlunos;
        private XRLabel xrLbMateriais;
        private XRLabel xrMateriais;

        public ResumoSala(int id_turma)
        {
            InitializeComponent();
            id = id_turma;
        }

        private void ResumoSala_BeforePrint(object sender, PrintEventArgs e)
        {
            monoEntities mono = new monoEntities();
            // First() throws if there is no "culture_info" row or no turma with this id.
            Language lang = new Language(mono.config.First(c => c.nome == "culture_info").valor);
            // New Header and Bottom instances are assigned on every print.
            xrSubHeader.ReportSource = new Header();
            xrSubBottom.ReportSource = new Bottom();
            escoladom_turma turma = mono.escoladom_turmas.First(t => t.id == id);
            xrTitulo.Text = lang.getNode("resumoSala-titulo");
            xrTurma.Text = lang.getNode("resumoSala-turma") + " " + turma.nome;
            xrDescricao.Text = lang.getNode("resumoSala-descricao") + " " + turma.descricao;
            xrLbProfessores.Text = lang.getNode("resumoSala-professores");
            // Both lists use the same helper. The tipo string must match
            // escoladom_tipo_inscrito.tipom exactly, or that list comes out empty.
            xrProfessores.Text = inscritos(mono, lang, "Professor");
            xrLbAlunos.Text = lang.getNode("resumoSala-alunos");
            xrAlunos.Text = inscritos(mono, lang, "Aluno");
            xrLbMateriais.Text = lang.getNode("resumoSala-materiais");
            // Only materials flagged activo for this turma are kept, and the projection takes only
            // name and description from the linked material.
            var materiais = mono.escoladom_materiais_turmas.Where(m => m.activo == true && m.id_turma == id).Select(m => new { m.escoladom_material.nome, m.escoladom_material.descricao }).ToList();
            // Lines are joined with no trailing newline, so with no materials the label is empty.
            xrMateriais.Text = string.Join(Environment.NewLine, materiais.Select(m => m.nome + " - " + m.descricao));
        }

        /// <summary>
        /// One line per open enrolment of this tipo, counted as AdicionarTurma's tabs count them:
        /// age in whole years of 365.25 days and the lessons marked present.
        /// </summary>
        private string inscritos(monoEntities mono, Language lang, string tipo)
        {
            // Every appended line ends with a newline, including the last. With no matching
            // enrolments the result is the empty string.
            string linhas = "";
            // ToList runs the enrolment query once. data_fim == null keeps only enrolments with no
            // end date.
            foreach (escoladom_inscrito ei in mono.escoladom_inscritos.Where(i => i.data_fim == null && i.id_turma == id && i.escoladom_tipo_inscrito.tipom == tipo).ToList())
            {
                // Runs one extra count query per enrolment, counting only rows with presenca ==
                // true.
                int aulas = mono.escoladom_presencas.Where(p => p.id_inscrito == ei.id && p.presenca == true).Count();
                // Days are divided by 365.25 and the cast truncates: 3652 days gives 9.998, so 9.
                int idade = (int)(DateTime.Today.Subtract(ei.pessoa.data_nascimento).Days / 365.25);
                linhas += ei.pessoa.nome + " " + ei.pessoa.sobrenome + ", " + idade + " " + lang.getNode("resumoSala-anos") + ", " + aulas + " " + lang.getNode("resumoSala-aulas") + Environment.NewLine;
            }
            return linhas;
        }

        /// <summary>
        /// A4 in hundredths of an inch (827 x 1169). With 100 left and right margins the printable
        /// width is 627, so labels at x 10 and width 607 end at 617.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTurma = new DevExpress.XtraReports.UI.XRLabel();
            this.xrDescricao = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbProfessores = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProfessores = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbAlunos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAlunos = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbMateriais = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMateriais = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrSubHeader = new DevExpress.XtraReports.UI.XRSubreport();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrSubBottom = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitulo,
            this.xrTurma,
            this.xrDescricao,
            this.xrLbProfessores,
            this.xrProfessores,
            this.xrLbAlunos,
            this.xrAlunos,
            this.xrLbMateriais,
            this.xrMateriais});
            this.Detail.HeightF = 760F;
            this.Detail.Name = "Detail";
            // 
            // xrTitulo
            // 
            this.xrTitulo.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.xrTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xrTitulo.Name = "xrTitulo";
            this.xrTitulo.SizeF = new System.Drawing.SizeF(607F, 40F);
            this.xrTitulo.StylePriority.UseFont = false;
            this.xrTitulo.StylePriority.UseTextAlignment = false;
            this.xrTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTurma
            // 
            this.xrTurma.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrTurma.LocationFloat = new DevExpress.Utils.PointFloat(10F, 70F);
            this.xrTurma.Name = "xrTurma";
            this.xrTurma.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrTurma.StylePriority.UseFont = false;
            // 
            // xrDescricao
            // 
            this.xrDescricao.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrDescricao.LocationFloat = new DevExpress.Utils.PointFloat(10F, 93F);
            this.xrDescricao.Name = "xrDescricao";
            this.xrDescricao.SizeF = new System.Drawing.SizeF(607F, 46F);
            this.xrDescricao.StylePriority.UseFont = false;
            // 
            // xrLbProfessores
            // 
            this.xrLbProfessores.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLbProfessores.LocationFloat = new DevExpress.Utils.PointFloat(10F, 150F);
            this.xrLbProfessores.Name = "xrLbProfessores";
            this.xrLbProfessores.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrLbProfessores.StylePriority.UseFont = false;
            // 
            // xrProfessores
            // 
            this.xrProfessores.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrProfessores.LocationFloat = new DevExpress.Utils.PointFloat(10F, 173F);
            this.xrProfessores.Name = "xrProfessores";
            this.xrProfessores.SizeF = new System.Drawing.SizeF(607F, 120F);
            this.xrProfessores.StylePriority.UseFont = false;
            // 
            // xrLbAlunos
            // 
            this.xrLbAlunos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLbAlunos.LocationFloat = new DevExpress.Utils.PointFloat(10F, 300F);
            this.xrLbAlunos.Name = "xrLbAlunos";
            this.xrLbAlunos.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrLbAlunos.StylePriority.UseFont = false;
            // 
            // xrAlunos
            // 
            this.xrAlunos.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrAlunos.LocationFloat = new DevExpress.Utils.PointFloat(10F, 323F);
            this.xrAlunos.Name = "xrAlunos";
            this.xrAlunos.SizeF = new System.Drawing.SizeF(607F, 250F);
            this.xrAlunos.StylePriority.UseFont = false;
            // 
            // xrLbMateriais
            // 
            this.xrLbMateriais.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLbMateriais.LocationFloat = new DevExpress.Utils.PointFloat(10F, 580F);
            this.xrLbMateriais.Name = "xrLbMateriais";
            this.xrLbMateriais.SizeF = new System.Drawing.SizeF(607F, 23F);
            this.xrLbMateriais.StylePriority.UseFont = false;
            // 
            // xrMateriais
            // 
            this.xrMateriais.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrMateriais.LocationFloat = new DevExpress.Utils.PointFloat(10F, 603F);
            this.xrMateriais.Name = "xrMateriais";
            this.xrMateriais.SizeF = new System.Drawing.SizeF(607F, 120F);
            this.xrMateriais.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubHeader});
            this.TopMargin.HeightF = 140F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrSubHeader
            // 
            this.xrSubHeader.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
            this.xrSubHeader.Name = "xrSubHeader";
            this.xrSubHeader.SizeF = new System.Drawing.SizeF(607F, 65F);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubBottom});
            this.BottomMargin.HeightF = 120F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrSubBottom
            // 
            this.xrSubBottom.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xrSubBottom.Name = "xrSubBottom";
            this.xrSubBottom.SizeF = new System.Drawing.SizeF(607F, 80F);
            // 
            // ResumoSala
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 140, 120);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ResumoSala_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

/*
 * Drives the Sunday school forms end to end through the main MDI window on the shared UI thread,
 * then checks what they saved by reading a fresh monoEntities. Each test seeds rows with psql,
 * often with Base, then opens forms with Abrir, sets editors by field name through reflection and
 * clicks buttons. Message boxes are answered by Ui's timer, from queued answers or with the first
 * button, and their texts go into Ui.Messages, which several tests count or index. Modal pickers
 * are driven by handlers registered with Ui.OnDialog just before the click that opens them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValsaVo.escoladom;
using Xunit;

namespace ValsaVo.Tests
{
    [Collection("db")]
    public class EscolaDomTests
    {
        // Ana (1), Rui (2) and Eva (3) born in March; classes Jovens (1) and Adultos (2). Tipos: 1 Aluno, 2 Professor.
        const string Base = "INSERT INTO pessoas (id_estado, id_estado_civil, id_nacionalidade, id_naturalidade, id_tipo_documento, nome, sobrenome, numero_documento, data_nascimento, data_preenchimento, sexo, activo, codigo_postal1, codigo_postal2, morada1, cidade) VALUES "
            + "(1,1,1,1,1,'Ana','Silva','1','2000-03-05',now(),1,1,1000,100,'Rua','Lisboa'), (1,1,1,1,1,'Rui','Costa','2','1990-03-20',now(),0,1,1000,100,'Rua','Lisboa'), (1,1,1,1,1,'Eva','Lima','3','1995-03-01',now(),1,1,1000,100,'Rua','Lisboa');"
            + "INSERT INTO escoladom_turmas (nome, descricao, activo) VALUES ('Jovens', 'j', true), ('Adultos', 'a', true);"
            + "INSERT INTO escoladom_periodos (id_turma, titulo, inicio, fim) VALUES (1, 'P1', '2024-01-01', '2024-12-31'), (2, 'P2', '2024-01-01', '2024-12-31');";

        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test: open
        /// forms are disposed, the schema is rebuilt and Messages is emptied, so the hand-written
        /// ids in the seeds (turma 1, pessoa 1) match rows inserted in order.
        /// </summary>
        public EscolaDomTests() { Db.Reset(); }

        /// <summary>
        /// Each call shows a new main window and clicks the named button on it, so MdiChildren
        /// holds only forms opened from this window; Last throws if the click opened no form of
        /// type T. Earlier windows stay open until the next Db.Reset disposes them.
        /// </summary>
        static T Abrir<T>(string botao) where T : Form
        {
            ValsaVo.main m = new ValsaVo.main();
            m.Show();
            Ui.Click(m, botao);
            return m.MdiChildren.OfType<T>().Last();
        }

        /// <summary>
        /// Only valid for grids bound to a DataTable; grids bound to a List, as in Periodos or
        /// GerirMaterial, are read by casting DataSource directly instead.
        /// </summary>
        static DataTable Tabela(Form f, string grid) { return (DataTable)Ui.Get<GridControl>(f, grid).DataSource; }

        [Fact]
        public void CriaTurmaPeriodoEAulaEEditaOPeriodo()
        {
            Ui.Run(() =>
            {
                AdicionarTurma t = Abrir<AdicionarTurma>("btAdicionarTurma");
                Ui.Get<TextEdit>(t, "txtNome").Text = "Jovens";
                Ui.Get<MemoEdit>(t, "meDescricao").Text = "Dos 12 aos 18";
                // navBarItem1 is not a Control, so Ui.Click saves through its PerformClick method.
                Ui.Click(t, "navBarItem1");

                NovoPeriodo p = Abrir<NovoPeriodo>("btNovoPeriodo");
                // Turma 1 is the class just saved, since the schema was rebuilt before this test.
                Ui.Get<LookUpEdit>(p, "lueTurma").EditValue = 1;
                Ui.Get<TextEdit>(p, "txtTitulo").Text = "1º trimestre";
                Ui.Click(p, "btGravar");

                NovaAula a = Abrir<NovaAula>("btNovaAula");
                Ui.Get<LookUpEdit>(a, "lueTurma").EditValue = 1;
                Ui.Get<LookUpEdit>(a, "luePeriodo").EditValue = 1;
                Ui.Get<TextEdit>(a, "txtTitulo").Text = "Génesis";
                Ui.Get<DateEdit>(a, "deData").DateTime = new DateTime(2024, 3, 3);
                Ui.Click(a, "btGravar");

                // The period is edited by changing the object in the grid's bound list, not a
                // cell, so the save has to read the list.
                Periodos ps = Abrir<Periodos>("btEditarPeriodos");
                Ui.Get<LookUpEdit>(ps, "lueTurma").EditValue = 1;
                ((List<escoladom_periodo>)Ui.Get<GridControl>(ps, "gridControl1").DataSource)[0].titulo = "Primeiro trimestre";
                Ui.Click(ps, "btGravar");
            });
            // A new context reads what the forms committed, not objects cached by the forms' own
            // contexts.
            monoEntities mono = new monoEntities();
            escoladom_aula aula = mono.escoladom_aulas.Single();
            // A lesson saved from NovaAula is expected to be open (aberto true) by default.
            Assert.Equal(new object[] { 1, 1, "Génesis", new DateTime(2024, 3, 3), true }, new object[] { aula.id_turma, aula.id_periodo, aula.titulo, aula.data, aula.aberto });
            Assert.Equal("Primeiro trimestre", mono.escoladom_periodos.Single().titulo);
            // Four saves (turma, period, lesson, edited period) each report success once: 4.
            Assert.Equal(4, Ui.Messages.Count(m => m == "Gravado com sucesso"));
        }

        [Fact]
        public void InscreveERecusaSegundaInscricaoEDesinscreve()
        {
            // Base gives Ana, Rui and Eva, with no inscriptions yet.
            Db.Psql("-c", Base);
            Ui.Run(() =>
            {
                InscreverAluno f = Abrir<InscreverAluno>("barButtonItem3");
                Ui.Get<LookUpEdit>(f, "lueTurma").EditValue = 1;
                // Ui removes a dialog handler once it has run, so one is registered for each pass;
                // both passes pick row 0 of the picker, so the same person is enrolled twice.
                for (int i = 0; i < 2; i++)
                {
                    Ui.OnDialog<ValsaVo.dialog.DiaPessoa>(d => { Ui.Get<GridView>(d, "gridView1").FocusedRowHandle = 0; Ui.Click(d, "btOk"); });
                    Ui.Click(f, "btInscrever");
                }
                // The second enrolment is expected to be refused with this message instead of
                // adding a row.
                Assert.Contains("O aluno ja está inscrito na turma", Ui.Messages);

                DesinscreverAluno d2 = Abrir<DesinscreverAluno>("barButtonItem7");
                Ui.Get<LookUpEdit>(d2, "lueTurma").EditValue = 1;
                // After the refusal only one enrolment is listed for turma 1.
                Assert.Equal(1, Ui.Get<GridView>(d2, "gridView1").DataRowCount);
                Ui.Click(d2, "btDesinscrever");
                Assert.Equal(0, Ui.Get<GridView>(d2, "gridView1").DataRowCount);
            });
            // Single shows that unenrolling keeps the row and closes it with today's date rather
            // than deleting it.
            escoladom_inscrito ins = new monoEntities().escoladom_inscritos.Single();
            Assert.Equal(new object[] { 1, 1, 1, DateTime.Today }, new object[] { ins.id_pessoa, ins.id_turma, ins.id_tipo_inscrito, ins.data_fim });
        }

        [Fact]
        public void ProfessorSoPassaAAlunoDepoisDeConfirmar()
        {
            // Ana starts as a teacher (tipo 2) in Adultos (turma 2), so enrolling her as a student
            // in Jovens has to ask first.
            Db.Psql("-c", Base + "INSERT INTO escoladom_inscritos (id_pessoa, id_turma, data_inicio, id_tipo_inscrito) VALUES (1, 2, '2024-01-01', 2);");
            Ui.Run(() =>
            {
                InscreverAluno f = Abrir<InscreverAluno>("barButtonItem3");
                Ui.Get<LookUpEdit>(f, "lueTurma").EditValue = 1;
                // Answers are used in order by the next message boxes: No to the first question,
                // OK to the notice that follows it (Messages[1]), then Yes to the question on the
                // second try.
                Ui.Answer(DialogResult.No, DialogResult.OK, DialogResult.Yes);
                for (int i = 0; i < 2; i++)
                {
                    Ui.OnDialog<ValsaVo.dialog.DiaPessoa>(d => { Ui.Get<GridView>(d, "gridView1").FocusedRowHandle = 0; Ui.Click(d, "btOk"); });
                    Ui.Click(f, "btInscrever");
                }
            });
            Assert.Equal("Nenhuma operação foi realizada", Ui.Messages[1]);
            // Rows by id: ins[0] is the seeded teacher row, closed today but still tipo 2 in turma
            // 2; ins[1] is the new open student row in turma 1.
            var ins = new monoEntities().escoladom_inscritos.OrderBy(i => i.id).ToList();
            Assert.Equal(new object[] { 2, 2, DateTime.Today, 1, 1, null }, new object[] { ins[0].id_turma, ins[0].id_tipo_inscrito, ins[0].data_fim, ins[1].id_turma, ins[1].id_tipo_inscrito, ins[1].data_fim });
        }

        [Fact]
        public void MaterialDeNomeRepetidoERecusado()
        {
            // Hinário already exists, so the list in GerirMaterial holds two materials after
            // Bíblia is added.
            Db.Psql("-c", "INSERT INTO escoladom_materiais (nome, descricao, activo) VALUES ('Hinário', 'h', true);");
            Ui.Run(() =>
            {
                AdicionarMaterial a = Abrir<AdicionarMaterial>("btAdicionarMaterial");
                Ui.Get<TextEdit>(a, "txtNome").Text = "Bíblia";
                Ui.Click(a, "btGravar");
                // Saving the same name a second time is expected to be refused with the "já
                // existe" message.
                Ui.Click(a, "btGravar");

                GerirMaterial g = Abrir<GerirMaterial>("btGerirMaterial");
                // The grid is bound to a List; Bíblia comes first in it, so lista[1] is Hinário,
                // which the final assert relies on.
                List<escoladom_material> lista = (List<escoladom_material>)Ui.Get<GridControl>(g, "gridControl1").DataSource;
                lista[1].nome = "Bíblia";
                // Renaming Hinário to Bíblia gives two materials of one name; the save must be
                // refused and write nothing.
                Ui.Click(g, "btGravar");
                lista[1].nome = "Cânticos";
                lista[1].activo = false;
                Ui.Click(g, "btGravar");
            });
            // The exact list also shows that no other message box appeared in the whole test.
            Assert.Equal(new[] { "Gravado com sucesso", "O nome atribuido já existe. Escolha outro nome.", "Cada material tem de ter um nome diferente.", "Gravado com sucesso" }, Ui.Messages);
            Assert.Equal(new[] { "Bíblia True", "Cânticos False" }, new monoEntities().escoladom_materiais.OrderBy(m => m.nome).ToList().Select(m => m.nome + " " + m.activo));
        }

        [Fact]
        public void GerirTurmasContaAlunosDesactivaEAbreATurmaParaJuntarMaterial()
        {
            // Ana and Rui are students of Jovens (turma 1); Adultos has nobody.
            Db.Psql("-c", Base + "INSERT INTO escoladom_inscritos (id_pessoa, id_turma, data_inicio, id_tipo_inscrito) VALUES (1, 1, '2024-01-01', 1), (2, 1, '2024-01-01', 1);"
                + "INSERT INTO escoladom_materiais (nome, descricao, activo) VALUES ('Bíblia', 'b', true);");
            Ui.Run(() =>
            {
                GerirTurmas g = Abrir<GerirTurmas>("btGerirTurma");
                DataTable turmas = Tabela(g, "gridControl1");
                // Rows are expected in name order, each with its count of students: Adultos 0,
                // Jovens 2.
                Assert.Equal(new object[] { "Adultos", 0, "Jovens", 2 }, new[] { turmas.Rows[0]["nome"], turmas.Rows[0]["alunos"], turmas.Rows[1]["nome"], turmas.Rows[1]["alunos"] });
                DataGridView grelha = Ui.Get<DataGridView>(Ui.Get<GridControl>(g, "gridControl1"), "Grid");
                // Row 0 is Adultos (id 2); its activo cell is set through the grid's Grid field,
                // and the final assert expects turma 2 stored as inactive.
                grelha.Rows[0].Cells[grelha.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "activo").Index].Value = false;

                Ui.Get<GridView>(g, "gridView1").FocusedRowHandle = 1;
                // RaiseDoubleClick is non-public, so it is invoked by reflection; double-clicking
                // the focused row (Jovens) is expected to open AdicionarTurma for that class.
                typeof(GridView).GetMethod("RaiseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(Ui.Get<GridView>(g, "gridView1"), null);
                // The form opens from GerirTurmas, not through Abrir, so it is looked up among the
                // children of g's own main window.
                AdicionarTurma t = g.MdiParent.MdiChildren.OfType<AdicionarTurma>().Single();
                Ui.Get<DevExpress.XtraTab.XtraTabControl>(t, "xtraTabControl1").SelectedTabPage = Ui.Get<DevExpress.XtraTab.XtraTabPage>(t, "xtraTabPage3");
                // Closed with no material chosen, the picker changes nothing.
                Ui.OnDialog<ValsaVo.dialog.DiaMaterial>(d => d.Close());
                Ui.Click(t, "btAdicionarMaterial");
                // The errors table stays empty when the picker closes with no choice.
                Assert.Empty(new monoEntities().errors);
                // OK with the picker's default selection links Bíblia (material 1) to turma 1.
                Ui.OnDialog<ValsaVo.dialog.DiaMaterial>(d => Ui.Click(d, "btOk"));
                Ui.Click(t, "btAdicionarMaterial");
                // The edited class shows its two students.
                Assert.Equal(2, Ui.Get<GridView>(t, "gvAlunos").DataRowCount);
            });
            monoEntities mono = new monoEntities();
            Assert.False(mono.escoladom_turmas.Single(t => t.id == 2).activo);
            escoladom_material_turma emt = mono.escoladom_materiais_turmas.Single();
            Assert.Equal(new object[] { 1, 1, true }, new object[] { emt.id_turma, emt.id_material, emt.activo });
        }

        [Fact]
        public void PresencasComMaterialEVisitantesEFechoDaContagem()
        {
            // Bíblia is linked to Jovens; lesson 1 (Jovens, 3 March) and lesson 2 (Adultos, 10
            // March) are both open.
            Db.Psql("-c", Base + "INSERT INTO escoladom_inscritos (id_pessoa, id_turma, data_inicio, id_tipo_inscrito) VALUES (1, 1, '2024-01-01', 1), (2, 1, '2024-01-01', 1);"
                + "INSERT INTO escoladom_materiais (nome, descricao, activo) VALUES ('Bíblia', 'b', true);"
                + "INSERT INTO escoladom_materiais_turmas (id_turma, id_material, activo) VALUES (1, 1, true);"
                + "INSERT INTO escoladom_aulas (id_turma, id_periodo, titulo, data, aberto) VALUES (1, 1, 'Génesis', '2024-03-03', true), (2, 2, 'Êxodo', '2024-03-10', true);");
            // Set inside Ui.Run and checked after it returns.
            string rodape = null;
            Ui.Run(() =>
            {
                GerirAulas g = Abrir<GerirAulas>("btGerirAulas");
                Ui.Get<LookUpEdit>(g, "lueTurma").EditValue = 1;
                Ui.Get<LookUpEdit>(g, "luePeriodo").EditValue = 1;
                Ui.Click(g, "btPresencas");
                Presencas p = g.MdiParent.MdiChildren.OfType<Presencas>().Single();
                // Student rows are named surname then first name, and each linked material has a
                // column of its own name.
                DataRow ana = Tabela(p, "gridControl1").Select("nome = 'Silva Ana'").Single();
                ana["presenca"] = true;
                ana["Bíblia"] = true;
                DataTable visitantes = Tabela(p, "gridControl2");
                // One visitor row: 3 visitors, 2 of them with a Bíblia.
                visitantes.Rows[0]["numeroVisitante"] = 3;
                visitantes.Rows[0]["Bíblia"] = 2;
                Ui.Click(p, "btGuardar");

                // The lesson is opened again from the lessons of its date, and the count is closed.
                AulasPorData d = Abrir<AulasPorData>("btAulasPorData");
                Ui.Get<DateEdit>(d, "deData").DateTime = new DateTime(2024, 3, 3);
                Ui.Click(d, "btPesquisar");
                // Only lesson 1 falls on 3 March.
                Assert.Equal(1, Ui.Get<GridView>(d, "gridView1").DataRowCount);
                Ui.Click(d, "btPresencas");
                Presencas p2 = d.MdiParent.MdiChildren.OfType<Presencas>().Single();
                // The visitor row has just these two columns and reloads the saved 3 and 2.
                Assert.Equal(new object[] { 3, 2 }, Tabela(p2, "gridControl2").Rows[0].ItemArray);
                // Yes answers the question this save asks, closing the count.
                Ui.Answer(DialogResult.Yes);
                Ui.Click(p2, "btGuardar");
                Ui.Click(p2, "Presenças");
                rodape = Ui.Get<DevExpress.XtraPrinting.PrintableComponentLink>(p2, "printableComponentLink1").RtfReportFooter;
            });
            // The printed footer totals visitors and each material carried by visitors.
            Assert.Equal("Visitantes: 3\nBíblia: 2\n", rodape);
            monoEntities mono = new monoEntities();
            Assert.False(mono.escoladom_aulas.Single(a => a.id == 1).aberto);
            // One presence for Ana plus one per visitor: 1 + 3 = 4; the second save must not add
            // rows again.
            Assert.Equal(4, mono.escoladom_presencas.Count(p => p.presenca == true));
            // Ana's Bíblia plus the visitors' 2: 1 + 2 = 3.
            Assert.Equal(3, mono.escoladom_material_presentes.Count(m => m.presente == true));
        }

        [Fact]
        public void AniversariantesDaEscolaDominicalPorTurma()
        {
            // Ana is an open student of Jovens, Rui an open teacher of Adultos, and Eva left
            // Jovens on 1 February.
            Db.Psql("-c", Base + "INSERT INTO escoladom_inscritos (id_pessoa, id_turma, data_inicio, data_fim, id_tipo_inscrito) VALUES (1, 1, '2024-01-01', NULL, 1), (2, 2, '2024-01-01', NULL, 2), (3, 1, '2024-01-01', '2024-02-01', 1);");
            List<string> todos = null, jovens = null;
            Ui.Run(() =>
            {
                ValsaVo.secretaria.AniversarianteEBD f = Abrir<ValsaVo.secretaria.AniversarianteEBD>("btAniversariantesEBD");
                // Index 2 is expected to be March, the month of all three birthdays.
                Ui.Get<ComboBoxEdit>(f, "cbMes").SelectedIndex = 2;
                Ui.Click(f, "btPesquisar");
                GridView v = Ui.Get<GridView>(f, "gridView1");
                todos = Enumerable.Range(0, v.DataRowCount).Select(i => v.GetRowCellValue(i, "nome") + " " + v.GetRowCellValue(i, "turma")).ToList();
                Ui.Get<LookUpEdit>(f, "lueTurma").EditValue = 1;
                Ui.Click(f, "btPesquisar");
                jovens = Enumerable.Range(0, v.DataRowCount).Select(i => (string)v.GetRowCellValue(i, "nome")).ToList();
            });
            // Eva is left out because her inscription has ended; Rui counts even as a teacher.
            Assert.Equal(new[] { "Ana Jovens", "Rui Adultos" }, todos);
            // With turma 1 chosen only Ana remains.
            Assert.Equal(new[] { "Ana" }, jovens);
        }

        [Fact]
        public void GraficosContamAsPresencasPorDiaEPorTurma()
        {
            // Lessons 1 and 2 are on 3 March (Jovens, Adultos), 3 on 10 March, 4 in May; presences
            // with a NULL inscrito are visitors.
            Db.Psql("-c", Base + "INSERT INTO escoladom_inscritos (id_pessoa, id_turma, data_inicio, id_tipo_inscrito) VALUES (1, 1, '2024-01-01', 1), (2, 1, '2024-01-01', 1);"
                + "INSERT INTO escoladom_aulas (id_turma, id_periodo, titulo, data, aberto) VALUES (1, 1, 'a', '2024-03-03', false), (2, 2, 'b', '2024-03-03', false), (1, 1, 'c', '2024-03-10', false), (1, 1, 'd', '2024-05-05', false);"
                + "INSERT INTO escoladom_presencas (id_aula, id_inscrito, presenca) VALUES (1, 1, true), (1, 2, false), (1, NULL, true), (2, NULL, true), (3, 1, true), (4, 1, true);");
            List<double> porDia = null;
            List<string> porTurma = null;
            Ui.Run(() =>
            {
                GraficoEscolaDomPorDia d = Abrir<GraficoEscolaDomPorDia>("btPorDia");
                Ui.Get<DateEdit>(d, "deInicio").DateTime = new DateTime(2024, 3, 1);
                Ui.Get<DateEdit>(d, "deFim").DateTime = new DateTime(2024, 3, 10);
                Ui.Click(d, "btVer");
                porDia = (Ui.Get<ZedGraph.ZedGraphControl>(d, "chPresencas").GraphPane.CurveList[0].Points as ZedGraph.PointPairList).Select(p => p.Y).ToList();

                GraficoPorTurmas t = Abrir<GraficoPorTurmas>("barButtonItem13");
                Ui.Get<DateEdit>(t, "deInicio").DateTime = new DateTime(2024, 3, 1);
                Ui.Get<DateEdit>(t, "deFim").DateTime = new DateTime(2024, 3, 10);
                Ui.Click(t, "btVer");
                ZedGraph.GraphPane gp = Ui.Get<ZedGraph.ZedGraphControl>(t, "chPresencas").GraphPane;
                porTurma = (gp.CurveList[0].Points as ZedGraph.PointPairList).Select((p, i) => gp.XAxis.Scale.TextLabels[i] + " " + p.Y).ToList();
            });
            // 1 to 10 March: 3 March has lesson 1's two true rows plus lesson 2's visitor, 3; 10
            // March has 1; May is outside the range.
            Assert.Equal(new double[] { 3, 1 }, porDia);
            // Adultos has lesson 2's visitor, 1; Jovens has 2 from lesson 1 plus 1 from lesson 3,
            // 3; lesson 4 falls outside the dates.
            Assert.Equal(new[] { "Adultos 1", "Jovens 3" }, porTurma);
        }
    }
}

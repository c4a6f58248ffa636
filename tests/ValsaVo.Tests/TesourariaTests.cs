/*
 * UI tests for the treasury page. Each test drives the forms of a `main` window inside `Ui.Run`
 * and then checks the result, either in the database through `monoEntities` or in the grids, chart
 * and collected `Ui.Messages`. Every test starts from `Db.Reset`. `Preparar` then creates a cash
 * box and four categories, and the entry, exit and movement forms are filled through `Lancar`.
 * Saves that include a person are preceded by an OK, No pair passed to `Ui.Answer`, so each such
 * pair belongs to exactly one of those saves. The `db` collection stops xUnit from running these
 * tests in parallel with the other tests in that collection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using ValsaVo.dialog;
using ValsaVo.tesouraria;
using Xunit;

namespace ValsaVo.Tests
{
    /// <summary>Issue 7: the Tesouraria page (entries, receipts, categories, map, spreadsheet and chart).</summary>
    [Collection("db")]
    public class TesourariaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test and no
        /// entries, receipts or categories carry over between them.
        /// </summary>
        public TesourariaTests() { Db.Reset(); }

        /// <summary>
        /// Clicks the named button on the main window and returns the matching MDI child. `Last` is
        /// taken because earlier forms of the same type may still be open: `Lancar` saves a form
        /// without closing it.
        /// </summary>
        static T Abrir<T>(main m, string botao) where T : Form
        {
            Ui.Click(m, botao);
            return m.MdiChildren.OfType<T>().Last();
        }

        /// <summary>A cash box assigned to the administrator (its forms belong to another issue).</summary>
        static int Caixa(string nome)
        {
            // The cash box is saved only through its `utilizador_caixa` link to user 1. After the
            // reset, the box made first in `Preparar` is the one that `Lancar` reaches with its
            // default `caixa` of 1.
            monoEntities mono = new monoEntities();
            tesouraria_caixa c = new tesouraria_caixa { nome = nome, ativa = true };
            mono.AddToutilizador_caixa(new utilizador_caixa { id_utilizador = 1, tesouraria_caixa = c, ativo = true });
            mono.SaveChanges();
            // The key is read after `SaveChanges`, which is where Entity Framework fills in the
            // generated id.
            return c.id;
        }

        static int NovaPessoa(string nome)
        {
            monoEntities mono = new monoEntities();
            // Every `id_` field is set to 1, and the other fields get fixed values. With
            // `sobrenome` "Silva", a person named "Ana" appears as "Ana Silva" in the receipts.
            pessoa p = new pessoa { id_estado = 1, id_estado_civil = 1, id_nacionalidade = 1, id_naturalidade = 1, id_tipo_documento = 1, nome = nome, sobrenome = "Silva", numero_documento = "1", data_nascimento = new DateTime(1980, 1, 1), data_preenchimento = DateTime.Today, activo = 1, morada1 = "Rua", cidade = "Lisboa", contribuinte = "123" };
            mono.AddTopessoas(p);
            mono.SaveChanges();
            return p.id;
        }

        static void Categoria(main m, string tipo, string nome, int? pai = null)
        {
            // The category form is opened fresh each time and closed at the end, so the next
            // `Abrir` finds a new instance. A null parent creates a top-level category.
            TesourariaCategorias f = Abrir<TesourariaCategorias>(m, "bt_adicionar_categoria");
            ComboBox t = Ui.Get<ComboBox>(f, "cbTipo");
            t.SelectedIndex = t.FindStringExact(tipo);
            Ui.Get<LookUpEdit>(f, "lueParent").EditValue = pai;
            Ui.Get<TextEdit>(f, "txtNome").Text = nome;
            Ui.Click(f, "btGravar");
            f.Close();
        }

        /// <summary>The cash box "Principal", one category of each tipo (two expense ones) and the main window.</summary>
        static main Preparar()
        {
            // The categories made below give one for "Receitas", two for "Despesas" ("Agua",
            // "Luz") and one for "Movimentos". The search dialog test relies on the "Despesas"
            // count of 2.
            Caixa("Principal");
            main m = new main();
            m.Show();
            Categoria(m, "Receitas", "Ofertas");
            Categoria(m, "Despesas", "Agua");
            Categoria(m, "Despesas", "Luz");
            Categoria(m, "Movimentos", "Transferência");
            return m;
        }

        /// <summary>Saves an entry form; caixa 1 is "Principal".</summary>
        static void Lancar(Form f, string valor, int? pessoa = null, int caixa = 1)
        {
            // Sets the cash box, value, description and first payment method, plus the person when
            // one is given, then presses save. The form stays open, so a refused save can be
            // retried on the same form.
            Ui.Get<LookUpEdit>(f, "lueCaixa").EditValue = caixa;
            Ui.Get<TextEdit>(f, "txtValor").Text = valor;
            Ui.Get<TextEdit>(f, "txtDescricao").Text = "teste";
            Ui.Get<LookUpEdit>(f, "lueMetodoPagamento").ItemIndex = 0;
            if (pessoa != null) Ui.Get<SearchLookUpEdit>(f, "luePessoas").EditValue = pessoa;
            Ui.Click(f, "btGravar");
        }

        static GridView Grelha(object form, string nome) { return (GridView)Ui.Get<GridControl>(form, "gc" + nome).MainView; }

        static void DuploClique(object form, string nome, int linha)
        {
            // The row is focused first so that the double-click handler works on it.
            // `OnDoubleClick` is protected, hence the reflection call, which raises the control's
            // `DoubleClick` event as a real double-click would.
            Grelha(form, nome).FocusedRowHandle = linha;
            DataGridView g = Ui.Get<DataGridView>(Ui.Get<GridControl>(form, "gc" + nome), "Grid");
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void EntradaComPessoaNumeraOsRecibosDaSerie()
        {
            int ana = NovaPessoa("Ana");
            Ui.Run(() =>
            {
                main m = Preparar();
                // The first entry has no person and creates no receipt. The two entries with Ana
                // then take numbers 1 and 2 in the current year's series. That is why receipt 1
                // carries the 20 and not the 10.
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "10");
                Ui.Answer(DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.No);
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "20", ana);
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "30", ana);
            });
            monoEntities mono = new monoEntities();
            // Three entries exist, but only two receipts, because receipts follow the entries that
            // have a person.
            Assert.Equal(3, mono.tesouraria_lancamentos.Count());
            var recibos = mono.tesouraria_recibos.OrderBy(r => r.numero_recibo).ToList();
            Assert.Equal(new[] { 1, 2 }, recibos.Select(r => r.numero_recibo));
            Assert.All(recibos, r => Assert.Equal(DateTime.Today.Year, r.serie_recibo));
            Assert.Equal(20m, recibos[0].tesouraria_lancamento.valor);
            Assert.Equal("Ana Silva", recibos[1].nome_completo);
        }

        [Fact]
        public void EntradaSemPessoaAlteradaComPessoaGanhaOSeuRecibo()
        {
            int ana = NovaPessoa("Ana");
            Ui.Run(() =>
            {
                main m = Preparar();
                // The entry is saved without a person and then reopened from row 0 of the list.
                // The second `Lancar` edits that same entry, so there is still one entry, now with
                // one receipt.
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "10");
                DuploClique(Abrir<LancamentoLista>(m, "btLancamentoLista"), "Lancamentos", 0);
                Ui.Answer(DialogResult.OK, DialogResult.No);
                Lancar(m.MdiChildren.OfType<LancarEntrada>().Last(), "10", ana);
            });
            monoEntities mono = new monoEntities();
            tesouraria_recibo recibo = mono.tesouraria_recibos.Single();
            Assert.Equal(mono.tesouraria_lancamentos.Single().id, recibo.id_lancamento);
            Assert.Equal("Ana Silva", recibo.nome_completo);
        }

        [Fact]
        public void SaidaUsaACategoriaPesquisadaEMovimentoGrava()
        {
            int n = 0;
            // Registered before the run, the handler answers the category search dialog opened by
            // `btPesquisar`. It records how many categories it lists, which should be the two
            // "Despesas" ones, and picks "Luz".
            Ui.OnDialog<DiaTesourariaCategoria>(d =>
            {
                ListBox lb = Ui.Get<ListBox>(d, "lbCategorias");
                n = lb.Items.Count;
                lb.SelectedIndex = lb.FindStringExact("Luz");
                Ui.Click(d, "btOk");
            });
            Ui.Run(() =>
            {
                main m = Preparar();
                LancarSaida s = Abrir<LancarSaida>(m, "bt_lancar_saida");
                Ui.Click(s, "btPesquisar");
                Lancar(s, "15");
                Lancar(Abrir<LancarMovimento>(m, "btLancarMovimento"), "40");
            });
            // Ordering by value puts the exit of 15 first and the movement of 40 second, which is
            // the order the assertions below index into.
            var l = new monoEntities().tesouraria_lancamentos.OrderBy(x => x.valor)
                .Select(x => new { tipo = x.tesouraria_categoria.tesouraria_tipo_lancamento.nome_tipo, categoria = x.tesouraria_categoria.nome }).ToList();
            Assert.Equal(2, n);
            Assert.Equal("Despesas", l[0].tipo);
            Assert.Equal("Luz", l[0].categoria);
            Assert.Equal("Movimentos", l[1].tipo);
        }

        [Fact]
        public void EntradaRecusaValorNaoPositivoESemCaixa()
        {
            Ui.Run(() =>
            {
                LancarEntrada e = Abrir<LancarEntrada>(Preparar(), "bt_lancar_entrada");
                // The first save has a value but no cash box and is refused with the "Para
                // adicionar um registo" message. The next two saves do set a box, so 0 and -5 are
                // refused only for their value, giving two "O valor deve ser positivo" messages
                // and no rows.
                Ui.Get<TextEdit>(e, "txtValor").Text = "10";
                Ui.Click(e, "btGravar");
                Lancar(e, "0");
                Lancar(e, "-5");
            });
            Assert.Empty(new monoEntities().tesouraria_lancamentos);
            Assert.Contains(Ui.Messages, t => t.StartsWith("Para adicionar um registo"));
            Assert.Equal(2, Ui.Messages.Count(t => t.StartsWith("O valor deve ser positivo")));
        }

        [Fact]
        public void ListaFiltraPorCaixaEReabreCadaLancamentoNoSeuForm()
        {
            Ui.Run(() =>
            {
                main m = Preparar();
                // The second box is created after the main window is open, and only the movement
                // of 40 is saved in it.
                int segunda = Caixa("Secundária");
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "10");
                Lancar(Abrir<LancarSaida>(m, "bt_lancar_saida"), "15");
                Lancar(Abrir<LancarMovimento>(m, "btLancarMovimento"), "40", null, segunda);

                LancamentoLista l = Abrir<LancamentoLista>(m, "btLancamentoLista");
                Assert.Equal(3, Grelha(l, "Lancamentos").DataRowCount);
                Assert.Equal("Administrador", Grelha(l, "Lancamentos").GetRowCellValue(0, "utilizador"));
                // Filtering by the second box leaves just that movement. Setting the box back to
                // null and searching again restores all three rows before the double-clicks.
                Ui.Get<LookUpEdit>(l, "lueCaixa").EditValue = segunda;
                Ui.Click(l, "btPesquisar");
                Assert.Equal(40m, Grelha(l, "Lancamentos").GetRowCellValue(0, "valor"));
                Assert.Equal(1, Grelha(l, "Lancamentos").DataRowCount);
                Ui.Get<LookUpEdit>(l, "lueCaixa").EditValue = null;
                Ui.Click(l, "btPesquisar");
                // Each row reopens in the form for its own type. An entry form and a movement form
                // are still open from the saves above, hence the counts of 2, and the newest exit
                // form shows the 15.
                for (int i = 0; i < 3; i++) DuploClique(l, "Lancamentos", i);
                Assert.Equal(2, m.MdiChildren.OfType<LancarEntrada>().Count());
                Assert.Equal(2, m.MdiChildren.OfType<LancarMovimento>().Count());
                Assert.Equal(15m, Convert.ToDecimal(Ui.Get<TextEdit>(m.MdiChildren.OfType<LancarSaida>().Last(), "txtValor").Text));
            });
        }

        [Fact]
        public void ReciboImpressoTrancaOLancamentoERecusaDatasAnteriores()
        {
            int ana = NovaPessoa("Ana");
            Ui.Run(() =>
            {
                main m = Preparar();
                Ui.Answer(DialogResult.OK, DialogResult.No);
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "20", ana);
                // The receipt is marked as printed directly in the database. When the entry is
                // reopened, its action group is hidden and its value can no longer be changed.
                Db.Psql("-c", "UPDATE tesouraria_recibos SET impresso = true");
                DuploClique(Abrir<LancamentoLista>(m, "btLancamentoLista"), "Lancamentos", 0);
                LancarEntrada e = m.MdiChildren.OfType<LancarEntrada>().Last();
                Assert.False(Ui.Get<NavBarGroup>(e, "nbAcao").Visible);
                Assert.False(Ui.Get<TextEdit>(e, "txtValor").Enabled);

                e = Abrir<LancarEntrada>(m, "bt_lancar_entrada");
                // A person entry dated yesterday is refused because a later printed receipt
                // already exists. No answers are queued for it, since the pair is supplied only
                // before the save that succeeds.
                Ui.Get<DateEdit>(e, "deData").DateTime = DateTime.Today.AddDays(-1);
                Lancar(e, "5", ana);
                // Refused; with the date corrected the same form saves.
                Ui.Get<DateEdit>(e, "deData").DateTime = DateTime.Today;
                Ui.Answer(DialogResult.OK, DialogResult.No);
                Lancar(e, "5", ana);
            });
            Assert.Contains(Ui.Messages, t => t.StartsWith("Não é possivel lançar o valor associado a uma pessoa com esta data. Já existe um recibo lançado e impresso posterior"));
            // Only the corrected save creates a receipt, so the highest number is 2.
            Assert.Equal(2, new monoEntities().tesouraria_recibos.Max(r => r.numero_recibo));
        }

        [Fact]
        public void RecibosPendentesImprimemSeEEncontramSe()
        {
            int ana = NovaPessoa("Ana"), rui = NovaPessoa("Rui");
            Ui.Run(() =>
            {
                main m = Preparar();
                Ui.Answer(DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.No);
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "20", ana);
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "30", rui);

                ReciboConsulta c = Abrir<ReciboConsulta>(m, "barButtonItem17");
                // The search text "rui" is lower case, yet it finds Rui's receipt, number 2. A
                // start date of tomorrow then excludes both receipts, which are dated today.
                Ui.Get<TextEdit>(c, "txtNome").Text = "rui";
                Ui.Click(c, "btPesquisar");
                Assert.Equal(2, Grelha(c, "Recibos").GetRowCellValue(0, "numero_recibo"));
                Ui.Get<TextEdit>(c, "txtNome").Text = "";
                Ui.Get<DateEdit>(c, "deInicio").DateTime = DateTime.Today.AddDays(1);
                Ui.Click(c, "btPesquisar");
                Assert.Equal(0, Grelha(c, "Recibos").DataRowCount);

                ReciboImpressoes p = Abrir<ReciboImpressoes>(m, "barButtonItem16");
                // The pending list shows receipt 1 first. The Yes answers the question about
                // whether it printed correctly, and afterwards only receipt 1 is marked as
                // printed.
                Assert.Equal(1, Grelha(p, "Recibos").GetRowCellValue(0, "numero_recibo"));
                Ui.Answer(DialogResult.OK, DialogResult.Yes);
                Ui.Click(p, "btImprimir");
            });
            Assert.Contains("O recibo foi impresso correctamente?", Ui.Messages);
            Assert.True(new monoEntities().tesouraria_recibos.Single(r => r.numero_recibo == 1).impresso);
            Assert.False(new monoEntities().tesouraria_recibos.Single(r => r.numero_recibo == 2).impresso);
        }

        [Fact]
        public void CategoriaComPaiEDesactivada()
        {
            Ui.Run(() =>
            {
                main m = Preparar();
                int ofertas = new monoEntities().tesouraria_categorias.Single(c => c.nome == "Ofertas").id;
                // "Ofertas especiais" is made a child of "Ofertas", so the "Receitas" grid shows 2
                // rows. Switching the type to "Despesas" reloads the grid, with "Agua" in row 0.
                Categoria(m, "Receitas", "Ofertas especiais", ofertas);
                TesourariaCategorias f = Abrir<TesourariaCategorias>(m, "bt_adicionar_categoria");
                ComboBox t = Ui.Get<ComboBox>(f, "cbTipo");
                t.SelectedIndex = t.FindStringExact("Receitas");
                Assert.Equal(2, Grelha(f, "Categorias").DataRowCount);
                t.SelectedIndex = t.FindStringExact("Despesas");
                Assert.Equal("Agua", Grelha(f, "Categorias").GetRowCellValue(0, "nome"));

                ActivarTesourariaCategorias a = Abrir<ActivarTesourariaCategorias>(m, "bt_desactivar_categoria");
                CheckedListBox l = Ui.Get<CheckedListBox>(a, "clbCategorias");
                // The items are listed as "tipo - nome". Unchecking only the parent deactivates
                // "Ofertas", while its child stays active.
                l.SetItemChecked(l.FindStringExact("Receitas - Ofertas"), false);
                Ui.Click(a, "btGravar");
            });
            monoEntities mono = new monoEntities();
            Assert.Equal(mono.tesouraria_categorias.Single(c => c.nome == "Ofertas").id, mono.tesouraria_categorias.Single(c => c.nome == "Ofertas especiais").id_parent);
            Assert.Equal(new[] { "Ofertas" }, mono.tesouraria_categorias.Where(c => !c.activo).Select(c => c.nome));
        }

        [Fact]
        public void MapaFolhaEGraficoSomamOsLancamentosDoAno()
        {
            Ui.Run(() =>
            {
                main m = Preparar();
                int segunda = Caixa("Secundária");
                // Receipts of 10 and 20 go into box 1 and an exit of 15 into the second box, all
                // dated today. With no box filter the map has two rows: "Despesas" first and the
                // receipts total of 30 second. With the second box selected it has one row.
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "10");
                Lancar(Abrir<LancarEntrada>(m, "bt_lancar_entrada"), "20");
                Lancar(Abrir<LancarSaida>(m, "bt_lancar_saida"), "15", null, segunda);

                TesourariaMapa mapa = Abrir<TesourariaMapa>(m, "barButtonItem15");
                Ui.Click(mapa, "btVer");
                GridView g = Grelha(mapa, "Mapa");
                Assert.Equal(2, g.DataRowCount);
                Assert.Equal("Despesas", g.GetRowCellValue(0, "tipo"));
                Assert.Equal(30m, g.GetRowCellValue(1, "total"));
                Ui.Get<LookUpEdit>(mapa, "lueCaixa").EditValue = segunda;
                Ui.Click(mapa, "btVer");
                Assert.Equal(1, g.DataRowCount);

                // The spreadsheet's columns are named by Portuguese month abbreviations, so
                // today's month picks the column. Row 1 is "Ofertas" with 30.
                string mes = new[] { "Jan", "Fev", "Mar", "Abr", "Mai", "Jun", "Jul", "Ago", "Set", "Out", "Nov", "Dez" }[DateTime.Today.Month - 1];
                FolhaDeCalculo folha = Abrir<FolhaDeCalculo>(m, "btFolhaCalculo");
                Ui.Click(folha, "btVer");
                Assert.Equal(30m, Grelha(folha, "Folha").GetRowCellValue(1, mes));
                Assert.Equal("Ofertas", Grelha(folha, "Folha").GetRowCellValue(1, "categoria"));

                GraficoLinhaTesouraria gr = Abrir<GraficoLinhaTesouraria>(m, "barButtonItem22");
                Ui.Click(gr, "btVer");
                // The chart has one curve per type, with one point per month at index month minus
                // one. "Receitas" holds 30 at the current month, and the "Despesas" points add up
                // to the single exit of 15.
                ZedGraph.CurveList linhas = Ui.Get<ZedGraph.ZedGraphControl>(gr, "zgGrafico").GraphPane.CurveList;
                Assert.Equal(30, linhas["Receitas"].Points[DateTime.Today.Month - 1].Y);
                Assert.Equal(15, (linhas["Despesas"].Points as ZedGraph.PointPairList).Sum(p => p.Y));
            });
        }
    }
}

/*
 * Drives the Secretaria forms of main end to end. Each test resets the database in the constructor
 * and seeds rows directly through small monoEntities helpers. It then opens forms by clicking
 * ribbon buttons inside Ui.Run and checks grids, controls, messages and database rows read back
 * afterwards. Dialog handlers and answers are registered before the Ui.Run that triggers them.
 * Grid double-clicks are raised through reflection so that list forms open the focused record.
 * Database checks use a new monoEntities context, so they see only what the forms actually saved.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ValsaVo.dialog;
using ValsaVo.secretaria;
using Xunit;

namespace ValsaVo.Tests
{
    /// <summary>Issue 5: the Secretaria page (people, positions, agenda, lists) and the person pickers.</summary>
    [Collection("db")]
    public class SecretariaTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Db.Reset runs before each one and every
        /// test seeds its rows into the same starting database.
        /// </summary>
        public SecretariaTests() { Db.Reset(); }

        /// <summary>
        /// The form is shown before it is returned, so ribbon clicks and the MdiChildren lookups in
        /// Abrir act on a live window.
        /// </summary>
        static main Main()
        {
            main m = new main();
            m.Show();
            return m;
        }

        /// <summary>Clicks a ribbon button of main and returns the MDI child it opened.</summary>
        static T Abrir<T>(main m, string botao) where T : Form
        {
            Ui.Click(m, botao);
            // Last picks the most recently opened child of type T. When the same list is opened
            // twice, as in MembroNovoApareceNaListaDeMembros, it returns the new one and not the
            // earlier instance.
            return m.MdiChildren.OfType<T>().Last();
        }

        static GridView Grelha(object form) { return Ui.Get<GridView>(form, "gridView1"); }

        /// <summary>A user's double-click on a row of the grid.</summary>
        static void DuploClique(object form, int linha)
        {
            // The row is focused first so the double-click handler finds it as the current row;
            // handle 0 is the first data row.
            Grelha(form).FocusedRowHandle = linha;
            DataGridView g = Ui.Get<DataGridView>(Ui.Get<GridControl>(form, "gridControl1"), "Grid");
            // OnDoubleClick is protected, so it is invoked through reflection on the inner
            // DataGridView named Grid, raising its DoubleClick event without any mouse input.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { EventArgs.Empty });
        }

        /// <summary>A person as Pessoa saves one with only the required fields filled (no contribuinte).</summary>
        static int NovaPessoa(string nome, DateTime nascimento, byte activo = 1)
        {
            // Each helper uses its own context and saves at once, so the rows exist before any
            // form queries them.
            monoEntities mono = new monoEntities();
            // Lookup ids of 1 and blank optional texts are enough for the row to save. activo
            // defaults to 1, and callers pass 0 for an inactive person.
            pessoa p = new pessoa { id_estado = 1, id_estado_civil = 1, id_nacionalidade = 1, id_naturalidade = 1, id_tipo_documento = 1, nome = nome, sobrenome = "Silva", numero_documento = "1", data_nascimento = nascimento, data_preenchimento = DateTime.Today, activo = activo,
                morada1 = "Rua", morada2 = "", cidade = "Lisboa", email = "", fax = "0", telefone = "", telemovel = "", profissão = "" };
            mono.AddTopessoas(p);
            mono.SaveChanges();
            // The id is read after SaveChanges, which is when the database key is filled in.
            return p.id;
        }

        static int NovoCargo(string nome)
        {
            monoEntities mono = new monoEntities();
            // Created active, so it is offered in lueCargo unless a test deactivates it.
            cargo c = new cargo { cargo1 = nome, activo = true };
            mono.AddTocargos(c);
            mono.SaveChanges();
            return c.id;
        }

        static void Atribuir(int id_pessoa, int id_cargo, DateTime inicio, DateTime fim)
        {
            monoEntities mono = new monoEntities();
            // data_inicio and data_fim bound the period in which an assignment counts as current,
            // which ObreirosEmServicoSoOsDeHoje and DestituicaoTerminaOCargoHoje depend on.
            mono.AddTopessoas_cargo(new pessoa_cargo { id_pessoa = id_pessoa, id_cargo = id_cargo, data_inicio = inicio, data_fim = fim });
            mono.SaveChanges();
        }

        /// <summary>Opens the first member from the members' list and clicks "+" on its Parentesco tab.</summary>
        static Pessoa AdicionarParente()
        {
            main m = Main();
            // Row 0 needs at least one seeded person. Single on the next line throws unless
            // exactly one Pessoa window is open.
            DuploClique(Abrir<PessoaLista>(m, "bt_s_gerir_membros"), 0);
            Pessoa p = m.MdiChildren.OfType<Pessoa>().Single();
            // Callers register their diaAddRelacao handler before calling this, because the click
            // on simpleButton1 is what opens that dialog.
            Ui.Get<XtraTabControl>(p, "xtraTabControl1").SelectedTabPage = Ui.Get<XtraTabPage>(p, "xtraTabParentesco");
            Ui.Click(p, "simpleButton1");
            return p;
        }

        [Fact]
        public void MembroNovoApareceNaListaDeMembros()
        {
            Ui.Run(() =>
            {
                main m = Main();
                Pessoa p = Abrir<Pessoa>(m, "bt_s_adicionar_membro");
                // These fields are the ones Pessoa requires. Each lookup takes its first entry and
                // cbSexo takes its second.
                Ui.Get<TextEdit>(p, "txtNome").Text = "Ana";
                Ui.Get<TextEdit>(p, "txtSobrenome").Text = "Costa";
                Ui.Get<TextEdit>(p, "txtNumDoc").Text = "123";
                Ui.Get<DateEdit>(p, "deDatanasc").DateTime = new DateTime(1980, 5, 1);
                Ui.Get<DateEdit>(p, "dePreenchimento").DateTime = DateTime.Today;
                foreach (string lu in new[] { "luEstadoCivil", "luNaturalidade", "luNacionalidade", "luTipodoc" })
                    Ui.Get<LookUpEdit>(p, lu).ItemIndex = 0;
                Ui.Get<ComboBoxEdit>(p, "cbSexo").SelectedIndex = 1;
                Ui.Click(p, "btGravar");

                GridView g = Grelha(Abrir<PessoaLista>(m, "bt_s_gerir_membros"));
                Assert.Equal(1, g.DataRowCount);
                Assert.Equal("Costa", g.GetRowCellValue(0, "sobrenome"));
                // The new person appears only in the member list, so the congregado list opened
                // next must stay empty.
                Assert.Equal(0, Grelha(Abrir<PessoaLista>(m, "bt_s_gerir_congregado")).DataRowCount);
            });
            // Messages are checked after Run returns, once the save confirmation has been
            // recorded.
            Assert.Contains("Gravado com sucesso", Ui.Messages);
        }

        [Fact]
        public void EditarPelaListaGuardaDadosEFotoETransfere()
        {
            // The person is seeded inactive, yet must still be row 0 of the member list. The final
            // asserts show that activo stays 0 while the transfer moves id_estado from 1 to 2.
            int id = NovaPessoa("Ana", new DateTime(1980, 5, 1), 0);
            Ui.Run(() =>
            {
                main m = Main();
                DuploClique(Abrir<PessoaLista>(m, "bt_s_gerir_membros"), 0);
                Pessoa p = m.MdiChildren.OfType<Pessoa>().Single();
                Assert.Equal("Lisboa", Ui.Get<TextEdit>(p, "txtCidade").Text);
                Ui.Get<TextEdit>(p, "txtNome").Text = "Joana";
                // Any image will do; afterwards the test only checks that foto is not null.
                Ui.Get<PictureEdit>(p, "pictureEdit1").Image = new Bitmap(8, 8);
                Ui.Click(p, "btGravar");
                // The transfer comes after the save, so both the edited fields and the new state
                // must reach the database.
                Ui.Click(p, "btTransferirParaCongregado");
            });
            pessoa gravada = new monoEntities().pessoas.Single(x => x.id == id);
            Assert.Equal("Joana", gravada.nome);
            Assert.Equal("Lisboa", gravada.cidade);
            Assert.Equal(0, gravada.activo);
            Assert.NotNull(gravada.foto);
            Assert.Equal(2, gravada.id_estado);
        }

        [Fact]
        public void AdicionaParenteQueCongregaNaIgreja()
        {
            NovaPessoa("Ana", new DateTime(1980, 5, 1));
            NovaPessoa("Rui", new DateTime(1950, 1, 1));
            // Ana is row 0 of the member list and receives the relative, and Rui is the person the
            // search finds. The DiaPessoa handler is registered inside this one, before
            // btPesquisar opens that picker.
            Ui.OnDialog<diaAddRelacao>(d =>
            {
                // Index 0 chooses a person already in the database rather than a typed name.
                Ui.Get<RadioGroup>(d, "checkEdit1").SelectedIndex = 0;
                // "rui" matches only Rui, since Ana is the only other person.
                Ui.OnDialog<DiaPessoa>(dp => { Ui.Get<TextEdit>(dp, "txtPesquisa").Text = "rui"; Ui.Click(dp, "btOk"); });
                Ui.Click(d, "btPesquisar");
                Ui.Click(d, "btOk");
            });
            // The relation grid shows nome and sobrenome together, so Rui plus the seeded Silva
            // reads "Rui Silva".
            Ui.Run(() => Assert.Equal("Rui Silva", Grelha(AdicionarParente()).GetRowCellValue(0, "nome")));
        }

        [Fact]
        public void ParenteEscolhidoETrocadoPorNaoMembroGuardaONomeEscrito()
        {
            NovaPessoa("Ana", new DateTime(1980, 5, 1));
            NovaPessoa("Rui", new DateTime(1950, 1, 1));
            Ui.OnDialog<diaAddRelacao>(d =>
            {
                Ui.Get<RadioGroup>(d, "checkEdit1").SelectedIndex = 0;
                Ui.OnDialog<DiaPessoa>(dp => { Ui.Get<TextEdit>(dp, "txtPesquisa").Text = "rui"; Ui.Click(dp, "btOk"); });
                Ui.Click(d, "btPesquisar");
                // Switching to index 1 after Rui was chosen must drop that choice. The saved
                // relation keeps the typed "Maria" and a null id_de_pessoa.
                Ui.Get<RadioGroup>(d, "checkEdit1").SelectedIndex = 1;
                Ui.Get<TextEdit>(d, "txtNome").Text = "Maria";
                Ui.Click(d, "btOk");
            });
            Ui.Run(() => AdicionarParente());
            pessoa_relacao r = new monoEntities().pessoas_relacao.Single();
            Assert.Equal("Maria", r.nome_pessoa);
            Assert.Null(r.id_de_pessoa);
        }

        [Fact]
        public void CriancaTransferidaParaMembroMostraOBatismoEAProfissao()
        {
            int id = NovaPessoa("Ana", new DateTime(2010, 5, 1));
            // Every person gets state 3, which places Ana in the list opened by
            // bt_s_gerir_crianca.
            Db.Psql("-c", "UPDATE pessoas SET id_estado = 3");
            Ui.Run(() =>
            {
                main m = Main();
                DuploClique(Abrir<PessoaLista>(m, "bt_s_gerir_crianca"), 0);
                Pessoa p = m.MdiChildren.OfType<Pessoa>().Single();
                // The baptism tab is hidden for this state and must appear once the transfer to
                // member runs.
                Assert.False(Ui.Get<XtraTabPage>(p, "xtraTabBatismo").PageVisible);
                Ui.Click(p, "btTransferirParaMembro");
                Assert.True(Ui.Get<XtraTabPage>(p, "xtraTabBatismo").PageVisible);
                Assert.True(Ui.Get<TextEdit>(p, "txtProfissao").Visible);
                Ui.Get<TextEdit>(p, "txtIgreja").Text = "Igreja de Lisboa";
                Ui.Click(p, "btGravar");
            });
            // pessoa_batismo is reached through the saved person, so the baptism row must be
            // linked to it.
            Assert.Equal("Igreja de Lisboa", new monoEntities().pessoas.Single(x => x.id == id).pessoa_batismo.igreja);
        }

        [Fact]
        public void CriaCargoEAtribuiAoMembroEscolhido()
        {
            NovaPessoa("Ana", new DateTime(1980, 5, 1));
            int bruno = NovaPessoa("Bruno", new DateTime(1982, 6, 1));
            // "bru" matches only Bruno, so the assignment must go to him and not to Ana.
            Ui.OnDialog<DiaMembro>(d => { Ui.Get<TextEdit>(d, "txtPesquisa").Text = "bru"; Ui.Click(d, "btOk"); });
            Ui.Run(() =>
            {
                main m = Main();
                Cargo c = Abrir<Cargo>(m, "bt_s_adicionar_cargo");
                Ui.Get<TextEdit>(c, "txtCargo").Text = "Diácono";
                Ui.Click(c, "btGravar");

                CargoAtribuicao f = Abrir<CargoAtribuicao>(m, "bt_s_atribuir_cargo");
                Ui.Click(f, "btPessoa");
                // Diácono, saved just above, is the only position, so index 0 selects it.
                Ui.Get<LookUpEdit>(f, "lueCargo").ItemIndex = 0;
                Ui.Get<DateEdit>(f, "deFim").DateTime = DateTime.Today.AddYears(2);
                Ui.Click(f, "btGravar");
                Assert.Equal("Diácono", Grelha(f).GetRowCellValue(0, "cargo"));
            });
            pessoa_cargo pc = new monoEntities().pessoas_cargo.Single();
            Assert.Equal(bruno, pc.id_pessoa);
            // The test never sets data_inicio, so the form must default it to today.
            Assert.Equal(DateTime.Today, pc.data_inicio);
        }

        [Fact]
        public void PessoaAbreAtribuicaoComOMembroFixo()
        {
            NovaPessoa("Ana", new DateTime(1980, 5, 1));
            Ui.Run(() =>
            {
                main m = Main();
                DuploClique(Abrir<PessoaLista>(m, "bt_s_gerir_membros"), 0);
                // Opened from a person, the assignment form shows that person's full name and
                // hides the picker button.
                Ui.Click(m.MdiChildren.OfType<Pessoa>().Single(), "btAtribuirCargo");
                CargoAtribuicao f = m.MdiChildren.OfType<CargoAtribuicao>().Single();
                Assert.Equal("Ana Silva", Ui.Get<LabelControl>(f, "lbPessoa").Text);
                Assert.False(Ui.Get<SimpleButton>(f, "btPessoa").Visible);
            });
        }

        [Fact]
        public void GestaoDesactivaCargoEAbreOParaEditar()
        {
            int id = NovoCargo("Diácono");
            Ui.Run(() =>
            {
                main m = Main();
                CargoGestao f = Abrir<CargoGestao>(m, "bt_s_gestao_cargo");
                // Unticking colActivo in the grid must persist on its own. No save button is
                // clicked, yet the final assert reads activo as false from the database.
                Grelha(f).SetRowCellValue(0, Ui.Get<GridColumn>(f, "colActivo"), false);
                // The now inactive position must still open for editing from the management grid.
                DuploClique(f, 0);
                Assert.Equal("Diácono", Ui.Get<TextEdit>(m.MdiChildren.OfType<Cargo>().Single(), "txtCargo").Text);
                // An inactive position is no longer offered for assignment.
                Assert.Empty((IEnumerable)Ui.Get<LookUpEdit>(Abrir<CargoAtribuicao>(m, "bt_s_atribuir_cargo"), "lueCargo").Properties.DataSource);
            });
            Assert.False(new monoEntities().cargos.Single(c => c.id == id).activo);
        }

        [Fact]
        public void DestituicaoTerminaOCargoHoje()
        {
            int p = NovaPessoa("Ana", new DateTime(1980, 5, 1));
            // The assignment runs from a year ago to a year ahead, so it is current. After
            // btTerminar its data_fim must be today.
            Atribuir(p, NovoCargo("Diácono"), DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1));
            // The answer is set before Run, so it is already in place when btTerminar is clicked.
            Ui.Answer(DialogResult.Yes);
            Ui.Run(() => Ui.Click(Abrir<CargoDesatribuicao>(Main(), "bt_s_destituicao_cargo"), "btTerminar"));
            Assert.Equal(DateTime.Today, new monoEntities().pessoas_cargo.Single().data_fim);
        }

        [Fact]
        public void ObreirosEmServicoSoOsDeHoje()
        {
            // Of the three assignments only Diácono covers today. Tesoureiro ended yesterday and
            // Pastor starts tomorrow, so exactly one row is expected.
            int p = NovaPessoa("Ana", new DateTime(1980, 5, 1));
            Atribuir(p, NovoCargo("Diácono"), DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1));
            Atribuir(p, NovoCargo("Tesoureiro"), DateTime.Today.AddYears(-2), DateTime.Today.AddDays(-1));
            Atribuir(p, NovoCargo("Pastor"), DateTime.Today.AddDays(1), DateTime.Today.AddYears(1));
            Ui.Run(() =>
            {
                GridView g = Grelha(Abrir<ObreirosServico>(Main(), "barButtonItem20"));
                Assert.Equal(1, g.DataRowCount);
                Assert.Equal("Diácono", g.GetRowCellValue(0, "cargo"));
            });
        }

        [Fact]
        public void AgendaAdicionaEApagaMarcacao()
        {
            Ui.Run(() =>
            {
                AgendaSecretaria f = Abrir<AgendaSecretaria>(Main(), "bt_s_gestao_agenda");
                // btNovo adds the row edited at handle 0. The database check between the two saves
                // proves that the first save wrote it.
                Ui.Click(f, "btNovo");
                Grelha(f).SetRowCellValue(0, Ui.Get<GridColumn>(f, "colAssunto"), "Reunião");
                Ui.Click(f, "btGravar");
                Assert.Equal("Reunião", new monoEntities().secretaria_agenda_appointments.Single().Subject);
                Grelha(f).FocusedRowHandle = 0;
                // Deleting the row is not enough by itself; the second btGravar writes the removal
                // and leaves the table empty.
                Ui.Click(f, "btApagar");
                Ui.Click(f, "btGravar");
            });
            Assert.Empty(new monoEntities().secretaria_agenda_appointments);
        }

        [Fact]
        public void AniversariantesActivosDoMes()
        {
            // Rui, born 15 March and active, is the only expected match. Eva also has a March
            // birthday but is inactive, and Ivo was born in April.
            NovaPessoa("Rui", new DateTime(1980, 3, 15));
            NovaPessoa("Eva", new DateTime(1981, 3, 2), 0);
            NovaPessoa("Ivo", new DateTime(1980, 4, 15));
            Ui.Run(() =>
            {
                Aniversariante f = Abrir<Aniversariante>(Main(), "btAniversariantes");
                // Index 2 is paired here with March, the month of Rui's and Eva's birthdays.
                Ui.Get<ComboBoxEdit>(f, "cbMes").SelectedIndex = 2;
                Ui.Click(f, "btPesquisar");
                Assert.Equal(1, Grelha(f).DataRowCount);
                Assert.Equal("Rui", Grelha(f).GetRowCellValue(0, "nome"));
            });
        }

        [Fact]
        public void AtribuicaoSemMembroEscolhidoERecusada()
        {
            NovaPessoa("Ana", new DateTime(1980, 5, 1));
            NovoCargo("Diácono");
            // Closing DiaMembro without OK leaves no member chosen, so lbPessoa stays empty.
            Ui.OnDialog<DiaMembro>(d => d.Close());
            Ui.Run(() =>
            {
                CargoAtribuicao f = Abrir<CargoAtribuicao>(Main(), "bt_s_atribuir_cargo");
                Ui.Click(f, "btPessoa");
                Assert.Equal("", Ui.Get<LabelControl>(f, "lbPessoa").Text);
                Ui.Get<LookUpEdit>(f, "lueCargo").ItemIndex = 0;
                Ui.Get<DateEdit>(f, "deFim").DateTime = DateTime.Today;
                // The position and end date are filled, so the missing person alone must block the
                // save. Single requires exactly one message.
                Ui.Click(f, "btGravar");
            });
            Assert.StartsWith("Pelo menos um campo obrigatório", Ui.Messages.Single());
            Assert.Empty(new monoEntities().pessoas_cargo);
        }

        [Fact]
        public void PessoaSemCamposObrigatoriosNaoGrava()
        {
            // Saving an untouched form must show one warning and write no person.
            Ui.Run(() => Ui.Click(Abrir<Pessoa>(Main(), "bt_s_adicionar_membro"), "btGravar"));
            Assert.StartsWith("Pelo menos um campo obrigatório", Ui.Messages.Single());
            Assert.Empty(new monoEntities().pessoas);
        }

        [Fact]
        public void DestituicaoSemCargoSeleccionadoAvisa()
        {
            // No assignment is seeded in this test, so nothing is selected when btTerminar is
            // clicked.
            Ui.Run(() => Ui.Click(Abrir<CargoDesatribuicao>(Main(), "bt_s_destituicao_cargo"), "btTerminar"));
            Assert.StartsWith("Seleccione um cargo", Ui.Messages.Single());
        }

        [Fact]
        public void ParenteSemNomeERecusado()
        {
            NovaPessoa("Ana", new DateTime(1980, 5, 1));
            Ui.OnDialog<diaAddRelacao>(d =>
            {
                Ui.Get<RadioGroup>(d, "checkEdit1").SelectedIndex = 1;
                // The name is typed and then cleared, so the field has been edited but ends up
                // empty.
                Ui.Get<TextEdit>(d, "txtNome").Text = "x";
                Ui.Get<TextEdit>(d, "txtNome").Text = "";
                Ui.Click(d, "btOk");
                // The handler closes the dialog itself after the refused OK.
                d.Close();
            });
            Ui.Run(() => AdicionarParente());
            Assert.StartsWith("Campo do nome vazio", Ui.Messages.Single());
            Assert.Empty(new monoEntities().pessoas_relacao);
        }
    }
}

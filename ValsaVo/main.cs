/*
 * Main MDI window that hosts every module's screens as children opened from a ribbon. The
 * constructor that takes a user id does the start-up work in order: it translates the updater's
 * texts, loads and checks the license key stored in the config table, builds the shared Dados
 * object, compares program and server versions, hides ribbon pages the user has no rights to,
 * offers to roll the receipt series to the current year, and disables error sending when no errors
 * are stored. Most ribbon handlers open a form as an MDI child, and a few open modal dialogs or
 * print previews. The static fields id_utilizador and d are set once by that constructor and are
 * public, so other code can read the logged-in user and license data from them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Linq;
using ValsaVo.classes.utils;
using LogicNP.CryptoLicensing;
using System.Diagnostics;
using DevExpress.XtraBars.Helpers;
using wyDay.Controls;


namespace ValsaVo {
    public partial class main : Form {
        /// <summary>
        /// Holds the process started by the on-screen keyboard button. Each click starts a new
        /// process and overwrites this reference.
        /// </summary>
        System.Diagnostics.Process teclado;
        /// <summary>
        /// Set from the constructor's id argument. Only the constructor that takes an id writes it.
        /// </summary>
        public static int id_utilizador;
        /// <summary>
        /// License-derived data (version, type, name, client id) built from the validated license.
        /// It is read again in enviar_erros for the e-mail subject.
        /// </summary>
        public static Dados d;
        /// <summary>
        /// Compared with Convert.ToInt32(d.Versao). For example, a server version of 2013 against
        /// this value of 2012 triggers the mismatch message and Close.
        /// </summary>
        private int versao = 2012;
        /// <summary>
        /// When true, main_FormClosing skips the exit confirmation.
        /// </summary>
        public bool fexar = false;

        /// <summary>
        /// Only builds the UI and applies the skin. It does not load the license, set d or
        /// id_utilizador, or hide pages by rights, so the static fields keep whatever values they
        /// already had.
        /// </summary>
        public main() {
            InitializeComponent();
            styleinit();
        }

        /// <summary>
        /// Start-up path taking the authenticated user's id. Each First() call below throws
        /// InvalidOperationException if its config or user row is missing, and that aborts
        /// construction.
        /// </summary>
        public main(int id) {
            InitializeComponent();

            styleinit();

            // Runs before any license or database work, so the updater shows the Portuguese texts
            // whenever it is made visible later.
            translateAutomaticUpdater();

            monoEntities entidades = new monoEntities();

            LogicNP.CryptoLicensing.CryptoLicense license = new CryptoLicense();
            license.ValidationKey = "<CRYPTOLICENSING_VALIDATION_KEY>";

            // The license code is the valor column of the config row named "chave".
            license.LicenseCode = (from c in entidades.config
                                   where c.nome == "chave"
                                   select c).First().valor;

            // Any one of the three conditions (evaluation license, expired evaluation, or a status
            // other than Valid) opens the exper dialog modally, with this form and the license
            // object passed in. Construction continues after the dialog closes.
            if (license.IsEvaluationLicense() || license.IsEvaluationExpired() || license.Status != LicenseStatus.Valid) {
                exper epi = new exper(this, license);
                epi.ShowDialog();
            }

            // Built after the dialog returns, so it uses the license object as it stands at that
            // point.
            d = new Dados(license);

            // Convert.ToInt32 throws FormatException if d.Versao is not numeric.
            if (Convert.ToInt32(d.Versao) != versao) {
                MessageBox.Show("A versão do programa é diferente do que a versão do servidor. A versão instalada no servidor é: " + d.Versao + ". A versão do programa instalada neste computador é: " + versao + " O programa será encerrado.",
                    "Versões diferentes do programa",MessageBoxButtons.OK,MessageBoxIcon.Error);
                // Close is called from inside the constructor. The rest of the constructor still
                // runs after this call.
                Close();
            }

            // Reads the "monoEntities" connection string from the executable's own config file.
            System.Configuration.Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            string connetionString = configuration.ConnectionStrings.ConnectionStrings["monoEntities"].ConnectionString;


            // Writes the machine name to t.txt in the current working directory, overwriting any
            // earlier content.
            System.IO.TextWriter tw = new System.IO.StreamWriter("t.txt");
            tw.WriteLine(System.Environment.MachineName);
            tw.Close();
            // Case-sensitive substring test of the machine name inside the connection string. Only
            // when it is absent and the license type is "mono" does the message appear.
            if (!connetionString.Contains(System.Environment.MachineName)) {
                if (d.Tipo == "mono") {
                    // Only a message is shown here. Nothing in this branch closes the form.
                    MessageBox.Show("O tipo de licenciamento não permite que haja mais do que um computador a usar o software. Entre em contato com a DorsaTra para alterar o licenciamento. O programa será encerado.", "Uso do programa invalido", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Status-bar label on the right shows the licensee name from d.
            btLicenciado.Caption = "Licenciado para: " + d.Nome;

            id_utilizador = id;

            // Loads the authenticated user to decide which ribbon pages stay visible.
            utilizador autenticado = (from pe in entidades.utilizadores
                                      where pe.id == id
                                      select pe).First();
            // Without the administration right, the whole administration page is hidden.
            if (!autenticado.direito_administração)
                ribbon_administracao.Visible = false;
            else {
                // Among administrators, only ids of 1 or less keep the users group. For example,
                // an administrator with id 1 sees it, and one with id 3 does not.
                if (id > 1)
                    rpgUtilizadores.Visible = false;
            }
            // The Sunday school, secretariat and treasury pages are each hidden independently when
            // the matching right is false. A user with no rights is left with only the last page.
            if (!autenticado.direito_escola_dominical)
                ribbon_escolaDominical.Visible = false;
            if (!autenticado.direito_secretaria)
                ribbon_secretaria.Visible = false;
            if (!autenticado.direito_tesouraria)
                ribbon_tesouraria.Visible = false;

            // The trailing spaces pad the caption in the status bar.
            barUtilizador.Caption = "Utilizador autenticado: " + autenticado.nome_completo + "                           ";

            // The "serie" config value is parsed as an integer and compared with the current year.
            // A non-numeric value throws here. For example, a stored "2011" in 2012 leads to the
            // prompt that offers series 2012.
            if (Convert.ToInt32((from v in entidades.config where v.nome == "serie" select v).First().valor) != DateTime.Now.Year) {
                int nova_serie = DateTime.Now.Year;

                // Pieces of the question are joined with String.Concat. The current series is read
                // again from the config table for the text.
                String[] s = { "Pretende alterar a serie ", (from v in entidades.config where v.nome == "serie" select v).First().valor, " dos recibos para a serie ", nova_serie.ToString(), "?" };
                // Answering No leaves the series unchanged, and the prompt will appear again at
                // the next start-up.
                if (MessageBox.Show(String.Concat(s), "Mudança de serie de recibos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    //verificar se já existem recibos com esta serie
                    if (entidades.tesouraria_recibos.Where(r => r.serie_recibo == nova_serie).Count() > 0)
                    {
                        // Shown when at least one receipt already has serie_recibo equal to the
                        // new year, so that receipt numbers from an existing series are not
                        // reused.
                        MessageBox.Show("Não é possivel alterar a serie. A serie já existe", "alteração impossivel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        (from v in entidades.config where v.nome == "serie" select v).First().valor = nova_serie.ToString();
                        // Saves the updated config row through the same context that loaded it.
                        entidades.SaveChanges();
                    }
                }
            }

            //caso não hava erros desativar o envio
            if (entidades.errors.Where(p => p.id > 0).Count() == 0)
            {
                // Only rows with id greater than 0 are counted. With none, the send-errors button
                // starts disabled. enviar_erros disables it again after a successful send.
                btEnviarErros.Enabled = false;
            }
        }



        /// <summary>
        /// Fills the ribbon's skin gallery (ribbonGalleryBarItem2) so the user can pick a skin,
        /// then sets the default skin. The designer sets the same skin name on defaultLookAndFeel1.
        /// </summary>
        private void styleinit() {
            SkinHelper.InitSkinGallery(ribbonGalleryBarItem2, true);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Money Twins");
        }

        private void ribbonControl1_Click(object sender, EventArgs e) {

        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) {

        }

        private void ribbonControl1_Click_1(object sender, EventArgs e) {
        }

        private void Form1_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Wired to bt_s_adicionar_membro. Finds the pessoa_estado row whose estado is "Membro" and
        /// opens the person form for that state. First() throws if no such row exists. The
        /// congregado and criança handlers reuse the same Pessoa form with a different state id.
        /// </summary>
        private void bt_adicionar_membro_ItemClick(object sender, ItemClickEventArgs e) {
            monoEntities entidades = new monoEntities();

            pessoa_estado estado = (from p in entidades.pessoas_estado
                                    where p.estado == "Membro"
                                    select p).First();

            System.Windows.Forms.Form formPess = new secretaria.Pessoa(estado.id);
            formPess.MdiParent = this;
            formPess.Show();

        }

        private void xtraTabbedMdiManager1_PageRemoved(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e) {

        }

        /// <summary>
        /// Wired to bt_s_gerir_membros. Opens the person list filtered by the "Membro" state id,
        /// using the same lookup as the add handler.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e) {
            monoEntities entidades = new monoEntities();

            pessoa_estado estado = (from p in entidades.pessoas_estado
                                    where p.estado == "Membro"
                                    select p).First();

            Form formListaMembros = new secretaria.PessoaLista(estado.id);
            formListaMembros.MdiParent = this;
            formListaMembros.Show();

        }

        /// <summary>
        /// Wired to bt_s_adicionar_cargo.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e) {
            Form formCargo = new secretaria.Cargo();
            formCargo.MdiParent = this;
            formCargo.Show();
        }

        /// <summary>
        /// Wired to bt_s_atribuir_cargo.
        /// </summary>
        private void barButtonItem14_ItemClick(object sender, ItemClickEventArgs e) {
            Form formAtrCargo = new secretaria.CargoAtribuicao();
            formAtrCargo.MdiParent = this;
            formAtrCargo.Show();
        }

        /// <summary>
        /// Wired to bt_s_destituicao_cargo.
        /// </summary>
        private void barButtonItem17_ItemClick(object sender, ItemClickEventArgs e) {
            Form formDes = new secretaria.CargoDesatribuicao();
            formDes.MdiParent = this;
            formDes.Show();
        }

        private void xtraTabbedMdiManager1_SelectedPageChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Wired to bt_s_gestao_cargo. The treasury button barButtonItem15 uses
        /// barButtonItem15_ItemClick_1 instead.
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e) {
            Form formCG = new secretaria.CargoGestao();
            formCG.MdiParent = this;
            formCG.Show();
        }

        /// <summary>
        /// Wired to bt_s_gestao_agenda. The treasury button barButtonItem16 uses
        /// barButtonItem16_ItemClick_1.
        /// </summary>
        private void barButtonItem16_ItemClick(object sender, ItemClickEventArgs e) {
            Form formAgenda = new secretaria.AgendaSecretaria();
            formAgenda.MdiParent = this;
            formAgenda.Show();
        }

        /// <summary>
        /// Member card print. The picker dialog runs modally, and its id is read before Dispose
        /// because the value comes from the dialog object. Only an id of 0 or more opens the report
        /// preview.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e) {
            dialog.DiaMembro dialog = new dialog.DiaMembro();
            dialog.ShowDialog();
            int id = dialog.getId();
            dialog.Dispose();
            if (id >= 0) {
                Print.secretaria.CartaoMembro cm = new Print.secretaria.CartaoMembro(id);
                cm.ShowPreview();
            }
        }

        /// <summary>
        /// Same pick-then-preview pattern with the person picker. It opens the change letter
        /// report.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, ItemClickEventArgs e) {
            dialog.DiaPessoa dialog = new dialog.DiaPessoa();
            dialog.ShowDialog();
            int id = dialog.getId();
            dialog.Dispose();
            if (id >= 0) {
                Print.secretaria.CartaMudanca cm = new Print.secretaria.CartaMudanca(id);
                cm.ShowPreview();
            }
        }

        /// <summary>
        /// Same pattern. It opens the recommendation letter for the chosen person.
        /// </summary>
        private void barButtonItem10_ItemClick(object sender, ItemClickEventArgs e) {
            dialog.DiaPessoa dialog = new dialog.DiaPessoa();
            dialog.ShowDialog();
            int id = dialog.getId();
            dialog.Dispose();
            if (id >= 0) {
                Print.secretaria.CartaRecomendacao cm = new Print.secretaria.CartaRecomendacao(id);
                cm.ShowPreview();
            }

        }

        /// <summary>
        /// Same pattern. It opens the baptism certificate for the chosen person.
        /// </summary>
        private void barButtonItem11_ItemClick(object sender, ItemClickEventArgs e) {
            dialog.DiaPessoa dialog = new dialog.DiaPessoa();
            dialog.ShowDialog();
            int id = dialog.getId();
            dialog.Dispose();
            if (id >= 0) {
                Print.secretaria.CertificadoBatismo cm = new Print.secretaria.CertificadoBatismo(id);
                cm.ShowPreview();
            }

        }

        /// <summary>
        /// Wired to bt_s_criar_congregado. Opens the person form with the "Congregado" state id.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e) {
            monoEntities entidades = new monoEntities();

            pessoa_estado estado = (from p in entidades.pessoas_estado
                                    where p.estado == "Congregado"
                                    select p).First();

            Form formPess = new secretaria.Pessoa(estado.id);
            formPess.MdiParent = this;
            formPess.Show();
        }

        /// <summary>
        /// Wired to bt_s_gerir_congregado. Opens the person list for the "Congregado" state.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, ItemClickEventArgs e) {
            monoEntities entidades = new monoEntities();

            pessoa_estado estado = (from p in entidades.pessoas_estado
                                    where p.estado == "Congregado"
                                    select p).First();

            Form formListaCongregados = new secretaria.PessoaLista(estado.id);
            formListaCongregados.MdiParent = this;
            formListaCongregados.Show();
        }

        /// <summary>
        /// Wired to bt_s_criar_crianca. Opens the person form with the "Criança" state id. The
        /// status-bar button uses barButtonItem21_ItemClick_1.
        /// </summary>
        private void barButtonItem21_ItemClick(object sender, ItemClickEventArgs e) {
            monoEntities entidades = new monoEntities();

            pessoa_estado estado = (from p in entidades.pessoas_estado
                                    where p.estado == "Criança"
                                    select p).First();

            Form formPess = new secretaria.Pessoa(estado.id);
            formPess.MdiParent = this;
            formPess.Show();

        }

        /// <summary>
        /// Opens the person list for the "Criança" state.
        /// </summary>
        private void bt_s_gerir_crianca_ItemClick(object sender, ItemClickEventArgs e) {
            monoEntities entidades = new monoEntities();

            pessoa_estado estado = (from p in entidades.pessoas_estado
                                    where p.estado == "Criança"
                                    select p).First();

            Form formListaCriancas = new secretaria.PessoaLista(estado.id);
            formListaCriancas.MdiParent = this;
            formListaCriancas.Show();

        }

        /// <summary>
        /// Uses the child picker rather than the person picker, then previews the dedication
        /// certificate for an id of 0 or more.
        /// </summary>
        private void barButtonItem12_ItemClick(object sender, ItemClickEventArgs e) {
            dialog.DiaCrianca dialog = new dialog.DiaCrianca();
            dialog.ShowDialog();
            int id = dialog.getId();
            dialog.Dispose();
            if (id >= 0) {
                Print.secretaria.CertificadoDedicacao cm = new Print.secretaria.CertificadoDedicacao(id);
                cm.ShowPreview();
            }
        }

        private void btAniversariantes_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new secretaria.Aniversariante();
            fm.MdiParent = this;
            fm.Show();
        }

        private void barButtonItem20_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new secretaria.ObreirosServico();
            fm.MdiParent = this;
            fm.Show();
        }

        private void bt_adicionar_categoria_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.TesourariaCategorias();
            fm.MdiParent = this;
            fm.Show();
        }

        private void bt_desactivar_categoria_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.ActivarTesourariaCategorias();
            fm.MdiParent = this;
            fm.Show();
        }

        private void bt_lancar_entrada_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.LancarEntrada();
            fm.MdiParent = this;
            fm.Show();
        }

        private void bt_lancar_saida_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.LancarSaida();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Wired to the treasury button barButtonItem15.
        /// </summary>
        private void barButtonItem15_ItemClick_1(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.TesourariaMapa();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btFolhaCalculo_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.FolhaDeCalculo();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btLancamentoLista_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new tesouraria.LancamentoLista();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Wired to barButtonItem3 on the Sunday school page.
        /// </summary>
        private void barButtonItem3_ItemClick_1(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.InscreverAluno();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Wired to barButtonItem7 on the Sunday school page.
        /// </summary>
        private void barButtonItem7_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.DesinscreverAluno();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btAdicionarMaterial_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.AdicionarMaterial();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btGerirMaterial_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.GerirMaterial();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btAdicionarTurma_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.AdicionarTurma();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btGerirTurma_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.GerirTurmas();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btNovoPeriodo_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.NovoPeriodo();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btEditarPeriodos_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.Periodos();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btNovaAula_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.NovaAula();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btGerirAulas_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.GerirAulas();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btAulasPorData_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.AulasPorData();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btPorDia_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.GraficoEscolaDomPorDia();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Wired to barButtonItem13, the second chart button on the Sunday school page.
        /// </summary>
        private void barButtonItem13_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.escoladom.GraficoPorTurmas();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btNovoUtilizador_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.administracao.NovoUtilizador();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btAdministrar_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.administracao.Utilizadores();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btNovaCaixa_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.administracao.AdminCaixa();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Exit button in the ribbon toolbar container. Close goes through main_FormClosing, so the
        /// confirmation question applies unless fexar is true.
        /// </summary>
        private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e) {
            Close();
        }

        /// <summary>
        /// Asks for confirmation only when the close reason is UserClosing and fexar is false.
        /// Answering No cancels the close. Closes for other reasons, such as Windows shutdown, pass
        /// without a question.
        /// </summary>
        private void main_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason == CloseReason.UserClosing) {
                if (!fexar) {
                    if (MessageBox.Show("Tem a certeza que pretende sair do programa?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                        e.Cancel = true;
                    }

                }
            }
        }

        /// <summary>
        /// Status-bar button. It starts the Windows on-screen keyboard and keeps the process in
        /// teclado.
        /// </summary>
        private void barButtonItem21_ItemClick_1(object sender, ItemClickEventArgs e) {
            teclado = System.Diagnostics.Process.Start("osk.exe");
        }

        /// <summary>
        /// Wired to the treasury button barButtonItem16.
        /// </summary>
        private void barButtonItem16_ItemClick_1(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.tesouraria.ReciboImpressoes();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Wired to barButtonItem22, the treasury chart button.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.tesouraria.GraficoLinhaTesouraria();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Backup and restore run as modal dialogs rather than MDI children, so the rest of the
        /// window is blocked until they close. Each is disposed right after.
        /// </summary>
        private void btCopiaDeSegurança_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new administracao.CopiaSeguranca();
            fm.ShowDialog();
            fm.Dispose();
        }

        private void btRestaurarBaseDeDados_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new administracao.RestaurarCopiaSeguranca();
            fm.ShowDialog();
            fm.Dispose();
        }

        /// <summary>
        /// Modal logo dialog. Nothing is read back from it before Dispose.
        /// </summary>
        private void btLogotipo_ItemClick(object sender, ItemClickEventArgs e) {
            
            dialog.DiaLogotipo dialog = new dialog.DiaLogotipo();
            dialog.ShowDialog();
            dialog.Dispose();
           
        }

        private void btAniversariantesEBD_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new secretaria.AniversarianteEBD();
            fm.MdiParent = this;
            fm.Show();
        }

        private void btGerirCaixas_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.administracao.AdminGerirCaixas();
            fm.MdiParent = this;
            fm.Show();
        }

        /// <summary>
        /// Shown modally. No Dispose call follows, unlike the backup dialogs.
        /// </summary>
        private void btAlterarChave_ItemClick(object sender, ItemClickEventArgs e) {
            Form fm = new ValsaVo.dialog.DiaChave();
            fm.ShowDialog();
        }

        /// <summary>
        /// Wired to btEnviarErros. The errors are sent only after the user answers Yes.
        /// </summary>
        private void barButtonItem14_ItemClick_1(object sender, ItemClickEventArgs e) {
            if (MessageBox.Show("Com o objetivo de melhorar o produto, serão enviados os erros que ocorreram. Pretende enviar os erros agora?","Envio dos erros",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                enviar_erros();
            }
        }

        /// <summary>
        /// Sends the stored error rows in one HTML e-mail and then deletes them. Any exception
        /// (missing SMTP settings, a non-numeric port, a send failure, or a failed delete or save)
        /// ends in the single failure message. The button is disabled only after a successful send.
        /// </summary>
        private void enviar_erros()
        {
            try
            {
                // SMTP host and port come from appSettings keys smtp_host and smtp_port.
                // Convert.ToInt32 of a missing port returns 0, and a non-numeric one throws.
                System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(System.Configuration.ConfigurationManager.AppSettings["smtp_host"], Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["smtp_port"]));
                smtp.EnableSsl = true;

                System.Net.Mail.MailAddress de = new System.Net.Mail.MailAddress("erros@remetente.example", "Erros DorsaTra");
                System.Net.Mail.MailAddress para = new System.Net.Mail.MailAddress("erros@suporte.example", "Tratamento de erros");
                System.Net.Mail.MailMessage email = new System.Net.Mail.MailMessage(de, para);
                monoEntities entidades = new monoEntities();
                string corpo = "";
                // Only the errors read here are sent, and only they are deleted after the send.
                System.Collections.Generic.List<error> enviados = entidades.errors.ToList();
                // Each error becomes one line of date, message and stack trace ended by <br>,
                // because the body is sent as HTML. With no rows the body is empty and the mail is
                // still sent.
                foreach (error erro in enviados)
                {
                    corpo += "Dados: " + erro.data + " Messagem: " + erro.message + " stacktrace: " + erro.stacktrace + "<br>";
                }
                email.Body = corpo;
                email.IsBodyHtml = true;
                // The subject carries the send time plus the client id and licensee name from d,
                // which the id-taking constructor must have set.
                email.Subject = "Envios de erros em " + DateTime.Now + " de " + d.Idcliente + " - " + d.Nome;
                smtp.Credentials = new System.Net.NetworkCredential("erros@remetente.example", "<SMTP_PASSWORD>", "");
                smtp.Send(email);
                MessageBox.Show("Os erros foram enviados com sucesso.", "Enviado com sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btEnviarErros.Enabled = false;
                // Deletes exactly the list that was sent, so rows added after the read stay for
                // the next send.
                foreach (error erro in enviados)
                {
                    entidades.DeleteObject(erro);
                }
                entidades.SaveChanges();
            }
            catch (Exception)
            {
                MessageBox.Show("Não foi possivel enviar os erros agora. Verifique que esteja ligado a Internet.", "Envio falhado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Wired to the treasury button barButtonItem17.
        /// </summary>
        private void barButtonItem17_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            Form fm = new ValsaVo.tesouraria.ReciboConsulta();
            fm.MdiParent = this;
            fm.Show();
        }

      
        /// <summary>
        /// Wired to barButtonItem14. It shows the updater control, forces an update check, and
        /// starts timerUpdate so that the control is hidden again later.
        /// </summary>
        private void barButtonItem14_ItemClick_2(object sender, ItemClickEventArgs e)
        {
            this.automaticUpdater1.Visible = true;
            this.automaticUpdater1.ForceCheckForUpdate();
            timerUpdate.Enabled = true;
        }


        /// <summary>
        /// The designer gives the timer a 30000 ms interval, so the first tick comes about 30 s
        /// after the check starts. If the updater is already hidden, nothing changes and the timer
        /// keeps running.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
           if (automaticUpdater1.Visible)
            {
                automaticUpdater1.Visible = false;
                timerUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the updater's built-in interface strings with Portuguese texts, one property
        /// per message. It is called once from the id-taking constructor.
        /// </summary>
        private void translateAutomaticUpdater()
        {
            automaticUpdater1.Translation.AlreadyUpToDate = "A versão instalada é a última versão disponivel";
            automaticUpdater1.Translation.CancelCheckingMenu = "Foi concelada a verificação de atualização";
            automaticUpdater1.Translation.CancelUpdatingMenu = " Foi cancelada a operação de atualização";
            automaticUpdater1.Translation.ChangesInVersion = "Mudanças nas versões";
            automaticUpdater1.Translation.CheckForUpdatesMenu = "Verificar se existe atualizações";
            automaticUpdater1.Translation.Checking = "Verificando";
            automaticUpdater1.Translation.CloseButton = "Fechar";
            automaticUpdater1.Translation.Downloading = "A baixar as atualizações";
            automaticUpdater1.Translation.DownloadUpdateMenu = "Baixar as atualizações";
            automaticUpdater1.Translation.ErrorTitle = "Erro";
            automaticUpdater1.Translation.Extracting = "Extraindo os ficheiros";
            automaticUpdater1.Translation.FailedToCheck = "Falhou a verificações de atualizações";
            automaticUpdater1.Translation.FailedToDownload = "Falhou a descarga dos ficheiros";
            automaticUpdater1.Translation.FailedToExtract = "Falou a extração dos ficheiros";
            automaticUpdater1.Translation.HideMenu = "Esconder o menu";
            automaticUpdater1.Translation.InstallOnNextStart = "Instalar a próxima vez que arrancar";
            automaticUpdater1.Translation.InstallUpdateMenu = "Instalar atualizações";
            automaticUpdater1.Translation.StopChecking = "Parar de verificar";
            automaticUpdater1.Translation.StopDownloading = "Parar de baixar";
            automaticUpdater1.Translation.StopExtracting = "Parar de extrair";
            automaticUpdater1.Translation.SuccessfullyUpdated = "O programa foi atualizado com sucesso";
            automaticUpdater1.Translation.TryAgainLater = "Experimente de novo mais tarde";
            automaticUpdater1.Translation.TryAgainNow = "Experimente de novo agora";
            automaticUpdater1.Translation.UpdateAvailable = "Atualização disponivel";
            automaticUpdater1.Translation.UpdateFailed = "Falhou a atualização";
            automaticUpdater1.Translation.UpdateNowButton = "Atualizar agora";
            automaticUpdater1.Translation.ViewChangesMenu = "Ver modificações";
            automaticUpdater1.Translation.ViewError = "Ver o erro";
        }


        /// <summary>
        /// Opens the treasury movement form as an MDI child.
        /// </summary>
        private void btLancarMovimento_ItemClick(object sender, ItemClickEventArgs e)
        {
            Form fm = new ValsaVo.tesouraria.LancarMovimento();
            fm.MdiParent = this;
            fm.Show();
        }
    }

}

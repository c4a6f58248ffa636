/*
 * Builds each printable report against rows saved here through monoEntities and checks the text of
 * its controls, read by field name with Ui.Get. Gerar both builds and renders the report on the
 * shared UI thread, so its events run there and any message box it raises is recorded in
 * Ui.Messages. Pessoa and Lancamento only add objects to the caller's context; the caller must
 * call SaveChanges before an id is passed to a report. Lookup rows such as the Receitas type and
 * the Aluno and Professor types are expected from the schema script that Db.Reset runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Print.escoladom;
using Print.secretaria;
using Print.tesouraria;
using Xunit;

namespace ValsaVo.Tests
{
    /// <summary>Issue 6: every report built with CreateDocument (BeforePrint, subreports and Bottom's licence check) for records made here.</summary>
    [Collection("db")]
    public class ReportsTests
    {
        /// <summary>
        /// Text of the message box the licence check shows while a report renders with the test
        /// licence data.
        /// </summary>
        const string Licenca = "Licença invalida. A folha será encerrada";
        static readonly DateTime Nascimento = new DateTime(1990, 3, 15);

        /// <summary>
        /// Each test starts from an empty rebuilt schema with Messages cleared, so Assert.Contains
        /// sees only this test's messages.
        /// </summary>
        public ReportsTests() { Db.Reset(); }

        /// <summary>
        /// Construction and CreateDocument both run inside Ui.Run, so handlers attached in novo
        /// before rendering see every print event; an exception comes back wrapped with its type
        /// name.
        /// </summary>
        static T Gerar<T>(Func<T> novo) where T : XtraReport
        {
            T r = null;
            Ui.Run(() => { r = novo(); r.CreateDocument(); });
            return r;
        }

        /// <summary>
        /// Works for any XRControl field, including the ReportSource of a subreport.
        /// </summary>
        static string Texto(XtraReport r, string campo) { return Ui.Get<XRControl>(r, campo).Text; }

        /// <summary>
        /// A blank 4×4 PNG, enough for the picture boxes to get a non-null Image.
        /// </summary>
        static byte[] Png()
        {
            MemoryStream png = new MemoryStream();
            new Bitmap(4, 4).Save(png, ImageFormat.Png);
            return png.ToArray();
        }

        /// <summary>
        /// The surname is always Silva, so every printed name is the given name plus " Silva".
        /// </summary>
        static pessoa Pessoa(monoEntities mono, string nome, DateTime nascimento, int estado = 1)
        {
            pessoa p = new pessoa { id_estado = estado, id_estado_civil = 1, id_nacionalidade = 1, id_naturalidade = 1, id_tipo_documento = 1, nome = nome, sobrenome = "Silva", numero_documento = "1", data_nascimento = nascimento, data_preenchimento = DateTime.Today, activo = 1, morada1 = "Rua", cidade = "Lisboa" };
            mono.AddTopessoas(p);
            return p;
        }

        /// <summary>
        /// Each call adds a new category, cash box and person; the category takes the Receitas type
        /// by name, and First throws if the schema has none. Payment method 2 is the one the
        /// receipt prints as "Cheque".
        /// </summary>
        static tesouraria_lancamento Lancamento(monoEntities mono, decimal valor)
        {
            tesouraria_lancamento l = new tesouraria_lancamento { descricao = "Oferta de Natal", valor = valor, data = DateTime.Today, id_utilizador = 1, id_metodo_pagamento = 2, pessoa = Pessoa(mono, "Ana", Nascimento) };
            l.tesouraria_categoria = new tesouraria_categoria { nome = "Ofertas", activo = true, id_tipo_lancamento = mono.tesouraria_tipos_lancamento.First(t => t.nome_tipo == "Receitas").id };
            l.tesouraria_caixa = new tesouraria_caixa { nome = "Principal", ativa = true };
            mono.AddTotesouraria_lancamentos(l);
            return l;
        }

        [Fact]
        public void HeaderMostraOLogotipoEONomeDaIgreja()
        {
            monoEntities mono = new monoEntities();
            // Only the logo comes from this row; the name checked below comes from the licence
            // data set in Db.Reset.
            mono.AddToconfig_igreja(new config_igreja { logo = Png() });
            mono.SaveChanges();
            Header h = Gerar(() => new Header());
            Assert.NotNull(Ui.Get<XRPictureBox>(h, "xrLogo").Image);
            Assert.Equal("Igreja de Teste", Texto(h, "xrlNome"));
        }

        [Fact]
        public void BottomMostraOsContactosEEncerraComALicencaInvalida()
        {
            // Bottom alone is expected to raise the licence message and still fill its contact
            // labels.
            Bottom b = Gerar(() => new Bottom());
            Assert.Contains(Licenca, Ui.Messages);
            Assert.Equal("Igreja de Teste", Texto(b, "xrlNome"));
            Assert.Equal("210000000", Texto(b, "xrlTelefone"));
            Assert.Equal("Telemóvel:", Texto(b, "xrLabel4"));
        }

        [Fact]
        public void ReciboTemNumeroSerieValorETresVias()
        {
            monoEntities mono = new monoEntities();
            tesouraria_recibo rec = new tesouraria_recibo { tesouraria_lancamento = Lancamento(mono, 25.50m), data_emissao = new DateTime(2024, 5, 2), numero_recibo = 12, serie_recibo = 2024, nome_completo = "Ana Silva", contribuinte = "123456789" };
            mono.AddTotesouraria_recibos(rec);
            mono.SaveChanges();
            List<string> vias = new List<string>();
            Recibo r = Gerar(() =>
            {
                Recibo novo = new Recibo(rec.id);
                // Attached before rendering, this handler records the label's text once per
                // printed copy.
                Ui.Get<XRLabel>(novo, "xrOriginal").PrintOnPage += (s, e) => vias.Add(((XRLabel)s).Text);
                return novo;
            });
            Assert.Equal(new[] { "Original", "Duplicado", "Triplicado" }, vias);
            // Number then series: 12 and 2024 give "12/2024".
            Assert.Equal("12/2024", Texto(r, "xrNumeroRecibo"));
            Assert.EndsWith(" Ana Silva", Texto(r, "xrLabel3"));
            Assert.EndsWith(" 123456789", Texto(r, "xrLbContribuinte"));
            // The amount is expected in pt-PT form: 25.50m prints as "25,50 €".
            Assert.EndsWith(" 25,50 €", Texto(r, "xrLabel5"));
            Assert.EndsWith(" Cheque", Texto(r, "xrLabel6"));
            Assert.Contains(Licenca, Ui.Messages);
        }

        [Fact]
        public void NotaInternaMostraTipoCategoriaValorEPessoa()
        {
            monoEntities mono = new monoEntities();
            tesouraria_lancamento l = Lancamento(mono, 1234.5m);
            mono.SaveChanges();
            // l.id is only known after SaveChanges.
            NotaInterna n = Gerar(() => new NotaInterna(l.id));
            Assert.EndsWith(" Receitas", Texto(n, "xrLabel1"));
            Assert.EndsWith(" Ofertas", Texto(n, "xrLabel3"));
            // The amount is written in the configured culture (pt-PT), like its currency symbol.
            Assert.EndsWith(" " + 1234.5m.ToString("N2", System.Globalization.CultureInfo.GetCultureInfo("pt-PT")) + " €", Texto(n, "xrLabel4"));
            Assert.Equal("Ana Silva", Texto(n, "xrPessoa"));
            Assert.Equal("Oferta de Natal", Texto(n, "xrDescritivo"));
            Assert.Contains(Licenca, Ui.Messages);
        }

        [Fact]
        public void CartaoMembroMostraNomeNumeroEFoto()
        {
            monoEntities mono = new monoEntities();
            pessoa p = Pessoa(mono, "Ana", Nascimento);
            p.foto = Png();
            mono.SaveChanges();
            CartaoMembro c = Gerar(() => new CartaoMembro(p.id));
            Assert.Equal("Ana Silva", Texto(c, "xrNome"));
            Assert.Equal("Nº de membro: " + p.id, Texto(c, "xrNumero"));
            Assert.NotNull(Ui.Get<XRPictureBox>(c, "xrFoto").Image);
            // The church name is read inside the header subreport, not on the card.
            Assert.Equal("Igreja de Teste", Texto(Ui.Get<XRSubreport>(c, "xrSubHeader").ReportSource, "xrlNome"));
        }

        [Fact]
        public void CartaMudancaDeclaraNascimentoEBatismoEAssinaOPastor()
        {
            monoEntities mono = new monoEntities();
            pessoa p = Pessoa(mono, "Ana", Nascimento);
            p.pessoa_batismo = new pessoa_batismo { data = new DateTime(2005, 6, 4) };
            mono.SaveChanges();
            CartaMudanca c = Gerar(() => new CartaMudanca(p.id));
            string texto = Texto(c, "xrTexto");
            // Dates follow the current culture's short format, so the expected text builds them
            // the same way.
            Assert.StartsWith("Declaramos, para os devidos efeitos, que Ana Silva, nascido(a) em " + Nascimento.ToShortDateString() + ", batizado(a) em " + new DateTime(2005, 6, 4).ToShortDateString() + ",", texto);
            Assert.Contains("transfere-se", texto);
            // The city comes from the licence data, followed by today's long date.
            Assert.Equal("Lisboa, " + DateTime.Today.ToLongDateString(), Texto(c, "xrData"));
            Assert.Equal("Pastor Teste", Texto(c, "xrPastor"));
            Assert.Contains(Licenca, Ui.Messages);
        }

        [Fact]
        public void CartaRecomendacaoSemBatismoUsaOTextoDeRecomendacao()
        {
            monoEntities mono = new monoEntities();
            // No baptism record, so the recommendation text is expected instead of the one with a
            // baptism date.
            pessoa p = Pessoa(mono, "Rui", Nascimento, 2);
            mono.SaveChanges();
            CartaRecomendacao c = Gerar(() => new CartaRecomendacao(p.id));
            Assert.Equal("Carta de Recomendação", Texto(c, "xrTitulo"));
            Assert.Equal("Declaramos, para os devidos efeitos, que Rui Silva, nascido(a) em " + Nascimento.ToShortDateString() + ", é membro desta igreja em plena comunhão, pelo que o(a) recomendamos ao vosso acolhimento fraternal.", Texto(c, "xrTexto"));
        }

        [Fact]
        public void CertificadoBatismoMostraOBatismoOuFicaVazio()
        {
            monoEntities mono = new monoEntities();
            pessoa ana = Pessoa(mono, "Ana", Nascimento);
            ana.pessoa_batismo = new pessoa_batismo { data = new DateTime(2005, 6, 4), local = "Rio Tejo", igreja = "Igreja Central", pastor = "Pastor Lopes" };
            pessoa rui = Pessoa(mono, "Rui", Nascimento, 2);
            mono.SaveChanges();
            CertificadoBatismo c = Gerar(() => new CertificadoBatismo(ana.id));
            Assert.Equal("Certificamos o batismo de Ana Silva", Texto(c, "xrNome"));
            Assert.Equal("Data do batismo: " + new DateTime(2005, 6, 4).ToShortDateString(), Texto(c, "xrData"));
            Assert.Equal("Local: Rio Tejo", Texto(c, "xrLocal"));
            Assert.Equal("Igreja: Igreja Central", Texto(c, "xrIgreja"));
            Assert.Equal("Pastor: Pastor Lopes", Texto(c, "xrPastor"));
            // Without a baptism record each line keeps only its caption.
            c = Gerar(() => new CertificadoBatismo(rui.id));
            Assert.Equal("Data do batismo:", Texto(c, "xrData"));
            Assert.Equal("Pastor:", Texto(c, "xrPastor"));
        }

        [Fact]
        public void CertificadoDedicacaoMostraACriancaAIgrejaEAData()
        {
            monoEntities mono = new monoEntities();
            pessoa p = Pessoa(mono, "Eva", new DateTime(2020, 1, 10), 3);
            mono.SaveChanges();
            CertificadoDedicacao c = Gerar(() => new CertificadoDedicacao(p.id));
            // The church name in the sentence comes from the licence data.
            Assert.Equal("Certificamos que a criança Eva Silva, nascida em " + new DateTime(2020, 1, 10).ToShortDateString() + ", foi apresentada e dedicada ao Senhor na Igreja de Teste.", Texto(c, "xrTexto"));
            Assert.Equal("Lisboa, " + DateTime.Today.ToLongDateString(), Texto(c, "xrData"));
            Assert.Equal("Pastor Teste", Texto(c, "xrPastor"));
            Assert.Contains(Licenca, Ui.Messages);
        }

        [Fact]
        public void CargoResumoListaSoOsTitularesActuais()
        {
            monoEntities mono = new monoEntities();
            cargo c = new cargo { cargo1 = "Diácono", funcao = "Servir", observacao = "Dois anos", activo = true };
            DateTime inicio = DateTime.Today.AddYears(-1), fim = DateTime.Today.AddYears(1);
            mono.AddTopessoas_cargo(new pessoa_cargo { cargo = c, pessoa = Pessoa(mono, "Ana", Nascimento), data_inicio = inicio, data_fim = fim });
            // Rui's term ended yesterday, so only Ana's current term is listed.
            mono.AddTopessoas_cargo(new pessoa_cargo { cargo = c, pessoa = Pessoa(mono, "Rui", Nascimento), data_inicio = inicio, data_fim = DateTime.Today.AddDays(-1) });
            mono.SaveChanges();
            CargoResumo r = Gerar(() => new CargoResumo(c.id));
            Assert.Equal("Cargo: Diácono", Texto(r, "xrCargo"));
            Assert.Equal("Função: Servir", Texto(r, "xrFuncao"));
            Assert.Equal("Observações: Dois anos", Texto(r, "xrObservacao"));
            // Name, three spaces, then start and end dates.
            Assert.Equal("Ana Silva   " + inicio.ToShortDateString() + " - " + fim.ToShortDateString(), Texto(r, "xrTitulares"));
            Assert.Contains(Licenca, Ui.Messages);
        }

        [Fact]
        public void ResumoSalaListaProfessoresAlunosAbertosEMateriaisActivos()
        {
            monoEntities mono = new monoEntities();
            escoladom_turma t = new escoladom_turma { nome = "Juniores", descricao = "Sala 2", activo = true };
            // Both types are looked up by name from the rows the schema script inserts.
            escoladom_tipo_inscrito aluno = mono.escoladom_tipos_inscrito.First(x => x.tipom == "Aluno"), professor = mono.escoladom_tipos_inscrito.First(x => x.tipom == "Professor");
            // Ten years and five days back, so the age is 10 whatever the leap days.
            DateTime nasc = DateTime.Today.AddYears(-10).AddDays(-5);
            escoladom_inscrito ana = new escoladom_inscrito { escoladom_turma = t, escoladom_tipo_inscrito = aluno, pessoa = Pessoa(mono, "Ana", nasc), data_inicio = DateTime.Today };
            mono.AddToescoladom_inscritos(new escoladom_inscrito { escoladom_turma = t, escoladom_tipo_inscrito = professor, pessoa = Pessoa(mono, "Rui", Nascimento), data_inicio = DateTime.Today });
            // Eva's inscription ends today, and she is expected to be left out of the student
            // list.
            mono.AddToescoladom_inscritos(new escoladom_inscrito { escoladom_turma = t, escoladom_tipo_inscrito = aluno, pessoa = Pessoa(mono, "Eva", nasc), data_inicio = DateTime.Today, data_fim = DateTime.Today });
            escoladom_aula aula = new escoladom_aula { escoladom_turma = t, titulo = "Aula 1", data = DateTime.Today, aberto = true, escoladom_periodo = new escoladom_periodo { escoladom_turma = t, titulo = "2024", inicio = DateTime.Today, fim = DateTime.Today } };
            mono.AddToescoladom_presencas(new escoladom_presenca { escoladom_aula = aula, escoladom_inscrito = ana, presenca = true });
            mono.AddToescoladom_materiais_turmas(new escoladom_material_turma { escoladom_turma = t, activo = true, escoladom_material = new escoladom_material { nome = "Bíblia", descricao = "Almeida", activo = true } });
            // The Quadro link is inactive, so only Bíblia appears under materials.
            mono.AddToescoladom_materiais_turmas(new escoladom_material_turma { escoladom_turma = t, activo = false, escoladom_material = new escoladom_material { nome = "Quadro", descricao = "Branco", activo = true } });
            mono.SaveChanges();
            // Days divided by 365.25 and truncated: about 3657 days gives 10.01, so 10.
            int idade = (int)(DateTime.Today.Subtract(nasc).Days / 365.25);
            ResumoSala r = Gerar(() => new ResumoSala(t.id));
            Assert.Equal("Turma: Juniores", Texto(r, "xrTurma"));
            Assert.Equal("Descrição: Sala 2", Texto(r, "xrDescricao"));
            // Rui has no presence rows, so 0 lessons.
            Assert.Equal("Rui Silva, " + (int)(DateTime.Today.Subtract(Nascimento).Days / 365.25) + " anos, 0 aulas" + Environment.NewLine, Texto(r, "xrProfessores"));
            Assert.Equal("Ana Silva, " + idade + " anos, 1 aulas" + Environment.NewLine, Texto(r, "xrAlunos"));
            Assert.Equal("Bíblia - Almeida", Texto(r, "xrMateriais"));
            Assert.Contains(Licenca, Ui.Messages);
        }
    }
}

// Placeholders until their issue writes them: the smallest classes that compile, so that the rest builds.
// Whoever writes one of these classes for real deletes its line here.
namespace Print.secretaria
{
    public class Header : DevExpress.XtraReports.UI.XtraReport { }
    public class CartaoMembro : DevExpress.XtraReports.UI.XtraReport { public CartaoMembro(int id) { } }
    public class CartaMudanca : DevExpress.XtraReports.UI.XtraReport { public CartaMudanca(int id) { } }
    public class CartaRecomendacao : DevExpress.XtraReports.UI.XtraReport { public CartaRecomendacao(int id) { } }
    public class CertificadoBatismo : DevExpress.XtraReports.UI.XtraReport { public CertificadoBatismo(int id) { } }
    public class CertificadoDedicacao : DevExpress.XtraReports.UI.XtraReport { public CertificadoDedicacao(int id) { } }
    public class CargoResumo : DevExpress.XtraReports.UI.XtraReport { public CargoResumo(int id) { } }
}
namespace Print.escoladom
{
    public class ResumoSala : DevExpress.XtraReports.UI.XtraReport { public ResumoSala(int id) { } }
}
namespace ValsaVo.administracao
{
    public class NovoUtilizador : DevExpress.XtraEditors.XtraForm { }
    public class Utilizadores : DevExpress.XtraEditors.XtraForm { }
    public class AdminCaixa : DevExpress.XtraEditors.XtraForm { }
    public class AdminGerirCaixas : DevExpress.XtraEditors.XtraForm { }
    public class RestaurarCopiaSeguranca : DevExpress.XtraEditors.XtraForm { }
}
namespace ValsaVo.dialog
{
    public class DiaLogotipo : DevExpress.XtraEditors.XtraForm { }
}

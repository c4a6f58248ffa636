/*
 * Edits the activo flag of every treasury category through one check box list. Load reads the
 * categories into a list tracked by a context that lasts as long as the form, and adds one item
 * per category in the same order. Gravar copies each check state back by index and then saves the
 * context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ValsaVo.tesouraria
{
    /// <summary>
    /// Lists every category with its activo flag as a check box. Gravar stores the flags.
    /// </summary>
    public class ActivarTesourariaCategorias : XtraForm
    {
        private monoEntities mono;
        private ValsaVo.classes.utils.Mensagembox mb = new ValsaVo.classes.utils.Mensagembox();
        private List<tesouraria_categoria> categorias;
        private CheckedListBox clbCategorias;
        private SimpleButton btGravar;

        public ActivarTesourariaCategorias()
        {
            InitializeComponent();
        }

        private void ActivarTesourariaCategorias_Load(object sender, EventArgs e)
        {
            mono = new monoEntities();
            categorias = mono.tesouraria_categorias.OrderBy(p => p.id_tipo_lancamento).ThenBy(p => p.nome).ToList();
            foreach (tesouraria_categoria c in categorias)
                clbCategorias.Items.Add(c.tesouraria_tipo_lancamento.nome_tipo + " - " + c.nome, c.activo);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < categorias.Count; i++)
                    categorias[i].activo = clbCategorias.GetItemChecked(i);
                mono.SaveChanges();
                mb.GravadoSucesso();
            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }
        }

        private void InitializeComponent()
        {
            clbCategorias = new CheckedListBox();
            btGravar = new SimpleButton();
            SuspendLayout();
            clbCategorias.CheckOnClick = true;
            clbCategorias.Location = new System.Drawing.Point(12, 12);
            clbCategorias.Size = new System.Drawing.Size(400, 340);
            clbCategorias.Name = "clbCategorias";
            btGravar.Location = new System.Drawing.Point(337, 360);
            btGravar.Size = new System.Drawing.Size(75, 23);
            btGravar.Name = "btGravar";
            btGravar.Text = "Gravar";
            btGravar.Click += new EventHandler(btGravar_Click);
            ClientSize = new System.Drawing.Size(424, 395);
            Controls.Add(clbCategorias);
            Controls.Add(btGravar);
            Name = "ActivarTesourariaCategorias";
            Text = "Activar Categorias";
            Load += new EventHandler(ActivarTesourariaCategorias_Load);
            ResumeLayout(false);
        }
    }
}

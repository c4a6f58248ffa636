/*
 * Records attendance for one lesson: a grid of registered people with a presence tick and one tick
 * column per material, plus a one-row grid counting visitors and the materials they brought. On
 * load, createGrid1 builds the columns of both grids and the visitor row, then loadData builds the
 * people table; both read the database through the shared context mono, and each replaces it. If
 * attendance already exists for the lesson, the material columns come from the stored records; if
 * not, they come from the class's active materials. Material names serve as column field names in
 * both grids, as DataTable column names and as the key for looking up material ids. Saving updates
 * or inserts records according to the novo flag set by loadData, and visitor records are rebuilt
 * each time; printing previews the people grid with a header and a visitor summary built from
 * stored data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Data;
using ValsaVo.Properties;
using DevExpress.XtraGrid.Views.BandedGrid;




namespace ValsaVo.escoladom
{
    public partial class Presencas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Lesson id given to the constructor; every attendance query filters on it.
        /// </summary>
        int id;
        /// <summary>
        /// Class of the lesson, read once in the constructor; in the new-lesson case it picks the
        /// active materials and the enrolled people.
        /// </summary>
        int id_turma;
        /// <summary>
        /// Shared entity context; createGrid1 and loadData each dispose it and create a new one,
        /// and the form's Dispose releases the last one.
        /// </summary>
        monoEntities mono;
        /// <summary>
        /// The single row of dtVisitante: the visitor count plus one count per material. The
        /// handlers and the save code read it as row handle 0.
        /// </summary>
        DataRow rowVisitantes;
        /// <summary>
        /// Bound to gridControl2; createGrid1 gives it an int column numeroVisitante and an int
        /// column per material, named after the material.
        /// </summary>
        DataTable dtVisitante = new DataTable();
        /// <summary>
        /// True when loadData found no attendance for the lesson. Saving compares it with the
        /// database at that moment to choose between update, insert or closing the form.
        /// </summary>
        bool novo;
        classes.utils.Mensagembox mb = new classes.utils.Mensagembox();

        public Presencas(int _id)
        {
            InitializeComponent();
            mono = new monoEntities();
            id = _id;
            // First throws if no lesson has this id, so the form cannot be built for an unknown
            // lesson.
            id_turma = mono.escoladom_aulas.Where(p => p.id == id).First().id_turma;

        }

        /// <summary>
        /// createGrid1 must run before loadData: it defines the grid columns and the visitor table
        /// whose field names the returned table has to match.
        /// </summary>
        private void Presencas_Load(object sender, EventArgs e)
        {

            // This row is made before dtVisitante has columns; createGrid1 replaces it in both of
            // its branches.
            rowVisitantes = dtVisitante.NewRow();
            createGrid1();
            gridControl1.DataSource = loadData();
            gridControl2.DataSource = dtVisitante;

        }

        private void refresh_data()
        {


        }

        //Vai buscar os dados à base dados
        private DataTable loadData()
        {
            // Each call replaces the context and releases the one before. Presencas_Load calls
            // loadData last, so saving works on the context created here.
            mono.Dispose();
            mono = new monoEntities();
            DataTable tabela = new DataTable();
            // The three fixed columns come first, so material columns start at index 3, matching
            // the loops that count from 3 in the save and edit handlers.
            tabela.Columns.Add("id", typeof(int));
            tabela.Columns.Add("nome", typeof(String));
            tabela.Columns.Add("presenca", typeof(bool));
            int teste;

            // caso exista presenças
            if (mono.escoladom_presencas.Where(p => p.id_aula == id).Count() > 0)
            {
                // Existing attendance: the material columns are taken from the material records of
                // the first attendance record of the lesson.
                escoladom_presenca presenca = mono.escoladom_presencas.Where(p => p.id_aula == id).First();
                novo = false;

                foreach (escoladom_material_presente emp in mono.escoladom_material_presentes.Where(p => p.id_presenca == presenca.id))
                {
                    // DataTable column names must be unique, so a repeated material name here
                    // makes Columns.Add throw.
                    tabela.Columns.Add(emp.escoladom_material.nome, typeof(bool));
                    teste = mono.escoladom_material_presentes.Where(p => p.id_material == emp.id && p.id_presenca == null).Count();
                }

                // preenche os dados com as pessoas inscritas
                foreach (escoladom_presenca pr in mono.escoladom_presencas.Where(p => p.id_aula == id && p.id_inscrito != null))
                {
                    DataRow row = tabela.NewRow();
                    // The id column holds the enrolment id, which the save code uses to find this
                    // person's attendance record again.
                    row.SetField("id", pr.escoladom_inscrito.id);
                    row.SetField("nome", pr.escoladom_inscrito.pessoa.sobrenome + " " + pr.escoladom_inscrito.pessoa.nome);
                    row.SetField("presenca", pr.presenca);

                    //colocar o material em cada uma das colunas
                    foreach (escoladom_material_presente emp in mono.escoladom_material_presentes.Where(p => p.id_presenca == pr.id))
                    {
                        // The column must already exist from the loop above, since SetField throws
                        // for a column name the table does not have.
                        row.SetField(emp.escoladom_material.nome, emp.presente);
                    }

                    tabela.Rows.Add(row);
                }

                teste = mono.escoladom_presencas.Where(p => p.id_aula == id && p.id_inscrito == null).Count();

            }
            else
            {
                // No attendance yet: columns come from the class's active materials, using the
                // same query as createGrid1 so both grids line up.
                novo = true;
                foreach (escoladom_material_turma em in mono.escoladom_materiais_turmas.Where(em => em.id_turma == id_turma && em.activo == true))
                {
                    tabela.Columns.Add(em.escoladom_material.nome, typeof(bool));
                }

                //preenche os dados das pessoas inscritas na tabela
                foreach (escoladom_inscrito i in mono.escoladom_inscritos.Where(i => i.id_turma == id_turma && i.data_fim == null))
                {
                    DataRow row = tabela.NewRow();
                    row.SetField("id", i.id);
                    row.SetField("nome", i.pessoa.sobrenome + " " + i.pessoa.nome);
                    // Every new row starts with presence and all materials unticked.
                    row.SetField("presenca", false);
                    foreach (escoladom_material_turma em in mono.escoladom_materiais_turmas.Where(em => em.id_turma == id_turma && em.activo == true))
                    {
                        row.SetField(em.escoladom_material.nome, false);
                    }
                    tabela.Rows.Add(row);
                }

            }

            return tabela;
        }


        private void createGrid1()
        {
            mono.Dispose();
            mono = new monoEntities();

            // Hidden id column; the save code reads it from each row to match the person.
            GridColumn id_col = new GridColumn();
            id_col.Caption = "id";
            id_col.FieldName = "id";
            id_col.VisibleIndex = 0;
            id_col.Visible = false;

            GridColumn nome_col = new GridColumn();
            nome_col.Caption = "nome";
            nome_col.FieldName = "nome";
            nome_col.VisibleIndex = 1;
            // Names cannot be edited; only presence and material cells can.
            nome_col.OptionsColumn.AllowEdit = false;

            GridColumn presenca_col = new GridColumn();
            presenca_col.Caption = "presenca";
            presenca_col.FieldName = "presenca";
            presenca_col.VisibleIndex = 2;
            presenca_col.OptionsColumn.AllowEdit = true;

            //Receber o numero de visitantes -> banded grid view
            BandedGridColumn nVisitantesBand = new BandedGridColumn();
            // First column of the visitor grid; the save code and
            // bandedGridView1_CellValueChanging treat column 0 as the visitor count and columns
            // from 1 on as materials.
            nVisitantesBand.Caption = "Número de Visitantes";
            nVisitantesBand.FieldName = "numeroVisitante";
            nVisitantesBand.VisibleIndex = 0;
            nVisitantesBand.OwnerBand = bandedGridView1.Bands[0];

            nVisitantesBand.OptionsColumn.AllowEdit = true;


            //Limpar a grid antes de preencher
            gridView1.Columns.Clear();
            gridView1.Columns.Add(id_col);
            gridView1.Columns.Add(nome_col);
            gridView1.Columns.Add(presenca_col);
            //banded grid
            bandedGridView1.Columns.Add(nVisitantesBand);
            dtVisitante.Columns.Add("numeroVisitante", typeof(int));

            // id, nome and presenca take visible indexes 0 to 2, so materials start at 3 in the
            // people grid and at y - 2 in the visitor grid. Example: the first material gets index
            // 3 there and 1 here, after numeroVisitante at 0.
            int y = 3;

            // Atribuir as colunas à grid
            // Caso seja em TRUE a grid já está preenchida
            if (mono.escoladom_presencas.Where(p => p.id_aula == id).Count() > 0)
            {
                // Criação de colunas com o material da turma
                foreach (int elem in mono.escoladom_material_presentes.Where(mp => mp.escoladom_presenca.id_aula == id).Select(mp => mp.id_material).Distinct())
                {
                    // First throws if the id has no material, ending the load with an exception.
                    escoladom_material material = mono.escoladom_materiais.Where(m => m.id == elem).First();
                    GridColumn material_col = new GridColumn();
                    BandedGridColumn material_visitante_col = new BandedGridColumn();

                    material_col.Caption = material.nome;
                    material_col.FieldName = material.nome;

                    material_visitante_col.Caption = material.nome;
                    material_visitante_col.FieldName = material.nome;


                    material_col.VisibleIndex = y;
                    material_visitante_col.VisibleIndex = y - 2;

                    material_col.OptionsColumn.AllowEdit = true;
                    material_visitante_col.OptionsColumn.AllowEdit = true;
                    material_visitante_col.OwnerBand = bandedGridView1.Bands[0];


                    gridView1.Columns.Add(material_col);
                    bandedGridView1.Columns.Add(material_visitante_col);

                    y += 1;

                    // Same name as the banded column's FieldName so the visitor grid binds this
                    // count to it.
                    dtVisitante.Columns.Add(material.nome, typeof(int));

                }

                // Recreated now so the row has the columns added above.
                rowVisitantes = dtVisitante.NewRow();
                // One stored record per visitor, so counting the lesson's records with no
                // registered person gives the visitor count.
                int numeroVi = mono.escoladom_presencas.Where(p => p.id_inscrito == null && p.id_aula == id).Count();

                rowVisitantes.SetField("numeroVisitante", numeroVi);

                foreach (int elem in mono.escoladom_material_presentes.Where(p => p.escoladom_presenca.id_aula == id).Select(p => p.id_material).Distinct())
                {
                    escoladom_material emt = mono.escoladom_materiais.Where(m => m.id == elem).First();

                    // Visitor count for this material: its material records whose attendance
                    // record has no registered person.
                    rowVisitantes.SetField(emt.nome, mono.escoladom_material_presentes.Where(m => m.escoladom_presenca.id_aula == id && m.escoladom_material.id == emt.id && m.escoladom_presenca.id_inscrito == null).Count());

                }



            }
            else
            {
                // percorrer os materiais de uma determinada turma que estejam activos
                foreach (escoladom_material_turma em in mono.escoladom_materiais_turmas.Where(em => em.id_turma == id_turma && em.activo == true))
                {
                    GridColumn presenca_material_col = new GridColumn();
                    BandedGridColumn presenca_material_visitante_col = new BandedGridColumn();
                    presenca_material_col.Caption = em.escoladom_material.nome;
                    presenca_material_col.FieldName = em.escoladom_material.nome;

                    presenca_material_visitante_col.Caption = em.escoladom_material.nome;
                    presenca_material_visitante_col.FieldName = em.escoladom_material.nome;


                    presenca_material_col.VisibleIndex = y;
                    presenca_material_visitante_col.VisibleIndex = y - 2;




                    presenca_material_col.OptionsColumn.AllowEdit = true;
                    presenca_material_visitante_col.OwnerBand = bandedGridView1.Bands[0];
                    presenca_material_visitante_col.OptionsColumn.AllowEdit = true;


                    gridView1.Columns.Add(presenca_material_col);
                    bandedGridView1.Columns.Add(presenca_material_visitante_col);

                    y = y + 1;

                    dtVisitante.Columns.Add(em.escoladom_material.nome, typeof(int));

                }

                // New lesson: the visitor row starts with zero visitors and zero for every
                // material.
                rowVisitantes = dtVisitante.NewRow();
                rowVisitantes["numeroVisitante"] = 0;
                //meter a 0 a linha dos visitantes -> banded gridview
                foreach (escoladom_material_turma em in mono.escoladom_materiais_turmas.Where(em => em.id_turma == id_turma && em.activo == true))
                {
                    rowVisitantes[em.escoladom_material.nome] = 0;

                }



            }



            gridView1.OptionsView.ShowGroupPanel = true;
            // The one visitor row; everything that reads the visitor grid uses row handle 0.
            dtVisitante.Rows.Add(rowVisitantes);
        }



        private void btGuardar_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {

                // Checks the database now, not the state at load. Existing records with novo false
                // means update; existing records with novo true, or none with novo false, means
                // the form's data no longer matches, so it closes.
                if (mono.escoladom_presencas.Where(p => p.id_aula == id).Count() > 0)
                {
                    if (!novo)
                    {
                        // Guarda os valores advindos da grid
                        for (int y = 0; y < gridView1.DataRowCount; y++)
                        {
                            // The hidden id column holds the enrolment id set by loadData.
                            int id_inscrito = (int)gridView1.GetRowCellValue(y, "id");
                            // First throws when no record matches; the exception is caught below
                            // and shown by mb.Erro.
                            escoladom_presenca presente = mono.escoladom_presencas.Where(p => p.id_inscrito == id_inscrito && p.id_aula == id).First();
                            presente.presenca = (bool)gridView1.GetRowCellValue(y, "presenca");

                            foreach (escoladom_material_presente emt in mono.escoladom_material_presentes.Where(p => p.escoladom_presenca.id == presente.id))
                            {
                                // A null value from the grid leaves the stored value for this
                                // material as it is.
                                if (gridView1.GetRowCellValue(y, emt.escoladom_material.nome) != null)
                                    emt.presente = (bool)gridView1.GetRowCellValue(y, emt.escoladom_material.nome);
                            }
                        }

                        //Faz a eliminação dos visitantes da base de dados. Para que não fiquem dados duplicados
                        foreach (escoladom_presenca pr in mono.escoladom_presencas.Where(p => p.id_aula == id && p.id_inscrito == null))
                            mono.DeleteObject(pr);

                        // Rebuilds visitor records from the visitor grid.
                        colocar_visitantes();

                        // Answering Yes marks the lesson as closed; the change is written by the
                        // SaveChanges call below.
                        if (MessageBox.Show("Pretende fechar a contagem da aula?", "Fechar contagem", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            mono.escoladom_aulas.Where(a => a.id == id).First().aberto = false;

                        mono.SaveChanges();
                        mb.GravadoSucesso();
                    }
                    else
                    {
                        MessageBox.Show("Problema ao gravar os dados. Os registos já foram inseridos desta aula já foram registados entretanto. A janela será fechada", "Problema ao gravar os dados", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        this.Close();
                    }
                }
                else
                {
                    // Percorre a grid para ir buscar os valores
                    if (novo)
                    {
                        //row dos alunos inscritos na turma
                        for (int y = 0; y < gridView1.DataRowCount; y++)
                        {
                            // Insert path: one attendance record per grid row, and under it one
                            // material record per material column.
                            int id_inscrito = (int)gridView1.GetRowCellValue(y, "id");
                            escoladom_presenca presente = new escoladom_presenca();
                            presente.presenca = (bool)gridView1.GetRowCellValue(y, "presenca");
                            presente.id_inscrito = id_inscrito;
                            presente.id_aula = id;
                            mono.AddToescoladom_presencas(presente);

                            // Columns from index 3 on are the material columns built by
                            // createGrid1.
                            for (int elem = 3; elem < gridView1.Columns.Count; elem++)
                            {
                                string nome_coluna = gridView1.Columns[elem].FieldName;
                                // Material id is looked up by the column's field name, which is
                                // the material name.
                                int id_material = mono.escoladom_materiais.Where(m => m.nome == nome_coluna).First().id;

                                escoladom_material_presente emp = new escoladom_material_presente();

                                emp.presente = (bool)gridView1.GetRowCellValue(y, nome_coluna);
                                emp.id_material = id_material;
                                // Linked through the navigation property, so the new attendance
                                // record's key is filled in when SaveChanges runs.
                                emp.escoladom_presenca = presente;
                                mono.AddToescoladom_material_presentes(emp);
                            }

                            // Saved after each person, so rows written before a failure stay in
                            // the database.
                            mono.SaveChanges();
                        }

                        // Visitors are stored only when the count cell has a value.
                        if (bandedGridView1.GetRowCellValue(0, "numeroVisitante") != null)
                        {

                            colocar_visitantes();
                        }

                        mono.SaveChanges();
                        mb.GravadoSucesso();
                        // The database now holds records, so the next save takes the update path.
                        novo = false;
                    }
                    else
                    {
                        MessageBox.Show("Problema ao gravar os dados. Os registos já foram inseridos desta aula já foram registados entretanto. A janela será fechada.", "Problema ao gravar os dados", MessageBoxButtons.OK, MessageBoxIcon.Question);
                        this.Close();
                    }
                }



            }
            catch (Exception ex)
            {
                mb.Erro(ex);
            }



        }

        private void colocar_visitantes()
        {
            // The cast needs an int in the count cell; dtVisitante types that column as int.
            int nVisitantes = (int)bandedGridView1.GetRowCellValue(0, "numeroVisitante");


            //Apagar todos os visitantes e colocar a quantidade colocada na grid

            foreach (escoladom_presenca pr in mono.escoladom_presencas.Where(p => p.id_aula == id && p.id_inscrito == null))
            {
                mono.DeleteObject(pr);
            }

            if (nVisitantes > 0)
            {
                escoladom_presenca pr = new escoladom_presenca();

                //Guardar os visitantes na base de dados
                for (int x = 0; x < nVisitantes; x++)
                {
                    pr = new escoladom_presenca();
                    pr.id_aula = id;
                    pr.id_inscrito = null;
                    pr.presenca = true;
                    mono.AddToescoladom_presencas(pr);

                }
                // Saving here lets pr, the last record added, get its database id before the
                // material records below refer to it.
                mono.SaveChanges();

                //Fazer o mesmo para o material
                for (int i = 1; i < bandedGridView1.Columns.Count; i++)
                {
                    string nome_coluna = bandedGridView1.Columns[i].FieldName;
                    // One record per visitor with the material: the count typed in its column.
                    for (int n = (int)bandedGridView1.GetRowCellValue(0, nome_coluna); n > 0; n--)
                    {
                        escoladom_material_presente emp = new escoladom_material_presente();
                        int id_material = mono.escoladom_materiais.Where(m => m.nome == nome_coluna).First().id;
                        emp.presente = true;
                        emp.id_presenca = pr.id;
                        emp.id_material = id_material;
                        mono.AddToescoladom_material_presentes(emp);
                    }
                }

            }


        }

       
        private void Presenças_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

            //Guarda os valores do material        
            var array = mono.escoladom_material_presentes.Where(mp => mp.escoladom_presenca.id_aula == id).Select(mp => mp.id_material).Distinct();
            // Reads stored records, so the summary shows what was last saved, not unsaved edits in
            // the grids.
            int nVisitantes = mono.escoladom_presencas.Where(p => p.id_aula == id && p.id_inscrito == null).Count();
            string valores = "Visitantes: " + nVisitantes.ToString() + "\n";
            string nomeEvalor;
            foreach (int elem in array)
            {
                // Visitor count for this material: records for the lesson whose attendance record
                // has no registered person.
                int contadorMaterial = mono.escoladom_material_presentes.Where(m => m.id_material == elem && m.escoladom_presenca.id_aula == id && m.escoladom_presenca.id_inscrito == null).Count();
                nomeEvalor = mono.escoladom_materiais.Where(p => p.id == elem).First().nome;


                // Each material adds a line "name: count" after the "Visitantes" line.
                valores = valores + nomeEvalor + ": ";
                valores = valores + contadorMaterial.ToString() + "\n"; ;

            }

            // RTF header with the class name and the lesson date in short date format. The link
            // prints gridControl1, so the preview is the people grid between this header and the
            // summary footer.
            printableComponentLink1.RtfReportHeader = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang2070{\\fonttbl{\\f0\\fnil\\fcharset0 Times New Roman;}}\\viewkind4\\uc1\\pard\\ul\\b\\f0\\fs40 Folha de presença da turma "
                                                      + mono.escoladom_turmas.Where(p => p.id == id_turma).First().nome + " da aula do dia: " + mono.escoladom_aulas.Where(a => a.id == id).First().data.ToShortDateString()
                                                      + "\n\n\\ulnone\\b0\\fs20\\par}";
            printableComponentLink1.RtfReportFooter = valores;

            printableComponentLink1.ShowPreview();

        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // Unticking presence also unticks every material column (index 3 on) in the same row.
            if (e.Column.Caption == "presenca" && (bool)e.Value == false)
            {


                for (int x = 3; x < gridView1.Columns.Count; x++)
                    gridView1.SetRowCellValue(e.RowHandle, gridView1.Columns[x], false);

            }

            // Visible indexes above 1 are presenca and the materials. A true value is set back to
            // false, with a warning, when the row's presence value is false.
            if (e.Column.VisibleIndex > 1)
            {
                if ((bool)e.Value == true)
                {
                    if ((bool)gridView1.GetRowCellValue(e.RowHandle, "presenca") == false)
                    {
                        gridView1.SetRowCellValue(e.RowHandle, e.Column, false);
                        MessageBox.Show("Não é possivel colocar o material presente sem a pessoa estar presente. Caso a pessoa esteja presente, coloque um visto na presença do aluno e em seguida o material", "Impossivel validar dados", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }

            }
        }

        private void bandedGridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            try
            {

                // Changing the visitor count lowers any material count above it to the new count.
                // Example: count set to 2 with a material at 5 turns that material to 2.
                if (e.Column.FieldName == "numeroVisitante")
                {
                    int valor = Convert.ToInt32(e.Value);

                    // Index 0 is the count itself, so the loop starts at 1.
                    for (int x = 1; x < bandedGridView1.VisibleColumns.Count; x++)
                    {
                        if ((int)bandedGridView1.GetRowCellValue(e.RowHandle, bandedGridView1.VisibleColumns[x]) > valor)
                        {
                            bandedGridView1.SetRowCellValue(e.RowHandle, bandedGridView1.VisibleColumns[x], valor);
                        }




                    }


                }
                else
                {
                    // Editing a material count caps it at the visitor count in column 0. Example:
                    // count 3 and input 5 store 3.
                    int valor = (int)bandedGridView1.GetRowCellValue(e.RowHandle, bandedGridView1.VisibleColumns[0]);
                    if (Convert.ToInt32(e.Value) > valor)
                        bandedGridView1.SetRowCellValue(e.RowHandle, e.Column, valor);

                }


            }
            catch (Exception ex)
            {
                //Percorre a grid para colocar tudo a zero
                for (int x = 0; x < bandedGridView1.VisibleColumns.Count; x++)
                {
                    // On any failure, such as text that Convert.ToInt32 cannot read, every cell of
                    // the visitor row is set to 0 before the warning.
                    bandedGridView1.SetRowCellValue(e.RowHandle, bandedGridView1.VisibleColumns[x], 0);
                }
                MessageBox.Show("Valores invalidos", "Valor invalido", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                mb.Erro(ex);
            }
        }
    }
}

/*
 * A Windows Forms user control that lists subgroups not flagged as deleted, each with a count of
 * its non-deleted products, and lets the user filter, add, edit and delete them. On load it
 * decides whether the tutorial button is visible, then fills the grid through Carregar, which
 * search and a successful delete call again. Double-click and Enter on the grid go through the
 * edit button, and Delete goes through the delete button, so mouse and keyboard hit the same
 * checks. Deleting only sets a flag, and only after more than one active subgroup exists and no
 * live product references the row.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Subgrupos
{
    public class uscSubgrupos : UserControl
    {
        private IContainer components = null;
        private Panel panel1;
        private Button btnExcluir;
        private Button btnEditar;
        private Button btnNovo;
        private Panel panel2;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtDescricao;
        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cObservacao;
        private DataGridViewTextBoxColumn cDataCadastro;
        private DataGridViewTextBoxColumn cProdutos;
        private DataGridViewCheckBoxColumn cAtivo;
        private Button btnTutorial;

        /// <summary>
        /// Optional host form; when it is set, its menu is hidden after an editor is opened or
        /// focused.
        /// </summary>
        public frmPrincipal frmP { get; set; }
        public uscSubgrupos()
        {
            InitializeComponent();
        }

        private void uscSubgrupos_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only when the current partner type is BELVABEX_ADM.
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.BELVABEX_ADM;
            Carregar();
        }

        /// <summary>
        /// Builds one query in which the product count is a correlated subquery per subgroup, adds
        /// the description filter if one is given, and binds the result to the grid.
        /// </summary>
        public void Carregar()
        {
            using (var con = Banco.Conexao())
            {
                var qry = con.Subgrupo
                    .Where(x => x.Excluido == false)
                    .Select(x => new
                    {
                        x.Id,
                        x.Descricao,
                        x.Obs,
                        x.Ativo,
                        x.DataCadastro,
                        Produtos = con.Produto.Where(y => y.SubgrupoId == x.Id && y.Excluido == false).Count()
                    });

                // Whitespace-only input counts as no filter, but non-blank input is used
                // untrimmed, so surrounding spaces become part of the search.
                if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
                {
                    var descricao = txtDescricao.Text.ToLower();
                    // Case-insensitive substring match, e.g. typing "Beb" matches "bebidas frias".
                    qry = qry.Where(x => x.Descricao.ToLower().Contains(descricao));
                }

                // ToList runs the query while the connection is still open, so the grid holds
                // plain objects after the connection is disposed.
                dgvLista.DataSource = qry.ToList();
                // Clears the highlight that binding puts on the first row, so nothing appears
                // selected after a reload.
                if (dgvLista.CurrentRow != null)
                    dgvLista.CurrentRow.Selected = false;
            }
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // An Id of 0 opens the editor for a new record.
            var frm = new frmSubgrupo(0);
            // Only one frmSubgrupo is allowed at a time: if one is already open, the new instance
            // is never shown, and the open one is looked up by the new instance's Name and
            // focused.
            if (Application.OpenForms.OfType<frmSubgrupo>().Count() > 0)
            {
                Application.OpenForms[frm.Name].MaximizeBox = true;
                Application.OpenForms[frm.Name].Focus();
            }
            else
            {
                frm.uscP = this;
                frm.Show();
            }
            if (frmP != null)
                frmP.AnimacaoMenu("Ocultar");
        }

        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A failed parse leaves Id at 0, which the check below rejects.
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var Id);
                if (Id > 0)
                {
                    var frm = new frmSubgrupo(Id);
                    // If an editor is already open it keeps the record it has, and the selected Id
                    // is not passed to it.
                    if (Application.OpenForms.OfType<frmSubgrupo>().Count() > 0)
                    {
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.uscP = this;
                        frm.Show();
                    }
                    if (frmP != null)
                        frmP.AnimacaoMenu("Ocultar");
                }
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var Id);
                if (Id > 0)
                {
                    // This runs first on its own connection, before the product check below.
                    if (VerificarExclusao())
                    {
                        using (var con = Banco.Conexao())
                        {
                            // Any non-deleted product that points at this subgroup blocks the
                            // deletion.
                            if (!con.Produto.Where(x => x.Excluido == false).Any(x => x.SubgrupoId == Id))
                            {
                                if (MessageBox.Show($"Tem certeza que deseja remover?",
                               "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    var sb = con.Subgrupo.FirstOrDefault(x => x.Id == Id);
                                    if (sb != null)
                                    {
                                        // The row stays in the table, and the Excluido filter in
                                        // Carregar hides it from then on.
                                        sb.Excluido = true;

                                        // The grid is reloaded only when the save reports at least
                                        // one written row.
                                        if (con.SaveChanges() > 0)
                                        {
                                            Carregar();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show($"Não é possível excluir Subgrupos com produtos vinculados.",
                               "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Counts all non-deleted active subgroups and allows the delete only when more than one
        /// exists, e.g. 2 allows it while 1 shows the warning and returns false.
        /// </summary>
        private bool VerificarExclusao()
        {
            using (var con = Banco.Conexao())
            {
               if(con.Subgrupo.Where(x => !x.Excluido && x.Ativo).ToList().Count > 1)
                    return true;
            }

            MessageBox.Show($"Não é possível excluir este subgrupo",
              "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return false;

        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            btnEditar.PerformClick();
        }

        private void dgvLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnEditar.PerformClick();
                // Keeps the Enter key from also reaching the grid's own key handling.
                e.SuppressKeyPress = true;
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                btnExcluir.PerformClick();
                e.SuppressKeyPress = true;
                return;
            }
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            Tutoriais.Executar("Subgrupo");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's DataPropertyName must match a property name projected in Carregar, and the
        /// column Name cId is what the edit and delete handlers read, so renaming either side
        /// breaks binding or lookup.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.btnTutorial = new Button();
            this.btnExcluir = new Button();
            this.btnEditar = new Button();
            this.btnNovo = new Button();
            this.panel2 = new Panel();
            this.btnPesquisar = new Button();
            this.label1 = new Label();
            this.txtDescricao = new TextBox();
            this.dgvLista = new DataGridView();
            this.cId = new DataGridViewTextBoxColumn();
            this.cDescricao = new DataGridViewTextBoxColumn();
            this.cObservacao = new DataGridViewTextBoxColumn();
            this.cDataCadastro = new DataGridViewTextBoxColumn();
            this.cProdutos = new DataGridViewTextBoxColumn();
            this.cAtivo = new DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dgvLista)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnTutorial);
            this.panel1.Controls.Add(this.btnExcluir);
            this.panel1.Controls.Add(this.btnEditar);
            this.panel1.Controls.Add(this.btnNovo);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 275);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(680, 30);
            this.panel1.TabIndex = 2;
            // 
            // btnTutorial
            // 
            this.btnTutorial.Dock = DockStyle.Left;
            this.btnTutorial.Image = Resources.Youtube_Animado;
            this.btnTutorial.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnTutorial.Location = new Point(0, 0);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.Padding = new Padding(5, 0, 5, 0);
            this.btnTutorial.Size = new Size(90, 28);
            this.btnTutorial.TabIndex = 4;
            this.btnTutorial.Tag = "3";
            this.btnTutorial.Text = "Tutorial";
            this.btnTutorial.TextAlign = ContentAlignment.MiddleRight;
            this.btnTutorial.UseVisualStyleBackColor = true;
            this.btnTutorial.Click += new EventHandler(this.btnTutorial_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Dock = DockStyle.Right;
            this.btnExcluir.Location = new Point(378, 0);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new Size(100, 28);
            this.btnExcluir.TabIndex = 2;
            this.btnExcluir.Tag = "3";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Dock = DockStyle.Right;
            this.btnEditar.Location = new Point(478, 0);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new Size(100, 28);
            this.btnEditar.TabIndex = 1;
            this.btnEditar.Tag = "2";
            this.btnEditar.Text = "Editar";
            this.btnEditar.UseVisualStyleBackColor = true;
            this.btnEditar.Click += new EventHandler(this.btnEditar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Dock = DockStyle.Right;
            this.btnNovo.Location = new Point(578, 0);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new Size(100, 28);
            this.btnNovo.TabIndex = 0;
            this.btnNovo.Tag = "1";
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnPesquisar);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtDescricao);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(680, 50);
            this.panel2.TabIndex = 4;
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Dock = DockStyle.Right;
            this.btnPesquisar.Image = Resources.Search32_1;
            this.btnPesquisar.Location = new Point(630, 0);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new Size(50, 50);
            this.btnPesquisar.TabIndex = 2;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new EventHandler(this.btnPesquisar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Descrição";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtDescricao.Location = new Point(10, 21);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new Size(614, 23);
            this.txtDescricao.TabIndex = 0;
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeColumns = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLista.BackgroundColor = Color.WhiteSmoke;
            this.dgvLista.BorderStyle = BorderStyle.None;
            this.dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvLista.ColumnHeadersHeight = 25;
            this.dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLista.Columns.AddRange(new DataGridViewColumn[] {
            this.cId,
            this.cDescricao,
            this.cObservacao,
            this.cDataCadastro,
            this.cProdutos,
            this.cAtivo});
            this.dgvLista.Dock = DockStyle.Fill;
            this.dgvLista.Location = new Point(0, 50);
            this.dgvLista.MultiSelect = false;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.ReadOnly = true;
            this.dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowTemplate.Height = 25;
            this.dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new Size(680, 225);
            this.dgvLista.TabIndex = 5;
            this.dgvLista.DoubleClick += new EventHandler(this.dgvLista_DoubleClick);
            this.dgvLista.KeyDown += new KeyEventHandler(this.dgvLista_KeyDown);
            // 
            // cId
            // 
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Width = 30;
            // 
            // cDescricao
            // 
            this.cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cDescricao.DataPropertyName = "Descricao";
            this.cDescricao.HeaderText = "Descrição";
            this.cDescricao.Name = "cDescricao";
            this.cDescricao.ReadOnly = true;
            this.cDescricao.Width = 83;
            // 
            // cObservacao
            // 
            this.cObservacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cObservacao.DataPropertyName = "Obs";
            this.cObservacao.HeaderText = "Observação";
            this.cObservacao.Name = "cObservacao";
            this.cObservacao.ReadOnly = true;
            // 
            // cDataCadastro
            // 
            this.cDataCadastro.DataPropertyName = "DataCadastro";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.cDataCadastro.DefaultCellStyle = dataGridViewCellStyle2;
            this.cDataCadastro.HeaderText = "Data de Cadastro";
            this.cDataCadastro.Name = "cDataCadastro";
            this.cDataCadastro.ReadOnly = true;
            this.cDataCadastro.Width = 120;
            // 
            // cProdutos
            // 
            this.cProdutos.DataPropertyName = "Produtos";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.cProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.cProdutos.HeaderText = "Produtos";
            this.cProdutos.Name = "cProdutos";
            this.cProdutos.ReadOnly = true;
            this.cProdutos.Width = 80;
            // 
            // cAtivo
            // 
            this.cAtivo.DataPropertyName = "Ativo";
            this.cAtivo.HeaderText = "Ativo";
            this.cAtivo.Name = "cAtivo";
            this.cAtivo.ReadOnly = true;
            this.cAtivo.Resizable = DataGridViewTriState.True;
            this.cAtivo.SortMode = DataGridViewColumnSortMode.Automatic;
            this.cAtivo.Width = 50;
            // 
            // uscSubgrupos
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "uscSubgrupos";
            this.Size = new Size(680, 305);
            this.Tag = "Subgrupos";
            this.Load += new EventHandler(this.uscSubgrupos_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.dgvLista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

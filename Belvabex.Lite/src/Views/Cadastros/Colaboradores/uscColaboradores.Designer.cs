using System;
using System.Drawing;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Colaboradores
{
    public partial class uscColaboradores
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            panel1 = new Panel();
            btnCracha = new Button();
            btnExcluir = new Button();
            btnEditar = new Button();
            btnNovo = new Button();
            dgvLista = new DataGridView();
            cId = new DataGridViewTextBoxColumn();
            cNome = new DataGridViewTextBoxColumn();
            cObservacao = new DataGridViewTextBoxColumn();
            cData = new DataGridViewTextBoxColumn();
            cHoras = new DataGridViewTextBoxColumn();
            cAtivo = new DataGridViewCheckBoxColumn();
            panel2 = new Panel();
            btnPesquisar = new Button();
            label1 = new Label();
            txtNome = new TextBox();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnCracha);
            panel1.Controls.Add(btnExcluir);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnNovo);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 275);
            panel1.Name = "panel1";
            panel1.Size = new Size(680, 30);
            panel1.TabIndex = 2;
            // 
            // btnCracha
            // 
            btnCracha.Dock = DockStyle.Right;
            btnCracha.Location = new Point(278, 0);
            btnCracha.Name = "btnCracha";
            btnCracha.Size = new Size(100, 28);
            btnCracha.TabIndex = 5;
            btnCracha.Tag = "3";
            btnCracha.Text = "Crachá";
            btnCracha.UseVisualStyleBackColor = true;
            btnCracha.Click += new EventHandler(btnCracha_Click);
            // 
            // btnExcluir
            // 
            btnExcluir.Dock = DockStyle.Right;
            btnExcluir.Location = new Point(378, 0);
            btnExcluir.Name = "btnExcluir";
            btnExcluir.Size = new Size(100, 28);
            btnExcluir.TabIndex = 2;
            btnExcluir.Tag = "3";
            btnExcluir.Text = "Excluir";
            btnExcluir.UseVisualStyleBackColor = true;
            btnExcluir.Click += new EventHandler(btnExcluir_Click);
            // 
            // btnEditar
            // 
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Location = new Point(478, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new Size(100, 28);
            btnEditar.TabIndex = 1;
            btnEditar.Tag = "2";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += new EventHandler(btnEditar_Click);
            // 
            // btnNovo
            // 
            btnNovo.Dock = DockStyle.Right;
            btnNovo.Location = new Point(578, 0);
            btnNovo.Name = "btnNovo";
            btnNovo.Size = new Size(100, 28);
            btnNovo.TabIndex = 0;
            btnNovo.Tag = "1";
            btnNovo.Text = "Novo";
            btnNovo.UseVisualStyleBackColor = true;
            btnNovo.Click += new EventHandler(btnNovo_Click);
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cNome, cObservacao, cData, cHoras, cAtivo });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Location = new Point(0, 50);
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new Size(680, 255);
            dgvLista.TabIndex = 3;
            dgvLista.DoubleClick += new EventHandler(dgvLista_DoubleClick);
            dgvLista.KeyDown += new KeyEventHandler(dgvLista_KeyDown);
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 30;
            // 
            // cNome
            // 
            cNome.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cNome.DataPropertyName = "Nome";
            cNome.HeaderText = "Nome";
            cNome.Name = "cNome";
            cNome.ReadOnly = true;
            cNome.Width = 65;
            // 
            // cObservacao
            // 
            cObservacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cObservacao.DataPropertyName = "Obs";
            cObservacao.HeaderText = "Observação";
            cObservacao.Name = "cObservacao";
            cObservacao.ReadOnly = true;
            // 
            // cData
            // 
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            cData.DefaultCellStyle = dataGridViewCellStyle2;
            cData.HeaderText = "Data de Cadastro";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 120;
            // 
            // cHoras
            // 
            cHoras.DataPropertyName = "Horas";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cHoras.DefaultCellStyle = dataGridViewCellStyle3;
            cHoras.HeaderText = "Horas";
            cHoras.Name = "cHoras";
            cHoras.ReadOnly = true;
            cHoras.Visible = false;
            cHoras.Width = 80;
            // 
            // cAtivo
            // 
            cAtivo.DataPropertyName = "Ativo";
            cAtivo.HeaderText = "Ativo";
            cAtivo.Name = "cAtivo";
            cAtivo.ReadOnly = true;
            cAtivo.Resizable = DataGridViewTriState.True;
            cAtivo.SortMode = DataGridViewColumnSortMode.Automatic;
            cAtivo.Width = 50;
            // 
            // panel2
            // 
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtNome);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(680, 50);
            panel2.TabIndex = 4;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Properties.Resources.Search32_1;
            btnPesquisar.Location = new Point(630, 0);
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 50);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += new EventHandler(btnPesquisar_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 3);
            label1.Name = "label1";
            label1.Size = new Size(40, 15);
            label1.TabIndex = 1;
            label1.Text = "Nome";
            // 
            // txtNome
            // 
            txtNome.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtNome.Location = new Point(10, 21);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(614, 23);
            txtNome.TabIndex = 0;
            // 
            // uscColaboradores
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(dgvLista);
            Controls.Add(panel2);
            Name = "uscColaboradores";
            Size = new Size(680, 305);
            Tag = "Colaboradores";
            Load += new EventHandler(uscColaboradores_Load);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private Button btnExcluir;
        private Button btnEditar;
        private Button btnNovo;
        private DataGridView dgvLista;
        private Panel panel2;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtNome;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cNome;
        private DataGridViewTextBoxColumn cObservacao;
        private DataGridViewTextBoxColumn cData;
        private DataGridViewTextBoxColumn cHoras;
        private DataGridViewCheckBoxColumn cAtivo;
        private Button btnCracha;
    }
}

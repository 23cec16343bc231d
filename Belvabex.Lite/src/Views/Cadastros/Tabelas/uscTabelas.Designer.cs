namespace Belvabex.Lite.Views.Cadastros.Tabelas
{
    partial class uscTabelas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            panel2 = new Panel();
            btnPesquisar = new Button();
            label1 = new Label();
            txtDescricao = new TextBox();
            dgvLista = new DataGridView();
            label2 = new Label();
            cmbLimite = new ComboBox();
            cCodigo = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cNacionalFederal = new DataGridViewTextBoxColumn();
            cImportadosFederal = new DataGridViewTextBoxColumn();
            cEstadual = new DataGridViewTextBoxColumn();
            cMunicipal = new DataGridViewTextBoxColumn();
            cVigenciaFim = new DataGridViewTextBoxColumn();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(label2);
            panel2.Controls.Add(cmbLimite);
            panel2.Controls.Add(btnPesquisar);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(txtDescricao);
            panel2.Dock = DockStyle.Top;
            panel2.Name = "panel2";
            panel2.Size = new Size(760, 50);
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = DockStyle.Right;
            btnPesquisar.Image = Lite.Properties.Resources.Search32_1;
            btnPesquisar.Name = "btnPesquisar";
            btnPesquisar.Size = new Size(50, 50);
            btnPesquisar.TabIndex = 2;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(10, 3);
            label1.Name = "label1";
            label1.Text = "NCM ou descrição";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new Point(624, 3);
            label2.Name = "label2";
            label2.Text = "Limite";
            // 
            // cmbLimite
            // 
            cmbLimite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cmbLimite.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLimite.Items.AddRange(new object[] { "Todos", "100", "500", "1000" });
            cmbLimite.Location = new Point(624, 21);
            cmbLimite.Name = "cmbLimite";
            cmbLimite.Size = new Size(80, 23);
            cmbLimite.TabIndex = 3;
            // 
            // txtDescricao
            // 
            txtDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtDescricao.Location = new Point(10, 21);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.Size = new Size(608, 23);
            txtDescricao.TabIndex = 0;
            txtDescricao.KeyDown += txtDescricao_KeyDown;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.AutoGenerateColumns = false;
            dgvLista.BackgroundColor = Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cCodigo, cDescricao, cNacionalFederal, cImportadosFederal, cEstadual, cMunicipal, cVigenciaFim });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.MultiSelect = false;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.TabIndex = 1;
            // 
            // cCodigo
            // 
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "NCM";
            cCodigo.Name = "cCodigo";
            cCodigo.Width = 90;
            // 
            // cDescricao
            // 
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            // 
            // cNacionalFederal
            // 
            cNacionalFederal.DataPropertyName = "NacionalFederal";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            cNacionalFederal.DefaultCellStyle = dataGridViewCellStyle2;
            cNacionalFederal.HeaderText = "Federal nacional";
            cNacionalFederal.Name = "cNacionalFederal";
            cNacionalFederal.Width = 90;
            // 
            // cImportadosFederal
            // 
            cImportadosFederal.DataPropertyName = "ImportadosFederal";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            cImportadosFederal.DefaultCellStyle = dataGridViewCellStyle3;
            cImportadosFederal.HeaderText = "Federal importado";
            cImportadosFederal.Name = "cImportadosFederal";
            cImportadosFederal.Width = 90;
            // 
            // cEstadual
            // 
            cEstadual.DataPropertyName = "Estadual";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            cEstadual.DefaultCellStyle = dataGridViewCellStyle4;
            cEstadual.HeaderText = "Estadual";
            cEstadual.Name = "cEstadual";
            cEstadual.Width = 80;
            // 
            // cMunicipal
            // 
            cMunicipal.DataPropertyName = "Municipal";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            cMunicipal.DefaultCellStyle = dataGridViewCellStyle5;
            cMunicipal.HeaderText = "Municipal";
            cMunicipal.Name = "cMunicipal";
            cMunicipal.Width = 80;
            // 
            // cVigenciaFim
            // 
            cVigenciaFim.DataPropertyName = "VigenciaFim";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            cVigenciaFim.DefaultCellStyle = dataGridViewCellStyle6;
            cVigenciaFim.HeaderText = "Vigência";
            cVigenciaFim.Name = "cVigenciaFim";
            cVigenciaFim.Width = 90;
            // 
            // uscTabelas
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panel2);
            Name = "uscTabelas";
            Size = new Size(760, 320);
            Tag = "Tabela IBPT";
            Load += uscTabelas_Load;
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Label label2;
        private ComboBox cmbLimite;
        private Panel panel2;
        private Button btnPesquisar;
        private Label label1;
        private TextBox txtDescricao;
        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cNacionalFederal;
        private DataGridViewTextBoxColumn cImportadosFederal;
        private DataGridViewTextBoxColumn cEstadual;
        private DataGridViewTextBoxColumn cMunicipal;
        private DataGridViewTextBoxColumn cVigenciaFim;
    }
}

namespace Belvabex.Lite.Views.Cadastros.Colaboradores
{
    partial class frmColaborador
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            panMenu = new Panel();
            btnSalvar = new Button();
            panel1 = new Panel();
            label1 = new Label();
            txtCodigo = new TextBox();
            label2 = new Label();
            txtDataCadastro = new TextBox();
            ckbAtivo = new CheckBox();
            label3 = new Label();
            txtNome = new TextBox();
            label4 = new Label();
            txtSobrenome = new TextBox();
            label5 = new Label();
            txtOcupacao = new TextBox();
            label6 = new Label();
            txtCPF = new TextBox();
            label7 = new Label();
            dtpDataIngresso = new DateTimePicker();
            label8 = new Label();
            txtChave = new TextBox();
            label9 = new Label();
            txtRemuneracao = new TextBox();
            label10 = new Label();
            txtHoraExtra = new TextBox();
            label11 = new Label();
            txtHorasContratadas = new TextBox();
            label12 = new Label();
            pcbFoto = new PictureBox();
            btnFoto = new Button();
            btnFotoRemover = new Button();
            label13 = new Label();
            dgvHorarios = new DataGridView();
            cDia = new DataGridViewTextBoxColumn();
            cEntrada1 = new DataGridViewTextBoxColumn();
            cSaida1 = new DataGridViewTextBoxColumn();
            cEntrada2 = new DataGridViewTextBoxColumn();
            cSaida2 = new DataGridViewTextBoxColumn();
            label14 = new Label();
            txtObs = new TextBox();
            panMenu.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbFoto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvHorarios).BeginInit();
            SuspendLayout();
            // 
            // panMenu
            // 
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnSalvar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Name = "panMenu";
            panMenu.Size = new Size(630, 30);
            panMenu.TabIndex = 1;
            // 
            // btnSalvar
            // 
            btnSalvar.Dock = DockStyle.Right;
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(100, 28);
            btnSalvar.TabIndex = 0;
            btnSalvar.Tag = "4";
            btnSalvar.Text = "Salvar";
            btnSalvar.UseVisualStyleBackColor = true;
            btnSalvar.Click += btnSalvar_Click;
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txtCodigo);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(txtDataCadastro);
            panel1.Controls.Add(ckbAtivo);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(txtNome);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(txtSobrenome);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(txtOcupacao);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(txtCPF);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(dtpDataIngresso);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(txtChave);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(txtRemuneracao);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(txtHoraExtra);
            panel1.Controls.Add(label11);
            panel1.Controls.Add(txtHorasContratadas);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(pcbFoto);
            panel1.Controls.Add(btnFoto);
            panel1.Controls.Add(btnFotoRemover);
            panel1.Controls.Add(label13);
            panel1.Controls.Add(dgvHorarios);
            panel1.Controls.Add(label14);
            panel1.Controls.Add(txtObs);
            panel1.Dock = DockStyle.Fill;
            panel1.Name = "panel1";
            panel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(13, 8);
            label1.Name = "label1";
            label1.Text = "Código";
            // 
            // txtCodigo
            // 
            txtCodigo.Location = new Point(13, 26);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.Size = new Size(80, 23);
            txtCodigo.ReadOnly = true;
            txtCodigo.TabStop = false;
            txtCodigo.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(100, 8);
            label2.Name = "label2";
            label2.Text = "Data de cadastro";
            // 
            // txtDataCadastro
            // 
            txtDataCadastro.Location = new Point(100, 26);
            txtDataCadastro.Name = "txtDataCadastro";
            txtDataCadastro.Size = new Size(130, 23);
            txtDataCadastro.ReadOnly = true;
            txtDataCadastro.TabStop = false;
            txtDataCadastro.TabIndex = 1;
            // 
            // ckbAtivo
            // 
            ckbAtivo.AutoSize = true;
            ckbAtivo.Location = new Point(250, 28);
            ckbAtivo.Name = "ckbAtivo";
            ckbAtivo.Text = "Ativo";
            ckbAtivo.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(13, 56);
            label3.Name = "label3";
            label3.Text = "Nome";
            // 
            // txtNome
            // 
            txtNome.Location = new Point(13, 74);
            txtNome.Name = "txtNome";
            txtNome.Size = new Size(200, 23);
            txtNome.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(220, 56);
            label4.Name = "label4";
            label4.Text = "Sobrenome";
            // 
            // txtSobrenome
            // 
            txtSobrenome.Location = new Point(220, 74);
            txtSobrenome.Name = "txtSobrenome";
            txtSobrenome.Size = new Size(230, 23);
            txtSobrenome.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(13, 104);
            label5.Name = "label5";
            label5.Text = "Ocupação";
            // 
            // txtOcupacao
            // 
            txtOcupacao.Location = new Point(13, 122);
            txtOcupacao.Name = "txtOcupacao";
            txtOcupacao.Size = new Size(200, 23);
            txtOcupacao.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(220, 104);
            label6.Name = "label6";
            label6.Text = "CPF";
            // 
            // txtCPF
            // 
            txtCPF.Location = new Point(220, 122);
            txtCPF.Name = "txtCPF";
            txtCPF.Size = new Size(120, 23);
            txtCPF.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(347, 104);
            label7.Name = "label7";
            label7.Text = "Data de ingresso";
            // 
            // dtpDataIngresso
            // 
            dtpDataIngresso.Location = new Point(347, 122);
            dtpDataIngresso.Name = "dtpDataIngresso";
            dtpDataIngresso.Size = new Size(103, 23);
            dtpDataIngresso.Format = DateTimePickerFormat.Short;
            dtpDataIngresso.ShowCheckBox = true;
            dtpDataIngresso.TabIndex = 7;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(13, 152);
            label8.Name = "label8";
            label8.Text = "Chave (crachá)";
            // 
            // txtChave
            // 
            txtChave.Location = new Point(13, 170);
            txtChave.Name = "txtChave";
            txtChave.Size = new Size(200, 23);
            txtChave.TabIndex = 8;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(220, 152);
            label9.Name = "label9";
            label9.Text = "Remuneração";
            // 
            // txtRemuneracao
            // 
            txtRemuneracao.Location = new Point(220, 170);
            txtRemuneracao.Name = "txtRemuneracao";
            txtRemuneracao.Size = new Size(70, 23);
            txtRemuneracao.TextAlign = HorizontalAlignment.Right;
            txtRemuneracao.TabIndex = 9;
            txtRemuneracao.TextChanged += duasDecimais_TextChanged;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(297, 152);
            label10.Name = "label10";
            label10.Text = "Hora extra";
            // 
            // txtHoraExtra
            // 
            txtHoraExtra.Location = new Point(297, 170);
            txtHoraExtra.Name = "txtHoraExtra";
            txtHoraExtra.Size = new Size(70, 23);
            txtHoraExtra.TextAlign = HorizontalAlignment.Right;
            txtHoraExtra.TabIndex = 10;
            txtHoraExtra.TextChanged += duasDecimais_TextChanged;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(374, 152);
            label11.Name = "label11";
            label11.Text = "Horas/mês";
            // 
            // txtHorasContratadas
            // 
            txtHorasContratadas.Location = new Point(374, 170);
            txtHorasContratadas.Name = "txtHorasContratadas";
            txtHorasContratadas.Size = new Size(76, 23);
            txtHorasContratadas.TextAlign = HorizontalAlignment.Right;
            txtHorasContratadas.TabIndex = 11;
            txtHorasContratadas.TextChanged += duasDecimais_TextChanged;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(470, 8);
            label12.Name = "label12";
            label12.Text = "Foto";
            // 
            // pcbFoto
            // 
            pcbFoto.Location = new Point(470, 26);
            pcbFoto.Name = "pcbFoto";
            pcbFoto.Size = new Size(150, 150);
            pcbFoto.BorderStyle = BorderStyle.FixedSingle;
            pcbFoto.SizeMode = PictureBoxSizeMode.Zoom;
            pcbFoto.TabIndex = 12;
            // 
            // btnFoto
            // 
            btnFoto.Location = new Point(470, 180);
            btnFoto.Name = "btnFoto";
            btnFoto.Size = new Size(74, 23);
            btnFoto.Text = "Selecionar";
            btnFoto.UseVisualStyleBackColor = true;
            btnFoto.TabIndex = 13;
            btnFoto.Click += btnFoto_Click;
            // 
            // btnFotoRemover
            // 
            btnFotoRemover.Location = new Point(546, 180);
            btnFotoRemover.Name = "btnFotoRemover";
            btnFotoRemover.Size = new Size(74, 23);
            btnFotoRemover.Text = "Remover";
            btnFotoRemover.UseVisualStyleBackColor = true;
            btnFotoRemover.TabIndex = 14;
            btnFotoRemover.Click += btnFotoRemover_Click;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(13, 210);
            label13.Name = "label13";
            label13.Text = "Horários";
            // 
            // dgvHorarios
            // 
            dgvHorarios.Location = new Point(13, 228);
            dgvHorarios.Name = "dgvHorarios";
            dgvHorarios.Size = new Size(607, 200);
            dgvHorarios.AllowUserToAddRows = false;
            dgvHorarios.AllowUserToDeleteRows = false;
            dgvHorarios.AllowUserToResizeRows = false;
            dgvHorarios.BackgroundColor = Color.WhiteSmoke;
            dgvHorarios.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvHorarios.RowHeadersVisible = false;
            dgvHorarios.Columns.AddRange(new DataGridViewColumn[] { cDia, cEntrada1, cSaida1, cEntrada2, cSaida2 });
            dgvHorarios.TabIndex = 15;
            // 
            // cDia
            // 
            cDia.HeaderText = "Dia";
            cDia.Name = "cDia";
            cDia.Width = 100;
            cDia.ReadOnly = true;
            // 
            // cEntrada1
            // 
            cEntrada1.HeaderText = "Entrada";
            cEntrada1.Name = "cEntrada1";
            cEntrada1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cSaida1
            // 
            cSaida1.HeaderText = "Saída";
            cSaida1.Name = "cSaida1";
            cSaida1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cEntrada2
            // 
            cEntrada2.HeaderText = "Entrada";
            cEntrada2.Name = "cEntrada2";
            cEntrada2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cSaida2
            // 
            cSaida2.HeaderText = "Saída";
            cSaida2.Name = "cSaida2";
            cSaida2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(13, 430);
            label14.Name = "label14";
            label14.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Location = new Point(13, 448);
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(607, 60);
            txtObs.Multiline = true;
            txtObs.TabIndex = 16;
            // 
            // frmColaborador
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(640, 560);
            Controls.Add(panel1);
            Controls.Add(panMenu);
            Name = "frmColaborador";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Colaborador";
            Load += frmColaborador_Load;
            panMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbFoto).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvHorarios).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenu;
        private Button btnSalvar;
        private Panel panel1;
        private Label label1;
        private TextBox txtCodigo;
        private Label label2;
        private TextBox txtDataCadastro;
        private CheckBox ckbAtivo;
        private Label label3;
        private TextBox txtNome;
        private Label label4;
        private TextBox txtSobrenome;
        private Label label5;
        private TextBox txtOcupacao;
        private Label label6;
        private TextBox txtCPF;
        private Label label7;
        private DateTimePicker dtpDataIngresso;
        private Label label8;
        private TextBox txtChave;
        private Label label9;
        private TextBox txtRemuneracao;
        private Label label10;
        private TextBox txtHoraExtra;
        private Label label11;
        private TextBox txtHorasContratadas;
        private Label label12;
        private PictureBox pcbFoto;
        private Button btnFoto;
        private Button btnFotoRemover;
        private Label label13;
        private DataGridView dgvHorarios;
        private DataGridViewTextBoxColumn cDia;
        private DataGridViewTextBoxColumn cEntrada1;
        private DataGridViewTextBoxColumn cSaida1;
        private DataGridViewTextBoxColumn cEntrada2;
        private DataGridViewTextBoxColumn cSaida2;
        private Label label14;
        private TextBox txtObs;
    }
}

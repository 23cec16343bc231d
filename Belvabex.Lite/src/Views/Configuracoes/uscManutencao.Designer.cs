namespace Belvabex.Lite.Views.Configuracoes
{
    partial class uscManutencao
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

        private void InitializeComponent()
        {
            this.flpPrincipal = new System.Windows.Forms.FlowLayoutPanel();
            this.gpbContagem = new System.Windows.Forms.GroupBox();
            this.ckbModoSeguro = new System.Windows.Forms.CheckBox();
            this.pgbContagem = new System.Windows.Forms.ProgressBar();
            this.panMenuContagem = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.btnContagemIniciar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbEstoque = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pgbContagemCustos = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCustosCancelar = new System.Windows.Forms.Button();
            this.btnCustoIniciar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbEstoqueCustos = new System.Windows.Forms.ComboBox();
            this.bgwContagem = new System.ComponentModel.BackgroundWorker();
            this.flpPrincipal.SuspendLayout();
            this.gpbContagem.SuspendLayout();
            this.panMenuContagem.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpPrincipal
            // 
            this.flpPrincipal.Controls.Add(this.gpbContagem);
            this.flpPrincipal.Controls.Add(this.groupBox1);
            this.flpPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPrincipal.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpPrincipal.Location = new System.Drawing.Point(0, 0);
            this.flpPrincipal.Name = "flpPrincipal";
            this.flpPrincipal.Padding = new System.Windows.Forms.Padding(5);
            this.flpPrincipal.Size = new System.Drawing.Size(684, 409);
            this.flpPrincipal.TabIndex = 0;
            // 
            // gpbContagem
            // 
            this.gpbContagem.Controls.Add(this.ckbModoSeguro);
            this.gpbContagem.Controls.Add(this.pgbContagem);
            this.gpbContagem.Controls.Add(this.panMenuContagem);
            this.gpbContagem.Controls.Add(this.label7);
            this.gpbContagem.Controls.Add(this.cmbEstoque);
            this.gpbContagem.Location = new System.Drawing.Point(8, 8);
            this.gpbContagem.Name = "gpbContagem";
            this.gpbContagem.Size = new System.Drawing.Size(315, 120);
            this.gpbContagem.TabIndex = 0;
            this.gpbContagem.TabStop = false;
            this.gpbContagem.Text = "Recontagem de estoque";
            // 
            // ckbModoSeguro
            // 
            this.ckbModoSeguro.AutoSize = true;
            this.ckbModoSeguro.Checked = true;
            this.ckbModoSeguro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbModoSeguro.Location = new System.Drawing.Point(6, 64);
            this.ckbModoSeguro.Name = "ckbModoSeguro";
            this.ckbModoSeguro.Size = new System.Drawing.Size(97, 19);
            this.ckbModoSeguro.TabIndex = 19;
            this.ckbModoSeguro.Text = "Modo seguro";
            this.ckbModoSeguro.UseVisualStyleBackColor = true;
            // 
            // pgbContagem
            // 
            this.pgbContagem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbContagem.Location = new System.Drawing.Point(3, 89);
            this.pgbContagem.Name = "pgbContagem";
            this.pgbContagem.Size = new System.Drawing.Size(309, 3);
            this.pgbContagem.TabIndex = 18;
            this.pgbContagem.Visible = false;
            // 
            // panMenuContagem
            // 
            this.panMenuContagem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMenuContagem.Controls.Add(this.btnCancelar);
            this.panMenuContagem.Controls.Add(this.btnContagemIniciar);
            this.panMenuContagem.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panMenuContagem.Location = new System.Drawing.Point(3, 92);
            this.panMenuContagem.Name = "panMenuContagem";
            this.panMenuContagem.Size = new System.Drawing.Size(309, 25);
            this.panMenuContagem.TabIndex = 17;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Location = new System.Drawing.Point(107, 0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 23);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Tag = "3";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnContagemIniciar
            // 
            this.btnContagemIniciar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnContagemIniciar.Location = new System.Drawing.Point(207, 0);
            this.btnContagemIniciar.Name = "btnContagemIniciar";
            this.btnContagemIniciar.Size = new System.Drawing.Size(100, 23);
            this.btnContagemIniciar.TabIndex = 3;
            this.btnContagemIniciar.Tag = "3";
            this.btnContagemIniciar.Text = "Iniciar";
            this.btnContagemIniciar.UseVisualStyleBackColor = true;
            this.btnContagemIniciar.Click += new System.EventHandler(this.btnContagemIniciar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 15);
            this.label7.TabIndex = 16;
            this.label7.Text = "Estoque";
            // 
            // cmbEstoque
            // 
            this.cmbEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstoque.FormattingEnabled = true;
            this.cmbEstoque.Location = new System.Drawing.Point(6, 35);
            this.cmbEstoque.Name = "cmbEstoque";
            this.cmbEstoque.Size = new System.Drawing.Size(300, 23);
            this.cmbEstoque.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pgbContagemCustos);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbEstoqueCustos);
            this.groupBox1.Location = new System.Drawing.Point(8, 134);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 120);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Recalculo de custos";
            // 
            // pgbContagemCustos
            // 
            this.pgbContagemCustos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbContagemCustos.Location = new System.Drawing.Point(3, 89);
            this.pgbContagemCustos.Name = "pgbContagemCustos";
            this.pgbContagemCustos.Size = new System.Drawing.Size(309, 3);
            this.pgbContagemCustos.TabIndex = 18;
            this.pgbContagemCustos.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnCustosCancelar);
            this.panel1.Controls.Add(this.btnCustoIniciar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(309, 25);
            this.panel1.TabIndex = 17;
            // 
            // btnCustosCancelar
            // 
            this.btnCustosCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCustosCancelar.Location = new System.Drawing.Point(107, 0);
            this.btnCustosCancelar.Name = "btnCustosCancelar";
            this.btnCustosCancelar.Size = new System.Drawing.Size(100, 23);
            this.btnCustosCancelar.TabIndex = 4;
            this.btnCustosCancelar.Tag = "3";
            this.btnCustosCancelar.Text = "Cancelar";
            this.btnCustosCancelar.UseVisualStyleBackColor = true;
            this.btnCustosCancelar.Click += new System.EventHandler(this.btnCustosCancelar_Click);
            // 
            // btnCustoIniciar
            // 
            this.btnCustoIniciar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCustoIniciar.Location = new System.Drawing.Point(207, 0);
            this.btnCustoIniciar.Name = "btnCustoIniciar";
            this.btnCustoIniciar.Size = new System.Drawing.Size(100, 23);
            this.btnCustoIniciar.TabIndex = 3;
            this.btnCustoIniciar.Tag = "3";
            this.btnCustoIniciar.Text = "Iniciar";
            this.btnCustoIniciar.UseVisualStyleBackColor = true;
            this.btnCustoIniciar.Click += new System.EventHandler(this.btnCustoIniciar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 16;
            this.label1.Text = "Estoque";
            // 
            // cmbEstoqueCustos
            // 
            this.cmbEstoqueCustos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstoqueCustos.FormattingEnabled = true;
            this.cmbEstoqueCustos.Location = new System.Drawing.Point(6, 35);
            this.cmbEstoqueCustos.Name = "cmbEstoqueCustos";
            this.cmbEstoqueCustos.Size = new System.Drawing.Size(300, 23);
            this.cmbEstoqueCustos.TabIndex = 15;
            // 
            // bgwContagem
            // 
            this.bgwContagem.WorkerReportsProgress = true;
            this.bgwContagem.WorkerSupportsCancellation = true;
            this.bgwContagem.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwContagem_DoWork);
            this.bgwContagem.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwContagem_ProgressChanged);
            this.bgwContagem.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwContagem_RunWorkerCompleted);
            // 
            // uscManutencao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flpPrincipal);
            this.Name = "uscManutencao";
            this.Size = new System.Drawing.Size(684, 409);
            this.Load += new System.EventHandler(this.uscManutencao_Load);
            this.flpPrincipal.ResumeLayout(false);
            this.gpbContagem.ResumeLayout(false);
            this.gpbContagem.PerformLayout();
            this.panMenuContagem.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpPrincipal;
        private System.Windows.Forms.GroupBox gpbContagem;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbEstoque;
        private System.Windows.Forms.Panel panMenuContagem;
        private System.Windows.Forms.Button btnContagemIniciar;
        private System.Windows.Forms.ProgressBar pgbContagem;
        private System.ComponentModel.BackgroundWorker bgwContagem;
        private System.Windows.Forms.CheckBox ckbModoSeguro;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ProgressBar pgbContagemCustos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCustosCancelar;
        private System.Windows.Forms.Button btnCustoIniciar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbEstoqueCustos;
    }
}

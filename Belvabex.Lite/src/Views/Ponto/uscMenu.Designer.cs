namespace Belvabex.Lite.Views.Ponto
{
    partial class uscMenu
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flpMenu;
        private System.Windows.Forms.Button btnRegistroPonto;
        private System.Windows.Forms.Button btnPontos;
        private System.Windows.Forms.Button btnColaboradores;
        private System.Windows.Forms.Button btnCracha;
        private System.Windows.Forms.Button btnFeriados;
        private System.Windows.Forms.Button btnRelatorioHoras;
        private System.Windows.Forms.Button btnUsuarios;
        private System.Windows.Forms.Button btnEmpresa;
        private System.Windows.Forms.Button btnConfigSistema;
        private System.Windows.Forms.Button btnConfigBanco;
        private System.Windows.Forms.Button btnConfigBackup;
        private System.Windows.Forms.Button btnBackup;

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
            flpMenu = new System.Windows.Forms.FlowLayoutPanel();
            btnRegistroPonto = new System.Windows.Forms.Button();
            btnPontos = new System.Windows.Forms.Button();
            btnColaboradores = new System.Windows.Forms.Button();
            btnCracha = new System.Windows.Forms.Button();
            btnFeriados = new System.Windows.Forms.Button();
            btnRelatorioHoras = new System.Windows.Forms.Button();
            btnUsuarios = new System.Windows.Forms.Button();
            btnEmpresa = new System.Windows.Forms.Button();
            btnConfigSistema = new System.Windows.Forms.Button();
            btnConfigBanco = new System.Windows.Forms.Button();
            btnConfigBackup = new System.Windows.Forms.Button();
            btnBackup = new System.Windows.Forms.Button();
            flpMenu.SuspendLayout();
            SuspendLayout();
            // 
            // flpMenu
            // 
            flpMenu.AutoScroll = true;
            flpMenu.Controls.Add(btnRegistroPonto);
            flpMenu.Controls.Add(btnPontos);
            flpMenu.Controls.Add(btnColaboradores);
            flpMenu.Controls.Add(btnCracha);
            flpMenu.Controls.Add(btnFeriados);
            flpMenu.Controls.Add(btnRelatorioHoras);
            flpMenu.Controls.Add(btnUsuarios);
            flpMenu.Controls.Add(btnEmpresa);
            flpMenu.Controls.Add(btnConfigSistema);
            flpMenu.Controls.Add(btnConfigBanco);
            flpMenu.Controls.Add(btnConfigBackup);
            flpMenu.Controls.Add(btnBackup);
            flpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            flpMenu.Location = new System.Drawing.Point(0, 0);
            flpMenu.Name = "flpMenu";
            flpMenu.Padding = new System.Windows.Forms.Padding(10);
            flpMenu.Size = new System.Drawing.Size(800, 500);
            flpMenu.TabIndex = 0;
            // 
            // btnRegistroPonto
            // 
            btnRegistroPonto.BackColor = System.Drawing.Color.White;
            btnRegistroPonto.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnRegistroPonto.Margin = new System.Windows.Forms.Padding(8);
            btnRegistroPonto.Name = "btnRegistroPonto";
            btnRegistroPonto.Size = new System.Drawing.Size(170, 90);
            btnRegistroPonto.TabIndex = 0;
            btnRegistroPonto.Text = "Registrar Ponto";
            btnRegistroPonto.UseVisualStyleBackColor = false;
            btnRegistroPonto.Click += new System.EventHandler(btnRegistroPonto_Click);
            // 
            // btnPontos
            // 
            btnPontos.BackColor = System.Drawing.Color.White;
            btnPontos.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnPontos.Margin = new System.Windows.Forms.Padding(8);
            btnPontos.Name = "btnPontos";
            btnPontos.Size = new System.Drawing.Size(170, 90);
            btnPontos.TabIndex = 1;
            btnPontos.Text = "Pontos";
            btnPontos.UseVisualStyleBackColor = false;
            btnPontos.Click += new System.EventHandler(btnPontos_Click);
            // 
            // btnColaboradores
            // 
            btnColaboradores.BackColor = System.Drawing.Color.White;
            btnColaboradores.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnColaboradores.Margin = new System.Windows.Forms.Padding(8);
            btnColaboradores.Name = "btnColaboradores";
            btnColaboradores.Size = new System.Drawing.Size(170, 90);
            btnColaboradores.TabIndex = 2;
            btnColaboradores.Text = "Colaboradores";
            btnColaboradores.UseVisualStyleBackColor = false;
            btnColaboradores.Click += new System.EventHandler(btnColaboradores_Click);
            // 
            // btnCracha
            // 
            btnCracha.BackColor = System.Drawing.Color.White;
            btnCracha.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnCracha.Margin = new System.Windows.Forms.Padding(8);
            btnCracha.Name = "btnCracha";
            btnCracha.Size = new System.Drawing.Size(170, 90);
            btnCracha.TabIndex = 3;
            btnCracha.Text = "Crachá";
            btnCracha.UseVisualStyleBackColor = false;
            btnCracha.Click += new System.EventHandler(btnCracha_Click);
            // 
            // btnFeriados
            // 
            btnFeriados.BackColor = System.Drawing.Color.White;
            btnFeriados.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnFeriados.Margin = new System.Windows.Forms.Padding(8);
            btnFeriados.Name = "btnFeriados";
            btnFeriados.Size = new System.Drawing.Size(170, 90);
            btnFeriados.TabIndex = 4;
            btnFeriados.Text = "Feriados";
            btnFeriados.UseVisualStyleBackColor = false;
            btnFeriados.Click += new System.EventHandler(btnFeriados_Click);
            // 
            // btnRelatorioHoras
            // 
            btnRelatorioHoras.BackColor = System.Drawing.Color.White;
            btnRelatorioHoras.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnRelatorioHoras.Margin = new System.Windows.Forms.Padding(8);
            btnRelatorioHoras.Name = "btnRelatorioHoras";
            btnRelatorioHoras.Size = new System.Drawing.Size(170, 90);
            btnRelatorioHoras.TabIndex = 5;
            btnRelatorioHoras.Text = "Relatório de Horas";
            btnRelatorioHoras.UseVisualStyleBackColor = false;
            btnRelatorioHoras.Click += new System.EventHandler(btnRelatorioHoras_Click);
            // 
            // btnUsuarios
            // 
            btnUsuarios.BackColor = System.Drawing.Color.White;
            btnUsuarios.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnUsuarios.Margin = new System.Windows.Forms.Padding(8);
            btnUsuarios.Name = "btnUsuarios";
            btnUsuarios.Size = new System.Drawing.Size(170, 90);
            btnUsuarios.TabIndex = 6;
            btnUsuarios.Text = "Usuários";
            btnUsuarios.UseVisualStyleBackColor = false;
            btnUsuarios.Click += new System.EventHandler(btnUsuarios_Click);
            // 
            // btnEmpresa
            // 
            btnEmpresa.BackColor = System.Drawing.Color.White;
            btnEmpresa.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnEmpresa.Margin = new System.Windows.Forms.Padding(8);
            btnEmpresa.Name = "btnEmpresa";
            btnEmpresa.Size = new System.Drawing.Size(170, 90);
            btnEmpresa.TabIndex = 7;
            btnEmpresa.Text = "Empresa";
            btnEmpresa.UseVisualStyleBackColor = false;
            btnEmpresa.Click += new System.EventHandler(btnEmpresa_Click);
            // 
            // btnConfigSistema
            // 
            btnConfigSistema.BackColor = System.Drawing.Color.White;
            btnConfigSistema.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnConfigSistema.Margin = new System.Windows.Forms.Padding(8);
            btnConfigSistema.Name = "btnConfigSistema";
            btnConfigSistema.Size = new System.Drawing.Size(170, 90);
            btnConfigSistema.TabIndex = 8;
            btnConfigSistema.Text = "Configurar Sistema";
            btnConfigSistema.UseVisualStyleBackColor = false;
            btnConfigSistema.Click += new System.EventHandler(btnConfigSistema_Click);
            // 
            // btnConfigBanco
            // 
            btnConfigBanco.BackColor = System.Drawing.Color.White;
            btnConfigBanco.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnConfigBanco.Margin = new System.Windows.Forms.Padding(8);
            btnConfigBanco.Name = "btnConfigBanco";
            btnConfigBanco.Size = new System.Drawing.Size(170, 90);
            btnConfigBanco.TabIndex = 9;
            btnConfigBanco.Text = "Configurar Banco";
            btnConfigBanco.UseVisualStyleBackColor = false;
            btnConfigBanco.Click += new System.EventHandler(btnConfigBanco_Click);
            // 
            // btnConfigBackup
            // 
            btnConfigBackup.BackColor = System.Drawing.Color.White;
            btnConfigBackup.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnConfigBackup.Margin = new System.Windows.Forms.Padding(8);
            btnConfigBackup.Name = "btnConfigBackup";
            btnConfigBackup.Size = new System.Drawing.Size(170, 90);
            btnConfigBackup.TabIndex = 10;
            btnConfigBackup.Text = "Configurar Backup";
            btnConfigBackup.UseVisualStyleBackColor = false;
            btnConfigBackup.Click += new System.EventHandler(btnConfigBackup_Click);
            // 
            // btnBackup
            // 
            btnBackup.BackColor = System.Drawing.Color.White;
            btnBackup.Font = new System.Drawing.Font("Segoe UI", 11F);
            btnBackup.Margin = new System.Windows.Forms.Padding(8);
            btnBackup.Name = "btnBackup";
            btnBackup.Size = new System.Drawing.Size(170, 90);
            btnBackup.TabIndex = 11;
            btnBackup.Text = "Backup";
            btnBackup.UseVisualStyleBackColor = false;
            btnBackup.Click += new System.EventHandler(btnBackup_Click);
            // 
            // uscMenu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(flpMenu);
            Name = "uscMenu";
            Size = new System.Drawing.Size(800, 500);
            flpMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

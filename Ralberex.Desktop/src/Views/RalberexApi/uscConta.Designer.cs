namespace Ralberex.Desktop.Views.RalberexApi
{
    partial class uscConta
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
            panMenuMovimento = new Panel();
            btnConferido = new Button();
            btnDetalhar = new Button();
            tlpPrincipal = new TableLayoutPanel();
            btnConfig = new Button();
            panCentral = new Panel();
            btnSaldo = new Button();
            btnExtrato = new Button();
            btnSaque = new Button();
            btnPix = new Button();
            btnBoleto = new Button();
            panMarcador = new Panel();
            panMenuMovimento.SuspendLayout();
            tlpPrincipal.SuspendLayout();
            SuspendLayout();
            // 
            // panMenuMovimento
            // 
            panMenuMovimento.BorderStyle = BorderStyle.FixedSingle;
            panMenuMovimento.Controls.Add(btnConferido);
            panMenuMovimento.Controls.Add(btnDetalhar);
            panMenuMovimento.Dock = DockStyle.Bottom;
            panMenuMovimento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            panMenuMovimento.Location = new Point(0, 426);
            panMenuMovimento.Name = "panMenuMovimento";
            panMenuMovimento.Size = new Size(680, 30);
            panMenuMovimento.TabIndex = 12;
            panMenuMovimento.Visible = false;
            // 
            // btnConferido
            // 
            btnConferido.Dock = DockStyle.Right;
            btnConferido.Location = new Point(438, 0);
            btnConferido.Name = "btnConferido";
            btnConferido.Size = new Size(120, 28);
            btnConferido.TabIndex = 1;
            btnConferido.Tag = "1";
            btnConferido.Text = "Conferido";
            btnConferido.UseVisualStyleBackColor = true;
            // 
            // btnDetalhar
            // 
            btnDetalhar.Dock = DockStyle.Right;
            btnDetalhar.Location = new Point(558, 0);
            btnDetalhar.Name = "btnDetalhar";
            btnDetalhar.Size = new Size(120, 28);
            btnDetalhar.TabIndex = 0;
            btnDetalhar.Tag = "1";
            btnDetalhar.Text = "Detalhar";
            btnDetalhar.UseVisualStyleBackColor = true;
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.ColumnCount = 5;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpPrincipal.Controls.Add(btnConfig, 4, 1);
            tlpPrincipal.Controls.Add(panCentral, 0, 3);
            tlpPrincipal.Controls.Add(btnSaldo, 0, 0);
            tlpPrincipal.Controls.Add(btnExtrato, 0, 1);
            tlpPrincipal.Controls.Add(btnSaque, 1, 1);
            tlpPrincipal.Controls.Add(btnPix, 2, 1);
            tlpPrincipal.Controls.Add(btnBoleto, 3, 1);
            tlpPrincipal.Controls.Add(panMarcador, 0, 2);
            tlpPrincipal.Dock = DockStyle.Fill;
            tlpPrincipal.Location = new Point(0, 0);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 4;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPrincipal.Size = new Size(680, 426);
            tlpPrincipal.TabIndex = 17;
            // 
            // btnConfig
            // 
            btnConfig.Dock = DockStyle.Fill;
            btnConfig.Image = Properties.Resources.Config_50;
            btnConfig.Location = new Point(544, 40);
            btnConfig.Margin = new Padding(0);
            btnConfig.Name = "btnConfig";
            btnConfig.Padding = new Padding(5, 5, 5, 0);
            btnConfig.Size = new Size(136, 100);
            btnConfig.TabIndex = 6;
            btnConfig.Text = "Configurações";
            btnConfig.TextAlign = ContentAlignment.BottomCenter;
            btnConfig.UseVisualStyleBackColor = true;
            btnConfig.Click += btnConfig_Click;
            // 
            // panCentral
            // 
            tlpPrincipal.SetColumnSpan(panCentral, 5);
            panCentral.Dock = DockStyle.Fill;
            panCentral.Location = new Point(3, 148);
            panCentral.Name = "panCentral";
            panCentral.Size = new Size(674, 275);
            panCentral.TabIndex = 0;
            // 
            // btnSaldo
            // 
            btnSaldo.Dock = DockStyle.Fill;
            btnSaldo.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
            btnSaldo.Image = Properties.Resources.OlhoAberto_20;
            btnSaldo.ImageAlign = ContentAlignment.MiddleLeft;
            btnSaldo.Location = new Point(0, 0);
            btnSaldo.Margin = new Padding(0);
            btnSaldo.Name = "btnSaldo";
            btnSaldo.Size = new Size(136, 40);
            btnSaldo.TabIndex = 1;
            btnSaldo.Text = "R$ 0,00";
            btnSaldo.UseVisualStyleBackColor = true;
            btnSaldo.Click += btnSaldo_Click;
            // 
            // btnExtrato
            // 
            btnExtrato.Dock = DockStyle.Fill;
            btnExtrato.Image = Properties.Resources.Extrato_50;
            btnExtrato.Location = new Point(0, 40);
            btnExtrato.Margin = new Padding(0);
            btnExtrato.Name = "btnExtrato";
            btnExtrato.Padding = new Padding(5, 5, 5, 0);
            btnExtrato.Size = new Size(136, 100);
            btnExtrato.TabIndex = 2;
            btnExtrato.Text = "Extrato";
            btnExtrato.TextAlign = ContentAlignment.BottomCenter;
            btnExtrato.UseVisualStyleBackColor = true;
            btnExtrato.Click += btnExtrato_Click;
            // 
            // btnSaque
            // 
            btnSaque.Dock = DockStyle.Fill;
            btnSaque.Image = Properties.Resources.Saque_50;
            btnSaque.Location = new Point(136, 40);
            btnSaque.Margin = new Padding(0);
            btnSaque.Name = "btnSaque";
            btnSaque.Padding = new Padding(5, 5, 5, 0);
            btnSaque.Size = new Size(136, 100);
            btnSaque.TabIndex = 3;
            btnSaque.Text = "Saque";
            btnSaque.TextAlign = ContentAlignment.BottomCenter;
            btnSaque.UseVisualStyleBackColor = true;
            btnSaque.Click += btnSaque_Click;
            // 
            // btnPix
            // 
            btnPix.Dock = DockStyle.Fill;
            btnPix.Image = Properties.Resources.Pix_50;
            btnPix.Location = new Point(272, 40);
            btnPix.Margin = new Padding(0);
            btnPix.Name = "btnPix";
            btnPix.Padding = new Padding(5, 5, 5, 0);
            btnPix.Size = new Size(136, 100);
            btnPix.TabIndex = 4;
            btnPix.Text = "Pix";
            btnPix.TextAlign = ContentAlignment.BottomCenter;
            btnPix.UseVisualStyleBackColor = true;
            btnPix.Click += btnPix_Click;
            // 
            // btnBoleto
            // 
            btnBoleto.Dock = DockStyle.Fill;
            btnBoleto.Image = Properties.Resources.Barras_50;
            btnBoleto.Location = new Point(408, 40);
            btnBoleto.Margin = new Padding(0);
            btnBoleto.Name = "btnBoleto";
            btnBoleto.Padding = new Padding(5, 5, 5, 0);
            btnBoleto.Size = new Size(136, 100);
            btnBoleto.TabIndex = 5;
            btnBoleto.Text = "Boleto";
            btnBoleto.TextAlign = ContentAlignment.BottomCenter;
            btnBoleto.UseVisualStyleBackColor = true;
            btnBoleto.Click += btnBoleto_Click;
            // 
            // panMarcador
            // 
            panMarcador.BorderStyle = BorderStyle.FixedSingle;
            panMarcador.Dock = DockStyle.Fill;
            panMarcador.Location = new Point(10, 143);
            panMarcador.Margin = new Padding(10, 3, 10, 3);
            panMarcador.Name = "panMarcador";
            panMarcador.Size = new Size(116, 1);
            panMarcador.TabIndex = 7;
            // 
            // uscConta
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpPrincipal);
            Controls.Add(panMenuMovimento);
            Name = "uscConta";
            Size = new Size(680, 456);
            Tag = "Ralberex";
            Load += uscRalberexConta_Load;
            panMenuMovimento.ResumeLayout(false);
            tlpPrincipal.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Panel panMenuMovimento;
        private Button btnConferido;
        private Button btnDetalhar;
        private TableLayoutPanel tlpPrincipal;
        private Panel panCentral;
        private Button btnSaldo;
        private Button btnExtrato;
        private Button btnSaque;
        private Button btnPix;
        private Button btnBoleto;
        private Button btnConfig;
        private Panel panMarcador;
    }
}

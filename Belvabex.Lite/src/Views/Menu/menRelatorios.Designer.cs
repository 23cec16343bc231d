using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Home;
using Belvabex.Lite.Views.Relatorios;

namespace Belvabex.Lite.Views.Menu;
partial class menRelatorios {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer? components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        btnAcomodacoes = new Button();
        btnProdutos = new Button();
        btnClientes = new Button();
        btnEstoque = new Button();
        btnRecebimentos = new Button();
        btnPagamentos = new Button();
        btnCaixas = new Button();
        btnComandas = new Button();
        btnReservas = new Button();
        btnVendas = new Button();
        btnABC = new Button();
        btnLucratividade = new Button();
        btnComissao = new Button();
        btnPonto = new Button();
        btnEntradas = new Button();
        btnCanceamentos = new Button();
        btnPerdas = new Button();
        btnDRE = new Button();
        SuspendLayout();
        // 
        // btnAcomodacoes
        // 
        btnAcomodacoes.Dock = DockStyle.Top;
        btnAcomodacoes.Location = new Point(0, 390);
        btnAcomodacoes.Name = "btnAcomodacoes";
        btnAcomodacoes.Size = new Size(150, 30);
        btnAcomodacoes.TabIndex = 14;
        btnAcomodacoes.Text = "Quartos";
        btnAcomodacoes.UseVisualStyleBackColor = true;
        btnAcomodacoes.Click += btnAcomodacoes_Click;
        // 
        // btnProdutos
        // 
        btnProdutos.Dock = DockStyle.Top;
        btnProdutos.Location = new Point(0, 240);
        btnProdutos.Name = "btnProdutos";
        btnProdutos.Size = new Size(150, 30);
        btnProdutos.TabIndex = 15;
        btnProdutos.Text = "Produtos";
        btnProdutos.UseVisualStyleBackColor = true;
        btnProdutos.Click += btnProdutos_Click;
        // 
        // btnClientes
        // 
        btnClientes.Dock = DockStyle.Top;
        btnClientes.Location = new Point(0, 30);
        btnClientes.Name = "btnClientes";
        btnClientes.Size = new Size(150, 30);
        btnClientes.TabIndex = 16;
        btnClientes.Text = "Clientes";
        btnClientes.UseVisualStyleBackColor = true;
        btnClientes.Click += btnClientes_Click;
        // 
        // btnEstoque
        // 
        btnEstoque.Dock = DockStyle.Top;
        btnEstoque.Location = new Point(0, 120);
        btnEstoque.Name = "btnEstoque";
        btnEstoque.Size = new Size(150, 30);
        btnEstoque.TabIndex = 17;
        btnEstoque.Text = "Estoque";
        btnEstoque.UseVisualStyleBackColor = true;
        btnEstoque.Click += btnEstoque_Click;
        // 
        // btnRecebimentos
        // 
        btnRecebimentos.Dock = DockStyle.Top;
        btnRecebimentos.Image = Properties.Resources.Pro20;
        btnRecebimentos.ImageAlign = ContentAlignment.MiddleRight;
        btnRecebimentos.Location = new Point(0, 270);
        btnRecebimentos.Name = "btnRecebimentos";
        btnRecebimentos.Size = new Size(150, 30);
        btnRecebimentos.TabIndex = 18;
        btnRecebimentos.Text = "Recebimentos";
        btnRecebimentos.UseVisualStyleBackColor = true;
        btnRecebimentos.Click += btnRecebimentos_Click;
        // 
        // btnPagamentos
        // 
        btnPagamentos.Dock = DockStyle.Top;
        btnPagamentos.Image = Properties.Resources.Pro20;
        btnPagamentos.ImageAlign = ContentAlignment.MiddleRight;
        btnPagamentos.Location = new Point(0, 180);
        btnPagamentos.Name = "btnPagamentos";
        btnPagamentos.Size = new Size(150, 30);
        btnPagamentos.TabIndex = 19;
        btnPagamentos.Text = "Pagamentos";
        btnPagamentos.UseVisualStyleBackColor = true;
        btnPagamentos.Click += btnPagamentos_Click;
        // 
        // btnCaixas
        // 
        btnCaixas.Dock = DockStyle.Top;
        btnCaixas.Location = new Point(0, 0);
        btnCaixas.Name = "btnCaixas";
        btnCaixas.Size = new Size(150, 30);
        btnCaixas.TabIndex = 20;
        btnCaixas.Text = "Caixas";
        btnCaixas.UseVisualStyleBackColor = true;
        btnCaixas.Click += btnCaixas_Click;
        // 
        // btnComandas
        // 
        btnComandas.Dock = DockStyle.Top;
        btnComandas.Location = new Point(0, 300);
        btnComandas.Name = "btnComandas";
        btnComandas.Size = new Size(150, 30);
        btnComandas.TabIndex = 21;
        btnComandas.Text = "Comandas";
        btnComandas.UseVisualStyleBackColor = true;
        btnComandas.Click += btnComandas_Click;
        // 
        // btnReservas
        // 
        btnReservas.Dock = DockStyle.Top;
        btnReservas.Location = new Point(0, 330);
        btnReservas.Name = "btnReservas";
        btnReservas.Size = new Size(150, 30);
        btnReservas.TabIndex = 22;
        btnReservas.Text = "Reservas";
        btnReservas.UseVisualStyleBackColor = true;
        btnReservas.Click += btnReservas_Click;
        // 
        // btnVendas
        // 
        btnVendas.Dock = DockStyle.Top;
        btnVendas.Location = new Point(0, 360);
        btnVendas.Name = "btnVendas";
        btnVendas.Size = new Size(150, 30);
        btnVendas.TabIndex = 23;
        btnVendas.Text = "Vendas";
        btnVendas.UseVisualStyleBackColor = true;
        btnVendas.Click += btnVendas_Click;
        // 
        // btnABC
        // 
        btnABC.Dock = DockStyle.Top;
        btnABC.Image = Properties.Resources.Pro20;
        btnABC.ImageAlign = ContentAlignment.MiddleRight;
        btnABC.Location = new Point(0, 90);
        btnABC.Name = "btnABC";
        btnABC.Size = new Size(150, 30);
        btnABC.TabIndex = 24;
        btnABC.Text = "Curva ABC";
        btnABC.UseVisualStyleBackColor = true;
        btnABC.Click += btnABC_Click;
        // 
        // btnLucratividade
        // 
        btnLucratividade.Dock = DockStyle.Top;
        btnLucratividade.Image = Properties.Resources.Pro20;
        btnLucratividade.ImageAlign = ContentAlignment.MiddleRight;
        btnLucratividade.Location = new Point(0, 150);
        btnLucratividade.Name = "btnLucratividade";
        btnLucratividade.Size = new Size(150, 30);
        btnLucratividade.TabIndex = 25;
        btnLucratividade.Text = "Lucratividade";
        btnLucratividade.UseVisualStyleBackColor = true;
        btnLucratividade.Click += btnLucratividade_Click;
        // 
        // btnComissao
        // 
        btnComissao.Dock = DockStyle.Top;
        btnComissao.Image = Properties.Resources.Pro20;
        btnComissao.ImageAlign = ContentAlignment.MiddleRight;
        btnComissao.Location = new Point(0, 60);
        btnComissao.Name = "btnComissao";
        btnComissao.Size = new Size(150, 30);
        btnComissao.TabIndex = 26;
        btnComissao.Text = "Comissão";
        btnComissao.UseVisualStyleBackColor = true;
        btnComissao.Click += btnComissao_Click;
        // 
        // btnPonto
        // 
        btnPonto.Dock = DockStyle.Top;
        btnPonto.Image = Properties.Resources.Pro20;
        btnPonto.ImageAlign = ContentAlignment.MiddleRight;
        btnPonto.Location = new Point(0, 210);
        btnPonto.Name = "btnPonto";
        btnPonto.Size = new Size(150, 30);
        btnPonto.TabIndex = 27;
        btnPonto.Text = "Ponto";
        btnPonto.UseVisualStyleBackColor = true;
        btnPonto.Click += btnPonto_Click;
        // 
        // btnEntradas
        // 
        btnEntradas.Dock = DockStyle.Top;
        btnEntradas.Image = Properties.Resources.Pro20;
        btnEntradas.ImageAlign = ContentAlignment.MiddleRight;
        btnEntradas.Location = new Point(0, 420);
        btnEntradas.Name = "btnEntradas";
        btnEntradas.Size = new Size(150, 30);
        btnEntradas.TabIndex = 28;
        btnEntradas.Text = "Entradas";
        btnEntradas.UseVisualStyleBackColor = true;
        btnEntradas.Click += btnEntradas_Click;
        // 
        // btnCanceamentos
        // 
        btnCanceamentos.Dock = DockStyle.Top;
        btnCanceamentos.Image = Properties.Resources.Pro20;
        btnCanceamentos.ImageAlign = ContentAlignment.MiddleRight;
        btnCanceamentos.Location = new Point(0, 450);
        btnCanceamentos.Name = "btnCanceamentos";
        btnCanceamentos.Size = new Size(150, 30);
        btnCanceamentos.TabIndex = 29;
        btnCanceamentos.Text = "Cancelamentos";
        btnCanceamentos.UseVisualStyleBackColor = true;
        btnCanceamentos.Click += btnCanceamentos_Click;
        // 
        // btnPerdas
        // 
        btnPerdas.Dock = DockStyle.Top;
        btnPerdas.Image = Properties.Resources.Pro20;
        btnPerdas.ImageAlign = ContentAlignment.MiddleRight;
        btnPerdas.Location = new Point(0, 480);
        btnPerdas.Name = "btnPerdas";
        btnPerdas.Size = new Size(150, 30);
        btnPerdas.TabIndex = 30;
        btnPerdas.Text = "Perdas";
        btnPerdas.UseVisualStyleBackColor = true;
        btnPerdas.Click += btnPerdas_Click;
        // 
        // btnDRE
        // 
        btnDRE.Dock = DockStyle.Top;
        btnDRE.Image = Properties.Resources.Pro20;
        btnDRE.ImageAlign = ContentAlignment.MiddleRight;
        btnDRE.Location = new Point(0, 510);
        btnDRE.Name = "btnDRE";
        btnDRE.Size = new Size(150, 30);
        btnDRE.TabIndex = 31;
        btnDRE.Text = "DRE";
        btnDRE.UseVisualStyleBackColor = true;
        btnDRE.Click += btnDRE_Click;
        // 
        // menRelatorios
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(btnDRE);
        Controls.Add(btnPerdas);
        Controls.Add(btnCanceamentos);
        Controls.Add(btnEntradas);
        Controls.Add(btnAcomodacoes);
        Controls.Add(btnVendas);
        Controls.Add(btnReservas);
        Controls.Add(btnComandas);
        Controls.Add(btnRecebimentos);
        Controls.Add(btnProdutos);
        Controls.Add(btnPonto);
        Controls.Add(btnPagamentos);
        Controls.Add(btnLucratividade);
        Controls.Add(btnEstoque);
        Controls.Add(btnABC);
        Controls.Add(btnComissao);
        Controls.Add(btnClientes);
        Controls.Add(btnCaixas);
        Name = "menRelatorios";
        Size = new Size(150, 588);
        Load += menRelatorios_Load;
        ResumeLayout(false);
    }

    #endregion

    private Button btnAcomodacoes;
    private Button btnProdutos;
    private Button btnClientes;
    private Button btnEstoque;
    private Button btnRecebimentos;
    private Button btnPagamentos;
    private Button btnCaixas;
    private Button btnComandas;
    private Button btnReservas;
    private Button btnVendas;
    private Button btnABC;
    private Button btnLucratividade;
    private Button btnComissao;
    private Button btnPonto;
    private Button btnEntradas;
    private Button btnCanceamentos;
    private Button btnPerdas;
    private Button btnDRE;
}

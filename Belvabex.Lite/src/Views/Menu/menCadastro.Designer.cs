namespace Belvabex.Lite.Views.Menu
{
    partial class menCadastro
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
            this.btnQuartos = new System.Windows.Forms.Button();
            this.btnUsuarios = new System.Windows.Forms.Button();
            this.btnProdutos = new System.Windows.Forms.Button();
            this.btnGrupos = new System.Windows.Forms.Button();
            this.btnMarcas = new System.Windows.Forms.Button();
            this.btnClientes = new System.Windows.Forms.Button();
            this.btnFornecedores = new System.Windows.Forms.Button();
            this.btnVeículos = new System.Windows.Forms.Button();
            this.btnPlanos = new System.Windows.Forms.Button();
            this.btnSubgrupos = new System.Windows.Forms.Button();
            this.btnUnidade = new System.Windows.Forms.Button();
            this.btnOpcionais = new System.Windows.Forms.Button();
            this.btnTipoPagamento = new System.Windows.Forms.Button();
            this.btnEmpresa = new System.Windows.Forms.Button();
            this.btnEstoque = new System.Windows.Forms.Button();
            this.btnTributacao = new System.Windows.Forms.Button();
            this.btnTabelas = new System.Windows.Forms.Button();
            this.btnColaborador = new System.Windows.Forms.Button();
            this.btnPontos = new System.Windows.Forms.Button();
            this.btnLocal = new System.Windows.Forms.Button();
            this.btnConvenio = new System.Windows.Forms.Button();
            this.btnPlanoContas = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnQuartos
            // 
            this.btnQuartos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuartos.Location = new System.Drawing.Point(0, 210);
            this.btnQuartos.Name = "btnQuartos";
            this.btnQuartos.Size = new System.Drawing.Size(150, 30);
            this.btnQuartos.TabIndex = 0;
            this.btnQuartos.Text = "Quartos";
            this.btnQuartos.UseVisualStyleBackColor = true;
            this.btnQuartos.Click += new System.EventHandler(this.btnQuartos_Click);
            // 
            // btnUsuarios
            // 
            this.btnUsuarios.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUsuarios.Location = new System.Drawing.Point(0, 330);
            this.btnUsuarios.Name = "btnUsuarios";
            this.btnUsuarios.Size = new System.Drawing.Size(150, 30);
            this.btnUsuarios.TabIndex = 1;
            this.btnUsuarios.Text = "Usuários";
            this.btnUsuarios.UseVisualStyleBackColor = true;
            this.btnUsuarios.Click += new System.EventHandler(this.btnUsuarios_Click);
            // 
            // btnProdutos
            // 
            this.btnProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnProdutos.Location = new System.Drawing.Point(0, 180);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new System.Drawing.Size(150, 30);
            this.btnProdutos.TabIndex = 2;
            this.btnProdutos.Text = "Produtos";
            this.btnProdutos.UseVisualStyleBackColor = true;
            this.btnProdutos.Click += new System.EventHandler(this.btnProdutos_Click);
            // 
            // btnGrupos
            // 
            this.btnGrupos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGrupos.Location = new System.Drawing.Point(0, 60);
            this.btnGrupos.Name = "btnGrupos";
            this.btnGrupos.Size = new System.Drawing.Size(150, 30);
            this.btnGrupos.TabIndex = 3;
            this.btnGrupos.Text = "Grupos";
            this.btnGrupos.UseVisualStyleBackColor = true;
            this.btnGrupos.Click += new System.EventHandler(this.btnGrupos_Click);
            // 
            // btnMarcas
            // 
            this.btnMarcas.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMarcas.Location = new System.Drawing.Point(0, 90);
            this.btnMarcas.Name = "btnMarcas";
            this.btnMarcas.Size = new System.Drawing.Size(150, 30);
            this.btnMarcas.TabIndex = 4;
            this.btnMarcas.Text = "Marcas";
            this.btnMarcas.UseVisualStyleBackColor = true;
            this.btnMarcas.Click += new System.EventHandler(this.btnMarcas_Click);
            // 
            // btnClientes
            // 
            this.btnClientes.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClientes.Location = new System.Drawing.Point(0, 0);
            this.btnClientes.Name = "btnClientes";
            this.btnClientes.Size = new System.Drawing.Size(150, 30);
            this.btnClientes.TabIndex = 5;
            this.btnClientes.Text = "Clientes";
            this.btnClientes.UseVisualStyleBackColor = true;
            this.btnClientes.Click += new System.EventHandler(this.btnClientes_Click);
            // 
            // btnFornecedores
            // 
            this.btnFornecedores.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFornecedores.Location = new System.Drawing.Point(0, 30);
            this.btnFornecedores.Name = "btnFornecedores";
            this.btnFornecedores.Size = new System.Drawing.Size(150, 30);
            this.btnFornecedores.TabIndex = 6;
            this.btnFornecedores.Text = "Fornecedores";
            this.btnFornecedores.UseVisualStyleBackColor = true;
            this.btnFornecedores.Click += new System.EventHandler(this.btnFornecedores_Click);
            // 
            // btnVeículos
            // 
            this.btnVeículos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVeículos.Location = new System.Drawing.Point(0, 300);
            this.btnVeículos.Name = "btnVeículos";
            this.btnVeículos.Size = new System.Drawing.Size(150, 30);
            this.btnVeículos.TabIndex = 7;
            this.btnVeículos.Text = "Veículos";
            this.btnVeículos.UseVisualStyleBackColor = true;
            this.btnVeículos.Visible = false;
            // 
            // btnPlanos
            // 
            this.btnPlanos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPlanos.Location = new System.Drawing.Point(0, 150);
            this.btnPlanos.Name = "btnPlanos";
            this.btnPlanos.Size = new System.Drawing.Size(150, 30);
            this.btnPlanos.TabIndex = 8;
            this.btnPlanos.Text = "Planos";
            this.btnPlanos.UseVisualStyleBackColor = true;
            this.btnPlanos.Click += new System.EventHandler(this.btnPlanos_Click);
            // 
            // btnSubgrupos
            // 
            this.btnSubgrupos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSubgrupos.Location = new System.Drawing.Point(0, 240);
            this.btnSubgrupos.Name = "btnSubgrupos";
            this.btnSubgrupos.Size = new System.Drawing.Size(150, 30);
            this.btnSubgrupos.TabIndex = 9;
            this.btnSubgrupos.Text = "Subgrupos";
            this.btnSubgrupos.UseVisualStyleBackColor = true;
            this.btnSubgrupos.Click += new System.EventHandler(this.btnSubgrupos_Click);
            // 
            // btnUnidade
            // 
            this.btnUnidade.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnUnidade.Location = new System.Drawing.Point(0, 360);
            this.btnUnidade.Name = "btnUnidade";
            this.btnUnidade.Size = new System.Drawing.Size(150, 30);
            this.btnUnidade.TabIndex = 10;
            this.btnUnidade.Text = "Unidades";
            this.btnUnidade.UseVisualStyleBackColor = true;
            this.btnUnidade.Click += new System.EventHandler(this.btnUnidade_Click);
            // 
            // btnOpcionais
            // 
            this.btnOpcionais.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnOpcionais.Location = new System.Drawing.Point(0, 120);
            this.btnOpcionais.Name = "btnOpcionais";
            this.btnOpcionais.Size = new System.Drawing.Size(150, 30);
            this.btnOpcionais.TabIndex = 11;
            this.btnOpcionais.Text = "Opcionais";
            this.btnOpcionais.UseVisualStyleBackColor = true;
            this.btnOpcionais.Click += new System.EventHandler(this.btnOpcionais_Click);
            // 
            // btnTipoPagamento
            // 
            this.btnTipoPagamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTipoPagamento.Location = new System.Drawing.Point(0, 270);
            this.btnTipoPagamento.Name = "btnTipoPagamento";
            this.btnTipoPagamento.Size = new System.Drawing.Size(150, 30);
            this.btnTipoPagamento.TabIndex = 12;
            this.btnTipoPagamento.Text = "Tipos de Pagamento";
            this.btnTipoPagamento.UseVisualStyleBackColor = true;
            this.btnTipoPagamento.Click += new System.EventHandler(this.btnTipoPagamento_Click);
            // 
            // btnEmpresa
            // 
            this.btnEmpresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEmpresa.Location = new System.Drawing.Point(0, 390);
            this.btnEmpresa.Name = "btnEmpresa";
            this.btnEmpresa.Size = new System.Drawing.Size(150, 30);
            this.btnEmpresa.TabIndex = 13;
            this.btnEmpresa.Text = "Empresa";
            this.btnEmpresa.UseVisualStyleBackColor = true;
            this.btnEmpresa.Click += new System.EventHandler(this.btnEmpresa_Click);
            // 
            // btnEstoque
            // 
            this.btnEstoque.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEstoque.Location = new System.Drawing.Point(0, 420);
            this.btnEstoque.Name = "btnEstoque";
            this.btnEstoque.Size = new System.Drawing.Size(150, 30);
            this.btnEstoque.TabIndex = 14;
            this.btnEstoque.Text = "Estoque";
            this.btnEstoque.UseVisualStyleBackColor = true;
            this.btnEstoque.Click += new System.EventHandler(this.btnEstoque_Click);
            // 
            // btnTributacao
            // 
            this.btnTributacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTributacao.Location = new System.Drawing.Point(0, 450);
            this.btnTributacao.Name = "btnTributacao";
            this.btnTributacao.Size = new System.Drawing.Size(150, 30);
            this.btnTributacao.TabIndex = 15;
            this.btnTributacao.Text = "Tributação";
            this.btnTributacao.UseVisualStyleBackColor = true;
            this.btnTributacao.Click += new System.EventHandler(this.btnTributacao_Click);
            // 
            // btnTabelas
            // 
            this.btnTabelas.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTabelas.Location = new System.Drawing.Point(0, 480);
            this.btnTabelas.Name = "btnTabelas";
            this.btnTabelas.Size = new System.Drawing.Size(150, 30);
            this.btnTabelas.TabIndex = 16;
            this.btnTabelas.Text = "Tabelas";
            this.btnTabelas.UseVisualStyleBackColor = true;
            this.btnTabelas.Click += new System.EventHandler(this.btnTabelas_Click);
            // 
            // btnColaborador
            // 
            this.btnColaborador.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnColaborador.Location = new System.Drawing.Point(0, 510);
            this.btnColaborador.Name = "btnColaborador";
            this.btnColaborador.Size = new System.Drawing.Size(150, 30);
            this.btnColaborador.TabIndex = 17;
            this.btnColaborador.Text = "Colaboradores";
            this.btnColaborador.UseVisualStyleBackColor = true;
            this.btnColaborador.Click += new System.EventHandler(this.btnColaborador_Click);
            // 
            // btnPontos
            // 
            this.btnPontos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPontos.Location = new System.Drawing.Point(0, 540);
            this.btnPontos.Name = "btnPontos";
            this.btnPontos.Size = new System.Drawing.Size(150, 30);
            this.btnPontos.TabIndex = 18;
            this.btnPontos.Text = "Controle de Ponto";
            this.btnPontos.UseVisualStyleBackColor = true;
            this.btnPontos.Click += new System.EventHandler(this.btnPontos_Click);
            // 
            // btnLocal
            // 
            this.btnLocal.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnLocal.Location = new System.Drawing.Point(0, 570);
            this.btnLocal.Name = "btnLocal";
            this.btnLocal.Size = new System.Drawing.Size(150, 30);
            this.btnLocal.TabIndex = 19;
            this.btnLocal.Text = "Local";
            this.btnLocal.UseVisualStyleBackColor = true;
            this.btnLocal.Click += new System.EventHandler(this.btnLocal_Click);
            // 
            // btnConvenio
            // 
            this.btnConvenio.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConvenio.Location = new System.Drawing.Point(0, 600);
            this.btnConvenio.Name = "btnConvenio";
            this.btnConvenio.Size = new System.Drawing.Size(150, 30);
            this.btnConvenio.TabIndex = 20;
            this.btnConvenio.Text = "Convênio";
            this.btnConvenio.UseVisualStyleBackColor = true;
            this.btnConvenio.Click += new System.EventHandler(this.btnConvenio_Click);
            // 
            // btnPlanoContas
            // 
            this.btnPlanoContas.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnPlanoContas.Location = new System.Drawing.Point(0, 630);
            this.btnPlanoContas.Name = "btnPlanoContas";
            this.btnPlanoContas.Size = new System.Drawing.Size(150, 30);
            this.btnPlanoContas.TabIndex = 21;
            this.btnPlanoContas.Text = "Plano de Contas";
            this.btnPlanoContas.UseVisualStyleBackColor = true;
            this.btnPlanoContas.Click += new System.EventHandler(this.btnPlanoContas_Click);
            // 
            // menCadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPlanoContas);
            this.Controls.Add(this.btnConvenio);
            this.Controls.Add(this.btnLocal);
            this.Controls.Add(this.btnPontos);
            this.Controls.Add(this.btnColaborador);
            this.Controls.Add(this.btnTabelas);
            this.Controls.Add(this.btnTributacao);
            this.Controls.Add(this.btnEstoque);
            this.Controls.Add(this.btnEmpresa);
            this.Controls.Add(this.btnUnidade);
            this.Controls.Add(this.btnUsuarios);
            this.Controls.Add(this.btnVeículos);
            this.Controls.Add(this.btnTipoPagamento);
            this.Controls.Add(this.btnSubgrupos);
            this.Controls.Add(this.btnQuartos);
            this.Controls.Add(this.btnProdutos);
            this.Controls.Add(this.btnPlanos);
            this.Controls.Add(this.btnOpcionais);
            this.Controls.Add(this.btnMarcas);
            this.Controls.Add(this.btnGrupos);
            this.Controls.Add(this.btnFornecedores);
            this.Controls.Add(this.btnClientes);
            this.Name = "menCadastro";
            this.Size = new System.Drawing.Size(150, 674);
            this.Load += new System.EventHandler(this.menCadastro_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnQuartos;
        private System.Windows.Forms.Button btnUsuarios;
        private System.Windows.Forms.Button btnProdutos;
        private System.Windows.Forms.Button btnGrupos;
        private System.Windows.Forms.Button btnMarcas;
        private System.Windows.Forms.Button btnClientes;
        private System.Windows.Forms.Button btnFornecedores;
        private System.Windows.Forms.Button btnVeículos;
        private System.Windows.Forms.Button btnPlanos;
        private System.Windows.Forms.Button btnSubgrupos;
        private System.Windows.Forms.Button btnUnidade;
        private System.Windows.Forms.Button btnOpcionais;
        private System.Windows.Forms.Button btnTipoPagamento;
        private System.Windows.Forms.Button btnEmpresa;
        private System.Windows.Forms.Button btnEstoque;
        private System.Windows.Forms.Button btnTributacao;
        private System.Windows.Forms.Button btnTabelas;
        private System.Windows.Forms.Button btnColaborador;
        private System.Windows.Forms.Button btnPontos;
        private System.Windows.Forms.Button btnLocal;
        private System.Windows.Forms.Button btnConvenio;
        private System.Windows.Forms.Button btnPlanoContas;
    }
}

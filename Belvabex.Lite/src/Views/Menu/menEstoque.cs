/*
 * A stock-area side menu in WinForms. On load it hides three licence-gated buttons when the system
 * is PetShop, then hands itself to OrganizarMenu for layout. Each click first passes one of three
 * gates: a user flag or named permission, the Pro licence, or no gate at all. It then opens a new
 * screen. The caller must set frmP before any click for a screen to appear, and Dados.Sistema and
 * Dados.Usuario are read from shared static data at load and click time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Estoque.Balanco;
using Belvabex.Lite.Views.Estoque.Compras.Pedido;
using Belvabex.Lite.Views.Estoque.Compras.Sugestao;
using Belvabex.Lite.Views.Estoque.Etiqueta;
using Belvabex.Lite.Views.Estoque.Imagens;
using Belvabex.Lite.Views.Estoque.Notas;
using Belvabex.Lite.Views.Estoque.Notas.Digitada;
using Belvabex.Lite.Views.Estoque.Notas.Importacao;
using Belvabex.Lite.Views.Estoque.Produtos;
using Belvabex.Lite.Views.Estoque.Producao;
using Belvabex.Lite.Views.Estoque.Promocao;
using Belvabex.Lite.Views.Estoque.Validade;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Lite.Views.Estoque;
using Belvabex.Lite.Views.Estoque.Perdas;


namespace Belvabex.Lite.Views.Menu
{
    /// <summary>
    /// Side menu for the stock area. Each button builds a fresh screen, hands it this menu's frmP
    /// and shows it through frmP.Painel; a denied check opens nothing and shows no message.
    /// </summary>
    public class menEstoque : UserControl
    {
        private IContainer components;
        private Button btnProdutos;
        private Button btnDigitarNota;
        private Button btnImportarNota;
        private Button btnAjusteColetivo;
        private Button btnSugestaoCompras;
        private Button btnPromocao;
        private Button btnValidade;
        private Button btnBalanco;
        private Button btnNotas;
        private Button btnEtiqueta;
        private Button btnProducao;
        private Button btnImagens;
        private Button btnPedidoCompra;
        private Button btnTransferencia;
        private Button btnPerdas;
        /// <summary>
        /// If this is null, clicks still build the screen but the ?. call skips Painel, so nothing
        /// is shown.
        /// </summary>
        public frmPrincipal frmP { get; set; }

        public menEstoque()
        {
            // The buttons, and the hook that runs menEstoque_Load, exist only after this call. The
            // PetShop hiding waits for Load, so Dados.Sistema is read when the control is first
            // loaded, not when it is constructed.
            this.InitializeComponent();
        }

        /// <summary>
        /// The PetShop check runs before OrganizarMenu so that it sees the final set of visible
        /// buttons. btnPedidoCompra is already hidden by the designer for every system.
        /// </summary>
        private void menEstoque_Load(object sender, EventArgs e)
        {
            // Only PetShop changes visibility here; every other system keeps the buttons as the
            // designer set them. All three buttons hidden below are licence-gated ones.
            if (Dados.Sistema == Sistema.PetShop)
            {
                this.btnPromocao.Visible = false;
                this.btnSugestaoCompras.Visible = false;
                this.btnEtiqueta.Visible = false;
            }
            Belvabex.Lite.Help.Layout.OrganizarMenu(this);
        }

        private void btnProdutos_Click(object sender, EventArgs e)
        {
            // The user's own flag is tried first, and the named permission check only runs when it
            // is not true. Comparing with true lets a flag with no value count as not granted
            // rather than fail.
            var operador = Dados.Usuario.CaEstoqueProdutos == true || Permissoes.Verificar("CaEstoqueProdutos");
            if (operador == true)
            {
                // A new instance is built on every click, so reopening a screen starts it fresh
                // rather than reusing the one shown before.
                uscEstoque next = new uscEstoque();
                // frmP is set on the screen before Painel is called, so it is already in place
                // when the panel receives the screen.
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnDigitarNota_Click(object sender, EventArgs e)
        {
            // This uses the same two-step check as products. The property and the permission
            // string share one name, so renaming one without the other changes who is let in.
            var operador = Dados.Usuario.CaEstoqueDigitarNota == true || Permissoes.Verificar("CaEstoqueDigitarNota");
            if (operador == true)
            {
                uscNotaSimplificada uscNotaSimp = new uscNotaSimplificada();
                uscNotaSimp.frmP = this.frmP;
                this.frmP?.Painel(uscNotaSimp);
            }
        }

        private void btnNotas_Click(object sender, EventArgs e)
        {
            // This is the list of notes. It opens uscNotas, a different screen from
            // uscNotaSimplificada behind Digitar Nota and uscNota behind Importar Nota.
            var operador = Dados.Usuario.CaEstoqueNotas == true || Permissoes.Verificar("CaEstoqueNotas");
            if (operador == true)
            {
                uscNotas next = new uscNotas();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnAjusteColetivo_Click(object sender, EventArgs e)
        {
            // Ajuste Coletivo has its own flag and permission pair, separate from the products
            // pair used by Balanço.
            var operador = Dados.Usuario.CaEstoqueAjusteColetivo == true || Permissoes.Verificar("CaEstoqueAjusteColetivo");
            if (operador == true)
            {
                uscAjusteColetivo next = new uscAjusteColetivo();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        /// <summary>
        /// Losses uses its own CaEstoquePerdas permission, unlike the licence-gated buttons below.
        /// </summary>
        private void btnPerdas_Click(object sender, EventArgs e)
        {
            var operador = Dados.Usuario.CaEstoquePerdas == true || Permissoes.Verificar("CaEstoquePerdas");
            if (operador == true)
            {
                uscPerdas next = new uscPerdas();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        /// <summary>
        /// This and the other LicencaPro buttons check only the licence, not any user permission.
        /// They are the ones drawn with the Pro20 image.
        /// </summary>
        private void btnEtiqueta_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                uscEtiqueta next = new uscEtiqueta();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnPromocao_Click(object sender, EventArgs e)
        {
            // LicencaPro is called on each click rather than cached in this control.
            if (LicencaOld.LicencaPro())
            {
                uscPromocao next = new uscPromocao();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnSugestaoCompras_Click(object sender, EventArgs e)
        {
            // On PetShop this button is hidden at load, so this handler cannot be reached by
            // clicking it there.
            if (LicencaOld.LicencaPro())
            {
                uscCompras next = new uscCompras();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnValidade_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                // The button is labelled Validade but opens the lot and expiry screen,
                // uscLoteValidade.
                uscLoteValidade next = new uscLoteValidade();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        /// <summary>
        /// Production has no permission or licence check, so any user who can see the menu can open
        /// it.
        /// </summary>
        private void btnProducao_Click(object sender, EventArgs e)
        {
            // The screen is still built even when frmP is null; it is then never shown.
            uscProducao next = new uscProducao();
            next.frmP = this.frmP;
            this.frmP?.Painel(next);
        }

        private void btnImportarNota_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                // Importing opens uscNota, which sits in the Importacao namespace. It is not the
                // uscNotas list opened by btnNotas_Click.
                uscNota next = new uscNota();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnImagens_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                // The images screen is gated only by the licence, like the other buttons drawn
                // with the Pro20 image.
                uscImagens next = new uscImagens();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        private void btnPedidoCompra_Click(object sender, EventArgs e)
        {
            // Load never makes this button visible, so this handler only runs once something turns
            // its Visible flag on.
            if (LicencaOld.LicencaPro())
            {
                uscPedido next = new uscPedido();
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        /// <summary>
        /// Stock count is gated by the same CaEstoqueProdutos permission as the products screen,
        /// not by a permission of its own.
        /// </summary>
        private void btnBalanco_Click(object sender, EventArgs e)
        {
            var operador = Dados.Usuario.CaEstoqueProdutos == true || Permissoes.Verificar("CaEstoqueProdutos");
            if (operador == true)
            {
                // The local variable shares its type's name. Inside this block the name refers to
                // the instance.
                uscBalanco uscBalanco = new uscBalanco();
                uscBalanco.frmP = this.frmP;
                this.frmP?.Painel(uscBalanco);
            }
        }

        private void btnTransferencia_Click(object sender, EventArgs e)
        {
            if (LicencaOld.LicencaPro())
            {
                // Fully qualified because no using directive is given for the Transferencia
                // namespace.
                Estoque.Transferencia.uscTransferencia next = new Estoque.Transferencia.uscTransferencia();
                // The new screen receives frmP the same way as every other screen, so it can show
                // its own content through the same panel.
                next.frmP = this.frmP;
                this.frmP?.Painel(next);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is what keeps this
            // call from failing.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base call disposes every control in Controls, which covers all fifteen buttons
            // added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// With Dock set to Top, the button added last ends up at the top. That is why Controls.Add
        /// runs in reverse of the menu order, leaving btnProdutos first and btnPerdas last. To
        /// reorder the menu, change the Add order; the Location values are replaced by docking.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnProdutos = new Button();
            this.btnDigitarNota = new Button();
            this.btnImportarNota = new Button();
            this.btnAjusteColetivo = new Button();
            this.btnSugestaoCompras = new Button();
            this.btnPromocao = new Button();
            this.btnValidade = new Button();
            this.btnBalanco = new Button();
            this.btnNotas = new Button();
            this.btnEtiqueta = new Button();
            this.btnProducao = new Button();
            this.btnImagens = new Button();
            this.btnPedidoCompra = new Button();
            this.btnTransferencia = new Button();
            this.btnPerdas = new Button();
            this.SuspendLayout();
            // 
            // btnProdutos
            // 
            this.btnProdutos.Dock = DockStyle.Top;
            this.btnProdutos.Location = new Point(0, 0);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new Size(150, 30);
            this.btnProdutos.TabIndex = 14;
            this.btnProdutos.Text = "Produtos";
            this.btnProdutos.UseVisualStyleBackColor = true;
            this.btnProdutos.Click += new EventHandler(this.btnProdutos_Click);
            // 
            // btnDigitarNota
            // 
            this.btnDigitarNota.Dock = DockStyle.Top;
            this.btnDigitarNota.Location = new Point(0, 30);
            this.btnDigitarNota.Name = "btnDigitarNota";
            this.btnDigitarNota.Size = new Size(150, 30);
            this.btnDigitarNota.TabIndex = 15;
            this.btnDigitarNota.Text = "Digitar Nota";
            this.btnDigitarNota.UseVisualStyleBackColor = true;
            this.btnDigitarNota.Click += new EventHandler(this.btnDigitarNota_Click);
            // 
            // btnImportarNota
            // 
            this.btnImportarNota.Dock = DockStyle.Top;
            this.btnImportarNota.Image = Properties.Resources.Pro20;
            this.btnImportarNota.ImageAlign = ContentAlignment.MiddleRight;
            this.btnImportarNota.Location = new Point(0, 60);
            this.btnImportarNota.Name = "btnImportarNota";
            this.btnImportarNota.Size = new Size(150, 30);
            this.btnImportarNota.TabIndex = 16;
            this.btnImportarNota.Text = "Importar Nota";
            this.btnImportarNota.UseVisualStyleBackColor = true;
            this.btnImportarNota.Click += new EventHandler(this.btnImportarNota_Click);
            // 
            // btnAjusteColetivo
            // 
            this.btnAjusteColetivo.Dock = DockStyle.Top;
            this.btnAjusteColetivo.Location = new Point(0, 90);
            this.btnAjusteColetivo.Name = "btnAjusteColetivo";
            this.btnAjusteColetivo.Size = new Size(150, 30);
            this.btnAjusteColetivo.TabIndex = 17;
            this.btnAjusteColetivo.Text = "Ajuste Coletivo";
            this.btnAjusteColetivo.UseVisualStyleBackColor = true;
            this.btnAjusteColetivo.Click += new EventHandler(this.btnAjusteColetivo_Click);
            // 
            // btnSugestaoCompras
            // 
            this.btnSugestaoCompras.Dock = DockStyle.Top;
            this.btnSugestaoCompras.Image = Properties.Resources.Pro20;
            this.btnSugestaoCompras.ImageAlign = ContentAlignment.MiddleRight;
            this.btnSugestaoCompras.Location = new Point(0, 120);
            this.btnSugestaoCompras.Name = "btnSugestaoCompras";
            this.btnSugestaoCompras.Size = new Size(150, 30);
            this.btnSugestaoCompras.TabIndex = 18;
            this.btnSugestaoCompras.Text = "Sugestão de Compra";
            this.btnSugestaoCompras.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSugestaoCompras.UseVisualStyleBackColor = true;
            this.btnSugestaoCompras.Click += new EventHandler(this.btnSugestaoCompras_Click);
            // 
            // btnPromocao
            // 
            this.btnPromocao.Dock = DockStyle.Top;
            this.btnPromocao.Image = Properties.Resources.Pro20;
            this.btnPromocao.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPromocao.Location = new Point(0, 150);
            this.btnPromocao.Name = "btnPromocao";
            this.btnPromocao.Size = new Size(150, 30);
            this.btnPromocao.TabIndex = 19;
            this.btnPromocao.Text = "Promoção";
            this.btnPromocao.UseVisualStyleBackColor = true;
            this.btnPromocao.Click += new EventHandler(this.btnPromocao_Click);
            // 
            // btnValidade
            // 
            this.btnValidade.Dock = DockStyle.Top;
            this.btnValidade.Image = Properties.Resources.Pro20;
            this.btnValidade.ImageAlign = ContentAlignment.MiddleRight;
            this.btnValidade.Location = new Point(0, 180);
            this.btnValidade.Name = "btnValidade";
            this.btnValidade.Size = new Size(150, 30);
            this.btnValidade.TabIndex = 20;
            this.btnValidade.Text = "Validade";
            this.btnValidade.UseVisualStyleBackColor = true;
            this.btnValidade.Click += new EventHandler(this.btnValidade_Click);
            // 
            // btnBalanco
            // 
            this.btnBalanco.Dock = DockStyle.Top;
            this.btnBalanco.Location = new Point(0, 210);
            this.btnBalanco.Name = "btnBalanco";
            this.btnBalanco.Size = new Size(150, 30);
            this.btnBalanco.TabIndex = 21;
            this.btnBalanco.Text = "Balanço";
            this.btnBalanco.UseVisualStyleBackColor = true;
            this.btnBalanco.Click += new EventHandler(this.btnBalanco_Click);
            // 
            // btnNotas
            // 
            this.btnNotas.Dock = DockStyle.Top;
            this.btnNotas.Location = new Point(0, 240);
            this.btnNotas.Name = "btnNotas";
            this.btnNotas.Size = new Size(150, 30);
            this.btnNotas.TabIndex = 22;
            this.btnNotas.Text = "Notas";
            this.btnNotas.UseVisualStyleBackColor = true;
            this.btnNotas.Click += new EventHandler(this.btnNotas_Click);
            // 
            // btnEtiqueta
            // 
            this.btnEtiqueta.Dock = DockStyle.Top;
            this.btnEtiqueta.Image = Properties.Resources.Pro20;
            this.btnEtiqueta.ImageAlign = ContentAlignment.MiddleRight;
            this.btnEtiqueta.Location = new Point(0, 270);
            this.btnEtiqueta.Name = "btnEtiqueta";
            this.btnEtiqueta.Size = new Size(150, 30);
            this.btnEtiqueta.TabIndex = 23;
            this.btnEtiqueta.Text = "Etiqueta";
            this.btnEtiqueta.UseVisualStyleBackColor = true;
            this.btnEtiqueta.Click += new EventHandler(this.btnEtiqueta_Click);
            // 
            // btnProducao
            // 
            this.btnProducao.Dock = DockStyle.Top;
            this.btnProducao.Location = new Point(0, 300);
            this.btnProducao.Name = "btnProducao";
            this.btnProducao.Size = new Size(150, 30);
            this.btnProducao.TabIndex = 24;
            this.btnProducao.Text = "Produção";
            this.btnProducao.UseVisualStyleBackColor = true;
            this.btnProducao.Click += new EventHandler(this.btnProducao_Click);
            // 
            // btnImagens
            // 
            this.btnImagens.Dock = DockStyle.Top;
            this.btnImagens.Image = Properties.Resources.Pro20;
            this.btnImagens.ImageAlign = ContentAlignment.MiddleRight;
            this.btnImagens.Location = new Point(0, 330);
            this.btnImagens.Name = "btnImagens";
            this.btnImagens.Size = new Size(150, 30);
            this.btnImagens.TabIndex = 25;
            this.btnImagens.Text = "Imagens";
            this.btnImagens.UseVisualStyleBackColor = true;
            this.btnImagens.Click += new EventHandler(this.btnImagens_Click);
            // 
            // btnPedidoCompra
            // 
            this.btnPedidoCompra.Dock = DockStyle.Top;
            this.btnPedidoCompra.Image = Properties.Resources.Pro20;
            this.btnPedidoCompra.ImageAlign = ContentAlignment.MiddleRight;
            this.btnPedidoCompra.Location = new Point(0, 360);
            this.btnPedidoCompra.Name = "btnPedidoCompra";
            this.btnPedidoCompra.Size = new Size(150, 30);
            this.btnPedidoCompra.TabIndex = 26;
            this.btnPedidoCompra.Text = "Pedido de Compra";
            this.btnPedidoCompra.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnPedidoCompra.UseVisualStyleBackColor = true;
            this.btnPedidoCompra.Visible = false;
            this.btnPedidoCompra.Click += new EventHandler(this.btnPedidoCompra_Click);
            // 
            // btnTransferencia
            // 
            this.btnTransferencia.Dock = DockStyle.Top;
            this.btnTransferencia.Image = Properties.Resources.Pro20;
            this.btnTransferencia.ImageAlign = ContentAlignment.MiddleRight;
            this.btnTransferencia.Location = new Point(0, 390);
            this.btnTransferencia.Name = "btnTransferencia";
            this.btnTransferencia.Size = new Size(150, 30);
            this.btnTransferencia.TabIndex = 27;
            this.btnTransferencia.Text = "Transferência";
            this.btnTransferencia.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnTransferencia.UseVisualStyleBackColor = true;
            this.btnTransferencia.Click += new EventHandler(this.btnTransferencia_Click);
            // 
            // btnPerdas
            // 
            this.btnPerdas.Dock = DockStyle.Top;
            this.btnPerdas.Location = new Point(0, 420);
            this.btnPerdas.Name = "btnPerdas";
            this.btnPerdas.Size = new Size(150, 30);
            this.btnPerdas.TabIndex = 28;
            this.btnPerdas.Text = "Controle de Perdas";
            this.btnPerdas.UseVisualStyleBackColor = true;
            this.btnPerdas.Click += new EventHandler(this.btnPerdas_Click);
            // 
            // menEstoque
            // 
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btnPerdas);
            this.Controls.Add(this.btnTransferencia);
            this.Controls.Add(this.btnPedidoCompra);
            this.Controls.Add(this.btnImagens);
            this.Controls.Add(this.btnProducao);
            this.Controls.Add(this.btnEtiqueta);
            this.Controls.Add(this.btnNotas);
            this.Controls.Add(this.btnBalanco);
            this.Controls.Add(this.btnValidade);
            this.Controls.Add(this.btnPromocao);
            this.Controls.Add(this.btnSugestaoCompras);
            this.Controls.Add(this.btnAjusteColetivo);
            this.Controls.Add(this.btnImportarNota);
            this.Controls.Add(this.btnDigitarNota);
            this.Controls.Add(this.btnProdutos);
            this.Name = "menEstoque";
            this.Size = new Size(150, 530);
            this.Load += new EventHandler(this.menEstoque_Load);
            this.ResumeLayout(false);
        }
    }
}

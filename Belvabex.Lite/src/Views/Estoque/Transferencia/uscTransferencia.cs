/*
 * Shows one stock transfer: a header with the source stock, the transfer number and the total,
 * above a grid of its items that are not cancelled. TransferenciaId and EstoqueOrigemId hold the
 * open transfer and are shared by every handler. Loading goes through CarregarTransferencia, then
 * CarregarItens. Item changes go through CarregarItens and Salvar, which writes the summed item
 * value back to the transfer. Each child form gets this control through uscN and disables the host
 * window until its FormClosing handler enables it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;

namespace Belvabex.Lite.Views.Estoque.Transferencia
{
    public partial class uscTransferencia : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The grid is read-only and bound to the anonymous list built in CarregarItens, and its
        /// columns find their values by DataPropertyName.
        /// </summary>
        private DataGridView dgvLista;
        private Panel panel1;
        private Button btnAdicionar;
        private Button btnRemover;
        private Button btnEditar;
        private GroupBox gpbSelecioandos;
        private TextBox txtValorUnitario;
        private GroupBox gpbEmAberto;
        private TextBox txtCustoUnitario;
        private GroupBox gpbAVencer;
        private TextBox txtUltimoCusto;
        private Label label1;
        private TextBox txtNumero;
        private Label label14;
        /// <summary>
        /// Read-only, and its TextChanged handler reformats it. Both CarregarTransferencia and
        /// CarregarItens write to it.
        /// </summary>
        private TextBox txtTotal;
        private GroupBox groupBox2;
        private Panel panel4;
        private Button btnTransferencias;
        private Button btnFinalizar;
        private GroupBox gpbCabecalho;
        private Button btnCadastro;
        /// <summary>
        /// Hidden when built. Redefinir clears the controls inside it.
        /// </summary>
        private GroupBox gpbDetalhamento;
        private GroupBox groupBox6;
        private TextBox txtDescontoUnitario;
        private GroupBox groupBox5;
        private TextBox txtAcrescimoUnitario;
        private Button btnTutorial;
        private TextBox txtDescricaoEstoque;
        private Label label2;
        /// <summary>
        /// Hidden column holding the item Id, which btnEditar and btnRemover read through
        /// Cells["cId"].
        /// </summary>
        private DataGridViewTextBoxColumn cId;
        /// <summary>
        /// btnCadastro reads this column's value as a product id.
        /// </summary>
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cValor;
        private DataGridViewTextBoxColumn cValorTotal;

        /// <summary>
        /// Optional. It is checked for null before its menu is hidden.
        /// </summary>
        public frmPrincipal frmP { get; set; }
        /// <summary>
        /// Zero means no transfer is open. Adding and finalizing require a value above zero.
        /// </summary>
        public int TransferenciaId { get; set; } = 0;
        /// <summary>
        /// Set only when CarregarTransferencia finds a transfer, and passed to the item and
        /// finalize forms. Redefinir leaves it unchanged.
        /// </summary>
        public int EstoqueOrigemId { get; set; } = 0;

        public uscTransferencia()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree while layout is suspended. groupBox2 is added before
        /// gpbCabecalho and panel4, so the top and bottom docks are laid out first and groupBox2
        /// fills what remains. Quantities show as N3 and prices as C2 in the current culture.
        /// btnTransferencias is wired to btnNotas_Click and Load to uscNotaSimplificada_Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dgvLista_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cQuantidade_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cValor_DefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cValorTotal_DefaultCellStyle = new DataGridViewCellStyle();
            
            dgvLista = new DataGridView();
            label14 = new Label();
            txtTotal = new TextBox();
            label1 = new Label();
            txtNumero = new TextBox();
            panel1 = new Panel();
            btnCadastro = new Button();
            btnAdicionar = new Button();
            btnEditar = new Button();
            btnRemover = new Button();
            gpbSelecioandos = new GroupBox();
            txtValorUnitario = new TextBox();
            gpbEmAberto = new GroupBox();
            txtCustoUnitario = new TextBox();
            gpbAVencer = new GroupBox();
            txtUltimoCusto = new TextBox();
            groupBox2 = new GroupBox();
            gpbDetalhamento = new GroupBox();
            groupBox6 = new GroupBox();
            txtDescontoUnitario = new TextBox();
            groupBox5 = new GroupBox();
            txtAcrescimoUnitario = new TextBox();
            panel4 = new Panel();
            btnTutorial = new Button();
            btnTransferencias = new Button();
            btnFinalizar = new Button();
            gpbCabecalho = new GroupBox();
            label2 = new Label();
            txtDescricaoEstoque = new TextBox();
            cId = new DataGridViewTextBoxColumn();
            cCodigo = new DataGridViewTextBoxColumn();
            cDescricao = new DataGridViewTextBoxColumn();
            cUnidade = new DataGridViewTextBoxColumn();
            cQuantidade = new DataGridViewTextBoxColumn();
            cValor = new DataGridViewTextBoxColumn();
            cValorTotal = new DataGridViewTextBoxColumn();

            ((System.ComponentModel.ISupportInitialize)(dgvLista)).BeginInit();
            panel1.SuspendLayout();
            gpbSelecioandos.SuspendLayout();
            gpbEmAberto.SuspendLayout();
            gpbAVencer.SuspendLayout();
            groupBox2.SuspendLayout();
            gpbDetalhamento.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            panel4.SuspendLayout();
            gpbCabecalho.SuspendLayout();
            SuspendLayout();

            // dgvLista
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dgvLista_DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dgvLista.AlternatingRowsDefaultCellStyle = dgvLista_DefaultCellStyle;
            dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cId, cCodigo, cDescricao, cUnidade, cQuantidade, cValor, cValorTotal });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(3, 19);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(756, 316);
            dgvLista.TabIndex = 0;
            dgvLista.DoubleClick += new System.EventHandler(dgvLista_DoubleClick);

            // label14
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(668, 19);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(33, 15);
            label14.TabIndex = 71;
            label14.Text = "Valor";

            // txtTotal
            txtTotal.Location = new System.Drawing.Point(668, 37);
            txtTotal.Name = "txtTotal";
            txtTotal.ReadOnly = true;
            txtTotal.Size = new System.Drawing.Size(80, 23);
            txtTotal.TabIndex = 9;
            txtTotal.TabStop = false;
            txtTotal.TextAlign = HorizontalAlignment.Center;
            txtTotal.TextChanged += new System.EventHandler(txtTotal_TextChanged);

            // label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(582, 19);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 15);
            label1.TabIndex = 54;
            label1.Text = "Número";

            // txtNumero
            txtNumero.Location = new System.Drawing.Point(582, 37);
            txtNumero.Name = "txtNumero";
            txtNumero.ReadOnly = true;
            txtNumero.Size = new System.Drawing.Size(80, 23);
            txtNumero.TabIndex = 1;
            txtNumero.TabStop = false;
            txtNumero.TextAlign = HorizontalAlignment.Center;

            // panel1
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnCadastro);
            panel1.Controls.Add(btnAdicionar);
            panel1.Controls.Add(btnEditar);
            panel1.Controls.Add(btnRemover);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(3, 393);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(756, 30);
            panel1.TabIndex = 2;

            // btnCadastro
            btnCadastro.Dock = DockStyle.Right;
            btnCadastro.Location = new System.Drawing.Point(354, 0);
            btnCadastro.Name = "btnCadastro";
            btnCadastro.Size = new System.Drawing.Size(100, 28);
            btnCadastro.TabIndex = 0;
            btnCadastro.Tag = "3";
            btnCadastro.Text = "Cadastro";
            btnCadastro.UseVisualStyleBackColor = true;
            btnCadastro.Visible = false;
            btnCadastro.Click += new System.EventHandler(btnCadastro_Click);

            // btnAdicionar
            btnAdicionar.Dock = DockStyle.Right;
            btnAdicionar.Location = new System.Drawing.Point(454, 0);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new System.Drawing.Size(100, 28);
            btnAdicionar.TabIndex = 1;
            btnAdicionar.Tag = "3";
            btnAdicionar.Text = "Adicionar";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += new System.EventHandler(btnAdicionar_Click);

            // btnEditar
            btnEditar.Dock = DockStyle.Right;
            btnEditar.Location = new System.Drawing.Point(554, 0);
            btnEditar.Name = "btnEditar";
            btnEditar.Size = new System.Drawing.Size(100, 28);
            btnEditar.TabIndex = 2;
            btnEditar.Tag = "3";
            btnEditar.Text = "Editar";
            btnEditar.UseVisualStyleBackColor = true;
            btnEditar.Click += new System.EventHandler(btnEditar_Click);

            // btnRemover
            btnRemover.Dock = DockStyle.Right;
            btnRemover.Location = new System.Drawing.Point(654, 0);
            btnRemover.Name = "btnRemover";
            btnRemover.Size = new System.Drawing.Size(100, 28);
            btnRemover.TabIndex = 3;
            btnRemover.Tag = "3";
            btnRemover.Text = "Remover";
            btnRemover.UseVisualStyleBackColor = true;
            btnRemover.Click += new System.EventHandler(btnRemover_Click);

            // gpbSelecioandos
            gpbSelecioandos.BackColor = System.Drawing.Color.WhiteSmoke;
            gpbSelecioandos.Controls.Add(txtValorUnitario);
            gpbSelecioandos.Dock = DockStyle.Right;
            gpbSelecioandos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gpbSelecioandos.Location = new System.Drawing.Point(254, 18);
            gpbSelecioandos.Margin = new Padding(0);
            gpbSelecioandos.Name = "gpbSelecioandos";
            gpbSelecioandos.Size = new System.Drawing.Size(100, 38);
            gpbSelecioandos.TabIndex = 0;
            gpbSelecioandos.TabStop = false;
            gpbSelecioandos.Text = "Valor";

            // txtValorUnitario
            txtValorUnitario.BackColor = System.Drawing.Color.WhiteSmoke;
            txtValorUnitario.BorderStyle = BorderStyle.None;
            txtValorUnitario.Dock = DockStyle.Fill;
            txtValorUnitario.Location = new System.Drawing.Point(3, 18);
            txtValorUnitario.Name = "txtValorUnitario";
            txtValorUnitario.ReadOnly = true;
            txtValorUnitario.Size = new System.Drawing.Size(94, 15);
            txtValorUnitario.TabIndex = 0;
            txtValorUnitario.TabStop = false;
            txtValorUnitario.TextAlign = HorizontalAlignment.Center;

            // gpbEmAberto
            gpbEmAberto.BackColor = System.Drawing.Color.WhiteSmoke;
            gpbEmAberto.Controls.Add(txtCustoUnitario);
            gpbEmAberto.Dock = DockStyle.Right;
            gpbEmAberto.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gpbEmAberto.Location = new System.Drawing.Point(554, 18);
            gpbEmAberto.Margin = new Padding(0);
            gpbEmAberto.Name = "gpbEmAberto";
            gpbEmAberto.Size = new System.Drawing.Size(100, 38);
            gpbEmAberto.TabIndex = 3;
            gpbEmAberto.TabStop = false;
            gpbEmAberto.Text = "Custo";

            // txtCustoUnitario
            txtCustoUnitario.BackColor = System.Drawing.Color.WhiteSmoke;
            txtCustoUnitario.BorderStyle = BorderStyle.None;
            txtCustoUnitario.Dock = DockStyle.Fill;
            txtCustoUnitario.Location = new System.Drawing.Point(3, 18);
            txtCustoUnitario.Name = "txtCustoUnitario";
            txtCustoUnitario.ReadOnly = true;
            txtCustoUnitario.Size = new System.Drawing.Size(94, 15);
            txtCustoUnitario.TabIndex = 0;
            txtCustoUnitario.TabStop = false;
            txtCustoUnitario.TextAlign = HorizontalAlignment.Center;

            // gpbAVencer
            gpbAVencer.BackColor = System.Drawing.Color.WhiteSmoke;
            gpbAVencer.Controls.Add(txtUltimoCusto);
            gpbAVencer.Dock = DockStyle.Right;
            gpbAVencer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gpbAVencer.Location = new System.Drawing.Point(654, 18);
            gpbAVencer.Margin = new Padding(0);
            gpbAVencer.Name = "gpbAVencer";
            gpbAVencer.Size = new System.Drawing.Size(100, 38);
            gpbAVencer.TabIndex = 4;
            gpbAVencer.TabStop = false;
            gpbAVencer.Text = "Ultimo Custo";
            gpbAVencer.Visible = false;

            // txtUltimoCusto
            txtUltimoCusto.BackColor = System.Drawing.Color.WhiteSmoke;
            txtUltimoCusto.BorderStyle = BorderStyle.None;
            txtUltimoCusto.Dock = DockStyle.Fill;
            txtUltimoCusto.Location = new System.Drawing.Point(3, 18);
            txtUltimoCusto.Name = "txtUltimoCusto";
            txtUltimoCusto.ReadOnly = true;
            txtUltimoCusto.Size = new System.Drawing.Size(94, 15);
            txtUltimoCusto.TabIndex = 0;
            txtUltimoCusto.TabStop = false;
            txtUltimoCusto.TextAlign = HorizontalAlignment.Center;

            // groupBox2
            groupBox2.Controls.Add(dgvLista);
            groupBox2.Controls.Add(gpbDetalhamento);
            groupBox2.Controls.Add(panel1);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 70);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(762, 426);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Itens";

            // gpbDetalhamento
            gpbDetalhamento.BackColor = System.Drawing.Color.WhiteSmoke;
            gpbDetalhamento.Controls.Add(gpbSelecioandos);
            gpbDetalhamento.Controls.Add(groupBox6);
            gpbDetalhamento.Controls.Add(groupBox5);
            gpbDetalhamento.Controls.Add(gpbEmAberto);
            gpbDetalhamento.Controls.Add(gpbAVencer);
            gpbDetalhamento.Dock = DockStyle.Bottom;
            gpbDetalhamento.Location = new System.Drawing.Point(3, 335);
            gpbDetalhamento.Name = "gpbDetalhamento";
            gpbDetalhamento.Padding = new Padding(2);
            gpbDetalhamento.Size = new System.Drawing.Size(756, 58);
            gpbDetalhamento.TabIndex = 1;
            gpbDetalhamento.TabStop = false;
            gpbDetalhamento.Text = "Detalhamento dos itens";
            gpbDetalhamento.Visible = false;

            // groupBox6
            groupBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox6.Controls.Add(txtDescontoUnitario);
            groupBox6.Dock = DockStyle.Right;
            groupBox6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            groupBox6.Location = new System.Drawing.Point(354, 18);
            groupBox6.Margin = new Padding(0);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(100, 38);
            groupBox6.TabIndex = 1;
            groupBox6.TabStop = false;
            groupBox6.Text = "Desconto";

            // txtDescontoUnitario
            txtDescontoUnitario.BackColor = System.Drawing.Color.WhiteSmoke;
            txtDescontoUnitario.BorderStyle = BorderStyle.None;
            txtDescontoUnitario.Dock = DockStyle.Fill;
            txtDescontoUnitario.Location = new System.Drawing.Point(3, 18);
            txtDescontoUnitario.Name = "txtDescontoUnitario";
            txtDescontoUnitario.ReadOnly = true;
            txtDescontoUnitario.Size = new System.Drawing.Size(94, 15);
            txtDescontoUnitario.TabIndex = 0;
            txtDescontoUnitario.TabStop = false;
            txtDescontoUnitario.TextAlign = HorizontalAlignment.Center;

            // groupBox5
            groupBox5.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox5.Controls.Add(txtAcrescimoUnitario);
            groupBox5.Dock = DockStyle.Right;
            groupBox5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            groupBox5.Location = new System.Drawing.Point(454, 18);
            groupBox5.Margin = new Padding(0);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(100, 38);
            groupBox5.TabIndex = 2;
            groupBox5.TabStop = false;
            groupBox5.Text = "Acréscimo";

            // txtAcrescimoUnitario
            txtAcrescimoUnitario.BackColor = System.Drawing.Color.WhiteSmoke;
            txtAcrescimoUnitario.BorderStyle = BorderStyle.None;
            txtAcrescimoUnitario.Dock = DockStyle.Fill;
            txtAcrescimoUnitario.Location = new System.Drawing.Point(3, 18);
            txtAcrescimoUnitario.Name = "txtAcrescimoUnitario";
            txtAcrescimoUnitario.ReadOnly = true;
            txtAcrescimoUnitario.Size = new System.Drawing.Size(94, 15);
            txtAcrescimoUnitario.TabIndex = 0;
            txtAcrescimoUnitario.TabStop = false;
            txtAcrescimoUnitario.TextAlign = HorizontalAlignment.Center;

            // panel4
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(btnTutorial);
            panel4.Controls.Add(btnTransferencias);
            panel4.Controls.Add(btnFinalizar);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 496);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(762, 30);
            panel4.TabIndex = 2;

            // btnTutorial
            btnTutorial.Dock = DockStyle.Left;
            btnTutorial.Image = Resources.Youtube_Animado;
            btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTutorial.Location = new System.Drawing.Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new Padding(5, 0, 5, 0);
            btnTutorial.Size = new System.Drawing.Size(90, 28);
            btnTutorial.TabIndex = 5;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Visible = false;
            btnTutorial.Click += new System.EventHandler(btnTutorial_Click);

            // btnTransferencias
            btnTransferencias.Dock = DockStyle.Right;
            btnTransferencias.Location = new System.Drawing.Point(560, 0);
            btnTransferencias.Name = "btnTransferencias";
            btnTransferencias.Size = new System.Drawing.Size(100, 28);
            btnTransferencias.TabIndex = 0;
            btnTransferencias.Tag = "3";
            btnTransferencias.Text = "Transferencias";
            btnTransferencias.UseVisualStyleBackColor = true;
            btnTransferencias.Click += new System.EventHandler(btnNotas_Click);

            // btnFinalizar
            btnFinalizar.Dock = DockStyle.Right;
            btnFinalizar.Location = new System.Drawing.Point(660, 0);
            btnFinalizar.Name = "btnFinalizar";
            btnFinalizar.Size = new System.Drawing.Size(100, 28);
            btnFinalizar.TabIndex = 1;
            btnFinalizar.Tag = "3";
            btnFinalizar.Text = "Finalizar";
            btnFinalizar.UseVisualStyleBackColor = true;
            btnFinalizar.Click += new System.EventHandler(btnFinalizar_Click);

            // gpbCabecalho
            gpbCabecalho.Controls.Add(label2);
            gpbCabecalho.Controls.Add(txtDescricaoEstoque);
            gpbCabecalho.Controls.Add(label14);
            gpbCabecalho.Controls.Add(label1);
            gpbCabecalho.Controls.Add(txtTotal);
            gpbCabecalho.Controls.Add(txtNumero);
            gpbCabecalho.Dock = DockStyle.Top;
            gpbCabecalho.Location = new System.Drawing.Point(0, 0);
            gpbCabecalho.Name = "gpbCabecalho";
            gpbCabecalho.Size = new System.Drawing.Size(762, 70);
            gpbCabecalho.TabIndex = 0;
            gpbCabecalho.TabStop = false;
            gpbCabecalho.Text = "Cabeçalho";

            // label2
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 19);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(49, 15);
            label2.TabIndex = 72;
            label2.Text = "Estoque";

            // txtDescricaoEstoque
            txtDescricaoEstoque.Location = new System.Drawing.Point(6, 37);
            txtDescricaoEstoque.Name = "txtDescricaoEstoque";
            txtDescricaoEstoque.ReadOnly = true;
            txtDescricaoEstoque.Size = new System.Drawing.Size(570, 23);
            txtDescricaoEstoque.TabIndex = 1;
            txtDescricaoEstoque.TabStop = false;

            // cId
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;

            // cCodigo
            cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cCodigo.DataPropertyName = "Codigo";
            cCodigo.HeaderText = "Codigo";
            cCodigo.Name = "cCodigo";
            cCodigo.ReadOnly = true;
            cCodigo.Width = 71;

            // cDescricao
            cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cDescricao.DataPropertyName = "Descricao";
            cDescricao.HeaderText = "Descrição";
            cDescricao.Name = "cDescricao";
            cDescricao.ReadOnly = true;

            // cUnidade
            cUnidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cUnidade.DataPropertyName = "Unidade";
            cUnidade.HeaderText = "Unidade";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 76;

            // cQuantidade
            cQuantidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cQuantidade.DataPropertyName = "Quantidade";
            cQuantidade_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cQuantidade_DefaultCellStyle.Format = "N3";
            cQuantidade.DefaultCellStyle = cQuantidade_DefaultCellStyle;
            cQuantidade.HeaderText = "Quantidade";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 94;

            // cValor
            cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cValor.DataPropertyName = "Valor";
            cValor_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cValor_DefaultCellStyle.Format = "C2";
            cValor_DefaultCellStyle.NullValue = null;
            cValor.DefaultCellStyle = cValor_DefaultCellStyle;
            cValor.HeaderText = "V. Unitário";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 87;

            // cValorTotal
            cValorTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            cValorTotal.DataPropertyName = "ValorTotal";
            cValorTotal_DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            cValorTotal_DefaultCellStyle.Format = "C2";
            cValorTotal_DefaultCellStyle.NullValue = null;
            cValorTotal.DefaultCellStyle = cValorTotal_DefaultCellStyle;
            cValorTotal.HeaderText = "V. Total";
            cValorTotal.Name = "cValorTotal";
            cValorTotal.ReadOnly = true;
            cValorTotal.Width = 70;

            // uscTransferencia
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox2);
            Controls.Add(gpbCabecalho);
            Controls.Add(panel4);
            Name = "uscTransferencia";
            Size = new System.Drawing.Size(762, 526);
            Tag = "Transferência de saldo";
            Load += new System.EventHandler(uscNotaSimplificada_Load);

            ((System.ComponentModel.ISupportInitialize)(dgvLista)).EndInit();
            panel1.ResumeLayout(false);
            gpbSelecioandos.ResumeLayout(false);
            gpbSelecioandos.PerformLayout();
            gpbEmAberto.ResumeLayout(false);
            gpbEmAberto.PerformLayout();
            gpbAVencer.ResumeLayout(false);
            gpbAVencer.PerformLayout();
            groupBox2.ResumeLayout(false);
            gpbDetalhamento.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            panel4.ResumeLayout(false);
            gpbCabecalho.ResumeLayout(false);
            gpbCabecalho.PerformLayout();
            ResumeLayout(false);
        }

        private void uscNotaSimplificada_Load(object sender, EventArgs e)
        {
            // The tutorial button is shown only for partners of type LabBase.
            btnTutorial.Visible = Dados.Parceiro.Tipo == TipoParceiro.LabBase;
        }

        /// <summary>
        /// TransferenciaId must be zeroed first, because CarregarItens(0) keeps the current id.
        /// </summary>
        public void Redefinir()
        {
            TransferenciaId = 0;

            // Empties the header and detail groups. The total is then rewritten by the reload
            // below.
            LimparObjetos.LimparTodos(gpbCabecalho);
            LimparObjetos.LimparTodos(gpbDetalhamento);

            // With the id now zero, the query matches only items stored with TransferenciaId 0.
            // When there are none, the grid is empty and the total reads 0.00.
            CarregarItens(0);
        }

        /// <summary>
        /// TransferenciaId is set before the lookup, so the item reload uses the requested id even
        /// when no transfer is found and the header is blanked. Always returns false.
        /// </summary>
        public bool CarregarTransferencia(int transferenciaId)
        {
            // Each method opens its own context and disposes it at the end of the using block.
            using (IDbContext banco = Banco.Conexao())
            {
                TransferenciaId = transferenciaId;

                // Include loads EstoqueOrigem, which the header text needs.
                var transferencia = banco.Transferencia
                    .Include(x => x.EstoqueOrigem)
                    .Where(x => x.Id == transferenciaId)
                    .FirstOrDefault();

                if (transferencia != null)
                {
                    // On a miss this keeps the previous source stock.
                    EstoqueOrigemId = transferencia.EstoqueOrigemId;

                    // The header reads as the stock's Nome, then " - ", then its Descricao.
                    txtDescricaoEstoque.Text = transferencia.EstoqueOrigem.Nome + " - " + transferencia.EstoqueOrigem.Descricao;

                    txtNumero.Text = transferencia.Id.ToString();
                    // This stored value is shown only briefly, because the CarregarItens call
                    // below overwrites it with the sum of the items.
                    txtTotal.Text = string.Format("{0:0.00}", transferencia.Valor);
                }
                else
                {
                    txtDescricaoEstoque.Text = string.Empty;

                    txtNumero.Text = string.Empty;
                    txtTotal.Text = string.Empty;
                }

                // Runs inside this using block but opens a second, separate context.
                CarregarItens(transferenciaId);
            }

            return false;
        }

        /// <summary>
        /// A zero or negative argument keeps the current TransferenciaId, so a bare call reloads
        /// the open transfer. Only items not marked Cancelado are listed, and txtTotal is
        /// overwritten with their summed ValorTotal, replacing the stored value shown by
        /// CarregarTransferencia. Always returns false.
        /// </summary>
        public bool CarregarItens(int transferenciaId = 0)
        {
            if (transferenciaId > 0)
            {
                TransferenciaId = transferenciaId;
            }

            using (IDbContext banco = Banco.Conexao())
            {
                // ToList runs the query before Select, so ValorTotal is computed in memory. For
                // example, 2.500 units at 4.00 give 10.00.
                var lista = banco.TransferenciaItem
                    .Where(x => (x.TransferenciaId == TransferenciaId && x.Cancelado == false))
                    .ToList()
                    .Select(x => new
                    {
                        x.Id,
                        x.Codigo,
                        x.Descricao,
                        x.Unidade,
                        x.Quantidade,
                        x.Valor,
                        ValorTotal = (x.Valor * x.Quantidade)
                    }).ToList();
                
                // The anonymous type's property names match the columns' DataPropertyName values,
                // so each field lands in its column without any mapping.
                dgvLista.DataSource = lista;

                // Sum over an empty list is zero, so a transfer with no active items shows 0.00.
                txtTotal.Text = string.Format("{0:0.00}", lista.Sum(x => x.ValorTotal));

                // Done after binding, so no row looks selected when the list first shows.
                dgvLista.ClearSelection();
            }

            return false;
        }

        /// <summary>
        /// Recomputes the stored Valor of the open transfer as the sum of Valor × Quantidade over
        /// the items loaded here. For example, items 3 × 10.00 and 1.5 × 4.00 store 36.00. Does
        /// nothing while no transfer is open.
        /// </summary>
        private void Salvar()
        {
            if (TransferenciaId > 0)
            {
                using (IDbContext banco = Banco.Conexao())
                {
                    var transferencia = banco.Transferencia.Where(x => x.Id == TransferenciaId).FirstOrDefault();
                    // The items are only read, so AsNoTracking leaves the transfer as the one
                    // tracked entity. SaveChanges then writes just its Valor.
                    var listaItens = banco.TransferenciaItem.Where(x => x.TransferenciaId == TransferenciaId && x.Cancelado == false).AsNoTracking().ToList();

                    decimal totalCusto = listaItens.Sum(x => (x.Valor * x.Quantidade));

                    transferencia.Valor = totalCusto;
                    banco.SaveChanges();
                }
            }
        }

        #region Tag 2

        #region Evento Observador
        /// <summary>
        /// Needs an open transfer. Without one the user gets a message and no form opens.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (TransferenciaId > 0)
            {
                // An item id of 0 opens the product form for a new item, while btnEditar passes
                // the selected row's id.
                var frm = new frmTransferenciaProduto(EstoqueOrigemId, TransferenciaId, 0) { uscN = this };
                // TopLevelControl is the window that hosts this control. It is disabled together
                // with the control itself.
                var current = this.TopLevelControl;
                current.Enabled = false;
                this.Enabled = false;
                // The add form is modeless, so the host window and this control stay disabled
                // until it closes. The grid is then reloaded from the database before the stored
                // total is recomputed.
                frm.FormClosing += (se, ev) =>
                {
                    this.Enabled = true;
                    current.Enabled = true;
                    this.CarregarItens();
                    Salvar();
                };
                // Show returns at once, so everything after the form opens happens in the
                // FormClosing handler.
                frm.Show();
            }
            else
            {
                MessageBox.Show("Selecione a transferência para adicionar o item.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Needs a current row whose hidden cId parses as a number. Otherwise nothing happens and
        /// no message is shown.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if(dgvLista.CurrentRow != null && int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out int itemId))
            {
                var frm = new frmTransferenciaProduto(EstoqueOrigemId, TransferenciaId, itemId) { uscN = this };
                var current = this.TopLevelControl;
                current.Enabled = false;
                this.Enabled = false;
                frm.FormClosing += (se, ev) =>
                {
                    this.Enabled = true;
                    current.Enabled = true;
                    // This handler recomputes the stored total but, unlike the add handler, does
                    // not call CarregarItens.
                    Salvar();
                };
                frm.Show();
            }
        }

        /// <summary>
        /// Needs a current row with a numeric cId, and the user must answer Yes before anything
        /// changes.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int itemId;
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out itemId))
                {
                    if (MessageBox.Show("Deseja mesmo remover este item?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        using (IDbContext banco = Banco.Conexao())
                        {
                            // Removal is a cancel flag with the server's date and the current
                            // user, not a delete. The row then stops appearing in CarregarItens.
                            var item = banco.TransferenciaItem.First(x => x.Id == itemId);
                            item.Cancelado = true;
                            item.CanceladoData = Datas.DataServidor();
                            // The user recorded is the one held in Dados.Usuario at the moment of
                            // removal.
                            item.CanceladoUsuarioId = Dados.Usuario.Id;

                            try
                            {
                                // The total and the grid are refreshed only when the save actually
                                // wrote rows. A failure is logged and shown, and the grid is left
                                // as it was.
                                if (banco.ChangeTracker.HasChanges() && banco.SaveChanges() > 0)
                                {
                                    Salvar();
                                    CarregarItens();
                                }
                            }
                            catch (Exception ex)
                            {
                                // The error goes to the Serilog log before the message box shows
                                // it.
                                Serilog.Log.Error(ex, ex.Message);
                                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }
        #endregion Observador

        /// <summary>
        /// The button is hidden when built and opens the product register for the selected row's
        /// code.
        /// </summary>
        private void btnCadastro_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // The Codigo column is read as the product id. A code that is not a number, or is
                // zero or less, does nothing.
                int.TryParse(dgvLista.CurrentRow.Cells["cCodigo"].Value.ToString(), out int produtoId);

                if (produtoId > 0)
                {
                    // The form is created before the check so that its Name can be used to look up
                    // an already open instance.
                    var frm = new Views.Cadastros.Produtos.frmProduto(produtoId, false, 0);
                    
                    // When any product form is already open, the one found under the new form's
                    // Name is brought forward, and the new instance is not shown.
                    if(Application.OpenForms.OfType<Views.Cadastros.Produtos.frmProduto>().Count() > 0)
                    {
                        // The open form is found by the new instance's Name in
                        // Application.OpenForms.
                        Application.OpenForms[frm.Name].MaximizeBox = true;
                        Application.OpenForms[frm.Name].Focus();
                    }
                    else
                    {
                        frm.Show();
                    }

                    if (frmP != null)
                    {
                        // Hides the main window's menu whenever a product form is opened or
                        // brought forward.
                        frmP.AnimacaoMenu("Ocultar");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the transfer list modally. Whatever id that form reports when it closes is loaded
        /// here.
        /// </summary>
        private void btnNotas_Click(object sender, EventArgs e)
        {
            var frm = new frmTransferencias {uscN = this};

            var current = this.TopLevelControl;

            current.Enabled = false;
            this.Enabled = false;
            frm.FormClosing += (se, ev) =>
            {
                this.Enabled = true;
                current.Enabled = true;
                // Closing the list without a chosen id keeps the transfer already on screen.
                if (frm.TransferenciaId > 0)
                {
                    CarregarTransferencia(frm.TransferenciaId);
                }
            };
            // ShowDialog blocks until the list closes, and the FormClosing handler runs before it
            // returns.
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Does nothing, and shows no message, while no transfer is open.
        /// </summary>
        private void btnFinalizar_Click(object sender, EventArgs e)
        {
            if (TransferenciaId > 0)
            {
                var frm = new frmFinalizar(TransferenciaId, EstoqueOrigemId);
                frm.uscN = this;
                var current = this.TopLevelControl;
                current.Enabled = false;
                this.Enabled = false;
                frm.FormClosing += (se, ev) =>
                {
                    this.Enabled = true;
                    // Closing the finalize form only enables the windows again. It reloads neither
                    // the header nor the items.
                    current.Enabled = true;

                };
                frm.ShowDialog(this);
            }
        }
        #endregion Tag 2

        #region Formatações

        /// <summary>
        /// Runs on every change, including values set from code, so the total is always shown with
        /// two decimals.
        /// </summary>
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a TextBox, and this handler is wired only to
            // txtTotal.
            TextBox txt = ((TextBox)sender);
            // The local variable is passed by ref, so DuasDecimais gets the same TextBox instance.
            Help.Util.DuasDecimais(ref txt);
        }

        #endregion Formatações

        private void dgvLista_DoubleClick(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                // A double-click on a row opens the same editor as the Editar button.
                btnEditar.PerformClick();
            }
        }

        /// <summary>
        /// Runs the tutorial registered under the key DigitarNota.
        /// </summary>
        private void btnTutorial_Click(object sender, System.EventArgs e)
        {
            Tutoriais.Executar("DigitarNota");
        }
    }
}

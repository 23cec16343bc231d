/*
 * Shows one sale record, picked by NotaId, in a read-only window with three parts: a header of
 * text boxes, a grid of items that are not cancelled, and a grid of payments that are not
 * cancelled. When the form loads, three loaders run. Each one opens its own database context,
 * filters by NotaId and either fills text boxes or binds a grid to an anonymous projection.
 * Nothing is written back to the database. Grid columns find their data through DataPropertyName,
 * so renaming a projection property leaves the matching column blank. Pressing Escape closes the
 * window.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.PDV
{
    public class frmNota : Form
    {
        private IContainer components;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private DataGridView dgvItens;
        private GroupBox groupBox3;
        private DataGridView dgvPagamentos;
        private TableLayoutPanel tlpCabecalho;
        private Label label1;
        private Label label2;
        private TextBox txtNota;
        private TextBox txtSerie;
        private TextBox txtModelo;
        private Label label3;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label7;
        private Label label8;
        private TextBox txtData;
        private TextBox txtSubtotal;
        private TextBox txtDesconto;
        private TextBox txtAcrescimo;
        private TextBox txtTotal;
        private Label label9;
        /// <summary>
        /// The loader changes this label's text at run time, from the designer's "CPF" to "CNPJ".
        /// </summary>
        private Label lblCpf;
        private TextBox txtCliente;
        private TextBox txtCpf;
        private Label label10;
        private TextBox txtSituacao;
        /// <summary>
        /// This column and the next bind the payment grid's Id (hidden) and Descricao.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn cParcela;
        private DataGridViewTextBoxColumn cVencimento;
        private DataGridViewTextBoxColumn cValor;
        private DataGridViewTextBoxColumn cJuros;
        private DataGridViewTextBoxColumn cAdicional;
        /// <summary>
        /// Binds "Total" in the payment grid, separate from cTotal in the item grid.
        /// </summary>
        private DataGridViewTextBoxColumn cTotalPagamento;
        private DataGridViewTextBoxColumn cTroco;
        private DataGridViewTextBoxColumn cId;
        private DataGridViewTextBoxColumn cSequencia;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cQuantidade;
        private DataGridViewTextBoxColumn cValorUnitario;
        private DataGridViewTextBoxColumn cDesconto;
        private DataGridViewTextBoxColumn cAcrescimo;
        private DataGridViewTextBoxColumn cSubtotal;
        private DataGridViewTextBoxColumn cTotal;
        private TextBox txtUsuario;
        private Label label11;

        /// <summary>
        /// The Saida key that all three loaders filter on. They read it only from the Load handler,
        /// so changing it after Load changes nothing on screen.
        /// </summary>
        public int NotaId { get; set; }

        public frmNota(int notaId)
        {
            NotaId = notaId;

            InitializeComponent();
        }

        private void frmNota_Load(object sender, EventArgs e)
        {
            // The order does not matter, because each loader opens and disposes its own context.
            CarregarCabecalho();
            CarregarListaItens();
            CarregarPagamentos();
        }

        private void CarregarCabecalho()
        {
            using var bd = Banco.Conexao();

            // Include loads Usuario in the same query, because Login is read from it below. If no
            // row matches, the header stays blank.
            var saida = bd.Saida.Include(x => x.Usuario).Where(x => x.Id == NotaId).FirstOrDefault();

            if (saida != null)
            {
                txtNota.Text = saida.Numero.ToString();
                txtSerie.Text = saida.Serie.ToString();
                txtModelo.Text = saida.Modelo.ToString();
                txtData.Text = saida.Data.ToString("dd/MM/yyyy HH:mm");
                // "{0:C}" formats the amount in the current culture's currency.
                txtSubtotal.Text = string.Format("{0:C}", saida.ValorSubtotal);
                txtDesconto.Text = string.Format("{0:C}", saida.Desconto);
                txtAcrescimo.Text = string.Format("{0:C}", saida.Acrescimo);
                txtTotal.Text = string.Format("{0:C}", saida.ValorTotal);
                txtUsuario.Text = saida.Usuario.Login;

                // When Destinatario is blank, the client box stays empty, even if ClienteCodigo
                // has a value.
                if (!string.IsNullOrWhiteSpace(saida.Destinatario))
                {
                    txtCliente.Text = $"{saida.ClienteCodigo} - {saida.Destinatario}";
                }

                if (!string.IsNullOrEmpty(saida.CpfCnpj))
                {
                    // A value longer than 11 characters counts as a CNPJ. For example, 14 digits
                    // set the label to "CNPJ", while 11 digits keep "CPF".
                    if (saida.CpfCnpj.Length > 11)
                    {
                        lblCpf.Text = "CNPJ";
                    }

                    txtCpf.Text = Mascaras.CpfCnpj(saida.CpfCnpj, false);
                }

                // The checks run in priority order: Cancelado beats Aguardando, which beats
                // Contingencia. For example, a cancelled contingency note shows "Cancelada".
                txtSituacao.Text = saida.Cancelado ? "Cancelada"
                                 : (saida.Aguardando ? "Aguardando"
                                 : (saida.Contingencia ? "Contingência" : "Autorizada"));
            }
        }

        private void CarregarListaItens()
        {
            using var bd = Banco.Conexao();

            // Desconto and Acrescimo each add two stored fields together. Subtotal is computed,
            // for example 2.5 × 4.00 = 10.00, but Total is the stored ValorTotal and is not
            // recomputed.
            var itens = bd.SaidaItem.Where(x => x.SaidaId == NotaId && x.Cancelado == false)
                                    .Select(x => new
                                    {
                                        x.Id,
                                        x.Sequencia,
                                        x.Codigo,
                                        x.Descricao,
                                        x.Unidade,
                                        x.Quantidade,
                                        x.ValorUnitario,
                                        Desconto = x.Desconto + x.DescontoPagamento,
                                        Acrescimo = x.Acrescimo + x.AcrescimoPagamento,
                                        Subtotal = x.ValorUnitario * x.Quantidade,
                                        Total = x.ValorTotal
                                    })
                                    .ToList();

            dgvItens.DataSource = itens;
            // Stops the first bound row from appearing selected.
            dgvItens.ClearSelection();
        }

        private void CarregarPagamentos()
        {
            using var bd = Banco.Conexao();

            var pagamentos = bd.Pagamento.Where(x => x.SaidaId == NotaId && x.Cancelado == false).ToList();

            // This projection runs in memory after ToList. It turns Parcela 2 of Parcelas 3 into
            // "2 de 3" and makes Vencimento a preformatted string.
            dgvPagamentos.DataSource = pagamentos.Select(x => new
            {
                x.Id,
                x.Descricao,
                Parcela = $"{x.Parcela} de {x.Parcelas}",
                Vencimento = x.DataVencimento.ToString("dd/MM/yyyy"),
                x.Valor,
                x.Juros,
                x.Adicional,
                x.Total,
                x.Troco
            }).ToList();

            dgvPagamentos.ClearSelection();
        }

        private void frmNota_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape reaches this handler even while a grid has
            // focus. SuppressKeyPress then keeps the key from reaching that control.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.SuppressKeyPress = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the header docks to the top, the payments to the bottom, and the
        /// items fill the space left. The items group is added to Controls first, so it is docked
        /// last and takes the space that remains. Changing the Add order would break that fill.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.tlpCabecalho = new TableLayoutPanel();
            this.txtUsuario = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtNota = new TextBox();
            this.txtSerie = new TextBox();
            this.txtModelo = new TextBox();
            this.label3 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label4 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.txtData = new TextBox();
            this.txtSubtotal = new TextBox();
            this.txtDesconto = new TextBox();
            this.txtAcrescimo = new TextBox();
            this.txtTotal = new TextBox();
            this.label9 = new Label();
            this.lblCpf = new Label();
            this.txtCliente = new TextBox();
            this.txtCpf = new TextBox();
            this.label10 = new Label();
            this.txtSituacao = new TextBox();
            this.label11 = new Label();
            this.groupBox2 = new GroupBox();
            this.dgvItens = new DataGridView();
            this.cId = new DataGridViewTextBoxColumn();
            this.cSequencia = new DataGridViewTextBoxColumn();
            this.cCodigo = new DataGridViewTextBoxColumn();
            this.cDescricao = new DataGridViewTextBoxColumn();
            this.cUnidade = new DataGridViewTextBoxColumn();
            this.cQuantidade = new DataGridViewTextBoxColumn();
            this.cValorUnitario = new DataGridViewTextBoxColumn();
            this.cDesconto = new DataGridViewTextBoxColumn();
            this.cAcrescimo = new DataGridViewTextBoxColumn();
            this.cSubtotal = new DataGridViewTextBoxColumn();
            this.cTotal = new DataGridViewTextBoxColumn();
            this.groupBox3 = new GroupBox();
            this.dgvPagamentos = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.cParcela = new DataGridViewTextBoxColumn();
            this.cVencimento = new DataGridViewTextBoxColumn();
            this.cValor = new DataGridViewTextBoxColumn();
            this.cJuros = new DataGridViewTextBoxColumn();
            this.cAdicional = new DataGridViewTextBoxColumn();
            this.cTotalPagamento = new DataGridViewTextBoxColumn();
            this.cTroco = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.tlpCabecalho.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)this.dgvItens).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)this.dgvPagamentos).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tlpCabecalho);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 115);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cabeçalho";
            // 
            // tlpCabecalho
            // 
            this.tlpCabecalho.ColumnCount = 10;
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpCabecalho.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCabecalho.Controls.Add(this.txtUsuario, 0, 3);
            this.tlpCabecalho.Controls.Add(this.label1, 0, 0);
            this.tlpCabecalho.Controls.Add(this.label2, 1, 0);
            this.tlpCabecalho.Controls.Add(this.txtNota, 0, 1);
            this.tlpCabecalho.Controls.Add(this.txtSerie, 1, 1);
            this.tlpCabecalho.Controls.Add(this.txtModelo, 2, 1);
            this.tlpCabecalho.Controls.Add(this.label3, 2, 0);
            this.tlpCabecalho.Controls.Add(this.label5, 4, 0);
            this.tlpCabecalho.Controls.Add(this.label6, 5, 0);
            this.tlpCabecalho.Controls.Add(this.label4, 3, 0);
            this.tlpCabecalho.Controls.Add(this.label7, 6, 0);
            this.tlpCabecalho.Controls.Add(this.label8, 7, 0);
            this.tlpCabecalho.Controls.Add(this.txtData, 3, 1);
            this.tlpCabecalho.Controls.Add(this.txtSubtotal, 4, 1);
            this.tlpCabecalho.Controls.Add(this.txtDesconto, 5, 1);
            this.tlpCabecalho.Controls.Add(this.txtAcrescimo, 6, 1);
            this.tlpCabecalho.Controls.Add(this.txtTotal, 7, 1);
            this.tlpCabecalho.Controls.Add(this.label9, 2, 2);
            this.tlpCabecalho.Controls.Add(this.lblCpf, 6, 2);
            this.tlpCabecalho.Controls.Add(this.txtCliente, 2, 3);
            this.tlpCabecalho.Controls.Add(this.txtCpf, 6, 3);
            this.tlpCabecalho.Controls.Add(this.label10, 8, 0);
            this.tlpCabecalho.Controls.Add(this.txtSituacao, 8, 1);
            this.tlpCabecalho.Controls.Add(this.label11, 0, 2);
            this.tlpCabecalho.Dock = DockStyle.Fill;
            this.tlpCabecalho.Location = new System.Drawing.Point(3, 19);
            this.tlpCabecalho.Name = "tlpCabecalho";
            this.tlpCabecalho.RowCount = 4;
            this.tlpCabecalho.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            this.tlpCabecalho.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpCabecalho.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            this.tlpCabecalho.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpCabecalho.Size = new System.Drawing.Size(828, 93);
            this.tlpCabecalho.TabIndex = 0;
            // 
            // txtUsuario
            // 
            this.tlpCabecalho.SetColumnSpan(this.txtUsuario, 2);
            this.txtUsuario.Dock = DockStyle.Fill;
            this.txtUsuario.Location = new System.Drawing.Point(3, 67);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(134, 23);
            this.txtUsuario.TabIndex = 22;
            this.txtUsuario.TabStop = false;
            this.txtUsuario.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(1);
            this.label1.Size = new System.Drawing.Size(74, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nota";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(83, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new Padding(1);
            this.label2.Size = new System.Drawing.Size(54, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Serie";
            // 
            // txtNota
            // 
            this.txtNota.Dock = DockStyle.Fill;
            this.txtNota.Location = new System.Drawing.Point(3, 21);
            this.txtNota.Name = "txtNota";
            this.txtNota.ReadOnly = true;
            this.txtNota.Size = new System.Drawing.Size(74, 23);
            this.txtNota.TabIndex = 2;
            this.txtNota.TabStop = false;
            this.txtNota.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSerie
            // 
            this.txtSerie.Dock = DockStyle.Fill;
            this.txtSerie.Location = new System.Drawing.Point(83, 21);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(54, 23);
            this.txtSerie.TabIndex = 3;
            this.txtSerie.TabStop = false;
            this.txtSerie.TextAlign = HorizontalAlignment.Center;
            // 
            // txtModelo
            // 
            this.txtModelo.Dock = DockStyle.Fill;
            this.txtModelo.Location = new System.Drawing.Point(143, 21);
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.ReadOnly = true;
            this.txtModelo.Size = new System.Drawing.Size(54, 23);
            this.txtModelo.TabIndex = 4;
            this.txtModelo.TabStop = false;
            this.txtModelo.TextAlign = HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(143, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new Padding(1);
            this.label3.Size = new System.Drawing.Size(54, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "Medelo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(313, 0);
            this.label5.Name = "label5";
            this.label5.Padding = new Padding(1);
            this.label5.Size = new System.Drawing.Size(94, 18);
            this.label5.TabIndex = 7;
            this.label5.Text = "Subtotal";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(413, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new Padding(1);
            this.label6.Size = new System.Drawing.Size(74, 18);
            this.label6.TabIndex = 8;
            this.label6.Text = "Desconto";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(203, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new Padding(1);
            this.label4.Size = new System.Drawing.Size(104, 18);
            this.label4.TabIndex = 6;
            this.label4.Text = "Data";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(493, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new Padding(1);
            this.label7.Size = new System.Drawing.Size(74, 18);
            this.label7.TabIndex = 9;
            this.label7.Text = "Acréscimo";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(573, 0);
            this.label8.Name = "label8";
            this.label8.Padding = new Padding(1);
            this.label8.Size = new System.Drawing.Size(94, 18);
            this.label8.TabIndex = 10;
            this.label8.Text = "Total";
            // 
            // txtData
            // 
            this.txtData.Dock = DockStyle.Fill;
            this.txtData.Location = new System.Drawing.Point(203, 21);
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(104, 23);
            this.txtData.TabIndex = 11;
            this.txtData.TabStop = false;
            this.txtData.TextAlign = HorizontalAlignment.Center;
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.Dock = DockStyle.Fill;
            this.txtSubtotal.Location = new System.Drawing.Point(313, 21);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.ReadOnly = true;
            this.txtSubtotal.Size = new System.Drawing.Size(94, 23);
            this.txtSubtotal.TabIndex = 12;
            this.txtSubtotal.TabStop = false;
            this.txtSubtotal.TextAlign = HorizontalAlignment.Center;
            // 
            // txtDesconto
            // 
            this.txtDesconto.Dock = DockStyle.Fill;
            this.txtDesconto.Location = new System.Drawing.Point(413, 21);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.ReadOnly = true;
            this.txtDesconto.Size = new System.Drawing.Size(74, 23);
            this.txtDesconto.TabIndex = 13;
            this.txtDesconto.TabStop = false;
            this.txtDesconto.TextAlign = HorizontalAlignment.Center;
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.Dock = DockStyle.Fill;
            this.txtAcrescimo.Location = new System.Drawing.Point(493, 21);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.ReadOnly = true;
            this.txtAcrescimo.Size = new System.Drawing.Size(74, 23);
            this.txtAcrescimo.TabIndex = 14;
            this.txtAcrescimo.TabStop = false;
            this.txtAcrescimo.TextAlign = HorizontalAlignment.Center;
            // 
            // txtTotal
            // 
            this.txtTotal.Dock = DockStyle.Fill;
            this.txtTotal.Location = new System.Drawing.Point(573, 21);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(94, 23);
            this.txtTotal.TabIndex = 15;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(143, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 18);
            this.label9.TabIndex = 16;
            this.label9.Text = "Cliente";
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.Dock = DockStyle.Fill;
            this.lblCpf.Location = new System.Drawing.Point(493, 46);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(74, 18);
            this.lblCpf.TabIndex = 17;
            this.lblCpf.Text = "CPF";
            // 
            // txtCliente
            // 
            this.tlpCabecalho.SetColumnSpan(this.txtCliente, 4);
            this.txtCliente.Dock = DockStyle.Fill;
            this.txtCliente.Location = new System.Drawing.Point(143, 67);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(344, 23);
            this.txtCliente.TabIndex = 18;
            this.txtCliente.TabStop = false;
            // 
            // txtCpf
            // 
            this.tlpCabecalho.SetColumnSpan(this.txtCpf, 2);
            this.txtCpf.Dock = DockStyle.Fill;
            this.txtCpf.Location = new System.Drawing.Point(493, 67);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.ReadOnly = true;
            this.txtCpf.Size = new System.Drawing.Size(174, 23);
            this.txtCpf.TabIndex = 19;
            this.txtCpf.TabStop = false;
            this.txtCpf.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(673, 0);
            this.label10.Name = "label10";
            this.label10.Padding = new Padding(1);
            this.label10.Size = new System.Drawing.Size(94, 18);
            this.label10.TabIndex = 20;
            this.label10.Text = "Situação";
            // 
            // txtSituacao
            // 
            this.txtSituacao.Dock = DockStyle.Fill;
            this.txtSituacao.Location = new System.Drawing.Point(673, 21);
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.ReadOnly = true;
            this.txtSituacao.Size = new System.Drawing.Size(94, 23);
            this.txtSituacao.TabIndex = 21;
            this.txtSituacao.TabStop = false;
            this.txtSituacao.TextAlign = HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(3, 46);
            this.label11.Name = "label11";
            this.label11.Padding = new Padding(1);
            this.label11.Size = new System.Drawing.Size(74, 18);
            this.label11.TabIndex = 23;
            this.label11.Text = "Usuário";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvItens);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(834, 196);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Itens";
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AllowUserToResizeColumns = false;
            this.dgvItens.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItens.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvItens.BorderStyle = BorderStyle.None;
            this.dgvItens.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvItens.ColumnHeadersHeight = 25;
            this.dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItens.Columns.AddRange(new DataGridViewColumn[] { this.cId, this.cSequencia, this.cCodigo, this.cDescricao, this.cUnidade, this.cQuantidade, this.cValorUnitario, this.cDesconto, this.cAcrescimo, this.cSubtotal, this.cTotal });
            this.dgvItens.Dock = DockStyle.Fill;
            this.dgvItens.Location = new System.Drawing.Point(3, 19);
            this.dgvItens.Margin = new Padding(2);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.RowTemplate.Height = 25;
            this.dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(828, 174);
            this.dgvItens.TabIndex = 10;
            // 
            // cId
            // 
            this.cId.DataPropertyName = "Id";
            this.cId.HeaderText = "Id";
            this.cId.Name = "cId";
            this.cId.ReadOnly = true;
            this.cId.Visible = false;
            // 
            // cSequencia
            // 
            this.cSequencia.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cSequencia.DataPropertyName = "Sequencia";
            this.cSequencia.HeaderText = "Seq";
            this.cSequencia.Name = "cSequencia";
            this.cSequencia.ReadOnly = true;
            this.cSequencia.Width = 51;
            // 
            // cCodigo
            // 
            this.cCodigo.DataPropertyName = "Codigo";
            this.cCodigo.HeaderText = "Código";
            this.cCodigo.Name = "cCodigo";
            this.cCodigo.ReadOnly = true;
            this.cCodigo.Width = 60;
            // 
            // cDescricao
            // 
            this.cDescricao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cDescricao.DataPropertyName = "Descricao";
            this.cDescricao.HeaderText = "Descrição";
            this.cDescricao.Name = "cDescricao";
            this.cDescricao.ReadOnly = true;
            // 
            // cUnidade
            // 
            this.cUnidade.DataPropertyName = "Unidade";
            this.cUnidade.HeaderText = "Un";
            this.cUnidade.Name = "cUnidade";
            this.cUnidade.ReadOnly = true;
            this.cUnidade.Width = 35;
            // 
            // cQuantidade
            // 
            this.cQuantidade.DataPropertyName = "Quantidade";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            this.cQuantidade.DefaultCellStyle = dataGridViewCellStyle2;
            this.cQuantidade.HeaderText = "Quant.";
            this.cQuantidade.Name = "cQuantidade";
            this.cQuantidade.ReadOnly = true;
            this.cQuantidade.Width = 70;
            // 
            // cValorUnitario
            // 
            this.cValorUnitario.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.cValorUnitario.DefaultCellStyle = dataGridViewCellStyle3;
            this.cValorUnitario.HeaderText = "V. Unitario";
            this.cValorUnitario.Name = "cValorUnitario";
            this.cValorUnitario.ReadOnly = true;
            this.cValorUnitario.Width = 72;
            // 
            // cDesconto
            // 
            this.cDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            this.cDesconto.DefaultCellStyle = dataGridViewCellStyle4;
            this.cDesconto.HeaderText = "Desconto";
            this.cDesconto.Name = "cDesconto";
            this.cDesconto.ReadOnly = true;
            this.cDesconto.Width = 70;
            // 
            // cAcrescimo
            // 
            this.cAcrescimo.DataPropertyName = "Acrescimo";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            this.cAcrescimo.DefaultCellStyle = dataGridViewCellStyle5;
            this.cAcrescimo.HeaderText = "Acréscimo";
            this.cAcrescimo.Name = "cAcrescimo";
            this.cAcrescimo.ReadOnly = true;
            this.cAcrescimo.Width = 70;
            // 
            // cSubtotal
            // 
            this.cSubtotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            this.cSubtotal.DefaultCellStyle = dataGridViewCellStyle6;
            this.cSubtotal.HeaderText = "Subtotal";
            this.cSubtotal.Name = "cSubtotal";
            this.cSubtotal.ReadOnly = true;
            this.cSubtotal.Width = 76;
            // 
            // cTotal
            // 
            this.cTotal.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            this.cTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.cTotal.HeaderText = "Total";
            this.cTotal.Name = "cTotal";
            this.cTotal.ReadOnly = true;
            this.cTotal.Width = 58;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvPagamentos);
            this.groupBox3.Dock = DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 311);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(834, 150);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pagamentos";
            // 
            // dgvPagamentos
            // 
            this.dgvPagamentos.AllowUserToAddRows = false;
            this.dgvPagamentos.AllowUserToDeleteRows = false;
            this.dgvPagamentos.AllowUserToResizeColumns = false;
            this.dgvPagamentos.AllowUserToResizeRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgvPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPagamentos.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPagamentos.BorderStyle = BorderStyle.None;
            this.dgvPagamentos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dgvPagamentos.ColumnHeadersHeight = 25;
            this.dgvPagamentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPagamentos.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.cParcela, this.cVencimento, this.cValor, this.cJuros, this.cAdicional, this.cTotalPagamento, this.cTroco });
            this.dgvPagamentos.Dock = DockStyle.Fill;
            this.dgvPagamentos.Location = new System.Drawing.Point(3, 19);
            this.dgvPagamentos.MultiSelect = false;
            this.dgvPagamentos.Name = "dgvPagamentos";
            this.dgvPagamentos.ReadOnly = true;
            this.dgvPagamentos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvPagamentos.RowHeadersVisible = false;
            this.dgvPagamentos.RowTemplate.Height = 25;
            this.dgvPagamentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagamentos.Size = new System.Drawing.Size(828, 128);
            this.dgvPagamentos.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.dataGridViewTextBoxColumn1.HeaderText = "Id";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Descricao";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // cParcela
            // 
            this.cParcela.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cParcela.DataPropertyName = "Parcela";
            this.cParcela.HeaderText = "Parcela";
            this.cParcela.Name = "cParcela";
            this.cParcela.ReadOnly = true;
            this.cParcela.Width = 70;
            // 
            // cVencimento
            // 
            this.cVencimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d2";
            this.cVencimento.DefaultCellStyle = dataGridViewCellStyle9;
            this.cVencimento.HeaderText = "Vencimento";
            this.cVencimento.Name = "cVencimento";
            this.cVencimento.ReadOnly = true;
            this.cVencimento.Width = 95;
            // 
            // cValor
            // 
            this.cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "C2";
            dataGridViewCellStyle10.NullValue = null;
            this.cValor.DefaultCellStyle = dataGridViewCellStyle10;
            this.cValor.HeaderText = "Valor";
            this.cValor.Name = "cValor";
            this.cValor.ReadOnly = true;
            this.cValor.Width = 58;
            // 
            // cJuros
            // 
            this.cJuros.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cJuros.DataPropertyName = "Juros";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "C2";
            this.cJuros.DefaultCellStyle = dataGridViewCellStyle11;
            this.cJuros.HeaderText = "Juros";
            this.cJuros.Name = "cJuros";
            this.cJuros.ReadOnly = true;
            this.cJuros.Width = 59;
            // 
            // cAdicional
            // 
            this.cAdicional.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cAdicional.DataPropertyName = "Adicional";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "C2";
            this.cAdicional.DefaultCellStyle = dataGridViewCellStyle12;
            this.cAdicional.HeaderText = "Adicional";
            this.cAdicional.Name = "cAdicional";
            this.cAdicional.ReadOnly = true;
            this.cAdicional.Width = 82;
            // 
            // cTotalPagamento
            // 
            this.cTotalPagamento.DataPropertyName = "Total";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "C2";
            this.cTotalPagamento.DefaultCellStyle = dataGridViewCellStyle13;
            this.cTotalPagamento.HeaderText = "Total";
            this.cTotalPagamento.Name = "cTotalPagamento";
            this.cTotalPagamento.ReadOnly = true;
            // 
            // cTroco
            // 
            this.cTroco.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "C2";
            this.cTroco.DefaultCellStyle = dataGridViewCellStyle14;
            this.cTroco.HeaderText = "Troco";
            this.cTroco.Name = "cTroco";
            this.cTroco.ReadOnly = true;
            this.cTroco.Width = 62;
            // 
            // frmNota
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 461);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmNota";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Detalhamento da Nota";
            this.Load += new EventHandler(this.frmNota_Load);
            this.KeyDown += new KeyEventHandler(this.frmNota_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tlpCabecalho.ResumeLayout(false);
            this.tlpCabecalho.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)this.dgvItens).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((ISupportInitialize)this.dgvPagamentos).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows production orders as a three-column board for waiting, in-progress and finished orders,
 * and lets the user move each order one step forward or back. The Load event and the refresh
 * button call CarregarProducao, which reads the orders through Banco.Conexao, splits them by
 * status into three lists and asks Modelo for one card panel per order, placing it in the matching
 * column. Each card's arrow buttons open their own connection, compare the card's status with the
 * stored one, save the step and then call CarregarProducao again, so the board is rebuilt from the
 * database after every click. The three lists and the three column panels are replaced or emptied
 * on each load rather than updated in place.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Util.Funcoes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Estoque.Producao
{
    /// <summary>
    /// InitializeComponent must run before any load, because CarregarProducao writes into flpNovos,
    /// flpAndamento and flpFinalizados, which InitializeComponent creates.
    /// </summary>
    public class uscPainel : UserControl
    {
        /// <summary>
        /// Orders with status Novo from the latest load, in the query's delivery-date order. A new
        /// list is assigned on every load, so orders never pile up across refreshes.
        /// </summary>
        List<Belvabex.Data.Models.Producao> lstNovos;
        /// <summary>
        /// Orders with status Andamento from the latest load, in the same date order as lstNovos.
        /// </summary>
        List<Belvabex.Data.Models.Producao> lstAndamento;
        /// <summary>
        /// Orders with status Finalizado from the latest load. Orders moved on to Entregue are
        /// absent from all three lists.
        /// </summary>
        List<Belvabex.Data.Models.Producao> lstFinalizados;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tlpPainel;
        private Panel panTituloAguardando;
        private Label lblTituloAguardando;
        private Panel panTituloAndamento;
        private Label lblTituloAndamento;
        private Panel panTituloFinalizados;
        private Label lblTituloFinalizados;
        /// <summary>
        /// The three columns hold the card panels built by Modelo. LimparColuna empties them at the
        /// start of each load, before new cards are added.
        /// </summary>
        private FlowLayoutPanel flpNovos;
        private FlowLayoutPanel flpAndamento;
        private FlowLayoutPanel flpFinalizados;
        private Button btnAtualizar;
        private Panel panel1;

        /// <summary>
        /// Only the fixed layout is built here. No database access happens until the Load event
        /// fires, so creating the control does not read any orders.
        /// </summary>
        public uscPainel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. It fires once, before the control is first shown.
        /// Later refreshes come from the button or from the card arrows.
        /// </summary>
        private void uscPainel_Load(object sender, EventArgs e)
        {
            CarregarProducao();
        }

        /// <summary>
        /// Rebuilds the whole board from the database: clears the three lists and columns, then
        /// reads every non-cancelled order and creates one card per order. Called on load, on the
        /// refresh button and after every status click.
        /// </summary>
        private void CarregarProducao()
        {
            // Fresh lists on each load. The cards capture their own order object rather than these
            // lists, so replacing them does not affect cards that are still on screen.
            lstNovos = [];
            lstAndamento = [];
            lstFinalizados = [];

            // Old cards are removed and disposed before new ones are added. Without this, each
            // refresh would append a second copy of every card below the first.
            LimparColuna(flpNovos);
            LimparColuna(flpAndamento);
            LimparColuna(flpFinalizados);

            // The connection lives until the method returns. Every query below is materialised
            // with ToList or a spread before that point, so each card receives plain in-memory
            // lists rather than live queries.
            using var con = Banco.Conexao();

            // Orders without a delivery date are sorted by their issue date, so they sit among
            // dated orders instead of all at the start or end. The sort is done in the query, and
            // the split below keeps that order within each column.
            var lstPedidos = con.Producao.Where(x => x.Cancelado == false)
                .Select(x => new
                {
                    x,
                    Entrega = x.DataEntrega != null
                    ? x.DataEntrega
                    : (DateTime?)x.Data,
                    Produtos = con.ProducaoItem.Where(y => y.ProducaoId == x.Id
                    && y.Cancelado == false).ToList()
                })
                .OrderBy(x => x.Entrega)
                .ToList();

            // Only the three board statuses are kept; any other status, such as delivered, is read
            // but never shown.
            foreach (var item in lstPedidos)
            {
                // The split keeps the sorted order. For example, two Novo orders due on different
                // days land in lstNovos earliest first, so the earlier one becomes the top card of
                // flpNovos.
                if (item.x.Status == StatusProducao.Novo)
                    lstNovos.Add(item.x);
                else if (item.x.Status == StatusProducao.Andamento)
                    lstAndamento.Add(item.x);
                else if (item.x.Status == StatusProducao.Finalizado)
                    lstFinalizados.Add(item.x);
            }
            
            // Items and payments are queried again for each card, one query each per order. An
            // order with SaidaId zero or less has no payment query and gets an empty list.
            foreach (var item in lstNovos)
                flpNovos.Controls.Add(Modelo(item, [.. con.ProducaoItem.Where(y => y.ProducaoId == item.Id && y.Cancelado == false)],
                    item.SaidaId > 0 ? [.. con.Pagamento.Where(x => x.SaidaId == item.SaidaId && x.Cancelado == false)] : []));

            // Same card building for in-progress orders. The items and payments passed to Modelo
            // are the ones the Detalhar button binds later.
            foreach (var item in lstAndamento)
                flpAndamento.Controls.Add(Modelo(item, [.. con.ProducaoItem.Where(y => y.ProducaoId == item.Id && y.Cancelado == false)],
                    item.SaidaId > 0 ? [.. con.Pagamento.Where(x => x.SaidaId == item.SaidaId && x.Cancelado == false)] : []));

            foreach (var item in lstFinalizados)
                flpFinalizados.Controls.Add(Modelo(item, [.. con.ProducaoItem.Where(y => y.ProducaoId == item.Id && y.Cancelado == false)],
                    item.SaidaId > 0 ? [.. con.Pagamento.Where(x => x.SaidaId == item.SaidaId && x.Cancelado == false)] : []));
        }

        /// <summary>
        /// Builds one card for an order. The items and payments are captured by the Detalhar
        /// handler, and the status buttons use only the order's Id and the status it had when the
        /// card was built.
        /// </summary>
        private Panel Modelo(Belvabex.Data.Models.Producao pedido, List<ProducaoItem> itens, List<Pagamento> pagamentos)
        {
            // Each call builds a new panel with its own controls, so no two cards share a grid or
            // a button. The returned panel is not yet attached to anything; the caller adds it to
            // a column, and LimparColuna later disposes it.
            var panModelo = new Panel();
            var tlpModelo = new TableLayoutPanel();
            var lblNum = new Label();
            var txtObservacao = new TextBox();
            var btnAvancar = new Button();
            var btnVoltar = new Button();
            var lblC = new Label();
            var lblV = new Label();
            var lblD = new Label();
            var lblNumero = new Label();
            var lblValor = new Label();
            var lblData = new Label();
            var lblCliente = new Label();
            var dgvItens = new DataGridView();
            var cIdItem = new DataGridViewTextBoxColumn();
            var cProdutos = new DataGridViewTextBoxColumn();
            var cUnidade = new DataGridViewTextBoxColumn();
            var cQuantidade = new DataGridViewTextBoxColumn();
            var btnDetalhar = new Button();
            var lblE = new Label();
            var lblEntrega = new Label();
            var dgvPagamentos = new DataGridView();
            var dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            var dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            var dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            var dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();

            // Card colour follows the status; other statuses keep the default colour, though the
            // load never passes them here.
            switch (pedido.Status)
            {
                // The colours match the three columns: grey for waiting, green for in progress,
                // blue for finished.
                case StatusProducao.Novo: tlpModelo.BackColor = System.Drawing.Color.LightGray; break;
                case StatusProducao.Andamento: tlpModelo.BackColor = System.Drawing.Color.LightGreen; break;
                case StatusProducao.Finalizado: tlpModelo.BackColor = System.Drawing.Color.LightSkyBlue; break;
            }

            // There are five columns: a 60 px column for the bold captions, a stretching column
            // for the values, and three 45 px columns. The back arrow uses column 3, the forward
            // arrow uses column 4, and Detalhar spans both.
            tlpModelo.ColumnCount = 5;
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));

            // Rows by index: 0 holds the number and arrows, 1 the value and Detalhar, 2 the issue
            // date, 3 the delivery date, 4 the client, 5 the observation box, 6 the items grid and
            // 7 the payments grid. Each control is placed by explicit column and row, so the order
            // of these Add calls does not change the layout.
            tlpModelo.Controls.Add(dgvPagamentos, 0, 7);
            tlpModelo.Controls.Add(lblNum, 0, 0);
            tlpModelo.Controls.Add(txtObservacao, 0, 5);
            tlpModelo.Controls.Add(btnAvancar, 4, 0);
            tlpModelo.Controls.Add(btnVoltar, 3, 0);
            tlpModelo.Controls.Add(lblC, 0, 4);
            tlpModelo.Controls.Add(lblV, 0, 1);
            tlpModelo.Controls.Add(lblD, 0, 2);
            tlpModelo.Controls.Add(lblNumero, 1, 0);
            tlpModelo.Controls.Add(lblValor, 1, 1);
            tlpModelo.Controls.Add(lblData, 1, 2);
            tlpModelo.Controls.Add(lblCliente, 1, 4);
            tlpModelo.Controls.Add(dgvItens, 0, 6);
            tlpModelo.Controls.Add(btnDetalhar, 3, 1);
            tlpModelo.Controls.Add(lblE, 0, 3);
            tlpModelo.Controls.Add(lblEntrega, 1, 3);

            // The table fills panModelo. Changing panModelo.Height in the Detalhar handler
            // therefore resizes the table and, through the percent row, the items grid.
            tlpModelo.Dock = DockStyle.Fill;
            tlpModelo.Location = new System.Drawing.Point(0, 0);
            tlpModelo.Name = "tlpModelo";

            // The items row takes the remaining height, so the card's height decides how much of
            // the items grid shows. The first six fixed rows add up to 160 px, close to the 162 px
            // collapsed card.
            tlpModelo.RowCount = 8;
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // The 80 px payments row is the same 80 that the expanded-height formula in Detalhar
            // adds.
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            // This design size is replaced by Dock Fill once the table is inside panModelo.
            tlpModelo.Size = new System.Drawing.Size(283, 338);
            tlpModelo.TabIndex = 6;

            // The bold captions in column 0 all share this font, margin and 58 px width, so their
            // text lines up with the values in column 1.
            lblNum.AutoSize = true;
            lblNum.Dock = DockStyle.Fill;
            lblNum.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblNum.Location = new System.Drawing.Point(2, 2);
            lblNum.Margin = new Padding(2, 2, 0, 2);
            lblNum.Name = "lblNum";
            lblNum.Size = new System.Drawing.Size(58, 16);
            lblNum.TabIndex = 0;
            lblNum.Text = "Número:";

            // The box spans all five columns and is read-only, so the card cannot edit the order's
            // text.
            tlpModelo.SetColumnSpan(txtObservacao, 5);
            txtObservacao.Dock = DockStyle.Fill;
            txtObservacao.Location = new System.Drawing.Point(3, 103);
            txtObservacao.Multiline = true;
            txtObservacao.Name = "txtObservacao";
            txtObservacao.ReadOnly = true;
            txtObservacao.Size = new System.Drawing.Size(277, 54);
            txtObservacao.TabIndex = 4;
            txtObservacao.Text = "";

            // The forward arrow moves the order one step along Novo, Andamento, Finalizado and
            // Entregue.
            btnAvancar.Dock = DockStyle.Fill;
            btnAvancar.FlatStyle = FlatStyle.System;
            btnAvancar.Location = new System.Drawing.Point(238, 0);
            btnAvancar.Margin = new Padding(0, 0, 3, 0);
            btnAvancar.Name = "btnAvancar";
            btnAvancar.Size = new System.Drawing.Size(42, 20);
            btnAvancar.TabIndex = 5;
            btnAvancar.Text = "- - >";
            btnAvancar.UseVisualStyleBackColor = true;

            // Each click opens its own connection, because the connection used to load the board
            // is disposed once loading ends.
            btnAvancar.Click += (a, b) =>
            {
                using var con = Banco.Conexao();

                // First throws if the order was deleted since the last load.
                var pedidoAtual = con.Producao.First(x => x.Id == pedido.Id);

                // Optimistic check: the card's status comes from the last load, so if another user
                // or window moved the order since then, nothing is saved and a warning is shown
                // instead. Removing this check would let two clicks on stale cards move an order
                // two steps.
                if (pedido.Status == pedidoAtual.Status)
                {
                    // Novo becomes Andamento. After the reload, the card appears in the middle
                    // column with a green background.
                    if (pedidoAtual.Status == StatusProducao.Novo)
                    {
                        pedidoAtual.Status = StatusProducao.Andamento;
                    }
                    else if (pedido.Status == StatusProducao.Andamento)
                    {
                        // Finishing an order also stamps every item not yet finished with the same
                        // moment, so items never stay open under a finished order. Items already
                        // finished keep their own date.
                        pedidoAtual.Status = StatusProducao.Finalizado;
                        // Local time from DateTime.Now. The same kind of timestamp is written on
                        // each item that gets finished below.
                        pedidoAtual.DataFinalizacao = DateTime.Now;

                        // All items of the order are read here, including cancelled ones, unlike
                        // the board load, which skips cancelled items.
                        foreach (var item in con.ProducaoItem.Where(x => x.ProducaoId == pedidoAtual.Id).ToList())
                        {
                            if (item.Finalizado == false)
                            {
                                item.Finalizado = true;
                                item.DataFinalizacao = DateTime.Now;
                            }
                        }
                    }
                    else if (pedidoAtual.Status == StatusProducao.Finalizado)
                    {
                        // A finished order moves to Entregue, which none of the three columns
                        // lists, so after the reload the card leaves the board.
                        pedidoAtual.Status = StatusProducao.Entregue;
                    }

                    // One SaveChanges writes the status, the finishing date and the item changes
                    // together.
                    con.SaveChanges();
                }
                else
                {
                    // Nothing is saved on this path. Execution still falls through to the reload,
                    // which shows the status the order really has now.
                    MessageBox.Show("A situação deste pedido já havia sido alterada!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // The board is always rebuilt after a click, whether or not anything was saved, so
                // a stale card is replaced with the current state.
                CarregarProducao();
            };

            // The back arrow moves the order one step back, from Finalizado to Andamento to Novo.
            // Entregue orders have no card, so they are never moved back from here.
            btnVoltar.Dock = DockStyle.Fill;
            btnVoltar.FlatStyle = FlatStyle.System;
            btnVoltar.Location = new System.Drawing.Point(196, 0);
            btnVoltar.Margin = new Padding(3, 0, 0, 0);
            btnVoltar.Name = "btnVoltar";
            btnVoltar.Size = new System.Drawing.Size(42, 20);
            btnVoltar.TabIndex = 6;
            btnVoltar.Text = "< - -";
            btnVoltar.UseVisualStyleBackColor = true;
            btnVoltar.Click += (a, b) =>
            {
                // Like the forward button, this opens a connection of its own for each click.
                using var con = Banco.Conexao();

                // First throws if the order no longer exists, and nothing below runs in that case.
                var pedidoAtual = con.Producao.First(x => x.Id == pedido.Id);

                // Same optimistic check as the forward button: a card whose status changed
                // elsewhere only shows the warning and is reloaded.
                if (pedido.Status == pedidoAtual.Status)
                {
                    if (pedidoAtual.Status == StatusProducao.Novo)
                    {
                        // A new order has no earlier step; the return leaves without saving or
                        // reloading the board.
                        return;
                    }
                    else if (pedidoAtual.Status == StatusProducao.Andamento)
                    {
                        // Andamento goes back to Novo. The items are not touched on this step.
                        pedidoAtual.Status = StatusProducao.Novo;
                    }
                    else if (pedidoAtual.Status == StatusProducao.Finalizado)
                    {
                        // Moving back from finished clears the finishing date, so a later forward
                        // move stamps a new one. Items marked finished on the forward move keep
                        // their flag and date.
                        pedidoAtual.Status = StatusProducao.Andamento;
                        pedidoAtual.DataFinalizacao = null;
                    }

                    // One save writes the status and, for the Finalizado case, the cleared
                    // finishing date.
                    con.SaveChanges();
                }
                else
                {
                    // Same warning as the forward button. No change is written, and the reload
                    // below refreshes the stale card.
                    MessageBox.Show("A situação deste pedido já havia sido alterada!", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Not reached for a Novo order, because the earlier return leaves the handler
                // first.
                CarregarProducao();
            };

            // The caption for the client row, placed in row 4 of column 0.
            lblC.AutoSize = true;
            lblC.Dock = DockStyle.Fill;
            lblC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblC.Location = new System.Drawing.Point(2, 82);
            lblC.Margin = new Padding(2, 2, 0, 2);
            lblC.Name = "lblC";
            lblC.Size = new System.Drawing.Size(58, 16);
            lblC.TabIndex = 1;
            lblC.Text = "Cliente:";

            lblV.AutoSize = true;
            lblV.Dock = DockStyle.Fill;
            lblV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblV.Location = new System.Drawing.Point(2, 22);
            lblV.Margin = new Padding(2, 2, 0, 2);
            lblV.Name = "lblV";
            lblV.Size = new System.Drawing.Size(58, 16);
            lblV.TabIndex = 2;
            lblV.Text = "Valor:";

            lblD.AutoSize = true;
            lblD.Dock = DockStyle.Fill;
            lblD.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblD.Location = new System.Drawing.Point(2, 42);
            lblD.Margin = new Padding(2, 2, 0, 2);
            lblD.Name = "lblD";
            lblD.Size = new System.Drawing.Size(58, 16);
            lblD.TabIndex = 3;
            lblD.Text = "Emissão:";

            lblNumero.AutoSize = true;
            lblNumero.Dock = DockStyle.Fill;
            lblNumero.Location = new System.Drawing.Point(63, 3);
            lblNumero.Margin = new Padding(3);
            lblNumero.Name = "lblNumero";
            lblNumero.Size = new System.Drawing.Size(82, 14);
            lblNumero.TabIndex = 7;

            // The card shows the order's database Id as its number.
            lblNumero.Text = pedido.Id.ToString();

            lblValor.AutoSize = true;
            lblValor.Dock = DockStyle.Fill;
            lblValor.Location = new System.Drawing.Point(63, 23);
            lblValor.Margin = new Padding(3);
            lblValor.Name = "lblValor";
            lblValor.Size = new System.Drawing.Size(82, 14);
            lblValor.TabIndex = 8;

            // The value is the sum of the order's non-cancelled items, not a stored total on the
            // order; an order with no items shows zero.
            lblValor.Text = $"{itens.Sum(x => x.ValorTotal):C}";

            // Spans columns 1 and 2. In row 2, columns 3 and 4 are left empty.
            lblData.AutoSize = true;
            tlpModelo.SetColumnSpan(lblData, 2);
            lblData.Dock = DockStyle.Fill;
            lblData.Location = new System.Drawing.Point(63, 43);
            lblData.Margin = new Padding(3);
            lblData.Name = "lblData";
            lblData.Size = new System.Drawing.Size(127, 14);
            lblData.TabIndex = 9;
            // Shows only the short date in the current culture, with no time. The delivery label
            // below does show the time.
            lblData.Text = pedido.Data.ToShortDateString();

            lblCliente.AutoSize = true;
            // Spans columns 1 through 4, the whole row after the caption, so long client names get
            // the most width.
            tlpModelo.SetColumnSpan(lblCliente, 4);
            lblCliente.Dock = DockStyle.Fill;
            lblCliente.Location = new System.Drawing.Point(63, 83);
            lblCliente.Margin = new Padding(3);
            lblCliente.Name = "lblCliente";
            lblCliente.Size = new System.Drawing.Size(217, 14);
            lblCliente.TabIndex = 10;
            // The name comes from the order row itself, as stored, without looking up a separate
            // client record.
            lblCliente.Text = pedido.ClienteNome;

            btnDetalhar.Dock = DockStyle.Fill;
            // Sits in row 1 under both arrow buttons, spanning the same two 45 px columns.
            tlpModelo.SetColumnSpan(btnDetalhar, 2);
            btnDetalhar.Location = new System.Drawing.Point(196, 20);
            btnDetalhar.Margin = new Padding(3, 0, 3, 0);
            btnDetalhar.Name = "btnDetalhar";
            btnDetalhar.Size = new System.Drawing.Size(84, 20);
            btnDetalhar.TabIndex = 11;
            btnDetalhar.Text = "Detalhar";
            btnDetalhar.UseVisualStyleBackColor = true;
            btnDetalhar.Click += (a, b) =>
            {
                // The grids are bound again on every click, expanding or collapsing, from the
                // lists captured when the card was built, so they show data from the last load,
                // not the database now.
                dgvItens.DataSource = itens.Select(x => new
                {
                    x.Id,
                    x.Descricao,
                    x.Un,
                    x.Quantidade,
                })
                .OrderBy(x => x.Descricao)
                .ToList();

                // Total and DataVencimento are renamed Valor and Vencimento because the payment
                // columns bind by DataPropertyName. Without the rename, those two columns would
                // stay empty.
                dgvPagamentos.DataSource = pagamentos.Select(x => new
                {
                    x.Id,
                    x.Descricao,
                    Valor = x.Total,
                    Vencimento = x.DataVencimento
                })
                .OrderBy(x => x.Descricao)
                .ToList();

                // The items grid's visibility acts as the expanded or collapsed flag. Both grids
                // are always shown or hidden together, so one flag is enough.
                if (dgvItens.Visible)
                {
                    // Collapsing restores the base height set on the panel at creation, which
                    // shows only the fixed rows above the grids.
                    panModelo.Height = 162;
                    dgvItens.Visible = false;
                    dgvPagamentos.Visible = false;
                }
                else
                {
                    // Expanded height: the 162 base card, one 15 px grid row per item (matching
                    // RowTemplate.Height), the 80 px payments row and 25 px for the items header
                    // and spacing. For 4 items: 162 + 60 + 80 + 25 = 327. The payments grid does
                    // not grow with the number of payments.
                    panModelo.Height = 162 + (itens.Count * 15) + 80 + 25;
                    dgvItens.Visible = true;
                    dgvPagamentos.Visible = true;
                }

                // Binding selects the first row by default; clearing it leaves a read-only card
                // with no highlighted row.
                dgvItens.ClearSelection();
                dgvPagamentos.ClearSelection();
            };

            // The grid is display-only: no adding, deleting or resizing of rows and columns.
            dgvItens.AllowUserToAddRows = false;
            dgvItens.AllowUserToDeleteRows = false;
            dgvItens.AllowUserToResizeColumns = false;
            dgvItens.AllowUserToResizeRows = false;
            // Every other row is tinted so the narrow 15 px rows stay readable.
            var dataGridViewCellStyle1 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(224, 224, 224)
            };
            dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvItens.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvItens.BorderStyle = BorderStyle.None;
            dgvItens.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvItens.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            // The header is fixed at 18 px so the expanded-height formula can count on it.
            // Resizing is disabled for the same reason.
            dgvItens.ColumnHeadersHeight = 18;
            dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // The columns are added by hand with DataPropertyName set. The anonymous rows bound in
            // Detalhar have matching property names, so each value lands in its own column.
            dgvItens.Columns.AddRange(new DataGridViewColumn[] { cIdItem, cProdutos, cUnidade, cQuantidade });
            tlpModelo.SetColumnSpan(dgvItens, 5);
            dgvItens.Dock = DockStyle.Fill;
            dgvItens.EnableHeadersVisualStyles = false;
            // Position and size here are overridden by Dock Fill inside row 6.
            dgvItens.Location = new System.Drawing.Point(3, 163);
            dgvItens.Name = "dgvItens";
            dgvItens.ReadOnly = true;
            dgvItens.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvItens.RowHeadersVisible = false;
            // The small font is what lets text fit the 15 px rows the height calculation counts
            // on.
            dgvItens.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dgvItens.RowTemplate.Height = 15;
            dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItens.Size = new System.Drawing.Size(277, 92);
            dgvItens.TabIndex = 12;
            // Hidden until the first Detalhar click. This matches the 162 px collapsed height,
            // which has no room for the grids.
            dgvItens.Visible = false;

            // The Id is bound but hidden. It is kept in the row without taking up width.
            cIdItem.DataPropertyName = "Id";
            cIdItem.HeaderText = "Id";
            cIdItem.Name = "cIdItem";
            cIdItem.ReadOnly = true;
            cIdItem.Visible = false;

            // The product column fills whatever width the 30 px unit column and the 55 px quantity
            // column leave free.
            cProdutos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cProdutos.DataPropertyName = "Descricao";
            cProdutos.HeaderText = "Produtos";
            cProdutos.Name = "cProdutos";
            cProdutos.ReadOnly = true;

            cUnidade.DataPropertyName = "Un";
            cUnidade.HeaderText = "Un";
            cUnidade.Name = "cUnidade";
            cUnidade.ReadOnly = true;
            cUnidade.Width = 30;

            cQuantidade.DataPropertyName = "Quantidade";
            // Quantities are right-aligned with three decimals in the current culture's number
            // format. For example, 2.5 shows as two, a decimal separator and 500.
            var dataGridViewCellStyle2 = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "N3"
            };
            cQuantidade.DefaultCellStyle = dataGridViewCellStyle2;
            cQuantidade.HeaderText = "Qtd.";
            cQuantidade.Name = "cQuantidade";
            cQuantidade.ReadOnly = true;
            cQuantidade.Width = 55;

            lblE.AutoSize = true;
            lblE.Dock = DockStyle.Fill;
            lblE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblE.Location = new System.Drawing.Point(2, 62);
            lblE.Margin = new Padding(2, 2, 0, 2);
            lblE.Name = "lblE";
            lblE.Size = new System.Drawing.Size(58, 16);
            lblE.TabIndex = 13;
            lblE.Text = "Entrega:";

            lblEntrega.AutoSize = true;
            // Spans columns 1 and 2 like the issue date. Unlike the other value labels it is not
            // docked, so it keeps its auto-sized width.
            tlpModelo.SetColumnSpan(lblEntrega, 2);
            lblEntrega.Location = new System.Drawing.Point(63, 63);
            lblEntrega.Margin = new Padding(3);
            lblEntrega.Name = "lblEntrega";
            lblEntrega.Size = new System.Drawing.Size(50, 14);
            lblEntrega.TabIndex = 14;

            // With no delivery date the label stays empty, although the board still sorts that
            // order by its issue date.
            if (pedido.DataEntrega != null)
            {
                // Shows day, month, four-digit year, hours and minutes. The separators in the
                // format follow the current culture.
                lblEntrega.Text = pedido.DataEntrega.Value.ToString("dd/MM/yyyy HH:mm");
            }

            // Styled the same way as the items grid, so both grids look alike when the card is
            // expanded.
            dgvPagamentos.AllowUserToAddRows = false;
            dgvPagamentos.AllowUserToDeleteRows = false;
            dgvPagamentos.AllowUserToResizeColumns = false;
            dgvPagamentos.AllowUserToResizeRows = false;
            var dataGridViewCellStyle3 = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.Color.FromArgb(224, 224, 224)
            };
            dgvPagamentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            dgvPagamentos.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvPagamentos.BorderStyle = BorderStyle.None;
            dgvPagamentos.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvPagamentos.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvPagamentos.ColumnHeadersHeight = 18;
            dgvPagamentos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvPagamentos.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4 });
            tlpModelo.SetColumnSpan(dgvPagamentos, 5);
            dgvPagamentos.Dock = DockStyle.Fill;
            dgvPagamentos.EnableHeadersVisualStyles = false;
            dgvPagamentos.Location = new System.Drawing.Point(3, 261);
            dgvPagamentos.Name = "dgvPagamentos";
            dgvPagamentos.ReadOnly = true;
            dgvPagamentos.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvPagamentos.RowHeadersVisible = false;
            dgvPagamentos.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            dgvPagamentos.RowTemplate.Height = 15;
            dgvPagamentos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Position and size are overridden by Dock Fill in the fixed 80 px row 7. Payments
            // beyond what fits are reached by scrolling inside the grid.
            dgvPagamentos.Size = new System.Drawing.Size(277, 74);
            dgvPagamentos.TabIndex = 16;
            // Hidden until Detalhar, together with the items grid.
            dgvPagamentos.Visible = false;

            dataGridViewTextBoxColumn1.DataPropertyName = "Id";
            dataGridViewTextBoxColumn1.HeaderText = "Id";
            dataGridViewTextBoxColumn1.Name = "cIdPagamento";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Visible = false;

            // The description column fills the width left by the 55 px value column and the date
            // column.
            dataGridViewTextBoxColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn2.DataPropertyName = "Descricao";
            dataGridViewTextBoxColumn2.HeaderText = "Pagamentos";
            dataGridViewTextBoxColumn2.Name = "cDescricaoPagamento";
            dataGridViewTextBoxColumn2.ReadOnly = true;

            // Values show as currency with two decimals. With NullValue set to null, a null cell
            // shows blank instead of a placeholder.
            dataGridViewTextBoxColumn3.DataPropertyName = "Valor";
            var dataGridViewCellStyle4 = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleRight,
                Format = "C2",
                NullValue = null
            };
            dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewTextBoxColumn3.HeaderText = "Valor";
            dataGridViewTextBoxColumn3.Name = "cValorPagamento";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Width = 55;

            // The due date uses the culture's short date pattern "d", and a null date shows blank.
            dataGridViewTextBoxColumn4.DataPropertyName = "Vencimento";
            var dataGridViewCellStyle5 = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                Format = "d",
                NullValue = null
            };
            dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewTextBoxColumn4.HeaderText = "Vencimento";
            dataGridViewTextBoxColumn4.Name = "cDataVencimento";
            dataGridViewTextBoxColumn4.ReadOnly = true;

            panModelo.BorderStyle = BorderStyle.FixedSingle;
            panModelo.Controls.Add(tlpModelo);
            panModelo.Location = new System.Drawing.Point(0, 0);
            panModelo.Name = "panModelo";
            // 162 px is the collapsed height. Detalhar restores it on collapse and adds to it on
            // expand.
            panModelo.Size = new System.Drawing.Size(285, 162);
            panModelo.TabIndex = 8;

            // The panel is returned unattached. CarregarProducao adds it to the column that
            // matches the order's status.
            return panModelo;
        }
        /// <summary>
        /// A manual refresh runs the same full rebuild as the load and the arrow clicks, picking up
        /// changes saved elsewhere.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            CarregarProducao();
        }

        private static void LimparColuna(FlowLayoutPanel flp)
        {
            // The controls are copied into a list first, because Clear empties the collection that
            // would otherwise be looped over.
            var antigos = flp.Controls.Cast<Control>().ToList();
            // Controls.Clear only detaches the cards and does not dispose them. Each old card is
            // disposed below, freeing its window handles, grids and fonts on every refresh.
            flp.Controls.Clear();
            foreach (var c in antigos)
                c.Dispose();
        }

        /// <summary>
        /// Disposing the control also disposes its child controls, including the cards still in the
        /// columns, through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a three-column table with white title panels over scrolling
        /// card columns, and a bottom strip holding the refresh button. It also connects Load and
        /// the refresh click to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            tlpPainel = new TableLayoutPanel();
            panTituloAguardando = new Panel();
            lblTituloAguardando = new Label();
            panTituloAndamento = new Panel();
            lblTituloAndamento = new Label();
            panTituloFinalizados = new Panel();
            lblTituloFinalizados = new Label();
            flpNovos = new FlowLayoutPanel();
            flpAndamento = new FlowLayoutPanel();
            flpFinalizados = new FlowLayoutPanel();
            btnAtualizar = new Button();
            panel1 = new Panel();
            tlpPainel.SuspendLayout();
            panTituloAguardando.SuspendLayout();
            panTituloAndamento.SuspendLayout();
            panTituloFinalizados.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();

            tlpPainel.BackColor = System.Drawing.SystemColors.ControlLight;
            tlpPainel.ColumnCount = 3;
            tlpPainel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
            tlpPainel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333336F));
            tlpPainel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.333332F));
            tlpPainel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpPainel.Controls.Add(panTituloAguardando, 0, 0);
            tlpPainel.Controls.Add(panTituloAndamento, 1, 0);
            tlpPainel.Controls.Add(panTituloFinalizados, 2, 0);
            tlpPainel.Controls.Add(flpNovos, 0, 1);
            tlpPainel.Controls.Add(flpAndamento, 1, 1);
            tlpPainel.Controls.Add(flpFinalizados, 2, 1);
            tlpPainel.Dock = DockStyle.Fill;
            tlpPainel.Location = new System.Drawing.Point(0, 0);
            tlpPainel.Name = "tlpPainel";
            tlpPainel.RowCount = 2;
            tlpPainel.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tlpPainel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPainel.Size = new System.Drawing.Size(1024, 477);
            tlpPainel.TabIndex = 1;

            panTituloAguardando.BackColor = System.Drawing.Color.White;
            panTituloAguardando.Controls.Add(lblTituloAguardando);
            panTituloAguardando.Dock = DockStyle.Fill;
            panTituloAguardando.Location = new System.Drawing.Point(3, 3);
            panTituloAguardando.Margin = new Padding(3, 3, 3, 0);
            panTituloAguardando.Name = "panTituloAguardando";
            panTituloAguardando.Padding = new Padding(3);
            panTituloAguardando.Size = new System.Drawing.Size(335, 32);
            panTituloAguardando.TabIndex = 1;

            lblTituloAguardando.AutoSize = true;
            lblTituloAguardando.Dock = DockStyle.Fill;
            lblTituloAguardando.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTituloAguardando.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblTituloAguardando.Location = new System.Drawing.Point(3, 3);
            lblTituloAguardando.Name = "lblTituloAguardando";
            lblTituloAguardando.Size = new System.Drawing.Size(117, 25);
            lblTituloAguardando.TabIndex = 0;
            lblTituloAguardando.Text = "Aguardando";

            panTituloAndamento.BackColor = System.Drawing.Color.White;
            panTituloAndamento.Controls.Add(lblTituloAndamento);
            panTituloAndamento.Dock = DockStyle.Fill;
            panTituloAndamento.Location = new System.Drawing.Point(344, 3);
            panTituloAndamento.Margin = new Padding(3, 3, 3, 0);
            panTituloAndamento.Name = "panTituloAndamento";
            panTituloAndamento.Padding = new Padding(3);
            panTituloAndamento.Size = new System.Drawing.Size(335, 32);
            panTituloAndamento.TabIndex = 2;

            lblTituloAndamento.AutoSize = true;
            lblTituloAndamento.Dock = DockStyle.Fill;
            lblTituloAndamento.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTituloAndamento.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblTituloAndamento.Location = new System.Drawing.Point(3, 3);
            lblTituloAndamento.Name = "lblTituloAndamento";
            lblTituloAndamento.Size = new System.Drawing.Size(110, 25);
            lblTituloAndamento.TabIndex = 0;
            lblTituloAndamento.Text = "Andamento";

            panTituloFinalizados.BackColor = System.Drawing.Color.White;
            panTituloFinalizados.Controls.Add(lblTituloFinalizados);
            panTituloFinalizados.Dock = DockStyle.Fill;
            panTituloFinalizados.Location = new System.Drawing.Point(685, 3);
            panTituloFinalizados.Margin = new Padding(3, 3, 3, 0);
            panTituloFinalizados.Name = "panTituloFinalizados";
            panTituloFinalizados.Padding = new Padding(3);
            panTituloFinalizados.Size = new System.Drawing.Size(336, 32);
            panTituloFinalizados.TabIndex = 3;

            lblTituloFinalizados.AutoSize = true;
            lblTituloFinalizados.Dock = DockStyle.Fill;
            lblTituloFinalizados.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTituloFinalizados.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            lblTituloFinalizados.Location = new System.Drawing.Point(3, 3);
            lblTituloFinalizados.Name = "lblTituloFinalizados";
            lblTituloFinalizados.Size = new System.Drawing.Size(106, 25);
            lblTituloFinalizados.TabIndex = 0;
            lblTituloFinalizados.Text = "Finalizados";

            flpNovos.AutoScroll = true;
            flpNovos.BackColor = System.Drawing.Color.White;
            flpNovos.Dock = DockStyle.Fill;
            flpNovos.Location = new System.Drawing.Point(3, 38);
            flpNovos.Name = "flpNovos";
            flpNovos.Size = new System.Drawing.Size(335, 436);
            flpNovos.TabIndex = 6;

            flpAndamento.AutoScroll = true;
            flpAndamento.BackColor = System.Drawing.Color.White;
            flpAndamento.Dock = DockStyle.Fill;
            flpAndamento.Location = new System.Drawing.Point(344, 38);
            flpAndamento.Name = "flpAndamento";
            flpAndamento.Size = new System.Drawing.Size(335, 436);
            flpAndamento.TabIndex = 7;

            flpFinalizados.AutoScroll = true;
            flpFinalizados.AutoScrollMinSize = new System.Drawing.Size(15, 0);
            flpFinalizados.BackColor = System.Drawing.Color.White;
            flpFinalizados.Dock = DockStyle.Fill;
            flpFinalizados.Location = new System.Drawing.Point(685, 38);
            flpFinalizados.Name = "flpFinalizados";
            flpFinalizados.Size = new System.Drawing.Size(336, 436);
            flpFinalizados.TabIndex = 8;

            btnAtualizar.Dock = DockStyle.Left;
            btnAtualizar.Location = new System.Drawing.Point(0, 0);
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Size = new System.Drawing.Size(75, 30);
            btnAtualizar.TabIndex = 1;
            btnAtualizar.Text = "Atualizar";
            btnAtualizar.UseVisualStyleBackColor = true;
            btnAtualizar.Click += btnAtualizar_Click;

            panel1.Controls.Add(btnAtualizar);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 477);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1024, 30);
            panel1.TabIndex = 2;

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlpPainel);
            Controls.Add(panel1);
            Name = "uscPainel";
            Size = new System.Drawing.Size(1024, 507);
            Load += uscPainel_Load;
            tlpPainel.ResumeLayout(false);
            panTituloAguardando.ResumeLayout(false);
            panTituloAguardando.PerformLayout();
            panTituloAndamento.ResumeLayout(false);
            panTituloAndamento.PerformLayout();
            panTituloFinalizados.ResumeLayout(false);
            panTituloFinalizados.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

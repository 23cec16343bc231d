/*
 * Previews instalments in a grid and saves them as Pagamento rows when confirmed. Parcelas holds
 * the arithmetic and serves both the preview and the save. The preview comes from Calcular, which
 * reruns on every change to count, first due date or interval. On confirm, btnConfirmar_Click
 * stamps the instalments with one shared payment number and links them to a Saida or a Comanda,
 * depending on TipoNota.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.PDV
{
    /// <summary>
    /// Splits a payment not made at once (crediário, boleto, ...) into instalments: up to the method's
    /// ParcelamentoMaximo, the first due on the chosen date and the others every interval of days. Each instalment is
    /// one Pagamento of the sale (or of the tab), AVista false, which frmFinalizacao later turns into a receivable.
    /// </summary>
    public class frmParcelamento : Form
    {
        private Label lblDescricao;
        private Label lblParcelas;
        private NumericUpDown nudParcelas;
        private Label lblVencimento;
        private DateTimePicker dtpVencimento;
        private Label lblIntervalo;
        private NumericUpDown nudIntervalo;
        private DataGridView dgvParcelas;
        private Button btnConfirmar;
        private Button btnSair;

        /// <summary>
        /// The constructor copies the payment method, amount, sale or tab Id and note type, which
        /// stay fixed while the dialog is open.
        /// </summary>
        private readonly int TipoPagamentoId;
        private readonly decimal Valor;
        private readonly int VendaId;
        private readonly TipoNota TipoNota;

        public frmParcelamento(int tipoPagamentoId, decimal valor, string descricao, int vendaId, TipoNota tipoNota)
        {
            TipoPagamentoId = tipoPagamentoId;
            Valor = valor;
            VendaId = vendaId;
            TipoNota = tipoNota;
            InitializeComponent();
            lblDescricao.Text = $"{descricao}: {valor:C}";
        }

        private void InitializeComponent()
        {
            lblDescricao = new Label();
            lblParcelas = new Label();
            nudParcelas = new NumericUpDown();
            lblVencimento = new Label();
            dtpVencimento = new DateTimePicker();
            lblIntervalo = new Label();
            nudIntervalo = new NumericUpDown();
            dgvParcelas = new DataGridView();
            btnConfirmar = new Button();
            btnSair = new Button();
            ((System.ComponentModel.ISupportInitialize)nudParcelas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudIntervalo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvParcelas).BeginInit();
            SuspendLayout();
            lblDescricao.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lblDescricao.Location = new Point(12, 9);
            lblDescricao.Name = "lblDescricao";
            lblDescricao.Size = new Size(456, 25);
            lblParcelas.Location = new Point(12, 44);
            lblParcelas.Name = "lblParcelas";
            lblParcelas.Size = new Size(100, 18);
            lblParcelas.Text = "Parcelas";
            nudParcelas.Location = new Point(12, 64);
            nudParcelas.Minimum = 1;
            nudParcelas.Name = "nudParcelas";
            nudParcelas.Size = new Size(100, 23);
            nudParcelas.ValueChanged += (a, b) => Calcular();
            lblVencimento.Location = new Point(124, 44);
            lblVencimento.Name = "lblVencimento";
            lblVencimento.Size = new Size(150, 18);
            lblVencimento.Text = "1º vencimento";
            dtpVencimento.Format = DateTimePickerFormat.Short;
            dtpVencimento.Location = new Point(124, 64);
            dtpVencimento.Name = "dtpVencimento";
            dtpVencimento.Size = new Size(150, 23);
            dtpVencimento.ValueChanged += (a, b) => Calcular();
            lblIntervalo.Location = new Point(286, 44);
            lblIntervalo.Name = "lblIntervalo";
            lblIntervalo.Size = new Size(120, 18);
            lblIntervalo.Text = "Intervalo (dias)";
            nudIntervalo.Location = new Point(286, 64);
            nudIntervalo.Maximum = 365;
            nudIntervalo.Minimum = 1;
            nudIntervalo.Name = "nudIntervalo";
            nudIntervalo.Size = new Size(100, 23);
            nudIntervalo.Value = 30;
            nudIntervalo.ValueChanged += (a, b) => Calcular();
            dgvParcelas.AllowUserToAddRows = false;
            dgvParcelas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvParcelas.BackgroundColor = Color.White;
            dgvParcelas.Location = new Point(12, 98);
            dgvParcelas.Name = "dgvParcelas";
            dgvParcelas.ReadOnly = true;
            dgvParcelas.RowHeadersVisible = false;
            dgvParcelas.Size = new Size(456, 200);
            dgvParcelas.TabStop = false;
            btnConfirmar.Image = Properties.Resources.F1_24;
            btnConfirmar.ImageAlign = ContentAlignment.MiddleLeft;
            btnConfirmar.Location = new Point(238, 308);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(110, 36);
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.Click += btnConfirmar_Click;
            btnSair.Image = Properties.Resources.F2_24;
            btnSair.ImageAlign = ContentAlignment.MiddleLeft;
            btnSair.Location = new Point(358, 308);
            btnSair.Name = "btnSair";
            btnSair.Size = new Size(110, 36);
            btnSair.Text = "Sair";
            btnSair.Click += (a, b) => { DialogResult = DialogResult.Cancel; Close(); };
            ClientSize = new Size(480, 354);
            Controls.AddRange(new Control[] { lblDescricao, lblParcelas, nudParcelas, lblVencimento, dtpVencimento, lblIntervalo, nudIntervalo, dgvParcelas, btnConfirmar, btnSair });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmParcelamento";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Parcelamento";
            Load += frmParcelamento_Load;
            KeyDown += frmParcelamento_KeyDown;
            ((System.ComponentModel.ISupportInitialize)nudParcelas).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudIntervalo).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvParcelas).EndInit();
            ResumeLayout(false);
        }

        private void frmParcelamento_Load(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            var tipo = db.TipoPagamento.First(x => x.Id == TipoPagamentoId);
            // Math.Max keeps the maximum at least at the control's minimum of 1, so a method with
            // ParcelamentoMaximo 0 still allows one instalment.
            nudParcelas.Maximum = Math.Max(1, tipo.ParcelamentoMaximo);
            // The first due date defaults to today plus the interval, which is 30 days unless the
            // control was changed.
            dtpVencimento.Value = DateTime.Today.AddDays((double)nudIntervalo.Value);
            Calcular();
        }

        /// <summary>
        /// The instalments of the amount with the method's interest and additional (percent, as a single payment has
        /// them): equal parts in cents, the cents left over on the first one.
        /// </summary>
        public List<Pagamento> Parcelas(TipoPagamento tipo, int quantidade, DateTime primeiroVencimento, int intervalo)
        {
            // Interest and additional are percentages of the whole amount; each instalment later
            // takes its proportional share.
            var juros = Valor * (tipo.Juros / 100);
            var adicional = Valor * (tipo.Adicional / 100);
            var lista = new List<Pagamento>();
            // Truncate to cents and put the remainder on the first instalment. For 100.00 in 3,
            // parte is 33.33 and the first is 100 − 66.66 = 33.34, so the parts always add up
            // exactly to Valor.
            var parte = Math.Truncate(Valor / quantidade * 100) / 100;
            for (int i = 1; i <= quantidade; i++)
            {
                var valor = i == 1 ? Valor - parte * (quantidade - 1) : parte;
                // Interest and additional for each instalment are scaled by valor/Valor and
                // rounded to cents, so their sums may differ from the whole-amount figures by a
                // cent.
                var pagamento = new Pagamento
                {
                    Guid = Guid.NewGuid(),
                    Data = DateTime.Now,
                    DataVencimento = primeiroVencimento.AddDays(intervalo * (i - 1)),
                    AVista = false,
                    TPag = tipo.tPag,
                    Parcela = i,
                    Parcelas = quantidade,
                    Valor = valor,
                    Juros = Math.Round(juros * valor / Valor, 2),
                    Adicional = Math.Round(adicional * valor / Valor, 2),
                    Descricao = tipo.Descricao,
                    TipoPagamentoId = tipo.Id,
                    UsuarioId = Dados.Usuario.Id,
                };
                pagamento.Total = pagamento.Valor + pagamento.Juros + pagamento.Adicional;
                // TxId is the Guid in "N" form: 32 hex digits without hyphens.
                pagamento.TxId = pagamento.Guid.ToString("N");
                lista.Add(pagamento);
            }
            return lista;
        }

        private void Calcular()
        {
            // Setting nudIntervalo.Value in InitializeComponent already fires ValueChanged. This
            // guard skips the database query until the form exists, and Load then makes the first
            // call.
            if (!IsHandleCreated && !Visible)
                return;
            using var db = Banco.Conexao();
            var tipo = db.TipoPagamento.First(x => x.Id == TipoPagamentoId);
            // The grid shows only a projection: the number, the formatted date and Total (with
            // interest and additional), not the Pagamento objects.
            dgvParcelas.DataSource = Parcelas(tipo, (int)nudParcelas.Value, dtpVencimento.Value.Date, (int)nudIntervalo.Value)
                .Select(x => new { x.Parcela, Vencimento = x.DataVencimento.ToString("dd/MM/yyyy"), Valor = x.Total.ToString("N2") }).ToList();
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            using var db = Banco.Conexao();
            var tipo = db.TipoPagamento.First(x => x.Id == TipoPagamentoId);
            // For a tab (Comanda), VendaId is a ComandaId; otherwise it is a SaidaId, and the
            // earlier payments are looked up on that key.
            var comanda = TipoNota == TipoNota.Comanda;
            var anteriores = db.Pagamento.Where(x => (comanda ? x.ComandaId == VendaId : x.SaidaId == VendaId) && x.Cancelado == false).ToList();
            // Uncancelled payments already on the sale or tab set the next number: for existing
            // numbers 1 and 2, these instalments all get 3. Sequencia then tells them apart.
            var numero = anteriores.Count > 0 ? anteriores.Max(x => x.Numero) + 1 : 1;

            foreach (var pagamento in Parcelas(tipo, (int)nudParcelas.Value, dtpVencimento.Value.Date, (int)nudIntervalo.Value))
            {
                pagamento.Numero = numero;
                pagamento.Sequencia = pagamento.Parcela;
                pagamento.SaidaId = comanda ? null : VendaId;
                pagamento.ComandaId = comanda ? VendaId : null;
                db.Pagamento.Add(pagamento);
            }

            // The dialog closes only when rows were saved; otherwise it stays open with no result.
            if (db.SaveChanges() > 0)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void frmParcelamento_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through btnSair so the Cancel result is set, just as with F2.
            if (e.KeyCode == Keys.F1)
                btnConfirmar.PerformClick();
            else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Escape)
                btnSair.PerformClick();
        }
    }
}

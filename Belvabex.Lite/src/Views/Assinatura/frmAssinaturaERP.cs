/*
 * Shows a subscription screen. On load it fills the billing combo with the distinct Faturamento
 * values of non-deleted Lite plans, selects a billing value and a plan type, and lists the
 * matching plans in the grid with a total for each billing period. CarregarAssinaturas rebuilds
 * the grid from the database, both at load and whenever the user changes either combo. If a
 * license record loads, it fills the read-only client and license fields.
 */
using Belvabex.Adm.Data;
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Adm.Data.Banco.Models;
using Belvabex.Lite.Help;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Assinatura
{
    public partial class frmAssinaturaERP : Form
    {
        public frmAssinaturaERP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both combos must be filled and selected before CarregarAssinaturas runs, because it
        /// reads their SelectedItem values to build its query.
        /// </summary>
        private void frmAssinaturaERP_Load(object sender, EventArgs e)
        {
            cmbTipo.DataSource = Enum.GetValues(typeof(TipoPlano));
            CarregarFaturamentos();

            if (cmbFaturamento.Items.Count > 0)
                cmbFaturamento.SelectedIndex = 0;

            // Index 3 is the fourth value Enum.GetValues returns, and that list is sorted by
            // underlying value.
            if (cmbTipo.Items.Count > 0)
                cmbTipo.SelectedIndex = 3;


            CarregarAssinaturas();
            Help.Util.RemoverSelecao(dgvPlanos);
            VerificarDestaque();

            // The client and license fields stay empty when CarregarRegistro returns null.
            LicencaOld.Registro licenca = LicencaOld.CarregarRegistro();
            if (licenca != null)
            {
                txtCliente.Text = $"{licenca.ClienteFantasia} - {licenca.ClienteEmail} - {licenca.ClientePhone}";
                if (licenca.Guid.ToString() != "00000000-0000-0000-0000-000000000000")
                    txtGuidCliente.Text = licenca.Guid.ToString();

                txtIdLicenca.Text = licenca.LicencaGuid.ToString();
                txtPlano.Text = licenca.Plano;
                txtDescricao.Text = licenca.Descricao;
                txtPeriodo.Text = licenca.DataVencimento.ToString("dd/MM/yyyy");
            }
        }

        private void CarregarFaturamentos()
        {
            List<string> lstFaturamentos = new List<string>();

            using(MyContext context = new MyContext())
            {
                // Grouping gives one key per distinct Faturamento value. No ordering is applied,
                // so the combo lists them in whatever order the query returns them.
                var groupBy = context.Plano
                    .Where(x => 
                        x.Excluido == false &&
                        x.Sistema == SistemaPlano.Lite
                    ).GroupBy(x => x.Faturamento);

                cmbFaturamento.ValueMember = "Id";
                cmbFaturamento.DisplayMember = "Faturamento";

                // Each key becomes currency text in the current culture, so the combo holds
                // strings, not decimals.
                foreach (var x in groupBy.Select(x => x.Key).ToList())
                    lstFaturamentos.Add(string.Format("{0:C}", x));

                cmbFaturamento.DataSource = lstFaturamentos;

            }

        }

        private class Plano
        {
            public Guid Guid { get; set; }
            public string Nome { get; set; }
            public TipoPlano Tipo { get; set; }
            public decimal ValorMes { get; set; }
            public decimal ValorPlano { get; set; }
            public decimal Desconto { get; set; }
            public string Botao { get; set; }
            public bool Destaque { get; set; }
        }

        public void CarregarAssinaturas()
        {
            List<Planos> lstAssinaturas = new();
            // The billing bracket is read back from the text CarregarFaturamentos formatted in the same culture.
            decimal.TryParse(cmbFaturamento.SelectedItem as string, NumberStyles.Currency, CultureInfo.CurrentCulture, out var faturamento);
            // A null or non-enum selection falls back to Anual.
            var tipo = cmbTipo.SelectedItem is TipoPlano t ? t : TipoPlano.Anual;
            // This is the number of months in each billing period. Any other plan type counts as
            // one month.
            var meses = tipo switch { TipoPlano.Trimestral => 3, TipoPlano.Semestral => 6, TipoPlano.Anual => 12, _ => 1 };

            using (MyContext context = new MyContext())
            {
                // If the parse fails, faturamento stays 0, so only plans whose Faturamento is 0
                // match.
                var planos = context.Plano.Where(x => x.Excluido == false && x.Sistema == SistemaPlano.Lite && x.Faturamento == faturamento && x.Tipo == tipo)
                    .OrderBy(x => x.Valor).ToList();
                foreach (var x in planos)
                {
                    // Example: a Valor of 50 on a Trimestral plan gives a subtotal of 150. With a
                    // Desconto of 10, the total is 150 × 90 / 100 = 135.00, rounded to two
                    // decimals.
                    var subtotal = x.Valor * meses;
                    lstAssinaturas.Add(new Planos { Guid = x.Guid, Nome = x.Nome, Tipo = x.Tipo, Descricao = x.Descricao, Faturamento = x.Faturamento, Valor = x.Valor, Subtotal = subtotal, Desconto = x.Desconto, Total = Math.Round(subtotal * (100 - x.Desconto) / 100, 2), Botao = "Assinar" });
                }
            }
            // The grid columns bind to Planos property names through DataPropertyName, so renaming
            // a property here leaves its column blank.
            dgvPlanos.DataSource = lstAssinaturas;
        }

        /// <summary>
        /// Row model for the plans grid. Each instance is built per plan in CarregarAssinaturas.
        /// </summary>
        private class Planos
        {
            public Guid Guid { get; set; }
            public Guid AssinaturaGuid { get; set; }
            public string Nome { get; set; }
            public TipoPlano Tipo { get; set; }
            public string Descricao { get; set; }
            public decimal Valor { get; set; }
            public decimal Subtotal { get; set; }
            public decimal Desconto { get; set; }
            public decimal Total { get; set; }
            public decimal Faturamento { get; set; }
            public int Quartos { get; set; }
            public bool Ativo { get; set; }
            public bool Listado { get; set; }
            public string Botao { get; set; }
        }

        #region Métodos auxiliares
        private void VerificarDestaque()
        {

        }
        #endregion

        /// <summary>
        /// The ContainsFocus check keeps programmatic selection changes, such as those made in
        /// Load, from triggering a reload. Only changes made while the user is in the combo rebuild
        /// the grid.
        /// </summary>
        private void cmbFaturamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFaturamento.ContainsFocus)
                CarregarAssinaturas();
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTipo.ContainsFocus)
                CarregarAssinaturas();
        }

        private void dgvPlanos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 10)
            {
                int rowIndex = e.RowIndex;
            }
        }
    }
}

/*
 * Windows Forms screen that reads a delimited text file into a DataTable, lists its column names
 * as source fields and shows its rows in a grid. On load it fills the default payment type combo
 * and one checkbox per active stock from the database. The counters Importados, Falhas and Total
 * feed Resumo and Progresso, which redraw the progress bar, counters, rate and times. Progresso
 * measures time from TempoInicial, so that value has to be set before the first call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Data.Models;
using System.Linq;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Financeiro;
using Belvabex.Util;

namespace Belvabex.Lite.Views.Ferramentas
{
    public partial class frmImportacao : Form
    {
        private DataGridView dgvLista;
        private DataGridViewTextBoxColumn cCodigo;
        private DataGridViewTextBoxColumn cDescricao;
        private DataGridViewTextBoxColumn cUnidade;
        private DataGridViewTextBoxColumn cPreco;
        private DataGridViewTextBoxColumn cMarca;
        private DataGridViewTextBoxColumn cGrupo;
        private DataGridViewTextBoxColumn cSubgrupo;
        private DataGridViewCheckBoxColumn cImportado;
        private RadioButton rdbBancoLocal;

        private int Importados { get; set; }
        private int Falhas { get; set; }
        private int Total { get; set; }
        private int TipoDocumentoPadraoId { get; set; }
        private bool BancoLocal { get; set; }
        private DateTime TempoInicial { get; set; }
        private DataTable ListaDadosCsv { get; set; }
        /// <summary>
        /// Replaced on every file load and bound to ltbOrigem as the list of source columns.
        /// </summary>
        private List<string> ListaColunas = new List<string>();
        private List<Data.Models.Estoque> EstoquesOrigem = new List<Data.Models.Estoque>();
        private List<Data.Models.Estoque> EstoquesDestino = new List<Data.Models.Estoque>();
        private Tabela TipoMigracao { get; set; }
        private bool Atualizar { get; set; }
        public frmImportacao()
        {
            InitializeComponent();
        }

        private void frmImportacao_Load(object sender, EventArgs e)
        {
            Height = 600;
            CarregarTipoDocumento();
            CarregarEstoque();
            Resumo();
            TabelaDestino();
        }

        /// <summary>
        /// The path comes from txtArquivo. If reading fails, the error is shown and both fields are
        /// already reset, but the list box and grid keep their previous data sources.
        /// </summary>
        private void CarregarArquivo(string separacao = ";")
        {
            try
            {
                ListaDadosCsv = new DataTable();
                ListaColunas = new List<string>();
                ListaDadosCsv = Csv.LerCsv(txtArquivo.Text, separacao);
                foreach (var item in ListaDadosCsv.Columns)
                    ListaColunas.Add(item.ToString());

                ltbOrigem.DataSource = ListaColunas;
                // Row count of the file; it becomes the progress bar maximum and the base for the
                // percentage.
                Total = ListaDadosCsv.Rows.Count;

                dgvImportacao.DataSource = ListaDadosCsv;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void CarregarTipoDocumento()
        {
            using (var conn = Banco.Conexao())
            {
                // The in-memory OrderBy replaces the Ordem order, so the combo is alphabetical by
                // Descricao; being stable, it keeps Ordem order only among equal descriptions.
                var ListaTipoPagamento = conn.TipoPagamento
                        .Where(x => x.Excluido == false)
                        .OrderBy(x => x.Ordem)
                        .Select(x => new
                        {
                            x.Id,
                            x.Descricao
                        }).ToList().OrderBy(x => x.Descricao);

                // Members are set before DataSource so the binding picks them up and SelectedValue
                // yields Id.
                cmbTipoDocPadrao.DisplayMember = "Descricao";
                cmbTipoDocPadrao.ValueMember = "Id";
                cmbTipoDocPadrao.DataSource = ListaTipoPagamento.ToList();
            }
        }

        public void CarregarEstoque()
        {
            using (var conn = Banco.Conexao())
            {
                var ListaEstoque = conn.Estoque
                        .Where(x => x.Ativo == true)
                        .OrderByDescending(x => x.Nome)
                        .ToList();

                // Docking to Top puts each new box above the earlier ones, so the descending Nome
                // order shows ascending: with B then A added, A appears on top.
                foreach (var item in ListaEstoque)
                {
                    CheckBox ckb = new CheckBox();
                    ckb.Text = item.Nome + " - " + item.Descricao;
                    // The Estoque entity rides in Tag so a checked box gives back its stock
                    // directly.
                    ckb.Tag = item;
                    ckb.Dock = DockStyle.Top;
                    gpbEstoqueDestino.Controls.Add(ckb);
                }
            }
        }

        private void Resumo()
        {
            Atualizar = false;
            pgbPrincipal.Maximum = Total;
            // The bar falls back to Importados only when that is not above the current value, e.g.
            // Value 50 with Importados 0 resets it to 0.
            if (Importados <= pgbPrincipal.Value)
                pgbPrincipal.Value = Importados;
            txtFalhas.Text = $"Falhas: {Falhas}";
            txtImportados.Text = $"Importados: {Importados}";
            txtLocalizados.Text = $"Total: {Total}";
        }

        private void Progresso(int contagem)
        {
            decimal segundos = (decimal)(System.DateTime.Now - TempoInicial).TotalSeconds; //Tempo total passado

            decimal restante = 0; //Tempo total restante
            decimal transferencia = 0; //Transferencia de registros por segundo
            // Both guards keep the divisions from running on zero, leaving rate and remaining time
            // at 0.
            if (contagem > 0 && segundos > 0)
            {
                transferencia = (decimal)contagem / segundos;
            }
            if (Total > 0 && transferencia > 0)
            {
                // E.g. Total 1000, contagem 200 after 10 s: rate 20/s, remaining (1000 - 200) / 20
                // = 40 s.
                restante = (Total - contagem) / transferencia;
            }
            // E.g. 200 * 100 / 1000 gives "20.00%".
            lblProgresso.Text = string.Format("{0:0.00}", ((decimal)contagem * 100) / Total) + "%";
            // contagem must lie within the bar range, otherwise ProgressBar throws.
            pgbPrincipal.Value = contagem;
            txtFalhas.Text = $"Falhas: {Falhas}";
            txtImportados.Text = $"Importados: {Importados}";
            lblTransferencia.Text = string.Format("{0:0.00}", transferencia) + "/s";
            CalculoTempoRestante(restante);
            CalculoTempoDecorrido(segundos);
        }

        private void CalculoTempoRestante(decimal segundos)
        {
            // E.g. 125.4 s: 2 minutes, 5.4 s left, rounded up to "2m 6s".
            decimal minutos = Math.Floor(segundos / 60); //Calculo para minutos
            segundos -= (minutos * 60);

            if (segundos > 60)
            {
                segundos -= 60;
                minutos += 1;
            }
            lblTempo.Text = $"{minutos}m {string.Format("{0:0}", (Math.Ceiling(segundos)))}s";
        }

        private void CalculoTempoDecorrido(decimal segundos)
        {
            // Same minute and second split as the remaining time, applied to the elapsed seconds.
            decimal minutos = Math.Floor(segundos / 60); //Calculo para minutos
            segundos -= (minutos * 60);
            if (segundos > 60)
            {
                segundos -= 60;
                minutos += 1;
            }
            lblTempoDecorrido.Text = $"{minutos}m {string.Format("{0:0}", (Math.Ceiling(segundos)))}s";
        }
    }
}

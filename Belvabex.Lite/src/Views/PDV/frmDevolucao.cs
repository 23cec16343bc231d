/*
 * Lists the non-cancelled items of a chosen sale in a grid, lets the user tick which ones to
 * return, and on confirm adds the ticked items to another open sale. The constructor and the Load
 * handler both read the items from the database. The grid's hidden cId column links each row back
 * to an entry in NotaSelecionadaItens, and btnDevolver_Click uses it to build lstItens. The open
 * sale also receives the chosen sale's customer and address fields. DialogResult stays No unless a
 * save writes a row.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.PDV
{
    public partial class frmDevolucao : Form
    {
        public Saida NotaSelecionada { get; set; }
        public List<SaidaItem> NotaSelecionadaItens { get; set; }
        public int VendaAbertaId { get; set; }
        /// <summary>
        /// Filled by btnDevolver_Click with the loaded items whose row is ticked.
        /// </summary>
        private List<SaidaItem> lstItens = new List<SaidaItem>();

        public frmDevolucao(Saida notaSelecionada, int vendaAbertaId)
        {
            this.NotaSelecionada = notaSelecionada;
            this.VendaAbertaId = vendaAbertaId;
            InitializeComponent();
            // Set to No before any database work, so the caller sees No when the open sale is not
            // found or nothing is saved.
            this.DialogResult = DialogResult.No;
            using (var db = Banco.Conexao())
            {
                this.NotaSelecionadaItens = db.SaidaItem
                    .Where(x => x.SaidaId == this.NotaSelecionada.Id && x.Cancelado == false)
                    .ToList();
            }
        }

        private void frmDevolucao_Load(object sender, EventArgs e)
        {
            CarregarListaItens();
        }

        private void CarregarListaItens()
        {
            using (var db = Banco.Conexao())
            {
                // Replaces the list read in the constructor, so the grid and the later Id lookup
                // come from the same query.
                this.NotaSelecionadaItens = db.SaidaItem
                    .Where(x => x.SaidaId == this.NotaSelecionada.Id && x.Cancelado == false)
                    .ToList();

                foreach (SaidaItem item in this.NotaSelecionadaItens)
                {
                    // Values follow the designer's column order. Desconto shows the item and
                    // payment discounts summed, e.g. 2.00 + 0.50 = 2.50. Subtotal is ValorUnitario
                    // × Quantidade, e.g. 4.50 × 3 = 13.50. The final true ticks every row by
                    // default.
                    dgvItens.Rows.Add(new object[]
                    {
                        item.Id,
                        item.Sequencia,
                        item.Codigo,
                        item.Descricao,
                        item.Unidade,
                        item.Quantidade,
                        item.ValorUnitario,
                        item.Desconto + item.DescontoPagamento,
                        item.Acrescimo + item.AcrescimoPagamento,
                        item.ValorUnitario * item.Quantidade,
                        item.ValorTotal,
                        true
                    });
                }

                // Without this the first row would show as selected after loading.
                this.dgvItens.ClearSelection();
            }
        }

        private void btnDevolver_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in dgvItens.Rows)
            {
                if ((bool)item.Cells["cDevolver"].Value)
                {
                    // Matches the row to a loaded item by its hidden Id. The rows were built from
                    // this same list, so a match is found.
                    this.lstItens.Add(this.NotaSelecionadaItens.First(x => x.Id == int.Parse(item.Cells["cId"].Value.ToString())));
                }
            }

            using (var db = Banco.Conexao())
            {
                var VendaAberta = db.Saida.Where(x => x.Id == VendaAbertaId).FirstOrDefault();
                // If the open sale is missing, nothing is saved and the form stays open.
                if (VendaAberta != null)
                {
                    // Copies customer and address data from the chosen sale. ISUF is cleared and
                    // the country fields are set to fixed values.
                    VendaAberta.ClienteCodigo = NotaSelecionada.ClienteCodigo;
                    VendaAberta.Destinatario = NotaSelecionada.Destinatario;
                    VendaAberta.CpfCnpj = NotaSelecionada.CpfCnpj;
                    VendaAberta.IE = NotaSelecionada.IE;
                    VendaAberta.ISUF = string.Empty;
                    VendaAberta.Email = NotaSelecionada.Email;
                    VendaAberta.xLgr = NotaSelecionada.xLgr;
                    VendaAberta.nro = NotaSelecionada.nro;
                    VendaAberta.xCpl = NotaSelecionada.xCpl;
                    VendaAberta.xBairro = NotaSelecionada.xBairro;
                    VendaAberta.cMun = NotaSelecionada.cMun;
                    VendaAberta.xMun = NotaSelecionada.xMun;
                    VendaAberta.UF = NotaSelecionada.UF;
                    VendaAberta.CEP = NotaSelecionada.CEP;
                    VendaAberta.Fone = NotaSelecionada.Fone;
                    VendaAberta.cPais = 1058;
                    VendaAberta.xPais = "BRASIL";

                    var lstNotaSelecionadaItens = db.SaidaItem.Where(x => x.SaidaId == this.NotaSelecionada.Id && x.Cancelado == false).ToList();

                    // Starts from the count of non-cancelled items already on the open sale, so
                    // with 3 existing items the returned ones get sequences 4, 5 and so on.
                    int itemSeq = db.SaidaItem.Where(x => x.SaidaId == this.VendaAbertaId && x.Cancelado == false).ToList().Count;

                    foreach (SaidaItem item in this.lstItens)
                    {
                        itemSeq++;

                        var _item = Copiar.SaidaItem(item, true, false);

                        // The result of Copiar.SaidaItem is attached to the open sale with the
                        // next sequence number.
                        _item.SaidaId = this.VendaAbertaId;
                        _item.Sequencia = itemSeq;

                        db.SaidaItem.Add(_item);
                        // Saves once per item, so the edits to VendaAberta are written with the
                        // first save. Any save that writes rows switches the result to Yes.
                        if (db.SaveChanges() > 0)
                        {
                            this.DialogResult = DialogResult.Yes;
                        }
                    }

                    // Closes even when no row was ticked.
                    this.Close();
                }
            }
        }
        
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void dgvItens_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvItens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 11 is cDevolver, the twelfth column. The grid is read-only, so the tick
            // changes only through this code.
            if (e.ColumnIndex == 11)
            {
                dgvItens.CurrentRow.Cells["cDevolver"].Value = !(bool)dgvItens.CurrentRow.Cells["cDevolver"].Value;
            }
        }

        private void frmDevolucao_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and F1–F3 mirror the close and menu buttons. SuppressKeyPress keeps the key
            // from reaching the focused control.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.F1)
            {
                this.btnDevolver.PerformClick();
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.F2)
            {
                this.btnMarcar.PerformClick();
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.F3)
            {
                this.btnDesmarcar.PerformClick();
                e.SuppressKeyPress = true;
            }

            // Space toggles the tick on the current row, like clicking the cDevolver cell.
            if (e.KeyCode == Keys.Space)
            {
                dgvItens.CurrentRow.Cells["cDevolver"].Value = !(bool)dgvItens.CurrentRow.Cells["cDevolver"].Value;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Ticks every row for return.
        /// </summary>
        private void btnMarcar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in dgvItens.Rows)
            {
                item.Cells["cDevolver"].Value = true;
            }
        }

        /// <summary>
        /// Clears every tick, so Devolver then adds nothing.
        /// </summary>
        private void btnDesmarcar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in dgvItens.Rows)
            {
                item.Cells["cDevolver"].Value = false;
            }
        }
    }
}

/*
 * Lists transfers that are not cancelled, either open or finalized as the check box chooses, and
 * lets the user pick one or start a new open transfer from the chosen origin stock. Abrir, a
 * double-click on the grid and Nova all store an id in TransferenciaId and close the dialog, so
 * the caller reads the property after it returns.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Estoque.Transferencia
{
    /// <summary>
    /// Picks the transfer to work on: one of the open ones, or a new one from the chosen origin stock.
    /// The chosen id is left in TransferenciaId when the dialog closes (zero keeps the one on screen).
    /// </summary>
    public partial class frmTransferencias : Form
    {
        private DataGridView dgvLista;
        private Panel panMenu;
        private ComboBox cmbOrigem;
        private Button btnNova;
        private Button btnAbrir;
        private CheckBox chkFinalizadas;

        public uscTransferencia uscN { get; set; }
        public int TransferenciaId { get; set; }

        public frmTransferencias()
        {
            InitializeComponent();
        }

        private void frmTransferencias_Load(object sender, EventArgs e)
        {
            using (var db = Banco.Conexao())
            {
                cmbOrigem.DisplayMember = "Nome";
                cmbOrigem.ValueMember = "Id";
                cmbOrigem.DataSource = db.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).Select(x => new { x.Id, x.Nome }).ToList();
            }
            Carregar();
        }

        public void Carregar()
        {
            using var db = Banco.Conexao();
            var finalizadas = chkFinalizadas.Checked;
            // Filter and sort run in the database, newest first, and the list is materialized
            // before the projection. Each row's destination name then comes from a separate query
            // on the same still-open context, and is null when no stock has that id.
            dgvLista.DataSource = db.Transferencia.Include(x => x.EstoqueOrigem)
                .Where(x => !x.Cancelado && x.Finalizado == finalizadas).OrderByDescending(x => x.Id).ToList()
                .Select(x => new
                {
                    x.Id,
                    Origem = x.EstoqueOrigem?.Nome,
                    Destino = db.Estoque.Where(y => y.Id == x.EstoqueDestinoId).Select(y => y.Nome).FirstOrDefault(),
                    x.Valor,
                    Situacao = x.Finalizado ? "Finalizada" : "Aberta"
                }).ToList();
        }

        /// <summary>Creates an open transfer out of the chosen stock and picks it.</summary>
        private void btnNova_Click(object sender, EventArgs e)
        {
            // Nothing is created while no origin stock is selected.
            if (cmbOrigem.SelectedValue is not int origem) return;
            using var db = Banco.Conexao();
            // A new transfer starts with only its origin and company, and the Id read after
            // SaveChanges is the one the database assigned.
            var transferencia = new Data.Models.Transferencia { EstoqueOrigemId = origem, EmpresaId = Dados.Empresa.Id };
            db.Transferencia.Add(transferencia);
            db.SaveChanges();
            TransferenciaId = transferencia.Id;
            Close();
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            // Also bound to the grid's double-click; without a current row or a readable Id the
            // dialog stays open.
            if (dgvLista.CurrentRow != null && int.TryParse(dgvLista.CurrentRow.Cells["Id"].Value?.ToString(), out int id))
            {
                TransferenciaId = id;
                Close();
            }
        }

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            panMenu = new Panel();
            cmbOrigem = new ComboBox();
            btnNova = new Button();
            btnAbrir = new Button();
            chkFinalizadas = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.DoubleClick += btnAbrir_Click;
            // 
            // panMenu
            // 
            chkFinalizadas.Dock = DockStyle.Left;
            chkFinalizadas.Name = "chkFinalizadas";
            chkFinalizadas.Size = new Size(110, 28);
            chkFinalizadas.Text = "Finalizadas";
            chkFinalizadas.CheckedChanged += (s, a) => Carregar();
            cmbOrigem.Dock = DockStyle.Left;
            cmbOrigem.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbOrigem.Name = "cmbOrigem";
            cmbOrigem.Size = new Size(180, 23);
            btnNova.Dock = DockStyle.Left;
            btnNova.Name = "btnNova";
            btnNova.Size = new Size(130, 28);
            btnNova.Text = "Nova (origem)";
            btnNova.Click += btnNova_Click;
            btnAbrir.Dock = DockStyle.Right;
            btnAbrir.Name = "btnAbrir";
            btnAbrir.Size = new Size(100, 28);
            btnAbrir.Text = "Abrir";
            btnAbrir.Click += btnAbrir_Click;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnNova);
            panMenu.Controls.Add(cmbOrigem);
            panMenu.Controls.Add(chkFinalizadas);
            panMenu.Controls.Add(btnAbrir);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(600, 30);
            // 
            // frmTransferencias
            // 
            ClientSize = new Size(600, 340);
            Controls.Add(dgvLista);
            Controls.Add(panMenu);
            Name = "frmTransferencias";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Transferências";
            Load += frmTransferencias_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

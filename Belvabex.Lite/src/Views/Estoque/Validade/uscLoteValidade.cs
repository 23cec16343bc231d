/*
 * Lists lot expiry records in a grid and lets the user filter them, add, edit, cancel, and mark
 * lots as Baixado. On load, the status and order combos are preset and the group, subgroup and
 * brand combos are filled with no selection. CarregarLotes then runs the first query. The search
 * button and every successful save call CarregarLotes again, so it is the one place that rebuilds
 * the grid. Add and edit open frmLoteValidadeProduto as a non-modal window, and this control and
 * its top-level form stay disabled until that window closes. Each action opens its own short-lived
 * database context.
 */
#pragma warning disable 8602
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Estoque.Validade;

public partial class uscLoteValidade : UserControl
{
    public uscLoteValidade()
    {
        InitializeComponent();
    }

    public frmPrincipal? frmP { get; set; }
    public int EntradaId { get; set; }

    private void uscLoteValidade_Load(object sender, EventArgs e)
    {
        // The tutorial button is shown only when the current partner's Tipo is Principal.
        btnTutorial.Visible = Help.Dados.Parceiro.Tipo == TipoParceiro.Principal;
        // Both indices must be set before CarregarLotes, which reads them. Index 1 in cmbStatus
        // limits the first query to lots with DataValidade today or later, and index 2 in cmbOrdem
        // sorts by NumeroLote.
        cmbStatus.SelectedIndex = 1; // Validos
        cmbOrdem.SelectedIndex = 2; // Lote
        CarregarGrupo();
        CarregarSubgrupo();
        CarregarMarca();
        CarregarLotes();
    }

    public void CarregarGrupo()
    {
        using var db = Banco.Conexao();

        var grupos = db.Grupo.Where(x => x.Excluido == false).ToList();

        cmbGrupo.DisplayMember = "Descricao";
        cmbGrupo.ValueMember = "Id";
        cmbGrupo.DataSource = grupos;
        // Setting SelectedIndex to -1 after binding leaves SelectedValue null, so CarregarLotes
        // adds no group filter until the user picks a group; the subgroup and brand loaders below
        // work the same way.
        cmbGrupo.SelectedIndex = -1;
    }

    public void CarregarSubgrupo()
    {
        using var db = Banco.Conexao();

        var subgrupos = db.Subgrupo.Where(x => x.Excluido == false).ToList();

        cmbSubgrupo.DisplayMember = "Descricao";
        cmbSubgrupo.ValueMember = "Id";
        cmbSubgrupo.DataSource = subgrupos;
        cmbSubgrupo.SelectedIndex = -1;
    }

    public void CarregarMarca()
    {
        using var db = Banco.Conexao();

        var marcas = db.Marca.Where(x => x.Excluido == false).ToList();

        cmbMarca.DisplayMember = "Descricao";
        cmbMarca.ValueMember = "Id";
        cmbMarca.DataSource = marcas;
        cmbMarca.SelectedIndex = -1;
    }

    /// <summary>
    /// Builds one query from every filter control, runs it, sorts in memory and binds a flattened
    /// projection. Its property names match the grid columns' DataPropertyName, so NumeroLote is
    /// bound as Lote and Produto.Barras as Barras.
    /// </summary>
    public bool CarregarLotes()
    {
        using var db = Banco.Conexao();

        // Include loads Produto so Produto.Barras can still be read in the projection after the
        // context is disposed; cancelled lots are never listed.
        var lotes = db.LoteValidade.Include(x => x.Produto)
                                   .Where(x => x.Cancelado == false);

        if (!string.IsNullOrEmpty(txtCodigo.Text.Trim()))
        {
            // Text such as "12a" fails TryParse and adds no code filter, so every code is shown.
            if (int.TryParse(txtCodigo.Text.Trim(), out var codigo))
            {
                lotes = lotes.Where(x => x.Codigo == codigo);
            }
        }

        if (!string.IsNullOrEmpty(txtDescricao.Text.Trim()))
        {
            // Both sides are lowercased, so "ARROZ" matches "arroz". The text is not trimmed here,
            // so any surrounding spaces stay in the searched value.
            var descricao = txtDescricao.Text.ToLower();
            lotes = lotes.Where(x => x.Descricao.ToLower().Contains(descricao));
        }

        if (cmbGrupo.SelectedValue != null)
        {
            if (int.TryParse(cmbGrupo.SelectedValue.ToString(), out var grupoId))
            {
                lotes = lotes.Where(x => x.Produto.GrupoId == grupoId);
            }
        }

        if (cmbSubgrupo.SelectedValue != null)
        {
            if (int.TryParse(cmbSubgrupo.SelectedValue.ToString(), out var subgrupoId))
            {
                lotes = lotes.Where(x => x.Produto.SubgrupoId == subgrupoId);
            }
        }

        if (cmbMarca.SelectedValue != null)
        {
            if (int.TryParse(cmbMarca.SelectedValue.ToString(), out var marcaId))
            {
                lotes = lotes.Where(x => x.Produto.MarcaId == marcaId);
            }
        }

        if (cmbStatus.SelectedIndex == 1)
        {
            lotes = lotes.Where(x => x.DataValidade >= DateTime.Now.Date);
        }
        if (cmbStatus.SelectedIndex == 2)
        {
            lotes = lotes.Where(x => x.DataValidade <= DateTime.Now.Date);
        }

        var itensFiltrados = lotes.ToList();

        // Sorting runs on the loaded entities after ToList. The cases follow the order of
        // cmbOrdem's items, and any other index keeps the order the query returned.
        switch (cmbOrdem.SelectedIndex)
        {
            case 0:
                itensFiltrados = itensFiltrados.OrderBy(x => x.Codigo).ToList();
                break;
            case 1:
                itensFiltrados = itensFiltrados.OrderBy(x => x.CodigoBarras).ToList();
                break;
            case 2:
                itensFiltrados = itensFiltrados.OrderBy(x => x.NumeroLote).ToList();
                break;
            case 3:
                itensFiltrados = itensFiltrados.OrderBy(x => x.Descricao).ToList();
                break;
            case 4:
                itensFiltrados = itensFiltrados.OrderBy(x => x.Unidade).ToList();
                break;
            case 5:
                itensFiltrados = itensFiltrados.OrderBy(x => x.Data).ToList();
                break;
            case 6:
                itensFiltrados = itensFiltrados.OrderBy(x => x.DataValidade).ToList();
                break;
            case 7:
                itensFiltrados = itensFiltrados.OrderBy(x => x.Baixado).ToList();
                break;
        }

        dgvLista.DataSource = itensFiltrados.Select(x => new
        {
            x.Id,
            x.Codigo,
            Barras = x.Produto.Barras,
            Lote = x.NumeroLote,
            Descricao = x.Descricao,
            Unidade = x.Unidade,
            Obs = x.Obs,
            x.Data,
            Validade = x.DataValidade,
            x.Baixado
        }).ToList();

        // Clears the selection so no row appears highlighted after a reload.
        dgvLista.ClearSelection();

        return false;
    }

    private void btnAdicionar_Click(object sender, EventArgs e)
    {
        // For a new record the constructor receives EntradaId, whereas edit passes the selected
        // row's Id to the same constructor.
        var frm = new frmLoteValidadeProduto(EntradaId);
        frm.uscN = this;
        var _pai = TopLevelControl;
        // Disabling the top-level control blocks the rest of the window while the form is open.
        // FormClosing re-enables both, also when the form is closed without saving.
        _pai!.Enabled = false;
        Enabled = false;
        frm.FormClosing += (sender, e) =>
        {
            Enabled = true;
            _pai.Enabled = true;
        };

        frm.Show();
    }

    private void btnEditar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            // The hidden cId column carries the projection's Id, which is the LoteValidade key
            // used to open the record.
            if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var itemId))
            {
                var frm = new frmLoteValidadeProduto(itemId);
                frm.uscN = this;
                var _pai = TopLevelControl;
                _pai!.Enabled = false;
                Enabled = false;
                frm.FormClosing += (sender, e) =>
                {
                    Enabled = true;
                    _pai.Enabled = true;
                };

                frm.Show();
            }
        }


    }

    /// <summary>
    /// Cancelling sets a flag plus the time and user instead of deleting the row. Because
    /// CarregarLotes filters out Cancelado, the lot drops out of the grid after a successful save.
    /// </summary>
    private void btnRemover_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var itemId) && MessageBox.Show("Deseja cancelar este lançamento de validade?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using var db = Banco.Conexao();

                var lote = db.LoteValidade.FirstOrDefault(x => x.Id == itemId);

                if (lote != null)
                {
                    lote.Cancelado = true;
                    lote.CanceladoDataHora = DateTime.Now;
                    lote.CanceladoUsuarioId = Help.Dados.Usuario.Id;

                    try
                    {
                        // The grid reloads only when at least one row was written. A failed save
                        // is logged and shown, and the grid keeps its current rows.
                        if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                        {
                            CarregarLotes();
                        }

                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);                    
                        MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }

    private void btnPesquisar_Click(object sender, EventArgs e)
    {
        CarregarLotes();
    }

    private void btnBaixar_Click(object sender, EventArgs e)
    {
        if (dgvLista.CurrentRow != null)
        {
            if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out var itemId) && MessageBox.Show("Deseja mesmo baixar este lote?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using var db = Banco.Conexao();

                var lote = db.LoteValidade.FirstOrDefault(x => x.Id == itemId);

                if (lote != null)
                {
                    // A lot that is already Baixado is not saved again; the user gets a message
                    // instead. Baixado lots stay in the list, since no filter excludes them.
                    if (lote.Baixado == false)
                    {
                        lote.Baixado = true;
                        lote.BaixadoDataHora = DateTime.Now;
                        lote.BaixadoUsuarioId = Help.Dados.Usuario.Id;

                        try
                        {
                            if (db.ChangeTracker.HasChanges() && db.SaveChanges() > 0)
                            {
                                CarregarLotes();
                            }

                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex, ex.Message); 
                            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Este lote ja está baixado.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs the tutorial keyed "ControleValidade"; the button is reachable only for Principal
    /// partners, as set in Load.
    /// </summary>
    private void btnTutorial_Click(object sender, EventArgs e) => Help.Tutoriais.Executar("ControleValidade");
}
#pragma warning restore 8602

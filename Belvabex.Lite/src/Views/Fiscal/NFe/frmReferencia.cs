/*
 * Edits one reference row tied to an outgoing record. Load fills the boxes from the stored row.
 * Typing a 44-character key fills the read-only modelo, número and série boxes. Salvar writes the
 * row through a new database context. Because the form previews keys, Escape, F3 and Enter are
 * handled here.
 */
using Belvabex.Data;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Views.Fiscal.NFe;

public partial class frmReferencia : Form
{
    public uscNFe uscN { get; set; }

    public int SaidaId { get; set; }

    public int ReferenciaId { get; set; }

    public frmReferencia(int saidaId, int referenciaId)
    {
        SaidaId = saidaId;
        ReferenciaId = referenciaId;
        InitializeComponent();
    }

    private void frmReferencia_Load(object sender, EventArgs e)
    {
        using var _conn = Banco.Conexao();
        SaidaReferencia? _ref = _conn.SaidaReferencia.Where(x => x.Id == ReferenciaId).FirstOrDefault();
        if (_ref != null)
        {
            txtChave.Text = _ref.Chave;
            txtModelo.Text = _ref.Modelo;
            txtNumero.Text = _ref.Numero.ToString();
            txtSerie.Text = _ref.Serie.ToString();
        }
    }

    private void btnSalvar_Click(object sender, EventArgs e)
    {
        // The raw length is the only check: with 44 characters the row is saved; otherwise a
        // warning is shown and nothing is stored.
        if (txtChave.Text.Length == 44)
        {
            using IDbContext _conn = Banco.Conexao();
            SaidaReferencia? _ref = null;
            if (ReferenciaId > 0)
                _ref = _conn.SaidaReferencia.Where(x => x.Id == ReferenciaId).FirstOrDefault();

            if (_ref == null)
            {
                _ref = new SaidaReferencia();
                _ref.Data = DateTime.Now;
                _ref.Guid = Guid.NewGuid();
                _ref.SaidaId = SaidaId;
            }

            _ref.Chave = txtChave.Text.Trim();
            // TryParse leaves 0 on empty text, so an all-zero série slice, trimmed to an empty
            // box, is saved as Serie 0.
            int.TryParse(txtNumero.Text, out int numero);
            _ref.Numero = numero;
            int.TryParse(txtSerie.Text, out int serie);
            _ref.Serie = serie;
            _ref.Modelo = txtModelo.Text;
            // Id 0 means the row was just created above, so it is added; a loaded row is saved by
            // SaveChanges without Add.
            if (_ref.Id == 0)
                _conn.SaidaReferencia.Add(_ref);

            _conn.SaveChanges();
            DialogResult = DialogResult.OK;
            Close();
        }
        else
        {
            MessageBox.Show("A chave deve conter 44 caracteres", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    private void CapturarDados()
    {
        if (txtChave.Text.Length == 44)
        {
            string _chave = txtChave.Text.Trim();
            // Fixed slices of the key: characters 21–22 are modelo, 23–25 série and 26–34 número.
            // Leading zeros are dropped, so "001" shows as "1".
            txtModelo.Text = _chave.Substring(20, 2).TrimStart('0');
            txtNumero.Text = _chave.Substring(25, 9).TrimStart('0');
            txtSerie.Text = _chave.Substring(22, 3).TrimStart('0');
        }
    }

    private void frmReferencia_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
        }
        else if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.Enter)
        {
            btnSalvar.PerformClick();
        }
    }

    private void txtChave_TextChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(txtChave.Text))
        {
            lblDigitos.Text = $"{txtChave.Text.Length}";
        }
        else
        {
            lblDigitos.Text = "0";
        }

        // Parsing runs only while the key box has focus, so text set in Load does not trigger it.
        if (txtChave.ContainsFocus)
            CapturarDados();
    }
}

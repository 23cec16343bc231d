/*
 * Voided ranges are listed for the ACBr environment in use, newest first. Inutilizar checks the
 * typed range and asks for a justification. Only after those steps does it call ACBr and store the
 * returned record. Print reads the stored XML back by the row's hidden Id.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Fiscal.NFe;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal.Inutilizacao;

/// <summary>
/// Voided number ranges (inutilização) of NF-e and NFC-e: the ranges of the ACBr environment in use are listed,
/// a new range goes to SEFAZ with the justification asked by frmCancelamento, and an approved one (102) is kept
/// with its XML, which prints and goes to the accountant's package.
/// </summary>
public partial class uscInutilizacoes : UserControl
{
    public frmPrincipal frmP { get; set; }

    public uscInutilizacoes()
    {
        InitializeComponent();
    }

    private void uscInutilizacoes_Load(object sender, EventArgs e)
    {
        // Index 1 is NFC-e; Inutilizar reads the model from this order.
        cmbModelo.Items.AddRange(new object[] { "NF-e (55)", "NFC-e (65)" });
        cmbModelo.SelectedIndex = 0;
        Carregar();
    }

    private void Carregar()
    {
        using var db = Banco.Conexao();
        // Stored ranges carry their environment, so switching environments shows a different list.
        var tpAmb = (int)Dados.ACBrNFe.Config.Ambiente;
        // The query is materialized before projecting; the projected property names match the grid
        // columns' DataPropertyName.
        dgvLista.DataSource = db.Inutilizacao.Where(x => x.tpAmb == tpAmb).OrderByDescending(x => x.Id).ToList()
            .Select(x => new { x.Id, Modelo = x.Modelo == TipoNota.NFCe ? "NFC-e" : "NF-e", x.Serie, x.nNFIni, x.nNFFin, x.Ano, x.Data, x.xJust }).ToList();
    }

    private void btnInutilizar_Click(object sender, EventArgs e)
    {
        // Series and both numbers must be integers, with 1 ≤ inicial ≤ final: 5 to 5 voids a
        // single number, and 10 to 5 is refused.
        if (!int.TryParse(txtSerie.Text, out var serie) || !int.TryParse(txtInicial.Text, out var inicial) || !int.TryParse(txtFinal.Text, out var final)
            || inicial <= 0 || final < inicial)
        {
            MessageBox.Show("Informe a série e a faixa de numeração (inicial até final).", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        var justificativa = string.Empty;
        var frm = new frmCancelamento(true);
        // The justification is taken only when the dialog closes with OK; if it stays empty, the
        // request is dropped.
        frm.FormClosed += (a, b) =>
        {
            if (frm.DialogResult == DialogResult.OK)
                justificativa = frm.justificativa;
        };
        frm.ShowDialog(this);
        if (string.IsNullOrEmpty(justificativa))
            return;

        try
        {
            var modelo = cmbModelo.SelectedIndex == 1 ? TipoNota.NFCe : TipoNota.NFe;
            // The current year goes both to the request and to the stored record.
            var ano = DateTime.Now.Year;
            Cursor = Cursors.WaitCursor;
            var r = Dados.ACBrNFe.Inutilizar(Dados.Empresa.CNPJ, justificativa, ano, modelo == TipoNota.NFCe ? 65 : 55, serie, inicial, final);
            Cursor = Cursors.Default;

            // Any other status saves nothing and shows the returned code and reason.
            if (r.CStat == 102)
            {
                using var db = Banco.Conexao();
                db.Inutilizacao.Add(new Data.Models.Inutilizacao
                {
                    Guid = Guid.NewGuid(),
                    Modelo = modelo,
                    CNPJ = Dados.Empresa.CNPJ,
                    Ano = ano,
                    Serie = serie,
                    nNFIni = inicial,
                    nNFFin = final,
                    tpAmb = (int)Dados.ACBrNFe.Config.Ambiente,
                    UsuarioId = Dados.Usuario.Id,
                    xJust = justificativa,
                    Data = r.DhRecbto,
                    Xml = ArquivoBlob.StringEmByte(r.Xml),
                });
                db.SaveChanges();
                // Series and model stay filled for the next range.
                txtInicial.Text = txtFinal.Text = string.Empty;
                Carregar();
                MessageBox.Show(r.XMotivo, "Inutilização", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(r.XMotivo, $"Retorno: {r.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        catch (Exception ex)
        {
            // Resets the wait cursor, which stays set when the call throws.
            Cursor = Cursors.Default;
            Log.Error(ex, ex.Message);
            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void btnImprimir_Click(object sender, EventArgs e)
    {
        // The id comes from the hidden cId column; with no row selected, nothing happens.
        if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value?.ToString(), out var id))
            return;
        try
        {
            using var db = Banco.Conexao();
            var temp = db.Inutilizacao.FirstOrDefault(x => x.Id == id);
            // A record without XML prints nothing; the file name is built from the model and the
            // range.
            if (temp?.Xml != null)
                Dados.ACBrNFe.ImprimirInutilizacao(ArquivoBlob.ByteXmlEmArquivo(temp.Xml, $"Inutilizacao_{temp.Modelo}_{temp.nNFIni}_{temp.nNFFin}"));
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

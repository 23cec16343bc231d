/*
 * Lists the correction letters already stored for one outgoing note and sends new ones. The form
 * is built with a Saida id, and each reload finds that note's access key and shows every
 * SaidaEvento with the same key. Enviar, by button or F1, builds the next event, sends it through
 * Dados.ACBrNFe, and writes it to the database only when the returned status is accepted.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal.NFe;

/// <summary>
/// Carta de Correção (CC-e) of an authorised NF-e: the earlier corrections of the note are listed, and a new one
/// (15 to 1000 characters) goes to SEFAZ with the next sequence number; the event registered (135) is kept in
/// Saida_Evento.
/// </summary>
public partial class frmEvento : Form
{
    public int SaidaId { get; set; }

    public frmEvento(int saidaId)
    {
        SaidaId = saidaId;
        InitializeComponent();
    }

    private void frmEvento_Load(object sender, EventArgs e)
    {
        using var db = Banco.Conexao();
        var nota = db.Saida.FirstOrDefault(x => x.Id == SaidaId);
        if (nota != null)
            Text = $"Carta de Correção - NF-e {nota.Numero}";
        Carregar();
    }

    private void Carregar()
    {
        using var db = Banco.Conexao();
        // Events are matched by the note's access key (chNFe), not by its id, so this lookup must
        // run before the grid query.
        var chave = db.Saida.Where(x => x.Id == SaidaId).Select(x => x.ChaveDFe).FirstOrDefault();
        dgvLista.DataSource = db.SaidaEvento.Where(x => x.chNFe == chave).OrderBy(x => x.nSeqEvento)
            .Select(x => new { x.Id, x.nSeqEvento, x.dhEvento, x.xCorrecao }).ToList();
    }

    private void btnEnviar_Click(object sender, EventArgs e)
    {
        var texto = txtCorrecao.Text.Trim();
        // Length is counted after Trim, the same count the caption shows, so leading or trailing
        // blanks never help reach the 15-character minimum.
        if (texto.Length < 15 || texto.Length > 1000)
        {
            MessageBox.Show("A correção deve ter de 15 a 1000 caracteres.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        try
        {
            using var db = Banco.Conexao();
            var nota = db.Saida.First(x => x.Id == SaidaId);
            // cOrgao is the first two characters of the access key parsed as an integer.
            // nSeqEvento is one more than the events already stored for that key, so a first
            // letter gets 1 and a third gets 3. A null or non-numeric key throws here and ends in
            // the catch.
            var evento = new SaidaEvento
            {
                chNFe = nota.ChaveDFe,
                CNPJ = Dados.Empresa.CNPJ,
                xCorrecao = texto,
                cOrgao = int.Parse(nota.ChaveDFe.Substring(0, 2)),
                dhEvento = DateTime.Now,
                nSeqEvento = db.SaidaEvento.Count(x => x.chNFe == nota.ChaveDFe) + 1,
            };

            Cursor = Cursors.WaitCursor;
            Dados.ACBrNFe.CarregarEventoINI(Carta.Criar(evento));
            var r = Dados.ACBrNFe.EnviarEvento(1);
            Cursor = Cursors.Default;

            // The batch answers 128; the event's own status is in its item.
            var cStat = r.Items.Count > 0 ? r.Items[0].CStat : r.CStat;
            var motivo = r.Items.Count > 0 ? r.Items[0].XMotivo : r.XMotivo;
            // Only on 135 or 136 is the event saved, so the count used for nSeqEvento grows only
            // with letters the service accepted.
            if (cStat == 135 || cStat == 136)
            {
                db.SaidaEvento.Add(evento);
                db.SaveChanges();
                txtCorrecao.Text = string.Empty;
                Carregar();
                MessageBox.Show(motivo, "Carta de Correção registrada", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show(motivo, $"Retorno: {cStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        catch (Exception ex)
        {
            // The cursor is reset here as well, because an exception thrown by the send skips the
            // reset inside the try.
            Cursor = Cursors.Default;
            Log.Error(ex, ex.Message);
            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void txtCorrecao_TextChanged(object sender, EventArgs e)
    {
        gpbCorrecao.Text = $"Correção (de 15 a 1000 caracteres): {txtCorrecao.Text.Trim().Length}";
    }

    private void frmEvento_KeyDown(object sender, KeyEventArgs e)
    {
        // F1 goes through PerformClick, so it runs the same length check as the button.
        if (e.KeyCode == Keys.Escape)
            Close();
        else if (e.KeyCode == Keys.F1)
            btnEnviar.PerformClick();
    }
}

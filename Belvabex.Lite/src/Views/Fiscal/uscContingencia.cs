/*
 * Lists the NFC-e notes issued in contingency and resends each one to SEFAZ, saving the answer on
 * the note. Carregar runs the query behind the grid and is called on load, by the refresh button
 * and again after every send, so notes that have left contingency drop out of the list. The send
 * loop fetches the notes with the same filter as the grid and opens one database context for the
 * whole batch. Each note gets its own try block and its own SaveChanges, so a failure on one note
 * is logged and the rest are still sent, and results already saved are kept.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal
{
    /// <summary>
    /// NFC-e issued in contingency (offline) and still to be sent: each one's stored XML goes to SEFAZ; an
    /// authorised note (100, or 150 late) leaves contingency and keeps the authorised XML, any other answer
    /// stays in the list with its return. Every attempt is written to the log on screen.
    /// </summary>
    public partial class uscContingencia : UserControl
    {
        public frmPrincipal frmP { get; set; }

        public uscContingencia()
        {
            InitializeComponent();
        }

        private void uscContingencia_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            using var db = Banco.Conexao();
            // Only the columns shown are projected; Data falls back to the note's own date when it
            // has no closing date.
            dgvLista.DataSource = db.Saida.Where(x => x.Contingencia && x.Finalizado && !x.Cancelado && !x.Excluido && x.Modelo == TipoNota.NFCe)
                .OrderBy(x => x.Id).Select(x => new { x.Id, x.Numero, x.Serie, Data = x.DataEncerramento ?? x.Data, Total = x.ValorTotal, x.XMotivo, Chave = x.ChaveDFe }).ToList();
        }

        private void btnAtualizar_Click(object sender, EventArgs e) => Carregar();

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            using (var db = Banco.Conexao())
            {
                var notas = db.Saida.Where(x => x.Contingencia && x.Finalizado && !x.Cancelado && !x.Excluido && x.Modelo == TipoNota.NFCe).OrderBy(x => x.Id).ToList();
                foreach (var nota in notas)
                {
                    try
                    {
                        var xml = db.SaidaXml.FirstOrDefault(x => x.SaidaId == nota.Id);
                        // A note with no stored XML is logged and skipped without being sent or
                        // changed.
                        if (xml?.Xml == null)
                        {
                            Log(nota.Numero, "XML da nota não encontrado");
                            continue;
                        }

                        var arquivo = ArquivoBlob.ByteXmlEmArquivo(xml.Xml, xml.ChaveDFe);
                        // The list is cleared first so that each send carries only the note loaded
                        // next.
                        Dados.ACBrNFe.LimparLista();
                        Dados.ACBrNFe.CarregarXML(arquivo);
                        var r = Dados.ACBrNFe.Enviar(1, false, true, false);
                        if (r.Envio == null)
                            continue;

                        // A duplicate (204) answers for the note in its item, as the note may already be there.
                        var item = r.Envio.ItemResposta;
                        // For example, an answer of 204 whose item reports 100 is stored as 100,
                        // and the note leaves contingency.
                        var cStat = r.Envio.CStat == 204 && item != null ? item.cStat : r.Envio.CStat;
                        nota.CStat = cStat;
                        nota.XMotivo = item?.xMotivo ?? r.Envio.XMotivo;
                        nota.Msg = r.Envio.Msg;
                        nota.DhRecbto = item?.dhRecbto ?? r.Envio.DhRecbto;
                        // The receipt number and the protocol are overwritten only when the answer
                        // brings them, so an answer without them keeps the values saved earlier.
                        if (r.Envio.NRec != null)
                            nota.nRec = r.Envio.NRec;
                        if (!string.IsNullOrEmpty(item?.nProt))
                            nota.Protocolo = item.nProt;
                        if (cStat == 100 || cStat == 150)
                        {
                            nota.Contingencia = false;
                            // The file is read back after the send, so what is stored is whatever
                            // the file holds at that point.
                            xml.Xml = File.ReadAllBytes(arquivo);
                        }
                        db.SaveChanges();
                        Log(nota.Numero, $"{cStat} - {nota.XMotivo}");
                    }
                    catch (Exception ex)
                    {
                        Serilog.Log.Error(ex, ex.Message);
                        Log(nota.Numero, ex.Message);
                    }
                }
            }
            Cursor = Cursors.Default;
            Carregar();
        }

        /// <summary>
        /// Each entry is inserted at index 0, so the newest attempt is always at the top.
        /// </summary>
        private void Log(int nota, string retorno) => ltbLog.Items.Insert(0, $"{DateTime.Now} | Nota: {nota} | Retorno: {retorno}");
    }
}

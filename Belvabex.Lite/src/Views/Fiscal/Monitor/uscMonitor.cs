/*
 * Lists stored model 55 documents from the MonitorXml table in a grid and lets the user act on the
 * selected row. Each button reads the row's Id from the hidden cId column, reloads that record
 * through a fresh context from Banco.Conexao, and calls ACBrNFe. Manifestar sends an event and, on
 * a status accepted by JaManifestada, marks the record, calls Consultar to download it by access
 * key, then calls Carregar to refresh the grid. Visualizar prints the stored XML. Baixar runs
 * Consultar and Carregar directly. Load sets the start date and does the first Carregar.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data.Models;
using ACBrLib.NFe;
using ACBrLib.Core.DFe;
using Belvabex.Lite.Help;
using Belvabex.Data;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal.Monitor
{
    public partial class uscMonitor : UserControl
    {
        public uscMonitor()
        {
            InitializeComponent();
        }

        public frmPrincipal frmP { get; set; }

        #region Métodos

        /// <summary>
        /// Rebinds the grid from the database while keeping the user's place. The current row index
        /// and scroll position are read before DataSource is replaced, because rebinding resets
        /// both, and are restored afterwards.
        /// </summary>
        void Carregar()
        {
            int index = 0;
            int scrol = 0;

            // FirstDisplayedScrollingRowIndex is read only when rows exist; otherwise scrol stays
            // 0.
            if (dgvLista.Rows.Count > 0) scrol = dgvLista.FirstDisplayedScrollingRowIndex;
            if (dgvLista.CurrentRow != null) index = dgvLista.CurrentRow.Index;

            using (var context = Banco.Conexao())
            {
                // Keeps rows with model 55, an emission date and a positive value, newest Id
                // first. The projected names match the designer columns' DataPropertyName, so
                // xNome is renamed Fornecedor and dhEmi Emissao; a renamed field would leave its
                // column blank.
                dgvLista.DataSource = context.MonitorXml.Where(x => x.Modelo == 55 && x.dhEmi != null && x.Valor > 0).Select(x => new
                {
                    x.Id,
                    x.Numero,
                    x.Modelo,
                    x.Serie,
                    Fornecedor = x.xNome,
                    x.Chave,
                    x.Valor,
                    Emissao = x.dhEmi,
                    x.Manifestada,
                    x.Baixada,
                }).OrderByDescending(x => x.Id).ToList();
            }

            // Each restore has its own try, so one failing step does not stop the others. For
            // example, if the current row was 7 and the list now has 5 rows, Rows[7] throws and is
            // ignored, and the scroll position is still restored.
            if (dgvLista.Rows.Count > 0)
            {
                try
                {
                    dgvLista.CurrentCell = dgvLista.Rows[index].Cells[1];
                }
                catch
                {

                }
                try
                {
                    dgvLista.Rows[index].Selected = true;
                } 
                catch
                {

                }
                try
                {
                    dgvLista.FirstDisplayedScrollingRowIndex = scrol;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Asks the distribution service for one access key, using the company's UF code and CNPJ,
        /// and inserts or updates a MonitorXml record for each returned item.
        /// </summary>
        private void Consultar(string chave)
        {
            try
            {
                using (var context = Banco.Conexao())
                {
                    using (var acbr = new ACBrNFe(Dados.ConfigACBr))
                    {
                        var resposta = acbr.DistribuicaoDFePorChave(Util.Util.CodigoUf(Dados.Empresa.Endereco.UF), Dados.Empresa.CNPJ, chave);
                        // Items are processed only on status 138; any other status is shown to the
                        // user with its reason, and nothing is saved.
                        if (resposta.CStat == 138)
                        {
                            foreach (var resp in resposta.ResDFeResposta)
                            {
                                // Each item has its own try and its own SaveChanges. A parse or
                                // save failure on one item is ignored, the loop moves on, and
                                // items saved earlier stay saved.
                                try
                                {
                                    var add = false;
                                    // The access key is the lookup key. A document already stored
                                    // under it is updated rather than inserted a second time.
                                    var regitro = context.MonitorXml.Where(x => x.Chave == resp.chDFe && x.xNome != null).FirstOrDefault();
                                    // Guid, Data, UsuarioId and CNPJDestinatario are set only when
                                    // the record is created; an existing record keeps its values.
                                    if (regitro == null)
                                    {
                                        regitro = new MonitorXml
                                        {
                                            Guid = Guid.NewGuid(),
                                            Data = DateTime.Now,
                                            UsuarioId = Dados.Usuario.Id,
                                            CNPJDestinatario = Dados.Empresa.CNPJ,
                                        };
                                        add = true;
                                    }

                                    // NSU is overwritten only when the service returns one. A
                                    // non-numeric value makes int.Parse throw, which skips this
                                    // item.
                                    if (resp.NSU != null) regitro.NSU = int.Parse(resp.NSU);
                                    regitro.ImportacaoAutomatica = true;
                                    regitro.tpAmb = (int)resposta.tpAmb;
                                    // Baixada is reset on every pass and becomes true again only
                                    // when a full model 55 XML arrives below.
                                    regitro.Baixada = false;
                                    regitro.Chave = resp.chDFe;
                                    regitro.CNPJ = resp.CNPJCPF;
                                    regitro.dhEmi = resp.dhEmi;
                                    regitro.dhRecbto = resp.dhRecbto;
                                    regitro.Valor = resp.vNF;
                                    regitro.xNome = resp.xNome;
                                    regitro.nProt = resp.nProt;
                                    // Number and series come from the access key layout: series at
                                    // zero-based 22–24 and number at 25–33. For example, "001"
                                    // there gives Serie 1 and "000001234" gives Numero 1234. A key
                                    // shorter than 34 characters throws, which skips the item.
                                    var numeroText = regitro.Chave.Substring(25, 9);
                                    regitro.Numero = int.Parse(numeroText);
                                    var serieText = regitro.Chave.Substring(22, 3);
                                    regitro.Serie = int.Parse(serieText);

                                    // Items without a full XML leave the stored Xml unchanged.
                                    // Only an XML containing a model 55 tag sets Modelo to 55,
                                    // which Carregar's filter needs before the record can appear
                                    // in the grid.
                                    if (!string.IsNullOrEmpty(resp.XML))
                                    {
                                        regitro.Xml = ArquivoBlob.StringEmByte(resp.XML);

                                        if (resp.XML.Contains("<mod>55</mod>"))
                                        {
                                            regitro.Manifestada = true;
                                            regitro.Baixada = true;
                                            regitro.NFe = true;
                                            regitro.Modelo = 55;
                                        }
                                    }

                                    // Only a newly created record is added to the context; an
                                    // existing one is tracked and saved as is.
                                    if (add) context.MonitorXml.Add(regitro);

                                    context.SaveChanges();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                MessageBox.Show(
                                    $"{resposta.CStat} - {resposta.XMotivo}",
                                    "Retorno: " + resposta.CStat, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the item loop, such as creating ACBrNFe, calling the
                // service or opening the context, and shows them as a warning.
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion

        #region Funções
        /// <summary>
        /// Any of these three status codes counts as a completed event; any other code is shown to
        /// the user as a warning.
        /// </summary>
        private static bool JaManifestada(int cStat)
        {
            return cStat == 135 || cStat == 573 || cStat == 655;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// The start date is set to 30 days before today before the first load.
        /// </summary>
        private void uscMonitor_Load(object sender, EventArgs e)
        {
            dtpInicio.Value = DateTime.Now.AddDays(-30);

            Carregar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// Sends event 210210 for the selected record's access key. The record is fetched again by
        /// Id so the save below updates the current database row, not the projected grid row.
        /// </summary>
        private void btnManifestar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int notaId;
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out notaId))
                {
                    using (var context = Banco.Conexao())
                    {
                        var monitor = context.MonitorXml.Where(x => x.Id == notaId).FirstOrDefault();

                        if (monitor != null)
                        {
                            using (var acbr = new ACBrNFe(Dados.ConfigACBr))
                            {
                                string evento = "";

                                // dhEvento is filled from DateTime.Now using the current culture's
                                // default format.
                                evento =
                                    $@"[EVENTO001]
                                    cOrgao=91
                                    CNPJ={Dados.Empresa.CNPJ}
                                    chNFe={monitor.Chave}
                                    dhEvento={DateTime.Now}
                                    tpEvento=210210
                                    nSeqEvento=1
                                    versaoEvento=1.00
                                    xJust=Ciencia da Operacao";

                                try
                                {
                                    // The wait cursor is reset on both the success path and the
                                    // exception path.
                                    this.Cursor = Cursors.WaitCursor;
                                    acbr.CarregarEventoINI(evento);
                                    var resposta = acbr.EnviarEvento(1);

                                    var motivorRetorno = resposta.XMotivo;
                                    var statusRetorno = resposta.CStat;

                                    // When the overall status is not 135, the first item's status
                                    // and reason are used instead. For example, a batch status
                                    // other than 135 with an item status of 573 gives
                                    // statusRetorno 573, which JaManifestada accepts.
                                    if (resposta.CStat != 135 && resposta.Items.Count > 0)
                                    {
                                        motivorRetorno = resposta.Items[0].XMotivo;
                                        statusRetorno = resposta.Items[0].CStat;
                                    }

                                    this.Cursor = Cursors.Default;

                                    // The flag is saved before Consultar runs. Consultar opens its
                                    // own context and finds the record by key, then Carregar shows
                                    // the result.
                                    if (JaManifestada(statusRetorno))
                                    {
                                        monitor.Manifestada = true;
                                        monitor.Obs = string.Empty;
                                        context.SaveChanges();

                                        Consultar(monitor.Chave);

                                        Carregar();
                                    }
                                    else
                                    {
                                        MessageBox.Show(
                                            motivorRetorno,
                                            "Retorno: " + statusRetorno,
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }

                                }
                                catch (Exception ex)
                                {
                                    this.Cursor = Cursors.Default;
                                    Log.Error(ex, ex.Message);

                                    MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Prints the XML stored for the selected record. If none is stored, it shows a warning
        /// instead.
        /// </summary>
        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int notaId;
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out notaId))
                {
                    using (var context = Banco.Conexao())
                    {
                        var monitor = context.MonitorXml.Where(x => x.Id == notaId).FirstOrDefault();

                        if (monitor != null)
                        {
                            if (monitor.Xml != null)
                            {
                                using (var acbr = new ACBrNFe(Dados.ConfigACBr))
                                {
                                    // LimparLista clears documents loaded earlier into the ACBr
                                    // instance before CarregarXML loads this record's XML.
                                    acbr.LimparLista();

                                    acbr.CarregarXML(ArquivoBlob.ByteXmlEmArquivo(monitor.Xml, monitor.Chave));

                                    acbr.Imprimir(String.Empty, 1, String.Empty, true);
                                }
                            }
                            else MessageBox.Show("XML não está disponível", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Downloads the selected record again by access key through Consultar, then reloads the
        /// grid so the updated flags appear.
        /// </summary>
        private void btnBaixar_Click(object sender, EventArgs e)
        {
            if (dgvLista.CurrentRow != null)
            {
                int notaId;
                if (int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value.ToString(), out notaId))
                {
                    using (var context = Banco.Conexao())
                    {
                        var monitor = context.MonitorXml.Where(x => x.Id == notaId).FirstOrDefault();

                        if (monitor != null)
                        {
                            Consultar(monitor.Chave);

                            Carregar();
                        }
                    }
                }
            }
        }
        #endregion

    }
}

/*
 * Builds, signs, validates, stores and sends an NFC-e (model 65 consumer invoice) for a sale
 * (Saida) through the ACBr NFe library. EnviarNota runs the whole flow. If the sale already has a
 * key from an earlier try, it first asks VerificarNotaPendente whether that note was already
 * accepted. Otherwise CriarNFCe turns the sale, its items, payments and client into INI text,
 * which the library loads, signs and validates. SalvarXmlNota then keeps the signed XML before
 * transmission. All of these methods share the library's single in-memory note list and read only
 * its entry 0, so each step clears it before loading and the order of calls matters.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Help.NFe;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Belvabex.Lite.Views.PDV
{
    public partial class frmFinalizacao : Form
    {
        /// <summary>
        /// Returns true when the note is authorized now, was authorized on an earlier try, or is
        /// signed for contingency. Returns false on a rejection, on any exception, or when nota is
        /// null. Status fields are copied onto the nota object but are not saved to the database
        /// here.
        /// </summary>
        private bool EnviarNota(Saida nota)
        {
            List<SaidaItem> produtos;
            List<Pagamento> pagamentos;
            try
            {
                using (var ctx = Banco.Conexao())
                {
                    if (nota != null)
                    {
                        // Only items and payments not marked as cancelled go into the document.
                        produtos = ctx.SaidaItem.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        pagamentos = ctx.Pagamento.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                        // Endereco and Contato are loaded eagerly because CriarNFCe reads them. A
                        // missing client gives null, and the recipient address block is then
                        // skipped.
                        var cliente = ctx.Cliente.Where(x => x.Codigo == nota.ClienteCodigo).Include(x => x.Endereco).Include(x => x.Contato).FirstOrDefault();

                        if (!nota.Contingencia && string.IsNullOrEmpty(nota.ChaveDFe) == false)
                        {
                            // True means it is already authorized and its fields are filled in.
                            // Null means the status is unknown, so the method stops without
                            // sending. False falls through and the note is rebuilt and sent again.
                            var notaJaEnviada = VerificarNotaPendente(nota);
                            if (notaJaEnviada == true)
                                return true;
                            if (notaJaEnviada == null)
                                return false;
                        }

                        var arquivo = CriarNFCe(nota, produtos, pagamentos, cliente);
                        // Clears any XML that VerificarNotaPendente loaded, so that ObterNFe(0)
                        // and ObterXml(0) below refer to the note just built.
                        ACBrNFe.LimparLista();
                        ACBrNFe.CarregarINI(arquivo);
                        // Signing comes before validation and before the key and XML are read. The
                        // stored XML is therefore the signed one.
                        ACBrNFe.Assinar();
                        ACBrNFe.Validar();

                        // In contingency the key is only read back onto nota and the method
                        // returns at once. Nothing is saved or sent here, so the caller must keep
                        // nota.ChaveDFe.
                        if (nota.Contingencia)
                        {
                            // The library ID has an "NFe" prefix in front of the access key. The
                            // Replace leaves just the key.
                            nota.ChaveDFe = ACBrNFe.ObterNFe(0).InfNFe.ID.Replace("NFe", "");
                            return true;
                        }
                        else
                        {
                            nota.ChaveDFe = ACBrNFe.ObterNFe(0).InfNFe.ID.Replace("NFe", "");
                            // The key is written to the database before sending. If the reply is
                            // lost, the next call finds a non-empty ChaveDFe and checks the
                            // earlier send instead of issuing a duplicate.
                            ctx.Saida.First(x => x.Id == nota.Id).ChaveDFe = nota.ChaveDFe;
                            ctx.SaveChanges();
                        }

                        // Stores the signed XML with the same key. This lets VerificarNotaPendente
                        // reload it later and read the emission date.
                        SalvarXmlNota(nota);

                        var retorno = ACBrNFe.Enviar(1, false, true, false);
                        if (retorno.Envio != null)
                        {
                            // When the reply has a per-note item, its key replaces the one
                            // computed locally.
                            if (retorno.Envio.ItemResposta != null)
                                nota.ChaveDFe = retorno.Envio.ItemResposta.chDFe;
                            nota.Msg = retorno.Envio.Msg;
                            nota.CStat = retorno.Envio.CStat;
                            nota.XMotivo = retorno.Envio.XMotivo;
                            nota.DhRecbto = retorno.Envio.DhRecbto;
                            // A null receipt number from the reply leaves any earlier nRec as it
                            // was.
                            if (retorno.Envio.NRec != null)
                                nota.nRec = retorno.Envio.NRec;
                            nota.xMsg = retorno.Envio.Msg;
                            nota.Protocolo = retorno.Envio.NProt;
                            // Only status 100 counts as success here. Any other status still
                            // leaves its message and code on nota, and the method returns false
                            // after the warning.
                            if (retorno.Envio.CStat == 100)
                            {
                                return true;
                            }
                            else
                            {
                                var r = retorno.Envio;
                                MessageBox.Show(this, r.Msg, $"Retorno: {r.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            if (retorno.Envio != null)
                            {
                                var r = retorno.Envio;
                                MessageBox.Show(this, r.Msg, $"Retorno: {r.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }                            
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the database, library or INI building ends here. The error is
                // logged and shown, and the method returns false below.
                Log.Error(ex, ex.Message);
                MessageBox.Show(this, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Three-way result for a note whose key is already set. True means it is authorized and
        /// nota now carries its protocol data. False means it was not found (status 217) and may be
        /// sent. Null means the caller must stop.
        /// </summary>
        private bool? VerificarNotaPendente(Saida nota)
        {
            try
            {
                using (var ctx = Banco.Conexao())
                {
                    // The stored XML row is looked up by sale id. It is used only if its key
                    // matches the one on nota, so an XML from a different key is ignored.
                    var xml = ctx.SaidaXml.Where(x => x.SaidaId == nota.Id).FirstOrDefault();
                    ACBrNFe.LimparLista();
                    if (xml != null && xml.Xml != null && xml.ChaveDFe == nota.ChaveDFe)                    
                        ACBrNFe.CarregarXML(ArquivoBlob.ByteEmString(xml.Xml));

                    // Queries the authority by the access key alone. It runs even when no XML was
                    // loaded.
                    var retorno = ACBrNFe.Consultar(nota.ChaveDFe, false);

                    // Both 100 and 150 are treated as authorized.
                    if (retorno.CStat == 100 || retorno.CStat == 150)
                    {
                        // Without the matching XML the earlier document can't be rebuilt.
                        // Returning null stops the send, because the authority already holds a
                        // note under this key.
                        if (xml == null || xml.Xml == null || xml.ChaveDFe != nota.ChaveDFe)
                        {
                            MessageBox.Show(this,
                                $"A nota {nota.Numero} já está autorizada na SEFAZ, mas o XML da tentativa anterior não foi encontrado.\r\n\r\nChave: {nota.ChaveDFe}", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return null;
                        }

                        // The emission date is taken from the loaded XML, not from the sale row.
                        // This keeps nota matching the document the authority accepted.
                        nota.Data = ACBrNFe.ObterNFe(0).Identificacao.dhEmi;
                        nota.CStat = retorno.CStat;
                        nota.XMotivo = retorno.XMotivo;
                        nota.Msg = retorno.Msg;
                        nota.DhRecbto = retorno.DhRecbto;
                        nota.Protocolo = retorno.NProt;

                        return true;
                    }
                    else if (retorno.CStat == 217)
                    {
                        // False tells EnviarNota to build, sign and send the note normally.
                        return false;
                    }
                    else
                    {
                        // Any other status leaves the outcome of the earlier send unknown. The
                        // user is warned and null blocks a resend.
                        MessageBox.Show(this, $"Não foi possível confirmar a situação da nota {nota.Numero} enviada anteriormente.\r\n\r\n{retorno.XMotivo}",
                            $"Retorno: {retorno.CStat}", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed query, for example with no connection, also returns null. Sending never
                // goes ahead when the earlier attempt can't be confirmed.
                Log.Error(ex, ex.Message);
                MessageBox.Show(this, $"Não foi possível consultar na SEFAZ a nota {nota.Numero} enviada anteriormente. Verifique a conexão e tente novamente.\r\n\r\n{ex.Message}", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }
        }

        /// <summary>
        /// Creates or updates the single SaidaXml row for the sale with the XML currently at index
        /// 0 of the library list. It must run after loading and signing, and it returns true when
        /// at least one row was written.
        /// </summary>
        private bool SalvarXmlNota(Saida nota)
        {
            try
            {
                using (var ctx = Banco.Conexao())
                {
                    bool nova = false;
                    // The existing row is looked up by the form's VendaId, while SaidaId below is
                    // set from nota.Id.
                    var saidaXml = ctx.SaidaXml.Where(x => x.SaidaId == VendaId).FirstOrDefault();
                    if (saidaXml == null)
                    {
                        nova = true;
                        saidaXml = new SaidaXml();
                        // Guid and creation time are set only for a new row. An update keeps the
                        // original values.
                        saidaXml.Guid = System.Guid.NewGuid();
                        saidaXml.Data = DateTime.Now;
                    }

                    // Index 0 is the note loaded by EnviarNota just before this call.
                    var xmlString = ACBrNFe.ObterXml(0);
                    saidaXml.SaidaId = nota.Id;
                    saidaXml.DataEmissao = nota.Data;
                    saidaXml.CNPJ = Dados.Empresa.CNPJ;
                    saidaXml.Modelo = nota.Modelo;
                    saidaXml.Numero = nota.Numero;
                    saidaXml.Serie = nota.Serie;
                    saidaXml.Xml = ArquivoBlob.StringEmByte(xmlString);
                    saidaXml.ChaveDFe = nota.ChaveDFe;

                    // Only a new row is added explicitly. An existing row was loaded through this
                    // context, and its changed fields are written by SaveChanges.
                    if (nova)
                        ctx.SaidaXml.Add(saidaXml);
                    
                    return ctx.SaveChanges() > 0;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown but not logged, and false is returned.
                MessageBox.Show(this, ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }


        /// <summary>
        /// Fills an ACBr NotaFiscal object from the sale, company data and lists, and returns it as
        /// INI text. EnviarNota passes that text to CarregarINI. Values are copied as stored, apart
        /// from the IBS/CBS rate floors and payment type default applied in the loops.
        /// </summary>
        private string CriarNFCe(Saida saida, List<SaidaItem> produtos, List<Pagamento> pagamentos, Cliente cliente = null)
        {
            ACBrLib.NFe.NotaFiscal nota = new ACBrLib.NFe.NotaFiscal();
            nota.InfNFe.Versao = "4.0";
            //ide - Identificação
            var r = new Random();
            // Random numeric code. Next's upper bound is exclusive, so the range is 0 to 99999998.
            nota.Identificacao.cNF = r.Next(0, 99999999);
            nota.Identificacao.natOp = "Venda de Mercadoria";
            nota.Identificacao.indPag = ACBrLib.NFe.IndicadorPagamento.ipVista;
            nota.Identificacao.modelo = ACBrLib.Core.NFe.ModeloNFe.LAYMOD65;
            nota.Identificacao.Serie = saida.Serie.ToString();
            nota.Identificacao.nNF = saida.Numero;
            nota.Identificacao.dhEmi = saida.Data;
            // The emission time comes from the sale, while the exit time is the moment the
            // document is built.
            nota.Identificacao.dhSaiEnt = DateTime.Now;
            nota.Identificacao.tpNF = ACBrLib.Core.NFe.TipoNFe.tnSaida;
            nota.Identificacao.idDest = ACBrLib.NFe.DestinoOperacao.doInterna;
            nota.Identificacao.tpAmb = ACBrNFe.Config.Ambiente;
            nota.Identificacao.tpImp = ACBrLib.Core.NFe.TipoDANFE.tiNFCe;
            nota.Identificacao.tpEmis = saida.Contingencia ? ACBrLib.Core.DFe.TipoEmissao.teOffLine : ACBrLib.Core.DFe.TipoEmissao.teNormal;
            nota.Identificacao.finNFe = ACBrLib.NFe.FinalidadeNFe.fnNormal;
            nota.Identificacao.indFinal = ACBrLib.NFe.ConsumidorFinal.cfConsumidorFinal;
            nota.Identificacao.indPres = ACBrLib.NFe.PresencaComprador.pcPresencial;
            nota.Identificacao.procEmi = ACBrLib.NFe.ProcessoEmissao.peAplicativoContribuinte;
            nota.Identificacao.indIntermed = ACBrLib.NFe.IndIntermed.iiOperacaoSemPresencaIntermediador;
            nota.Identificacao.verProc = Help.Util.Versao() ?? "";
            nota.Transportador.modFrete = ACBrLib.NFe.ModalidadeFrete.mfSemTransporte;

            if (saida.Contingencia)
            {
                nota.Identificacao.dhCont = saida.dhCont;
                nota.Identificacao.xJust = saida.xJust;
            }

            //emit - Emitente
            nota.Emitente.CRT = (ACBrLib.Core.NFe.CRT)Dados.Empresa.CRT;
            nota.Emitente.CNPJCPF = Dados.Empresa.CNPJ;
            nota.Emitente.xNome = Dados.Empresa.Razao;
            nota.Emitente.xFant = Dados.Empresa.Fantasia;
            nota.Emitente.IE = Dados.Empresa.IE;
            nota.Emitente.IEST = "";
            nota.Emitente.IM = "";
            nota.Emitente.CNAE = "";
            nota.Emitente.xLgr = Dados.Empresa.Endereco.Logradouro;
            nota.Emitente.nro = Dados.Empresa.Endereco.Numero;
            nota.Emitente.xCpl = "";
            nota.Emitente.xBairro = Dados.Empresa.Endereco.Bairro;
            // An empty IBGE code becomes 0. A non-numeric one makes int.Parse throw, which ends in
            // EnviarNota's catch. The same value also fills cMunFG on the next line.
            nota.Emitente.cMun = (!string.IsNullOrEmpty(Dados.Empresa.Endereco.IBGE) ? int.Parse(Dados.Empresa.Endereco.IBGE) : 0); // Código do município, ver tabela do IBGE
            nota.Identificacao.cMunFG = (!string.IsNullOrEmpty(Dados.Empresa.Endereco.IBGE) ? int.Parse(Dados.Empresa.Endereco.IBGE) : 0); // Código do município, ver tabela do IBGE
            nota.Emitente.xMun = Dados.Empresa.Endereco.Cidade;
            // The numeric state code is derived from the UF abbreviation by CodigoUf.
            nota.Emitente.cUF = Belvabex.Util.Util.CodigoUf(Dados.Empresa.Endereco.UF);
            nota.Emitente.UF = Dados.Empresa.Endereco.UF;
            nota.Emitente.CEP = Dados.Empresa.Endereco.CEP;
            nota.Emitente.cPais = 1058;
            nota.Emitente.xPais = "BRASIL";
            nota.Emitente.Fone = Dados.Empresa.Contato.Phone1;

            // responsável técnico
            nota.InfRespTec.fone = "00000000000"; // Fone do responsavel técnico pelodesenvolvimento do sistema emissor da NF-e, com DDD. 
            nota.InfRespTec.email = "contato@responsavel.example"; // E-mail do responsavel técnico pelo desenvolvimento do sistema emissor da NFe 
            nota.InfRespTec.xContato = "Responsavel Tecnico"; // Nome completo da pessoa  contato do responsavel tecnico
            nota.InfRespTec.CNPJ = "00000000000000"; // CNPJ do responsável técnico

            // infadic - Informações adicionais
            nota.DadosAdicionais.infCpl = saida.Obs;

            //Dest - Destinatário 
            if (!string.IsNullOrEmpty(saida.CpfCnpj))
                nota.Destinatario.CNPJCPF = saida.CpfCnpj;
            // The name is set only when present. A sale with no CPF/CNPJ and no name leaves the
            // recipient blank except for indIEDest.
            if (!string.IsNullOrEmpty(saida.Destinatario))
                nota.Destinatario.xNome = saida.Destinatario;                        

            nota.Destinatario.indIEDest = ACBrLib.Core.DFe.IndicadorIE.inNaoContribuinte;

            // Contato and Endereco are dereferenced without checks, so a client missing either
            // throws into EnviarNota's catch.
            if (cliente != null)
            {
                nota.Destinatario.ISUF = "";
                nota.Destinatario.Email = cliente.Contato.Email.RemoverAcentos();
                nota.Destinatario.xLgr = cliente.Endereco.Logradouro.RemoverAcentos();
                nota.Destinatario.nro = cliente.Endereco.Numero.RemoverAcentos();
                nota.Destinatario.xCpl = cliente.Endereco.Complemento.RemoverAcentos();
                nota.Destinatario.xBairro = cliente.Endereco.Bairro.RemoverAcentos();

                if (!string.IsNullOrEmpty(cliente.Endereco.IBGE))
                    nota.Destinatario.cMun = int.Parse(cliente.Endereco.IBGE);
                nota.Destinatario.xMun = cliente.Endereco.Cidade.RemoverAcentos();
                nota.Destinatario.UF = cliente.Endereco.UF;
                nota.Destinatario.CEP = cliente.Endereco.CEP;
                nota.Destinatario.cPais = 1058;
                nota.Destinatario.xPais = "BRASIL";
                nota.Destinatario.Fone = cliente.Contato.Phone1;
            }
            foreach (var p in produtos)
            {
                ACBrLib.NFe.ProdutoNFe item = new ACBrLib.NFe.ProdutoNFe();
                item.indTot = ACBrLib.NFe.IndicadorTotal.ittValorItemCompoeTotalNF;
                // Item numbering uses the stored Sequencia, so gaps from cancelled items stay as
                // they are.
                item.nItem = p.Sequencia;
                item.cProd = $"{p.Codigo}";
                item.cEAN = "";
                item.xProd = p.Descricao ?? "";
                item.NCM = p.NCM ?? "";
                item.CEST = p.CEST ?? "";
                item.EXTIPI = "";
                item.CFOP = p.CFOP ?? "";
                item.uCom = p.Unidade ?? "";
                item.cEANTrib = "";
                item.uTrib = p.Unidade ?? "";
                item.qTrib = p.Quantidade;
                item.qCom = p.Quantidade;
                item.vUnTrib = p.ValorUnitario;
                item.vUnCom = p.ValorUnitario;
                // Discount and surcharge combine the item's own amount with its share from the
                // payment. For example, 1.00 item discount plus 0.50 from payment gives vDesc
                // 1.50.
                item.vDesc = p.Desconto + p.DescontoPagamento;
                item.vOutro = p.Acrescimo + p.AcrescimoPagamento;
                // Gross value before discount. For example, 2.5 units at 4.00 gives vProd 10.00.
                item.vProd = p.ValorUnitario * p.Quantidade;
                item.vFrete = 0;
                item.vSeg = 0;

                // CRT 3 uses the CST code list. Any other CRT maps the same IcmsCST string to a
                // CSOSN value instead.
                if (Dados.Empresa.CRT == 3)
                    item.ICMS.CST = p.IcmsCST.GetEnumValue<ACBrLib.Core.DFe.CSTIcms>();
                else
                    item.ICMS.CSOSN = p.IcmsCST.GetEnumValue<ACBrLib.Core.DFe.CSOSNIcms>();
                item.ICMS.pICMS = p.IcmsAliquota;
                item.ICMS.vBC = p.IcmsBase;
                item.ICMS.vICMS = p.IcmsValor;
                item.ICMS.pICMSST = p.IcmsStAliquota;
                item.ICMS.vBCST = p.IcmsStBase;
                item.ICMS.vICMSST = p.IcmsStValor;

                item.PIS.CST = p.PisCST.GetEnumValue<ACBrLib.Core.DFe.CSTPIS>();
                item.PIS.vAliqProd = p.PisAliquota;
                item.PIS.vBC = p.PisBase;
                item.PIS.vPIS = p.PisValor;

                item.COFINS.CST = p.CofinsCST.GetEnumValue<ACBrLib.Core.DFe.CSTCofins>();
                item.COFINS.vAliqProd = p.CofinsAliquota;
                item.COFINS.vBC = p.CofinsBase;
                item.COFINS.vCOFINS = p.CofinsValor;

                item.vTotTrib = p.TributacaoTotal;

                // Every item gets the same fixed IBS/CBS CST and classification code, whatever the
                // product is.
                item.IBSCBS.CST = "000".GetEnumValue<ACBrLib.Core.DFe.CSTIBSCBS>();
                item.IBSCBS.cClassTrib = "000001";

                item.IBSCBS.gIBSCBS.vBC = 0M;
                // The floor is written back to the SaidaItem object itself, not only to the
                // document. The value fields vIBSUF and vCBS are passed as stored.
                if (p.pIBSUF == 0)  // mínimo permitido
                    p.pIBSUF = 0.1M;
                if (p.pCBS == 0)    // mínimo permitido
                    p.pCBS = 0.9M;

                item.IBSCBS.gIBSCBS.gIBSUF.pIBSUF = p.pIBSUF;
                item.IBSCBS.gIBSCBS.gIBSUF.vIBSUF = p.vIBSUF;
                item.IBSCBS.gIBSCBS.gIBSUF.pDif = 0;
                item.IBSCBS.gIBSCBS.gIBSUF.vDif = 0;
                item.IBSCBS.gIBSCBS.gIBSUF.vDevTrib = 0;
                item.IBSCBS.gIBSCBS.gIBSUF.pRedAliq = 0;
                item.IBSCBS.gIBSCBS.gIBSUF.pAliqEfet = 0;

                item.IBSCBS.gIBSCBS.gIBSMun.pIBSMun = p.pIBSMun;
                item.IBSCBS.gIBSCBS.gIBSMun.vIBSMun = p.vIBSMun;
                item.IBSCBS.gIBSCBS.gIBSMun.pDif = 0;
                item.IBSCBS.gIBSCBS.gIBSMun.vDif = 0;
                item.IBSCBS.gIBSCBS.gIBSMun.vDevTrib = 0;
                item.IBSCBS.gIBSCBS.gIBSMun.pRedAliq = 0;
                item.IBSCBS.gIBSCBS.gIBSMun.pAliqEfet = 0;

                // Zera impostos não utilizados com o cálculo do IBS
                item.IBSCBS.gIBSCBS.vIBS = 0;
                // Only the rates and values come from the item. The deferral, refund, reduction
                // and effective-rate fields are sent as zero.
                item.IBSCBS.gIBSCBS.gCBS.pCBS = p.pCBS;
                item.IBSCBS.gIBSCBS.gCBS.vCBS = p.vCBS;
                item.IBSCBS.gIBSCBS.gCBS.pDif = 0;
                item.IBSCBS.gIBSCBS.gCBS.vDif = 0;
                item.IBSCBS.gIBSCBS.gCBS.vDevTrib = 0;
                item.IBSCBS.gIBSCBS.gCBS.pRedAliq = 0;
                item.IBSCBS.gIBSCBS.gCBS.pAliqEfet = 0;

                nota.Produtos.Add(item);
            }
            // Header totals are copied from the stored Saida fields and are not summed from the
            // items here.
            nota.Total.vTotTrib = saida.TributacaoTotal;
            nota.Total.vBC = saida.IcmsBase;
            nota.Total.vICMS = saida.IcmsValor;
            nota.Total.vBCST = saida.IcmsStBase;
            nota.Total.vST = saida.IcmsStValor;
            nota.Total.vPIS = saida.PisValor;
            nota.Total.vCOFINS = saida.CofinsValor;
            nota.Total.vIPI = saida.IpiValor;
            nota.Total.vDesc = saida.Desconto;
            nota.Total.vOutro = saida.Acrescimo;
            nota.Total.vProd = saida.ValorSubtotal;
            nota.Total.vNF = saida.ValorTotal;


            // One payment entry is made per non-cancelled Pagamento, each marked as paid in cash.
            foreach (var p in pagamentos)
            {
                ACBrLib.NFe.PagamentoNFe pag = new ACBrLib.NFe.PagamentoNFe();
                pag.vPag = p.Total;
                pag.indPag = ACBrLib.NFe.IndicadorPagamento.ipVista;
                if (string.IsNullOrEmpty(p.TPag))
                    p.TPag = "01"; //Fixo pois o TPag pode se no banco de dados
                // An empty payment type has already fallen back to the fixed code and been written
                // onto the Pagamento object.
                pag.tPag = p.TPag.GetEnumValue<ACBrLib.NFe.FormaPagamento>();

                // Extra card data is added only for credit and debit.
                if (pag.tPag == ACBrLib.NFe.FormaPagamento.fpCartaoCredito || pag.tPag == ACBrLib.NFe.FormaPagamento.fpCartaoDebito)
                {
                    // An acquirer CNPJ from TEF marks the payment as integrated. The NSU is used
                    // as the authorization code, and the card brand is mapped by
                    // Lista.TipoBandeira.
                    if (!string.IsNullOrEmpty(p.TefCNPJAdiq))
                    {
                        pag.tpIntegra = ACBrLib.NFe.TpIntegra.tiPagIntegrado;
                        pag.cAut = p.TefNSU;
                        pag.CNPJ = p.TefCNPJAdiq;
                        pag.tBand = Lista.TipoBandeira(p.TefBandeira);
                    }
                    else
                    {
                        pag.tpIntegra = ACBrLib.NFe.TpIntegra.tiPagNaoIntegrado;
                    }
                }
                //Quando o meio de pagamento for no cartão temos de informar mais dados, pode ser também com a tag Card.
                nota.Pagamentos.Add(pag);
            }
            // The IBS/CBS totals come from the sale. The presumed-credit, deferral, refund and
            // monophase fields are sent as zero.
            nota.Total.ISTot.vIS = 0M;
            nota.Total.IBSCBSTot.vBCIBSCBS = saida.vBCIBSCBS;
            nota.Total.IBSCBSTot.gIBS.vIBS = saida.vIBS;
            nota.Total.IBSCBSTot.gIBS.vCredPres = 0;
            nota.Total.IBSCBSTot.gIBS.vCredPresCondSus = 0;
            nota.Total.IBSCBSTot.gIBS.gIBSUF.vDif = 0;
            nota.Total.IBSCBSTot.gIBS.gIBSUF.vDevTrib = 0;
            nota.Total.IBSCBSTot.gIBS.gIBSUF.vIBSUF = saida.vIBSUF;
            nota.Total.IBSCBSTot.gIBS.gIBSMun.vDif = 0;
            nota.Total.IBSCBSTot.gIBS.gIBSMun.vDevTrib = 0;
            nota.Total.IBSCBSTot.gIBS.gIBSMun.vIBSMun = saida.vIBSMun;
            nota.Total.IBSCBSTot.gCBS.vDif = 0;
            nota.Total.IBSCBSTot.gCBS.vDevTrib = 0;
            nota.Total.IBSCBSTot.gCBS.vCBS = saida.vCBS;
            nota.Total.IBSCBSTot.gCBS.vCredPres = 0;
            nota.Total.IBSCBSTot.gCBS.vCredPresCondSus = 0;
            nota.Total.IBSCBSTot.gMono.vIBSMono = 0;
            nota.Total.IBSCBSTot.gMono.vCBSMono = 0;
            nota.Total.IBSCBSTot.gMono.vIBSMonoReten = 0;
            nota.Total.IBSCBSTot.gMono.vCBSMonoReten = 0;
            nota.Total.IBSCBSTot.gMono.vIBSMonoRet = 0;
            nota.Total.IBSCBSTot.gMono.vCBSMonoRet = 0;

            // ToString produces the INI form of the note that ACBrNFe.CarregarINI reads.
            return nota.ToString();
        }
    }
}

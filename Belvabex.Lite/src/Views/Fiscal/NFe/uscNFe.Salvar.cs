/*
 * Saves and reloads the header, totals and recipient of an outgoing NF-e record (Saida) and fills
 * the form from stored clients or suppliers. SalvarCabecalho creates the record on first save,
 * takes the next number and series from the last ConfigFaixa row for the current ACBr environment,
 * and stores the new Id in SaidaId. SalvarTotais, SalvarCliente and CarregarNotaCliente then work
 * only when SaidaId is above zero. Each of these opens its own short-lived context from
 * Banco.Conexao, logs any exception and returns false instead of throwing. ValidarNota rebuilds
 * the note as an INI, loads it into the shared ACBr component, signs it and returns the
 * business-rule validation text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ACBrLib.Core.DFe;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.NFe;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal.NFe;

public partial class uscNFe : UserControl
{
    /// <summary>
    /// Creates the note when SaidaId is 0, then copies the header fields from the form onto the
    /// stored row; returns false if any step threw.
    /// </summary>
    private bool SalvarCabecalho()
    {
        var gravar = true;
        try
        {
            using var ctx = Banco.Conexao();
            if (SaidaId == 0)
            {
                var nota = new Saida();
                nota.Data                = DateTime.Now;
                nota.Guid                = Guid.NewGuid();
                nota.UsuarioId           = Dados.Usuario.Id;
                nota.EmpresaId           = Dados.Empresa.Id;
                nota.EstoqueId           = Dados.Config.NfEstoqueId;

                if (nota.Numero == 0)
                {
                    // Ordering by Id and taking the last row picks the range row with the highest
                    // Id, so only that row's counters are used.
                    var faixa = ctx.ConfigFaixa.OrderBy(x => x.Id).LastOrDefault();
                    if (faixa is not null)
                    {
                        // Production and homologation keep separate counters and series, so a test
                        // note never uses a production number.
                        if (Dados.ACBrNFe.Config.Ambiente == TipoAmbiente.taProducao)
                        {
                            faixa.NFeNumero++;
                            nota.Numero = faixa.NFeNumero;
                            nota.Serie = faixa.NFeSerie;
                        }
                        else
                        {
                            faixa.NFeNumeroH++;
                            nota.Numero = faixa.NFeNumeroH;
                            nota.Serie = faixa.NFeSerieH;
                        }
                        // The incremented counter is saved before the note is inserted, which
                        // keeps the number reserved even if the insert below fails.
                        ctx.SaveChanges();
                    }
                    else
                    {
                        // With no range row the note gets number 1, and its series stays at
                        // whatever value the new Saida starts with.
                        nota.Numero = 1;
                    }
                }

                var r = new Random();
                // Random.Next excludes its upper bound, so the code is between 0 and 99999998.
                nota.cNF = r.Next(0, 99999999);
                nota.Modelo        = TipoNota.NFe;
                nota.xModelo       = TipoNota.NFe.ToString();
                // The environment enum is stored as its integer value.
                nota.tpAmb         = (int) Dados.ACBrNFe.Config.Ambiente;
                nota.tpImp         = 1;
                nota.tpEmis        = 0;

                ctx.Saida.Add(nota);

                // After a successful insert EF Core fills nota.Id, and that value becomes SaidaId,
                // which the later save methods use to find this note.
                if (ctx.ChangeTracker.HasChanges() && ctx.SaveChanges() > 0 && nota is not null)
                    SaidaId = nota.Id;
            }

            if (SaidaId > 0)
            {
                // Runs for both new and existing notes, so the form values below are written on
                // every save.
                var nota = ctx.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();
                nota.Obs         = txtInformacoes.Text.Trim();
                nota.DataEncerramento = dtpEmissao.Value;
                nota.DataSaida        = dtpSaida.Value;
                nota.natOp            = cmbNatureza.Text.Trim();

                var operacao = 0;
                // If parsing fails, TryParse leaves 0, so an unparsable combo value is saved as 0.
                int.TryParse(cmbOperacao.SelectedValue.ToString(), out operacao);
                nota.tpNF = operacao;

                var finalidade = 0;
                int.TryParse(cmbFinalidade.SelectedValue.ToString(), out finalidade);
                nota.finNFe = finalidade;

                var potencial = 0;
                int.TryParse(cmbPresenca.SelectedValue.ToString(), out potencial);
                nota.indPres = potencial;

                var def = 0;
                int.TryParse(cmbPagamento.SelectedValue.ToString(), out def);
                nota.indPag = def;

                // A presence value of 1 gives destination 1, any other gives 0; a recipient UF
                // that differs from the company's overrides it to 2. Example: presence 1, note UF
                // "RJ", company UF "SP" gives 2.
                nota.idDest = potencial == 1 ? 1 : 0;

                // nota.UF is filled by SalvarCliente, so on the first header save it is still
                // empty and this override is skipped.
                if (!string.IsNullOrEmpty(nota.UF) && nota.UF != Dados.Empresa.Endereco.UF)
                    nota.idDest = 2;

                var consumidor = 0;
                int.TryParse(cmbTipoConsumidor.SelectedValue?.ToString(), out consumidor);
                nota.indFinal = consumidor;

                // Records the application version as the issuing process version.
                nota.verProc = $"{Help.Util.Versao()}";

                var modFrete = 0;
                int.TryParse(cmbFrete.SelectedValue?.ToString(), out modFrete);
                nota.modFrete = modFrete;

                var itens = ctx.SaidaItem.Where(x => x.Id == SaidaId && x.Cancelado == false).ToList();
                if (ctx.ChangeTracker.HasChanges())
                    ctx.SaveChanges();

                // Shows the assigned number and series back on the form.
                txtNumeroNf.Text = nota.Numero.ToString();
                txtSerie.Text    = nota.Serie.ToString();
            }
        }
        catch (Exception ex)
        {
            // The exception is only logged; callers learn of the failure through the false return.
            Log.Error(ex, ex.Message);
            gravar = false;
        }

        return gravar;
    }

    /// <summary>
    /// Sums the tax, discount, surcharge, freight and value fields of the note's non-cancelled
    /// items and writes them onto the note header.
    /// </summary>
    private bool SalvarTotais()
    {
        var gravar = true;
        try
        {
            using var ctx = Banco.Conexao();
            if (SaidaId > 0)
            {
                var nota = ctx.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();

                var itens = ctx.SaidaItem.Where(x => x.SaidaId == SaidaId && x.Cancelado == false).ToList();
                decimal icmsValorBase        = 0;
                decimal icmsValor            = 0;
                decimal icmsValorBaseSt      = 0;
                decimal icmsValorSt          = 0;
                decimal cofinsValor          = 0;
                decimal pisValor             = 0;
                decimal ipiValor             = 0;
                decimal tributacaoTotal      = 0;
                decimal desconto             = 0;
                decimal descontoPagamento    = 0;
                decimal acrescimo            = 0;
                decimal acrescimoPagamento   = 0;
                decimal frete                = 0;
                decimal valorSubTotal        = 0;
                decimal valorTotal           = 0;
                // With no active items every total stays 0, and the header is still overwritten,
                // which clears totals left over from removed items.
                if (itens.Count > 0)
                {
                    icmsValorBase     = itens.Sum(x => x.IcmsBase);
                    icmsValor         = itens.Sum(x => x.IcmsValor);
                    icmsValorBaseSt   = itens.Sum(x => x.IcmsStBase);
                    icmsValorSt       = itens.Sum(x => x.IcmsStValor);
                    cofinsValor       = itens.Sum(x => x.CofinsValor);
                    pisValor          = itens.Sum(x => x.PisValor);
                    ipiValor          = itens.Sum(x => x.IpiValor);
                    tributacaoTotal   = itens.Sum(x => x.TributacaoTotal);
                    desconto          = itens.Sum(x => x.Desconto);
                    descontoPagamento = itens.Sum(x => x.DescontoPagamento);
                    acrescimo         = itens.Sum(x => x.Acrescimo);
                    acrescimoPagamento= itens.Sum(x => x.AcrescimoPagamento);
                    frete             = itens.Sum(x => x.Frete);
                    // Each line is rounded before summing. Example: 3 × 1.333 = 3.999 becomes
                    // 4.00.
                    valorSubTotal     = itens.Sum(x => Math.Round(x.Quantidade * x.ValorUnitario, 2));
                    // Example: subtotal 100, payment discount 5, payment surcharge 2, item
                    // discount 3, item surcharge 1, IPI 4, freight 10, ICMS ST 6 gives 100 − 5 + 2
                    // − 3 + 1 + 4 + 10 + 6 = 115.
                    valorTotal        = ((valorSubTotal - descontoPagamento) + acrescimoPagamento) - desconto + acrescimo + ipiValor + frete + icmsValorSt;
                }

                nota.IcmsBase             = icmsValorBase;
                nota.IcmsValor            = icmsValor;
                nota.IcmsStBase           = icmsValorBaseSt;
                nota.IcmsStValor          = icmsValorSt;
                nota.CofinsValor          = cofinsValor;
                nota.PisValor             = pisValor;
                nota.IpiValor             = ipiValor;
                nota.TributacaoTotal      = tributacaoTotal;
                // The header keeps a single surcharge and a single discount, each combining the
                // item part and the payment part.
                nota.Acrescimo            = acrescimo + acrescimoPagamento;
                nota.Frete                = frete;
                nota.Desconto             = desconto + descontoPagamento;
                nota.ValorSubtotal        = valorSubTotal;
                nota.ValorTotal           = valorTotal;

                // The change check skips the database round trip when the new totals equal the
                // stored ones.
                if (ctx.ChangeTracker.HasChanges())
                    ctx.SaveChanges();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            gravar = false;
        }

        return gravar;
    }

    /// <summary>
    /// Copies the recipient fields from the form onto the note, with mask characters stripped from
    /// the document, IE, CEP and phone.
    /// </summary>
    private bool SalvarCliente()
    {
        var gravar = true;
        try
        {
            using var ctx = Banco.Conexao();
            if (SaidaId > 0)
            {
                var nota = ctx.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();
                // Both codes are written, so the one the loaders set to 0 also clears any previous
                // link.
                nota.FornecedorCodigo = CodigoFornecedor;
                nota.ClienteCodigo    = CodigoCliente;
                nota.Destinatario     = txtDestinatario.Text;
                nota.CpfCnpj          = mskCPF.Text.LimparMascara();
                nota.IE               = txtIE.Text.LimparMascara();
                nota.ISUF             = string.Empty;
                nota.Email            = txtEmail.Text.Trim();
                nota.xLgr             = txtLogradouro.Text;
                nota.nro              = txtNumeroEnd.Text;
                nota.xCpl             = txtComplemento.Text.Trim();
                nota.xBairro          = txtBairro.Text;
                // A non-numeric IBGE code is stored as 0.
                int.TryParse(txtIBGE.Text.Trim(), out var municipio);
                nota.cMun             = municipio;
                nota.xMun             = txtCidade.Text.Trim();
                nota.UF               = cmbUF.Text;
                nota.CEP              = mskCEP.Text.LimparMascara();
                nota.Fone             = mskPhone1.Text.LimparMascara();
                // The destination country is fixed, with its code and name always written as a
                // pair.
                nota.cPais            = 1058;
                nota.xPais            = "BRASIL";
                
                // For an individual the IE is blanked even when the text box still holds a value.
                if (rdbFisica.Checked)
                    nota.IE = string.Empty;

                var _indIEDest = 0;
                int.TryParse(cmbIndicadorIE.SelectedValue?.ToString(), out _indIEDest);
                nota.indIEDest          = _indIEDest;
                
                if (ctx.ChangeTracker.HasChanges())
                    ctx.SaveChanges();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            gravar = false;
        }

        return gravar;
    }

    /// <summary>
    /// Fills the recipient section of the form from a saved note, the reverse of SalvarCliente.
    /// </summary>
    private bool CarregarNotaCliente()
    {
        var gravar = true;
        try
        {
            using var ctx = Banco.Conexao();
            if (SaidaId > 0)
            {
                var nota = ctx.Saida.Where(x => x.Id == SaidaId).FirstOrDefault();
                
                if (!string.IsNullOrEmpty(nota.CpfCnpj))
                {
                    // Up to 11 digits counts as an individual's document and anything longer as a
                    // company's; the stored text has its mask removed.
                    if (nota.CpfCnpj.Length <= 11)
                        rdbFisica.Checked = true;
                    else
                        rdbJuridica.Checked = true;
                }

                // TipoPessoa must run before mskCPF.Text is set below, because it switches the
                // mask between the individual and company layouts.
                TipoPessoa();

                // Null codes become 0, which the save methods and the supplier check treat as no
                // link.
                CodigoFornecedor       = (nota.FornecedorCodigo.HasValue) ? nota.FornecedorCodigo.Value : 0;
                CodigoCliente          = (nota.ClienteCodigo.HasValue) ? nota.ClienteCodigo.Value : 0;

                // A supplier link selects the supplier option so a later search looks in the
                // supplier list.
                if (CodigoFornecedor > 0)
                    rdbFornecedor.Checked = true;

                txtDestinatario.Text   = nota.Destinatario;
                mskCPF.Text            = nota.CpfCnpj;
                txtIE.Text             = nota.IE;
                txtEmail.Text          = nota.Email;
                txtLogradouro.Text     = nota.xLgr;
                txtNumeroEnd.Text      = nota.nro;
                txtComplemento.Text    = nota.xCpl;
                txtBairro.Text         = nota.xBairro;
                txtIBGE.Text           = nota.cMun.ToString();
                txtCidade.Text         = nota.xMun;
                cmbUF.Text             = nota.UF;
                mskCEP.Text            = nota.CEP;
                mskPhone1.Text         = nota.Fone;
                // The helper picks the combo entry by the stored indicator value as text.
                Combo.CarregarIndicadorIeDestinatario(cmbIndicadorIE, nota.indIEDest.ToString());
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            gravar = false;
        }

        return gravar;
    }

    /// <summary>
    /// Opens the client or supplier picker according to the selected option; a returned code of 0
    /// or less is ignored and the form is left unchanged.
    /// </summary>
    private void PesquisarDestinatario()
    {
        if (rdbCliente.Checked)
        {
            var codigo = Help.Util.PesquisadorCliente(this);
            if (codigo > 0)
                CarregarCliente(codigo);
        }
        else
        {
            var codigo = Help.Util.PesquisadorFornecedor(this);
            if (codigo > 0)
                CarregarFornecedor(codigo);
        }
    }

    /// <summary>
    /// Fills the recipient fields from a client record with its contact and address, and sets the
    /// consumer type and IE indicator from the document length.
    /// </summary>
    private void CarregarCliente(int codigo)
    {
        using var ctx = Banco.Conexao();
        var cliente = ctx.Cliente.Include(x => x.Contato).Include(x => x.Endereco).Where(x => x.Codigo == codigo).FirstOrDefault();
        if (cliente is not null)
        {
            if (!string.IsNullOrEmpty(cliente.CpfCnpj))
            {
                if (cliente.CpfCnpj.Length <= 11)
                {
                    rdbFisica.Checked                 = true;
                    cmbTipoConsumidor.SelectedIndex   = 1; //Consumidor Final
                    cmbIndicadorIE.SelectedIndex      = 2; //Não Contribuinte
                    txtIE.Text                        = string.Empty;
                }
                else
                {
                    rdbJuridica.Checked               = true;
                    cmbTipoConsumidor.SelectedIndex   = 0; //Normal
                    cmbIndicadorIE.SelectedIndex      = 0; //Contribuinte
                    txtIE.Text                        = cliente.RgIe;

                    // A company with no registered IE falls back to the same settings as an
                    // individual.
                    if (string.IsNullOrEmpty(txtIE.Text))
                    {
                        cmbTipoConsumidor.SelectedIndex   = 1; //Consumidor Final
                        cmbIndicadorIE.SelectedIndex      = 2; //Não Contribuinte
                    }
                }
            }

            // Clearing the supplier code keeps the note from linking both a client and a supplier.
            CodigoFornecedor       = 0;
            CodigoCliente          = cliente.Codigo;
            txtDestinatario.Text   = cliente.NomeRazao;
            mskCPF.Text            = cliente.CpfCnpj;
            mskPhone1.Text         = cliente.Contato.Phone1;
            txtEmail.Text          = cliente.Contato.Email;
            txtCidade.Text         = cliente.Endereco.Cidade;
            mskCEP.Text            = cliente.Endereco.CEP;
            txtLogradouro.Text     = cliente.Endereco.Logradouro;
            // The address number is stored as a number and turned into text for the field.
            txtNumeroEnd.Text      = cliente.Endereco.Numero.ToString();
            txtBairro.Text         = cliente.Endereco.Bairro;
            cmbUF.Text             = cliente.Endereco.UF;
            txtComplemento.Text    = cliente.Endereco.Complemento;
            txtIBGE.Text           = cliente.Endereco.IBGE;
        }
    }

    /// <summary>
    /// Fills the recipient fields from a supplier record in the same way as CarregarClienteiente
    /// does for clients, except that the IE box is always filled from the record.
    /// </summary>
    private void CarregarFornecedor(int codigo)
    {
        using var ctx = Banco.Conexao();
        var fornecedor = ctx.Fornecedor.Include(x => x.Contato).Include(x => x.Endereco).Where(x => x.Codigo == codigo).FirstOrDefault();
        if (fornecedor is not null)
        {
            if (!string.IsNullOrEmpty(fornecedor.CNPJ))
            {
                if (fornecedor.CNPJ.Length <= 11)
                {
                    rdbFisica.Checked                       = true;
                    cmbTipoConsumidor.SelectedIndex         = 1; //Consumidor Final
                    cmbIndicadorIE.SelectedIndex            = 2; //Não Contribuinte
                }
                else
                {
                    rdbJuridica.Checked                     = true;
                    // Index 0 is the normal-consumer and contributor entry, as in CarregarCliente.
                    cmbTipoConsumidor.SelectedIndex         = 0;
                    cmbIndicadorIE.SelectedIndex            = 0;

                    // Like a client, a company supplier with no IE is treated as a final consumer
                    // and non-contributor.
                    if (string.IsNullOrEmpty(fornecedor.IE))
                    {
                        cmbTipoConsumidor.SelectedIndex   = 1; //Consumidor Final
                        cmbIndicadorIE.SelectedIndex      = 2; //Não Contribuinte
                    }
                }

            }

            // Clearing the client code keeps the note from linking both a client and a supplier.
            CodigoCliente          = 0;
            CodigoFornecedor       = fornecedor.Codigo;
            txtDestinatario.Text   = fornecedor.Razao;
            mskCPF.Text            = fornecedor.CNPJ;
            txtIE.Text             = fornecedor.IE;
            mskPhone1.Text         = fornecedor.Contato.Phone1;
            txtEmail.Text          = fornecedor.Contato.Email;
            mskCEP.Text            = fornecedor.Endereco.CEP;
            txtLogradouro.Text     = fornecedor.Endereco.Logradouro;
            txtNumeroEnd.Text      = fornecedor.Endereco.Numero.ToString();
            txtBairro.Text         = fornecedor.Endereco.Bairro;
            txtCidade.Text         = fornecedor.Endereco.Cidade;
            cmbUF.Text             = fornecedor.Endereco.UF;
            txtComplemento.Text    = fornecedor.Endereco.Complemento;
            txtIBGE.Text           = fornecedor.Endereco.IBGE;
        }
    }

    /// <summary>
    /// Switches labels, IE visibility, the document mask and the CNPJ button between individual and
    /// company layouts based on the Fisica option.
    /// </summary>
    private void TipoPessoa()
    {
        if (rdbFisica.Checked)
        {
            lblRazao.Text		 = "Nome";
            lblCPF.Text		     = "CPF";
            txtIE.Visible		 = false;
            lblIE.Visible		 = false;
            mskCPF.Mask		     = "000,000,000-00";
            btnCnpj.Visible      = false;
        }
        else
        {
            lblRazao.Text		 = "Razão";
            lblCPF.Text		     = "CNPJ";
            lblIE.Visible		 = true;
            txtIE.Visible		 = true;
            mskCPF.Mask		     = "00,000,000/0000-00";
            btnCnpj.Visible      = true;
        }
    }

    /// <summary>
    /// Returns the ACBr business-rule validation text for the note, or an empty string when nota is
    /// null.
    /// </summary>
    private string ValidarNota(Saida? nota)
    {
        try
        {
            using var ctx = Banco.Conexao();
            if (nota is not null)
            {
                // Only non-cancelled items and payments are included; references and volumes have
                // no cancellation filter.
                var itens       = ctx.SaidaItem.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                var pagamentos  = ctx.Pagamento.Where(x => x.SaidaId == nota.Id && x.Cancelado == false).ToList();
                var referencias = ctx.SaidaReferencia.Where(x => x.SaidaId == nota.Id).ToList();
                var volumes     = ctx.SaidaVolume.Where(x => x.SaidaId == nota.Id).ToList();

                // The NFe INI builder named CriarNFCe turns the note and its child rows into INI
                // text for ACBr.
                var ini = CriarNFe.CriarNFCe(nota, itens, pagamentos, referencias, volumes);

                // Clearing the list first makes sure only this note is loaded, signed and
                // validated by the shared component.
                Dados.ACBrNFe.LimparLista();
                Dados.ACBrNFe.CarregarINI(ini);
                // Signing comes before validation so the rules are checked on the signed document.
                Dados.ACBrNFe.Assinar();
                return Dados.ACBrNFe.ValidarRegrasdeNegocios();
            }
        }
        catch
        {
            // Exceptions are rethrown unchanged, so unlike the save methods this one leaves
            // failures to its caller.
            throw;
        }

        return string.Empty;
    }
}

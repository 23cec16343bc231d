/*
 * Settings records, each a flat set of auto-properties with an int Id and no constructor, method
 * or check. Every value is whatever a caller last set, and a new instance holds the language
 * defaults: false, 0, null or the enum's zero value. Several records also carry a Guid and a
 * UsuarioId. These link to other data only as plain values, with no object references between the
 * classes. Enum-typed settings come from Enuns and from Integra.Enuns.
 */
using System;
using System.Collections.Generic;

namespace Belvabex.Data.Models
{
    public partial class Config
    {
        public int Id { get; set; }
        /// <summary>
        /// Both times are strings, not TimeSpan or DateTime, so nothing in the class checks or
        /// parses their format.
        /// </summary>
        public string HoraCheckin { get; set; }
        public string HoraCheckout { get; set; }
        /// <summary>
        /// A nullable bool has three states, and null is distinct from false; the same holds for
        /// every bool? below, while the plain bool flags read false on a new instance.
        /// </summary>
        public bool? NfMovCaixa { get; set; }
        /// <summary>
        /// The enum has no initialiser, so a new instance holds the enum's zero value until it is
        /// set.
        /// </summary>
        public Enuns.Pais Pais { get; set; }
        public bool DavImpPerguntar { get; set; }
        public bool? NFCeImpPerguntar { get; set; }
        public bool NFCeImpItemUmaLinha { get; set; }
        public bool? ImpAtulizarTrib { get; set; }
        public bool? ImpAtulizarNcmCest { get; set; }
        public bool? MonitorAtivo { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from every number, including 0.
        /// </summary>
        public int? MySQLPool { get; set; }
        public string PixChave { get; set; }
        public string PixTitular { get; set; }
        public bool PixUsuario { get; set; }
        public string DavMensagemRodape { get; set; }
        public bool DavImpLogo { get; set; }
        public bool NFCeImpLogo { get; set; }
        public bool MonitorManifestar { get; set; }
        public bool Orcamento { get; set; }
        public bool PdvTelaCheia { get; set; }
        public Enuns.Skins PdvSkin { get; set; }
        /// <summary>
        /// A plain int with no range check, so negative values are stored as given.
        /// </summary>
        public int OrcDiasVencimento { get; set; }
        public string EPriceToken { get; set; }
        public bool ImagemBanco { get; set; }
        /// <summary>
        /// Guid is a value type and is never null, but nothing in the class assigns it, so a caller
        /// must set it.
        /// </summary>
        public Guid Guid { get; set; }
        /// <summary>
        /// These ids are non-nullable ints, so a new instance reads 0 in each; they hold numbers
        /// only, with no navigation to follow.
        /// </summary>
        public int NfEstoqueId { get; set; }
        public int DavEstoqueId { get; set; }
        public int UsuarioId { get; set; }
        /// <summary>
        /// The array is handed out by reference, so writing into the array returned by the getter
        /// changes what this object holds.
        /// </summary>
        public byte[] Logo { get; set; }
        /// <summary>
        /// A plain bool beside the bool? NFCeImpPerguntar; the class does not tie the two together,
        /// so they can disagree.
        /// </summary>
        public bool NFCeImpPerguntarPadrao { get; set; }
        public bool NFCeImpDescAcre { get; set; }
        public bool ControleComanda { get; set; }
        /// <summary>
        /// A plain bool separate from DavImpPerguntar; nothing keeps the two in step.
        /// </summary>
        public bool DavImpPerguntarPadrao { get; set; }
        public bool PdvImagemPrduto { get; set; }
    }
    public partial class ConfigBackup
    {
        public int Id { get; set; }
        public bool BackupAoSair { get; set; }
    }
    public partial class ConfigBalanca
    {
        /// <summary>
        /// Barcode-layout settings with no cross-checks between the fields.
        /// </summary>
        public int Id { get; set; }
        public Guid Guid { get; set; }
        public bool Peso { get; set; }
        /// <summary>
        /// Four independent ints; nothing checks that they are positive or that DigitoInicial plus
        /// the digit counts fit together, so a layout such as 1, 6, 5, 3 is stored without any
        /// test.
        /// </summary>
        public int DigitoInicial { get; set; }
        public int DigitosCodigo { get; set; }
        public int DigitosPesoPreco { get; set; }
        public int Decimais { get; set; }
        public Enuns.TipoCodigoBalanca TipoCodigoBalanca { get; set; }
    }
    public partial class ConfigRalberex
    {
        public int Id { get; set; }
        /// <summary>
        /// The enum comes from the Integra.Enuns.Bancos namespace, not from Enuns.
        /// </summary>
        public Integra.Enuns.Bancos.Banco Banco { get; set; }
        /// <summary>
        /// A bare int; the class does not state its unit or bound it.
        /// </summary>
        public int PixValidade { get; set; }
        /// <summary>
        /// Raw bytes held by reference, stored next to the plain-string Senha.
        /// </summary>
        public byte[] Certificado { get; set; }
        public string Senha { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string Chave { get; set; }
        public Guid Guid { get; set; }
        public int UsuarioId { get; set; }
        /// <summary>
        /// False on a new instance, so a freshly built record is inactive until a caller sets it.
        /// </summary>
        public bool Ativo { get; set; }
    }
    public partial class ConfigCobranca
    {
        public int Id { get; set; }
        public bool Email { get; set; }
        public bool Whatsapp { get; set; }
        public bool Automatica { get; set; }
        /// <summary>
        /// An int with no range check; zero and negative values are stored as given.
        /// </summary>
        public int DiasAntecedencia { get; set; }
        /// <summary>
        /// May be null, and nothing in the class fills in a default.
        /// </summary>
        public string Mensagem { get; set; }
    }
    public partial class ConfigFaixa
    {
        /// <summary>
        /// Each document kind has its own series and running number as separate ints, with
        /// H-suffixed twins beside the plain ones; nothing here increments or validates them, so
        /// NFeNumero = 120 stays 120 until a caller writes 121.
        /// </summary>
        public int Id { get; set; }
        public int OrcSerie { get; set; }
        public int DavSerie { get; set; }
        public int NFeSerie { get; set; }
        public int NFeSerieH { get; set; }
        public int NFCeSerie { get; set; }
        public int NFCeSerieH { get; set; }
        public int OrcNumero { get; set; }
        public int NFeNumeroH { get; set; }
        public int NFeNumero { get; set; }
        public int DavNumero { get; set; }
        public int NFCeNumero { get; set; }
        public int NFCeNumeroH { get; set; }
    }
    public partial class ConfigFinanceiro
    {
        public int Id { get; set; }
        /// <summary>
        /// A decimal holds exact cents, free of binary floating-point rounding; no lower bound is
        /// checked.
        /// </summary>
        public decimal PdvAvisoSangria { get; set; }
        public int UsuarioId { get; set; }
        public bool LancarPagamentosCaixa { get; set; }
    }
    public partial class ConfigPonto
    {
        public int Id { get; set; }
        public Guid Guid { get; set; }
        /// <summary>
        /// False on a new instance.
        /// </summary>
        public bool PontoAutoConfirmacao { get; set; }
        public int UsuarioId { get; set; }
    }
    public partial class ConfigRemessa
    {
        public int Id { get; set; }
        /// <summary>
        /// No range check, so 0 or a value above 31 is stored as given.
        /// </summary>
        public int Dia { get; set; }
        public bool Automatica { get; set; }
        /// <summary>
        /// A string, unlike the DateTime? UltimoEnvio below, so its format is left to whoever
        /// writes it.
        /// </summary>
        public string UltimoPeriodo { get; set; }
        /// <summary>
        /// Null means no value is recorded; the class never fills it in.
        /// </summary>
        public DateTime? UltimoEnvio { get; set; }
        public string UltimaMensagem { get; set; }
    }
    public partial class ConfigSincronizador
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable, so it can show that no value has been recorded.
        /// </summary>
        public DateTime? CargaInicial { get; set; }
        /// <summary>
        /// Each Sinc flag is independent and false on a new instance, so a freshly built record has
        /// every one of them off.
        /// </summary>
        public bool SincEstoque { get; set; }
        public bool SincFinPagamentos { get; set; }
        public bool SincFinRecebimentos { get; set; }
        public bool SincGrupos { get; set; }
        public bool SincMarcas { get; set; }
        public bool SincPagamentos { get; set; }
        public bool SincProdutoEstoque { get; set; }
        public bool SincProdutos { get; set; }
        public bool SincSubgrupos { get; set; }
        public bool SincUnidades { get; set; }
        public bool SincVendas { get; set; }
        public int UsuarioId { get; set; }
    }
    public partial class ConfigTEF
    {
        public int Id { get; set; }
        /// <summary>
        /// Both via flags are bool?, so null is a third state beside true and false.
        /// </summary>
        public bool? ViaCliente { get; set; }
        public bool? ViaEstabelecimento { get; set; }
        public int UsuarioId { get; set; }
        /// <summary>
        /// Two token strings kept side by side with no format check.
        /// </summary>
        public string TokenBearer { get; set; }
        public string TokenApim { get; set; }
        public Enuns.TipoTEF TipoTEF { get; set; }
        /// <summary>
        /// A non-nullable DateTime always holds a value; a new instance holds DateTime.MinValue
        /// until it is set.
        /// </summary>
        public DateTime Data { get; set; }
    }
    public partial class ConfigWhatsapp
    {
        public int Id { get; set; }
        /// <summary>
        /// The enum selects among values of Enuns.ApiWhatsapp, and ApiKey is a free string beside
        /// it.
        /// </summary>
        public Enuns.ApiWhatsapp Api { get; set; }
        public string ApiKey { get; set; }
    }
}

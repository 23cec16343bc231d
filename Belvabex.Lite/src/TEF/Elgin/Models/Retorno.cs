/*
 * Maps a JSON response through System.Text.Json attributes. Retorno carries a numeric code, a
 * message and a nested TefData block, and Sucesso turns the code into a pass or fail flag. TefData
 * holds the transaction fields, including receipt texts and the automacao_coleta_* fields that
 * describe a data-collection prompt. Each property binds to the exact key in its JsonPropertyName,
 * so renaming a C# property leaves binding unchanged, while editing the attribute string changes
 * which key is read.
 */
using System.Text.Json.Serialization;


namespace Belvabex.Lite.TEF.Elgin.Models;

public class Retorno
{
     
    [JsonPropertyName("codigo")]
    public int Codigo { get; set; }

    [JsonPropertyName("mensagem")]
    public string Mensagem { get; set; } 
    
    /// <summary>
    /// Null when the response carries no tef object, so callers must check it before reading any
    /// TefData field.
    /// </summary>
    [JsonPropertyName("tef")]
    public TefData Tef{ get; set; }   

    /// <summary>
    /// Computed from Codigo rather than read from JSON: only 0 means success, so 1 or -1 both count
    /// as failure, and a response with no codigo key leaves the int at 0 and reads as success.
    /// </summary>
    public bool Sucesso => Codigo == 0;
}

/// <summary>
/// Amounts, counts and timestamps such as valorTotal and dataHoraTransacao are typed as strings, so
/// any numeric or date parsing is left to the caller.
/// </summary>
public class TefData
{
    [JsonPropertyName("retorno")]
    public string Retorno { get; set; }

    [JsonPropertyName("sequencial")]
    public string Sequencial { get; set; }

    [JsonPropertyName("mensagemResultado")]
    public string MensagemResultado { get; set; }

    [JsonPropertyName("servico")]
    public string Servico { get; set; }

    [JsonPropertyName("identificadorPontoCaptura")]
    public string IdentificadorPontoCaptura { get; set; }

    [JsonPropertyName("textoPinpad")]
    public string TextoPinpad { get; set; }

    [JsonPropertyName("nomeEstabelecimento")]
    public string NomeEstabelecimento { get; set; }

    [JsonPropertyName("loja")]
    public string Loja { get; set; }

    /// <summary>
    /// The JSON key is vercaoAc while the property is VersaoAc; only the attribute string is
    /// matched against the response.
    /// </summary>
    [JsonPropertyName("vercaoAc")]
    public string VersaoAc { get; set; }

    [JsonPropertyName("nsuTerminal")]
    public string NsuTerminal { get; set; }

    [JsonPropertyName("nsuTransacao")]
    public string NsuTransacao { get; set; }

    [JsonPropertyName("valorTotal")]
    public string ValorTotal { get; set; }

    [JsonPropertyName("numeroParcelas")]
    public string NumeroParcelas { get; set; }

    [JsonPropertyName("cnpjCredenciadora")]
    public string CnpjCredenciadora { get; set; }

    [JsonPropertyName("formaPagamento")]
    public string FormaPagamento { get; set; }

    [JsonPropertyName("tipoFinanciamento")]
    public string TipoFinanciamento { get; set; }

    [JsonPropertyName("tipoCartao")]
    public string TipoCartao { get; set; }

    [JsonPropertyName("codigoAutorizacao")]
    public string CodigoAutorizacao { get; set; }

    [JsonPropertyName("panMascarado")]
    public string PanMascarado { get; set; }

    [JsonPropertyName("nomeBandeira")]
    public string NomeBandeira { get; set; }

    [JsonPropertyName("comprovanteDiferenciadoPortador")]
    public string ComprovanteDiferenciadoPortador { get; set; }

    [JsonPropertyName("comprovanteDiferenciadoLoja")]
    public string ComprovanteDiferenciadoLoja { get; set; }

    [JsonPropertyName("admUsuario")]
    public string AdmUsuario { get; set; }

    [JsonPropertyName("admSenha")]
    public string AdmSenha { get; set; }

    [JsonPropertyName("resultadoCapturaPinPad")]
    public string ResultadoCapturaPinPad { get; set; }

    [JsonPropertyName("dataHoraTransacao")]
    public string DataHoraTransacao { get; set; }

    [JsonPropertyName("nomeProvedor")]
    public string NomeProvedor { get; set; }

    /// <summary>
    /// These automacao_coleta_* fields start as empty strings, unlike the fields above, so they
    /// read as empty rather than null when the key is absent.
    /// </summary>
    [JsonPropertyName("automacao_coleta_tipo")]
    public string AutomacaoColetaTipo { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_opcao")]
    public string AutomacaoColetaOpcao { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_mascara")]
    public string AutomacaoColetaMascara { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_retorno")]
    public string AutomacaoColetaRetorno { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_sequencial")]
    public string AutomacaoColetaSequencial { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_informacao")]
    public string AutomacaoColetaInformacao { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_timeout")]
    public string AutomacaoColetaTimeout { get; set; } = string.Empty;

    [JsonPropertyName("automacao_coleta_palavra_chave")]
    public string AutomacaoColetaPalavraChave { get; set; } = string.Empty;
}

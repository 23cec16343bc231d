/*
 * Builds each SINTEGRA record as one fixed-width line from plain values. Every record class
 * concatenates a literal type code with Funcoes fields whose widths add up to 126, so changing one
 * width shifts every later column of that record. Funcoes does all padding, truncation, digit-only
 * cleaning, implied-decimal scaling and date formatting, and the record classes only choose widths
 * and order.
 */
using System.Globalization;

namespace Belvabex.Lite.Views.Fiscal.Sintegra.Classes
{
    /// <summary>
    /// The fixed-width fields of the SINTEGRA file (Convênio ICMS 57/95): every record is 126 characters, text
    /// left-aligned and padded with blanks, numbers right-aligned with zeros, values with implied decimals.
    /// </summary>
    public static class Funcoes
    {
        /// <summary>
        /// Diacritics are removed first. Text longer than tamanho is then cut: left-aligned fields
        /// keep the first characters, right-aligned ones keep the last. For example,
        /// Formatar("12345", 3, false, '0') gives "345", and Formatar("AB", 4, true, ' ') gives
        /// "AB" followed by two blanks. Null counts as empty, so the result is all filler.
        /// </summary>
        public static string Formatar(string valor, int tamanho, bool alinharEsquerda, char preenchimento)
        {
            valor = Util.RemoverDiacriticos(valor ?? "");
            if (valor.Length > tamanho) valor = alinharEsquerda ? valor.Substring(0, tamanho) : valor.Substring(valor.Length - tamanho);
            return alinharEsquerda ? valor.PadRight(tamanho, preenchimento) : valor.PadLeft(tamanho, preenchimento);
        }

        public static string Texto(string valor, int tamanho) => Formatar(valor, tamanho, true, ' ');

        /// <summary>
        /// Input goes through Sintegra.RetornarNumeros before zero-padding on the left, so
        /// separators in a CNPJ or phone are handled there and not here.
        /// </summary>
        public static string Numero(string valor, int tamanho) => Formatar(Sintegra.RetornarNumeros(valor ?? ""), tamanho, false, '0');

        /// <summary>
        /// The sign is dropped and the value is scaled to an integer of implied decimals. 12.345
        /// with 2 decimals becomes 1234.5, which decimal Math.Round rounds half to even, giving
        /// 1234, zero-padded to the width. A negative value is written like its positive.
        /// </summary>
        public static string Valor(decimal valor, int tamanho, int decimais) =>
            Formatar(Math.Round(Math.Abs(valor) * (decimal)Math.Pow(10, decimais), 0).ToString("0", CultureInfo.InvariantCulture), tamanho, false, '0');

        /// <summary>
        /// Always eight digits in invariant culture, so the local calendar or separators never
        /// change the width.
        /// </summary>
        public static string Data(DateTime data) => data.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
    }

    /// <summary>Mestre do estabelecimento.</summary>
    public class Reg10
    {
        /// <summary>
        /// Widths are 2+14+14+35+30+2+10+8+8 = 123, and the three int arguments are appended as
        /// they are, so each must be a single digit to reach 126. The IE is cleaned like a number
        /// but left-aligned and blank-padded, unlike the zero-padded CNPJ.
        /// </summary>
        public string gerarLinhaTexto(string cnpj, string ie, string razao, string municipio, string uf, string fax, DateTime dataInicial, DateTime dataFinal,
            int convenio, int naturezaOperacoes, int finalidade) =>
            "10" + Funcoes.Numero(cnpj, 14) + Funcoes.Texto(Sintegra.RetornarNumeros(ie ?? ""), 14) + Funcoes.Texto(razao, 35) + Funcoes.Texto(municipio, 30) +
            Funcoes.Texto(uf, 2) + Funcoes.Numero(fax, 10) + Funcoes.Data(dataInicial) + Funcoes.Data(dataFinal) + convenio + naturezaOperacoes + finalidade;
    }

    /// <summary>Dados complementares do informante.</summary>
    public class Reg11
    {
        /// <summary>
        /// Widths are 2+34+5+22+15+8+28+12 = 126. Number, CEP and phone are zero-padded digits, and
        /// the rest is blank-padded text.
        /// </summary>
        public string gerarLinhaTexto(string logradouro, string numero, string complemento, string bairro, string cep, string contato, string telefone) =>
            "11" + Funcoes.Texto(logradouro, 34) + Funcoes.Numero(numero, 5) + Funcoes.Texto(complemento, 22) + Funcoes.Texto(bairro, 15) + Funcoes.Numero(cep, 8) +
            Funcoes.Texto(contato, 28) + Funcoes.Numero(telefone, 12);
    }

    /// <summary>Total da nota fiscal quanto ao IPI.</summary>
    public class Reg51
    {
        /// <summary>
        /// Widths total 126, including four 13-digit values with two implied decimals and 20 blanks
        /// before the one-character situacao. A note number above six digits keeps only its last
        /// six.
        /// </summary>
        public string gerarLinhaTexto(string cnpj, string ie, DateTime data, string uf, string serie, int numero, string cfop, decimal valorTotal, decimal valorIpi,
            decimal isentaIpi, decimal outrasIpi, string situacao) =>
            "51" + Funcoes.Numero(cnpj, 14) + Funcoes.Texto(Sintegra.RetornarNumeros(ie ?? ""), 14) + Funcoes.Data(data) + Funcoes.Texto(uf, 2) + Funcoes.Texto(serie, 3) +
            Funcoes.Numero(numero.ToString(), 6) + Funcoes.Numero(cfop, 4) + Funcoes.Valor(valorTotal, 13, 2) + Funcoes.Valor(valorIpi, 13, 2) +
            Funcoes.Valor(isentaIpi, 13, 2) + Funcoes.Valor(outrasIpi, 13, 2) + Funcoes.Texto("", 20) + Funcoes.Texto(situacao, 1);
    }

    /// <summary>Substituição tributária. Situacao 1 is a cancelled note (S), anything else N.</summary>
    public class Reg53
    {
        /// <summary>
        /// situacao is compared with 1 to write S or N. A zero codigoAntecipacao is written as a
        /// blank, and any other value keeps only its last digit (12 gives "2"). The trailing
        /// brancos text is blank-padded to 29 to close the 126.
        /// </summary>
        public string gerarLinhaTexto(string cnpj, string ie, DateTime data, string uf, string modelo, string serie, int numero, string cfop, string emitente,
            decimal baseSt, decimal icmsRetido, decimal despesas, decimal situacao, decimal codigoAntecipacao, string brancos) =>
            "53" + Funcoes.Numero(cnpj, 14) + Funcoes.Texto(Sintegra.RetornarNumeros(ie ?? ""), 14) + Funcoes.Data(data) + Funcoes.Texto(uf, 2) + Funcoes.Numero(modelo, 2) +
            Funcoes.Texto(serie, 3) + Funcoes.Numero(numero.ToString(), 6) + Funcoes.Numero(cfop, 4) + Funcoes.Texto(emitente, 1) + Funcoes.Valor(baseSt, 13, 2) +
            Funcoes.Valor(icmsRetido, 13, 2) + Funcoes.Valor(despesas, 13, 2) + (situacao == 1 ? "S" : "N") +
            (codigoAntecipacao == 0 ? " " : Funcoes.Numero(codigoAntecipacao.ToString("0"), 1)) + Funcoes.Texto(brancos, 29);
    }

    /// <summary>Item da nota fiscal.</summary>
    public class Reg54
    {
        /// <summary>
        /// Quantity has three implied decimals (2.5 becomes 00000002500 in 11 digits), money fields
        /// use 12 digits with two decimals, and the rate uses 4 digits (18 becomes 1800). The CST
        /// is text, so it is padded with blanks, not zeros.
        /// </summary>
        public string gerarLinhaTexto(string cnpj, string modelo, string serie, int numero, string cfop, string cst, string item, string codigo, decimal quantidade,
            decimal valorProduto, decimal desconto, decimal baseIcms, decimal baseIcmsSt, decimal valorIpi, decimal aliquotaIcms) =>
            "54" + Funcoes.Numero(cnpj, 14) + Funcoes.Numero(modelo, 2) + Funcoes.Texto(serie, 3) + Funcoes.Numero(numero.ToString(), 6) + Funcoes.Numero(cfop, 4) +
            Funcoes.Texto(cst, 3) + Funcoes.Numero(item, 3) + Funcoes.Texto(codigo, 14) + Funcoes.Valor(quantidade, 11, 3) + Funcoes.Valor(valorProduto, 12, 2) +
            Funcoes.Valor(desconto, 12, 2) + Funcoes.Valor(baseIcms, 12, 2) + Funcoes.Valor(baseIcmsSt, 12, 2) + Funcoes.Valor(valorIpi, 12, 2) + Funcoes.Valor(aliquotaIcms, 4, 2);
    }

    /// <summary>Resumo diário dos documentos fiscais emitidos por processamento de dados (NFC-e).</summary>
    public class Reg61
    {
        /// <summary>
        /// The two 14-character fields after the code are always blanks. The ICMS value is 12 wide
        /// while the other money fields are 13, and a final blank completes the 126.
        /// </summary>
        public string gerarLinhaTexto(DateTime data, int modelo, string serie, string subserie, int numeroInicial, int numeroFinal, decimal valorTotal, decimal baseIcms,
            decimal valorIcms, decimal isenta, decimal outras, decimal aliquota) =>
            "61" + Funcoes.Texto("", 14) + Funcoes.Texto("", 14) + Funcoes.Data(data) + Funcoes.Numero(modelo.ToString(), 2) + Funcoes.Texto(serie, 3) + Funcoes.Texto(subserie, 2) +
            Funcoes.Numero(numeroInicial.ToString(), 6) + Funcoes.Numero(numeroFinal.ToString(), 6) + Funcoes.Valor(valorTotal, 13, 2) + Funcoes.Valor(baseIcms, 13, 2) +
            Funcoes.Valor(valorIcms, 12, 2) + Funcoes.Valor(isenta, 13, 2) + Funcoes.Valor(outras, 13, 2) + Funcoes.Valor(aliquota, 4, 2) + " ";
    }

    /// <summary>Resumo mensal por item dos documentos do registro 61.</summary>
    public class Reg61R
    {
        /// <summary>
        /// The type code has three characters and the period is month and year only (MMyyyy). The
        /// fields end with 54 blanks.
        /// </summary>
        public string gerarLinhaTexto(DateTime mes, string codigo, decimal quantidade, decimal valor, decimal baseIcms, decimal aliquota) =>
            "61R" + mes.ToString("MMyyyy", CultureInfo.InvariantCulture) + Funcoes.Texto(codigo, 14) + Funcoes.Valor(quantidade, 13, 3) + Funcoes.Valor(valor, 16, 2) +
            Funcoes.Valor(baseIcms, 16, 2) + Funcoes.Valor(aliquota, 4, 2) + Funcoes.Texto("", 54);
    }

    /// <summary>Registro 70 (documentos de entrada, as the program fills it).</summary>
    public class Reg70
    {
        /// <summary>
        /// The one-character series keeps only the first character, followed by two blanks. A
        /// constant "1" is written before the cancelled flag, and the four values after the total
        /// are 14 wide, not 13.
        /// </summary>
        public string gerarLinhaTexto(string cpfCnpj, string ie, DateTime data, string uf, string modelo, string serie, int numero, string cfop, decimal valorTotal,
            decimal baseIcms, decimal valorIcms, decimal isenta, decimal outras, string cancelada) =>
            "70" + Funcoes.Numero(cpfCnpj, 14) + Funcoes.Texto(Sintegra.RetornarNumeros(ie ?? ""), 14) + Funcoes.Data(data) + Funcoes.Texto(uf, 2) + Funcoes.Numero(modelo, 2) +
            Funcoes.Texto(serie, 1) + Funcoes.Texto("", 2) + Funcoes.Numero(numero.ToString(), 6) + Funcoes.Numero(cfop, 4) + Funcoes.Valor(valorTotal, 13, 2) +
            Funcoes.Valor(baseIcms, 14, 2) + Funcoes.Valor(valorIcms, 14, 2) + Funcoes.Valor(isenta, 14, 2) + Funcoes.Valor(outras, 14, 2) + "1" + Funcoes.Texto(cancelada, 1);
    }

    /// <summary>Registro de inventário.</summary>
    public class Reg74
    {
        /// <summary>
        /// The product code is a left-aligned text field, and posse is appended as an int, so it
        /// must be one digit. The owner's IE is written as given, without the digit cleaning other
        /// records apply.
        /// </summary>
        public string gerarLinhaTexto(DateTime data, int codigo, decimal quantidade, decimal valor, int posse, string cnpjProprietario, string ieProprietario, string ufProprietario) =>
            "74" + Funcoes.Data(data) + Funcoes.Texto(codigo.ToString(), 14) + Funcoes.Valor(quantidade, 13, 3) + Funcoes.Valor(valor, 13, 2) + posse +
            Funcoes.Numero(cnpjProprietario, 14) + Funcoes.Texto(ieProprietario, 14) + Funcoes.Texto(ufProprietario, 2) + Funcoes.Texto("", 45);
    }

    /// <summary>Código de produto ou serviço.</summary>
    public class Reg75
    {
        /// <summary>
        /// The field widths are 2+8+8+14+8+53+6+5+4+5+13 = 126. The IPI rate and the reduction use
        /// 5 digits, while the ICMS rate uses 4.
        /// </summary>
        public string gerarLinhaTexto(DateTime dataInicial, DateTime dataFinal, int codigo, string ncm, string descricao, string unidade, decimal aliquotaIpi,
            decimal aliquotaIcms, decimal reducao, decimal baseSt) =>
            "75" + Funcoes.Data(dataInicial) + Funcoes.Data(dataFinal) + Funcoes.Texto(codigo.ToString(), 14) + Funcoes.Texto(ncm, 8) + Funcoes.Texto(descricao, 53) +
            Funcoes.Texto(unidade, 6) + Funcoes.Valor(aliquotaIpi, 5, 2) + Funcoes.Valor(aliquotaIcms, 4, 2) + Funcoes.Valor(reducao, 5, 2) + Funcoes.Valor(baseSt, 13, 2);
    }
}

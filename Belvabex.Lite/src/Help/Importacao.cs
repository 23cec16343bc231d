/*
 * Helpers for importing tabular rows. Six lookup-or-create functions turn a text into the Id of a
 * Unidade, Grupo, Subgrupo, Marca, Tributacao or TipoPagamento row. Each one opens its own
 * connection, upper-cases and trims the text, and returns the first case-insensitive match;
 * otherwise it inserts a new active row and returns that row's Id, and any exception inside the
 * lookup or insert gives 0. The Tratar functions read one named DataRow column as text and convert
 * it, falling back to a default when the column name is blank or the value does not parse.
 */
using System;
using System.Data;
using System.Linq;
using static Belvabex.Data.Enuns.MeioPagamento;
using Belvabex.Data.Models;

namespace Belvabex.Lite.Help
{
    public static class Importacao
    {
        public static int Unidade(string descricao)
        {
            // Only Unidade gives null or empty input a default, which is UN.
            if (string.IsNullOrEmpty(descricao))
                descricao = "UN";

            descricao = descricao.ToUpper().Trim();
            using (var con = Data.Banco.Conexao())
            {
                // A whitespace-only input is empty after Trim and gets the first Unidade's Id;
                // this call sits outside the try, so an empty table throws to the caller.
                if (string.IsNullOrEmpty(descricao))
                    return con.Unidade.First().Id;

                try
                {
                    // Both sides are upper-cased, so kg finds a stored Kg; the stored text is not
                    // trimmed, so a stored value with spaces around it does not match.
                    var buscabanco = con.Unidade.FirstOrDefault(x => x.Descricao.ToUpper() == descricao);
                    if (buscabanco == null)
                    {
                        buscabanco = new Unidade();
                        buscabanco.Guid = Guid.NewGuid();
                        buscabanco.DataCadastro = DateTime.Now;
                        buscabanco.Descricao = descricao;
                        buscabanco.Ativo = true;
                        buscabanco.Excluido = false;
                        con.Unidade.Add(buscabanco);
                        // The Id is read only after the save, so a key generated on insert is the
                        // one returned; a save that reports no rows gives 0.
                        if (con.SaveChanges() > 0)
                            return buscabanco.Id;
                        else
                            return 0;

                    }
                    else
                    {
                        return buscabanco.Id;
                    }

                }
                catch
                {
                    // Any failure in the lookup or insert returns 0, so callers must read 0 as no
                    // row.
                    return 0;
                }
            }
        }

        public static int Grupo(string descricao)
        {

            // Unlike Unidade, a null descricao throws here, before the try; the same holds for
            // Subgrupo, Marca, Tributacao and TipoDocumento.
            descricao = descricao.ToUpper().Trim();
            using (var con = Data.Banco.Conexao())
            {
                if (string.IsNullOrEmpty(descricao))
                    return con.Grupo.First().Id;

                try
                {
                    var buscabanco = con.Grupo.FirstOrDefault(x => x.Descricao.ToUpper() == descricao);
                    if (buscabanco == null)
                    {
                        buscabanco = new Grupo();
                        buscabanco.Guid = Guid.NewGuid();
                        buscabanco.DataCadastro = DateTime.Now;
                        buscabanco.Descricao = descricao;
                        buscabanco.Ativo = true;
                        buscabanco.Excluido = false;
                        con.Grupo.Add(buscabanco);
                        if (con.SaveChanges() > 0)
                            return buscabanco.Id;
                        else
                            return 0;

                    }
                    else
                    {
                        return buscabanco.Id;
                    }

                }
                catch
                {
                    return 0;
                }
            }
        }

        public static int Subgrupo(string descricao)
        {

            descricao = descricao.ToUpper().Trim();
            using (var con = Data.Banco.Conexao())
            {
                if (string.IsNullOrEmpty(descricao))
                    return con.Subgrupo.First().Id;

                try
                {
                    var buscabanco = con.Subgrupo.FirstOrDefault(x => x.Descricao.ToUpper() == descricao);
                    if (buscabanco == null)
                    {
                        buscabanco = new Subgrupo();
                        buscabanco.Guid = Guid.NewGuid();
                        buscabanco.DataCadastro = DateTime.Now;
                        buscabanco.Descricao = descricao;
                        buscabanco.Ativo = true;
                        buscabanco.Excluido = false;
                        con.Subgrupo.Add(buscabanco);
                        if (con.SaveChanges() > 0)
                            return buscabanco.Id;
                        else
                            return 0;

                    }
                    else
                    {
                        return buscabanco.Id;
                    }

                }
                catch
                {
                    return 0;
                }
            }
        }

        public static int Marca(string descricao)
        {

            descricao = descricao.ToUpper().Trim();
            using (var con = Data.Banco.Conexao())
            {
                if (string.IsNullOrEmpty(descricao))
                    return con.Marca.First().Id;


                try
                {
                    var buscabanco = con.Marca.FirstOrDefault(x => x.Descricao.ToUpper() == descricao);
                    if (buscabanco == null)
                    {
                        buscabanco = new Marca();
                        buscabanco.Guid = Guid.NewGuid();
                        buscabanco.DataCadastro = DateTime.Now;
                        buscabanco.Descricao = descricao;
                        buscabanco.Ativo = true;
                        buscabanco.Excluido = false;
                        con.Marca.Add(buscabanco);
                        if (con.SaveChanges() > 0)
                            return buscabanco.Id;
                        else
                            return 0;

                    }
                    else
                    {
                        return buscabanco.Id;
                    }

                }
                catch
                {
                    return 0;
                }
            }
        }

        public static int Tributacao(string descricao)
        {
            descricao = descricao.ToUpper().Trim();
            using (var con = Data.Banco.Conexao())
            {
                if (string.IsNullOrEmpty(descricao))
                    return con.Tributacao.First().Id;

                try
                {
                    // The text is matched against IcmsCst rather than Descricao, while a created
                    // row gets the text in Descricao and IcmsCst is not set here.
                    var buscabanco = con.Tributacao.FirstOrDefault(x => x.IcmsCst.ToUpper() == descricao);
                    if (buscabanco == null)
                    {
                        buscabanco = new Data.Models.Tributacao();
                        buscabanco.Guid = Guid.NewGuid();
                        buscabanco.DataCadastro = DateTime.Now;
                        buscabanco.Descricao = descricao;
                        buscabanco.Ativo = true;
                        buscabanco.Excluido = false;
                        con.Tributacao.Add(buscabanco);
                        if (con.SaveChanges() > 0)
                            return buscabanco.Id;
                        else
                            return 0;

                    }
                    else
                    {
                        return buscabanco.Id;
                    }

                }
                catch
                {
                    return 0;
                }
            }
        }

        public static int TipoDocumento(string descricao)
        {
            descricao = descricao.ToUpper().Trim();
            using (var con = Data.Banco.Conexao())
            {
                if (string.IsNullOrEmpty(descricao))
                    return con.TipoPagamento.First().Id;

                try
                {
                    var buscabanco = con.TipoPagamento.FirstOrDefault(x => x.Descricao.ToUpper() == descricao);
                    if (buscabanco == null)
                    {
                        // A created payment type gets fixed values: Tipo DINHEIRO, AVista on,
                        // Troco off, Ordem 5 and tPag 01.
                        buscabanco = new TipoPagamento();
                        buscabanco.Guid = Guid.NewGuid();
                        buscabanco.DataCadastro = DateTime.Now;
                        buscabanco.Descricao = descricao;
                        buscabanco.Ativo = true;
                        buscabanco.Excluido = false;
                        buscabanco.AVista = true;
                        buscabanco.Troco = false;
                        buscabanco.Tipo = Tipo.DINHEIRO;
                        buscabanco.Ordem = 5;
                        buscabanco.tPag = "01";
                        con.TipoPagamento.Add(buscabanco);
                        if (con.SaveChanges() > 0)
                            return buscabanco.Id;
                        else
                            return 0;

                    }
                    else
                    {
                        return buscabanco.Id;
                    }

                }
                catch
                {
                    return 0;
                }
            }
        }

        public static string TratarCampo(string campo, System.Data.DataRow row)
        {
            var result = "";
            // A database null arrives as DBNull, whose ToString is empty, so it becomes an empty
            // string. A blank campo also gives empty, while a column name not in the row throws
            // from the indexer.
            if (!string.IsNullOrWhiteSpace(campo) && row[campo] != null)
                result = row[campo].ToString();

            // The literal text NULL in any case, such as null or Null, is also turned into an
            // empty string.
            if (result.ToUpper() == "NULL")
                result = string.Empty;

            return result;
        }

        public static int TratarCampoInt(string campo, System.Data.DataRow row)
        {
            int result = 0;
            // A failed parse leaves 0, e.g. for 12,5 or empty text; parsing uses the current
            // culture.
            if (!string.IsNullOrWhiteSpace(campo) && row[campo] != null)
                int.TryParse(row[campo].ToString(), out result);

            return result;
        }

        public static decimal TratarCampoDecimal(string campo, System.Data.DataRow row)
        {
            var result = 0m;
            // Dots become commas before parsing with the current culture: under a culture whose
            // decimal separator is a comma, 12.5 becomes 12,5 and yields 12.5, and a failed parse
            // gives 0.
            if (!string.IsNullOrWhiteSpace(campo) && row[campo] != null)
                decimal.TryParse(row[campo].ToString().Replace(".", ","), out result);

            return result;
        }

        public static DateTime TratarCampoDateTime(string campo, System.Data.DataRow row)
        {
            var result = DateTime.Now;
            // DateTime.Now is kept only when campo is blank or the value is null; TryParse sets
            // DateTime.MinValue when the text does not parse, for example an empty cell.
            if (!string.IsNullOrWhiteSpace(campo) && row[campo] != null)
                DateTime.TryParse(row[campo].ToString(), out result);

            return result;
        }

        public static DateTime? TratarCampoDateTimeNotNull(string campo, System.Data.DataRow row)
        {
            var result = DateTime.Now;
            if (!string.IsNullOrWhiteSpace(campo) && row[campo] != null)
                DateTime.TryParse(row[campo].ToString(), out result);

            // A failed parse leaves DateTime.MinValue, which formats as 01-01-0001 and is returned
            // as null; a blank campo still yields DateTime.Now.
            if(result.ToString("dd-MM-yyyy") == "01-01-0001")
                return null;

            return result;
        }

        public static bool TratarCampoBool(string campo, System.Data.DataRow row)
        {
            var result = false;
            if (!string.IsNullOrWhiteSpace(campo) && row[campo] != null)
            {
                var tratadoUpper = row[campo].ToString().ToUpper();
                // The text is upper-cased but not trimmed: sim, s, true, yes, v and 1 give true,
                // while 2, N or a value with a leading space give false.
                if (tratadoUpper == "1" || tratadoUpper == "TRUE" || tratadoUpper == "SIM" || tratadoUpper == "S" || tratadoUpper == "YES" || tratadoUpper == "V")
                    result = true;
            }
            return result;
        }
    }
}

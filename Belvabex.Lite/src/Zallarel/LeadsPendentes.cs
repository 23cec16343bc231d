/*
 * Keeps a JSON file of leads for the Zallarel CRM and resends them. Montar checks and trims
 * contact data into a LeadRequest or returns null; Adicionar appends it to the file under
 * CommonApplicationData; Reenviar walks the entries oldest first, calls Metodos.Lead and, by its
 * result, removes, retries or pauses entries. Each read-modify-write of the file runs inside
 * travaArquivo and re-reads the file first, so updates within the process are not overwritten,
 * while travaEnvio lets only one resend pass run at a time.
 */
using Belvabex.Lite.Zallarel.Models;
using Belvabex.Util;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
namespace Belvabex.Lite.Zallarel;
 
public class LeadPendente
{
    public Guid Guid { get; set; }
    public DateTime DataCadastro { get; set; }
    public int Tentativas { get; set; }
    public string UltimoErro { get; set; } = "";
    public LeadRequest Lead { get; set; } = new LeadRequest();
    /// <summary>
    /// When set and still in the future, Reenviar skips the entry; the Aguardar path sets it on
    /// every entry at once, and Falhou clears it.
    /// </summary>
    public DateTime? NaoAntesDe { get; set; }
}

public static class LeadsPendentes
{
    public static string QuadroId = "SEU_QUADRO_ID";
    public static string ColunaId = "SUA_COLUNA_ID";
    public static string Canal = "Versão free";

    public static string Arquivo = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Belvabex", "leads_pendentes.json");

    /// <summary>
    /// Falhou drops an entry once it reaches 50 failed attempts or is older than 30 days; Recusado
    /// entries are dropped at once, and the Aguardar path raises Tentativas without checking this
    /// limit.
    /// </summary>
    private static int MaximoTentativas = 50;
    private static int MaximoDias = 30;

    private static readonly object travaArquivo = new object();
    /// <summary>
    /// Initial count 1 together with WaitAsync(0) makes a second concurrent Reenviar return
    /// immediately instead of waiting its turn.
    /// </summary>
    private static readonly SemaphoreSlim travaEnvio = new SemaphoreSlim(1, 1);

    /// <summary>Monta um lead no formato da Zallarel a partir dos dados cadastrais. Retorna null se não houver dado útil o bastante.</summary>
    public static LeadRequest Montar(string nome, string cpfCNPJ, string email, string telefone, string observacao)
    {
        var lead = new LeadRequest { QuadroId = QuadroId, ColunaId = ColunaId, Canal = Canal };

        nome = (nome ?? "").Trim();
        // Under two characters after trimming rejects the whole lead; over 150 the name is cut to
        // 150 and trimmed again, so a cut ending in spaces loses them.
        if (nome.Length < 2) return null;
        lead.Nome = nome.Length > 150 ? nome.Substring(0, 150).Trim() : nome;

        email = (email ?? "").Trim();
        if (EmailValido(email)) lead.Email = email;

        // Only digits are kept: "(11) 1234-5678" becomes 1112345678, 10 digits, which is accepted;
        // fewer than 10 or more than 13 leaves Telefone unset.
        var digitos = new string((telefone ?? "").Where(char.IsDigit).ToArray());
        if (digitos.Length >= 10 && digitos.Length <= 13) lead.Telefone = digitos;

        // At least one contact is required; a valid email or a valid phone alone is enough.
        if (lead.Email == null && lead.Telefone == null) return null;

        var doc = new string((cpfCNPJ ?? "").Where(char.IsDigit).ToArray());
        // Both an 11-digit CPF and a 14-digit CNPJ go into Cnpj; the 14-digit branch also rejects
        // one repeated digit, and any other length or failed check leaves Cnpj unset without
        // rejecting the lead.
        if (doc.Length == 11 && Validar.Cpf(doc)) lead.Cnpj = doc;
        else if (doc.Length == 14 && doc.Distinct().Count() > 1 && Validar.Cnpj(doc)) lead.Cnpj = doc;

        observacao = (observacao ?? "").Trim();
        if (observacao.Length > 0) lead.Observacao = observacao.Length > 2000 ? observacao.Substring(0, 2000) : observacao;

        return lead;
    }

    private static bool EmailValido(string email)
    {
        if (string.IsNullOrWhiteSpace(email) || email.Length > 150 || email.Contains(' ')) return false;
        try
        {
            var m = new MailAddress(email);
            // Address must equal the input exactly, so input that MailAddress accepts but rewrites
            // is rejected; the host needs a dot and must not end in one, so user@localhost fails.
            return m.Address == email && m.Host.Contains('.') && !m.Host.EndsWith(".");
        }
        catch
        {
            return false;
        }
    }

    public static void Adicionar(LeadRequest lead)
    {
        lock (travaArquivo)
        {
            var lista = Ler();
            // DataCadastro drives both the oldest-first order in Reenviar and the 30-day limit in
            // Falhou; the Guid finds the entry again in the fresh reads that later updates do.
            lista.Add(new LeadPendente { Guid = Guid.NewGuid(), DataCadastro = DateTime.Now, Lead = lead });
            Gravar(lista);
        }
    }

    public static async Task Reenviar()
    {
        if (!await travaEnvio.WaitAsync(0)) return; //já tem um reenvio acontecendo
        try
        {
            List<LeadPendente> lista;
            // Works on a snapshot: entries added during the pass wait for the next call, and each
            // outcome is applied by Guid against a fresh read.
            lock (travaArquivo) lista = Ler();

            foreach (var item in lista.OrderBy(x => x.DataCadastro))
            {
                if (item.NaoAntesDe != null && item.NaoAntesDe > DateTime.Now) continue;

                var (situacao, response, erro, esperar) = await Metodos.Lead(item.Lead);
                switch (situacao)
                {
                    case SituacaoLead.Enviado:
                        Log.Information($"Lead enviado à Zallarel: card {response?.Card?.Codigo} ({item.Guid})");
                        Remover(item.Guid);
                        break;
                    case SituacaoLead.Recusado:
                        Log.Error($"Lead recusado pela Zallarel, não será reenviado: {erro} ({item.Guid})");
                        Remover(item.Guid);
                        break;
                    case SituacaoLead.Aguardar:
                        // Without a hint the pause is 15 minutes; a hint below one second is
                        // raised to one second, e.g. 0.2 s becomes 1 s.
                        var espera = esperar ?? TimeSpan.FromMinutes(15);
                        if (espera < TimeSpan.FromSeconds(1)) espera = TimeSpan.FromSeconds(1);
                        Log.Warning($"Limite de leads da Zallarel atingido, reenvio em {espera.TotalSeconds:N0} segundos: {erro} ({item.Guid})");
                        var liberacao = DateTime.Now.Add(espera);
                        lock (travaArquivo)
                        {
                            var seguindo = Ler();
                            // The pause goes on every stored entry so the rest of the list waits
                            // too, but only the current entry's Tentativas goes up.
                            foreach (var item2 in seguindo) item2.NaoAntesDe = liberacao;
                            var atual = seguindo.FirstOrDefault(x => x.Guid == item.Guid);
                            if (atual != null) { atual.Tentativas++; atual.UltimoErro = erro ?? ""; }
                            Gravar(seguindo);
                        }
                        // Remaining snapshot entries are left for a later call; the finally block
                        // still releases travaEnvio.
                        return; //pausa o reenvio até a liberação
                    default:
                        Log.Warning($"Lead não enviado à Zallarel, fica na fila: {erro} ({item.Guid})");
                        Falhou(item.Guid, erro);
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
        finally
        {
            travaEnvio.Release();
        }
    }

    private static void Remover(Guid guid)
    {
        lock (travaArquivo)
        {
            var lista = Ler();
            lista.RemoveAll(x => x.Guid == guid);
            Gravar(lista);
        }
    }

    private static void Falhou(Guid guid, string erro)
    {
        lock (travaArquivo)
        {
            var lista = Ler();
            var item = lista.FirstOrDefault(x => x.Guid == guid);
            if (item != null)
            {
                item.Tentativas++;
                item.UltimoErro = erro ?? "";
                item.NaoAntesDe = null; //só pausa quando a própria Zallarel pedir
                // Example: with 49 earlier attempts this failure makes 50 and the entry is
                // discarded; an entry registered 31 days ago is discarded on its next failure
                // whatever its count.
                if (item.Tentativas >= MaximoTentativas || item.DataCadastro < DateTime.Now.AddDays(-MaximoDias))
                {
                    Log.Error($"Lead descartado após {item.Tentativas} tentativas sem resposta da Zallarel: {item.UltimoErro} ({item.Guid})");
                    lista.Remove(item);
                }
            }
            Gravar(lista);
        }
    }

    private static List<LeadPendente> Ler()
    {
        try
        {
            // A missing, blank or unreadable file yields an empty list; errors are only logged, so
            // the next Gravar replaces that file with whatever list it is given.
            if (File.Exists(Arquivo))
            {
                var json = File.ReadAllText(Arquivo, System.Text.Encoding.UTF8);
                if (!string.IsNullOrWhiteSpace(json))
                    return JsonSerializer.Deserialize<List<LeadPendente>>(json) ?? new List<LeadPendente>();
            }
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
        return new List<LeadPendente>();
    }

    private static void Gravar(List<LeadPendente> lista)
    {
        try
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Arquivo));
            // An empty list deletes the file instead of writing an empty array, and Ler then reads
            // the missing file as empty.
            if (lista.Count == 0)
            {
                if (File.Exists(Arquivo)) File.Delete(Arquivo);
                return;
            }
            // The full text goes to a .tmp file first, so a failed write leaves the previous file
            // in place; File.Delete does nothing when the target does not exist yet.
            var temp = Arquivo + ".tmp";
            File.WriteAllText(temp, JsonSerializer.Serialize(lista, new JsonSerializerOptions { WriteIndented = true }), System.Text.Encoding.UTF8);
            File.Delete(Arquivo);
            File.Move(temp, Arquivo);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
    }
}

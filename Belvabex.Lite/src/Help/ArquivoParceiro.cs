/*
 * Checks a customer's license against the admin database and keeps the result in memory and on
 * disk. VerificarKey finds the customer by CPF/CNPJ and copies the plan flags into
 * DadosLicenca.Dados. It then picks a partner and writes it as JSON, through Util.Criptografar, to
 * Key.dll in the startup folder. The customer it finds stays in the static ClienteOnline.
 * VincularLicenca reads that value, so it only does anything after VerificarKey has found a
 * customer. It links the machine described in the local config file to that customer.
 */
using Belvabex.Adm.Data;
using Belvabex.Adm.Data.Banco.Models;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Serilog;
using System.Windows.Forms;

namespace Belvabex.Lite.Help
{
    public static class ArquivoParceiro
    {
        /// <summary>
        /// Set by VerificarKey and read by VincularLicenca; it stays null until a lookup finds a
        /// customer, and a failed lookup sets it back to null.
        /// </summary>
        static Cliente? ClienteOnline { get; set; }
        /// <summary>
        /// Reads Key.dll from the startup folder through LerConteudoDoArquivo, which gives an empty
        /// string when the file does not exist.
        /// </summary>
        public static bool CarregarKey()
        {
            if (string.IsNullOrEmpty(LerConteudoDoArquivo(System.IO.Path.Combine(Application.StartupPath, "Key.dll"))))
                return true;
            return true;
        }
        /// <summary>
        /// Each failure shows a warning box and returns false. These are: no customer, a customer
        /// with no partner, no usable partner, or any exception. True comes only from SalvarKey
        /// after the key file has been written.
        /// </summary>
        public static bool VerificarKey(string cnpj)
        {
            ClienteOnline = new Cliente();
            using (MyContext db = new MyContext())
            {
                try
                {
                    // Include loads Plano in the same query, so the plan fields read below are
                    // filled in. FirstOrDefault gives null when no customer has this CPF/CNPJ.
                    ClienteOnline = db.Cliente.Include(x => x.Plano).Where(x => x.CpfCnpj == cnpj).FirstOrDefault();
                    if (ClienteOnline != null)
                    {
                        // A plan with Valor 0 sets LicencaPro to false, and any positive Valor
                        // sets it to true.
                        DadosLicenca.Dados.LicencaPro = ClienteOnline.Plano.Valor > 0;
                        DadosLicenca.Dados.Fiscal = ClienteOnline.Plano.Fiscal;
                        DadosLicenca.Dados.ControlePonto = ClienteOnline.Plano.ControlePonto;
                        if (ClienteOnline.ParceiroGuid != null)
                        {
                            // Partners of type COMPARTILHADO are skipped here. When the linked
                            // partner is of that type or is not found, the partner with the fixed
                            // Guid on the next line is used.
                            Parceiro? Parceiro = db.Parceiro.Where(x => x.Guid == ClienteOnline.ParceiroGuid && x.Tipo != Adm.Data.Banco.Enuns.TipoParceiro.COMPARTILHADO).FirstOrDefault();

                            if (Parceiro == null)
                            {
                                Parceiro = db.Parceiro.Where(x => x.Guid == Guid.Parse("53b62cd0-5dce-4094-9286-a9bbb61e61b4")).FirstOrDefault();
                            }
                            if (Parceiro != null)
                            {
                                // The password is blanked before serialization so it is not
                                // written to the key file. SaveChanges is never called on this
                                // context, so the database row keeps its value.
                                Parceiro.Senha = string.Empty;
                                return SalvarKey(Parceiro);
                            }
                            else
                            {
                                MessageBox.Show("Parceiro não identificado.", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Cliente não vinculado", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Cliente não identificado", "Falha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                catch (Exception ex)
                {
                    // Database or query errors end up here: the message is shown and logged, and
                    // the method falls through to return false.
                    MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Log.Error(ex, ex.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// Serializes the partner as indented JSON, passes it through Util.Criptografar and
        /// overwrites Key.dll in the startup folder. Any serialization or file error is shown to
        /// the user and gives false.
        /// </summary>
        static bool SalvarKey(Parceiro Parceiro)
        {
            try
            {
                string diretorioArquivo = Path.Combine(Application.StartupPath, "Key.dll");
                string json = JsonConvert.SerializeObject(Parceiro, Formatting.Indented);
                string licenca = Util.Criptografar(json);
                File.WriteAllText(diretorioArquivo, licenca);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar licença: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// A missing file gives an empty string, which callers test with IsNullOrEmpty. Read errors
        /// on a file that exists are not caught here.
        /// </summary>
        static string LerConteudoDoArquivo(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return "";
            }
            return File.ReadAllText(filePath);
        }

        /// <summary>
        /// Needs ClienteOnline from an earlier VerificarKey; without it, or without a config file,
        /// nothing is changed.
        /// </summary>
        public static bool VincularLicenca()
        {
            if (ClienteOnline != null)
            {
                // The file name depends on the running system: config.pms for BELVABEX, config.erp
                // otherwise.
                string conteudoArquivo = LerConteudoDoArquivo(System.IO.Path.Combine(Application.StartupPath, Dados.Sistema == Adm.Data.Banco.Enuns.Sistema.BELVABEX ? "config.pms" : "config.erp"));
                if (!string.IsNullOrEmpty(conteudoArquivo))
                {
                    try
                    {

                        // Content that cannot be turned back into a Maquina throws, and the catch
                        // below only logs it.
                        Maquina? arquivoMaquina = JsonConvert.DeserializeObject<Maquina>(Util.DeCriptografar(conteudoArquivo));
                        if (arquivoMaquina != null)
                        {
                            using (MyContext db = new MyContext())
                            {
                                Maquina? maquina = db.Maquina.Where(x => x.Guid == arquivoMaquina.Guid).FirstOrDefault();
                                // The MAC fallback runs only when the Guid is not found and the
                                // file has a MAC. It is limited to machines of the current
                                // Sistema, so the same MAC under another system is not matched.
                                if (maquina == null && !string.IsNullOrEmpty(arquivoMaquina.Mac))
                                {
                                    maquina = db.Maquina.Where(x => x.Mac == arquivoMaquina.Mac && x.Sistema == Dados.Sistema).FirstOrDefault();
                                }
                                if (maquina != null)
                                {
                                    // An existing machine only has its customer link changed; its
                                    // other fields stay as stored.
                                    maquina.GuidCliente = ClienteOnline.Guid;
                                    db.SaveChanges();
                                    return true;
                                }
                                else
                                {
                                    // A new record takes its identity, dates and version from the
                                    // file and its company data from Dados.Empresa. DataAcesso is
                                    // stamped with the current time.
                                    maquina = new Maquina();
                                    maquina.Guid = arquivoMaquina.Guid;
                                    maquina.Vencimento = arquivoMaquina.Vencimento;
                                    maquina.Data = arquivoMaquina.Data;
                                    maquina.DataAcesso = DateTime.Now;
                                    maquina.Mac = arquivoMaquina.Mac;
                                    maquina.Nome = arquivoMaquina.Nome;
                                    maquina.Fantasia = Dados.Empresa.Fantasia;
                                    maquina.CNPJ = Dados.Empresa.CNPJ;
                                    maquina.Telefone = Dados.Empresa.Contato.Phone1;
                                    maquina.Email = Dados.Empresa.Contato.Email;
                                    maquina.Versao = arquivoMaquina.Versao;
                                    maquina.Banco = arquivoMaquina.Banco;
                                    maquina.Apelido = arquivoMaquina.Apelido;
                                    maquina.Sistema = Dados.Sistema;
                                    maquina.GuidCliente = ClienteOnline.Guid;
                                    db.Maquina.Add(maquina);
                                    db.SaveChanges();
                                    if (maquina != null)
                                    {
                                        // Reads CreditosOffline from the entity after SaveChanges,
                                        // so it holds whatever value the saved record has.
                                        DadosLicenca.Dados.CreditoOffline = maquina.CreditosOffline;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex, ex.Message);
                    }

                }
            }
            return false;
        }
    }
}

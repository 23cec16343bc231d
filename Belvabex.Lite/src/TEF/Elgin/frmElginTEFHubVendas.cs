/*
 * Runs one TEF payment sale through the E1_Tef01.dll entry points, while this form shows the
 * library's prompts and collects the operator's input. Load starts IniciarFuncaoVenda on a worker
 * thread. That method connects to the local client, starts an operation, sends the sale, answers
 * each prompt through Coletar, confirms an approved result and then calls FinalizarOperacao, which
 * waits and closes the form. The worker blocks in Read on clickEvent. UI handlers (option buttons,
 * Enter, Escape, closing) answer it through the static RetornoUI and cancelarColeta fields.
 * Control updates from the worker go through Invoke, and the caller reads RetornoFinal once the
 * form has closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belvabex.Data.Models;
using Belvabex.Lite.TEF.Elgin.Models;
using Newtonsoft.Json;
using Belvabex.Lite.Properties;
using JsonSerializer = System.Text.Json.JsonSerializer;

namespace Belvabex.Lite.TEF.Elgin
{
    /// <summary>
    /// Motor TEF Elgin (E1_Tef01.dll) belvabexdo no form de venda.
    /// Valor e tipo de pagamento vêm do form de venda, o retorno é entregue
    /// via RetornoFinal e o form se fecha sozinho ao concluir.
    /// </summary>
    public class frmElginTEFHubVendas : Form
    {
        /// <summary>
        /// This is static, so every instance shares it. It holds the operator's last answer (an
        /// option index, typed text, or "0" on cancel), which Read hands back to the worker.
        /// </summary>
        public static string RetornoUI { get; set; } = "";
        /// <summary>
        /// A non-empty value means a cancel is pending. Coletar sends this value as
        /// automacao_coleta_retorno in place of the library's value, then empties it. Escape sets
        /// "true", and CancelarColetaAtual replaces that with "9".
        /// </summary>
        public static string cancelarColeta { get; set; } = string.Empty;
        /// <summary>
        /// This holds the mask of the current free-text prompt. TxtValorColeta_KeyPress reformats
        /// input only for ".##" and "dd/MM/yy".
        /// </summary>
        public static string coletaMascara { get; set; } = string.Empty;

        /// <summary>
        /// This stays null unless the library answers "0" or "1". The "0" path clears it again if
        /// confirmation fails, so a caller reading it after the form closes gets null for every
        /// failure.
        /// </summary>
        public Retorno RetornoFinal { get; set; }

        /// <summary>
        /// The backing field is static, so Venda sends the amount given to the most recently
        /// constructed form.
        /// </summary>
        public static decimal Valor
        {
            get => _valor;
            set => _valor = value;
        }
        private static decimal _valor = 0;

        /// <summary>
        /// This is written by the worker thread around Read() and read by the UI thread's Escape and
        /// closing handlers. While it is true, Escape or closing the form cancels the pending
        /// collection; otherwise Escape closes the form.
        /// </summary>
        private volatile bool _aguardandoColeta;

        private const string ADM_USUARIO = "";
        private const string ADM_SENHA = "";

        public const string PATH = @"C:\Elgin\TEF\E1_Tef01.dll";

        /// <summary>
        /// This supplies TEFTipoPagamento (the operation code and PIX routing), ParcelamentoMaximo
        /// and TEFResponsavelTaxa to the sale request.
        /// </summary>
        private TipoPagamento TipoPagamento;

        private TextBox txtValorColeta;
        private Button btnConfirmarColeta;
        private Button btnCancelarColeta;
        private IContainer components;
        private Panel panPrincipal;
        private Button btnModelo;
        private TextBox txtStatus;
        private ContextMenuStrip contextMenuStrip1;
        private TextBox txtColetaDados;
        private GroupBox pgbColetaDados;
        private PictureBox pcbPix;

        /// <summary>
        /// The event starts unsignaled. Option buttons, Enter in the collection box and
        /// CancelarColetaAtual set it, and Read waits on it.
        /// </summary>
        public AutoResetEvent clickEvent = new AutoResetEvent(false);

        public frmElginTEFHubVendas(TipoPagamento tipoPagamento, decimal valor = 0)
        {
            _valor = valor;
            TipoPagamento = tipoPagamento;
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview lets the form's KeyDown see Escape even while the collection box has focus.
        /// The sale runs on a thread-pool task because Read and FinalizarOperacao block, and on the
        /// UI thread they would freeze the very handlers that release them. cancelarColeta is
        /// cleared first because it is static and may still hold a value from an earlier form.
        /// </summary>
        private void frmElginTEFHubVendas_Load(object sender, EventArgs e)
        {
            cancelarColeta = string.Empty;
            KeyPreview = true;
            KeyDown += frmElginTEFHub_KeyDown;
            Task.Run(() =>
            {
                IniciarFuncaoVenda();
            });
        }

        public void IniciarFuncaoVenda()
        {
            try
            {
                // The mapping is CREDIT 1, DEBIT 2, VOUCHER 3, FROTA 4 and PRIVATE 5. Any other
                // type, PIX included, keeps 0, which PIX never uses because it goes through
                // RealizarPixTEF.
                int operacao = 0;

                if (TipoPagamento.TEFTipoPagamento == "CREDIT")
                {
                    operacao = 1;
                }
                else if (TipoPagamento.TEFTipoPagamento == "DEBIT")
                {
                    operacao = 2;
                }
                else if (TipoPagamento.TEFTipoPagamento == "VOUCHER")
                {
                    operacao = 3;
                }

                if (TipoPagamento.TEFTipoPagamento == "FROTA")
                {
                    operacao = 4;
                }

                if (TipoPagamento.TEFTipoPagamento == "PRIVATE")
                {
                    operacao = 5;
                }

                // This points the library at the local client on port 60906 before any operation.
                // As the first DLL call, it is also where a missing DLL throws.
                SetClientTCP("127.0.0.1", 60906);

                ConfigurarDadosPDV(Models.Config.Sistema, Models.Config.Versao, Models.Config.Empresa, "01", Models.Config.Terminal);

                // The start step must answer Tef.Retorno "1". Anything else, an empty value
                // included, ends the operation.
                var retorno = IniciarX();

                if (!RetornoValido(retorno, "Coleta de dados"))
                {
                    FinalizarOperacao();
                    return;
                }

                if (retorno.Tef.Retorno == string.Empty || retorno.Tef.Retorno != "1")
                {
                    FinalizarOperacao();
                    return;
                }

                string sequencial = retorno.Tef.Sequencial;

                // The sale uses the next sequential, so "41" from the start step is sent as "42".
                sequencial = IncrementarSequencialX(sequencial);

                retorno = Venda(sequencial, operacao);

                if (!RetornoValido(retorno, "Coleta de dados"))
                {
                    FinalizarOperacao();
                    return;
                }

                // An empty Retorno after the sale means the library is asking for input. Coletar
                // keeps answering until it gets a non-empty Retorno or an invalid reply.
                if (retorno.Tef.Retorno == null || retorno.Tef.Retorno == string.Empty)
                {
                    retorno = Coletar(operacao, retorno);
                    if (!RetornoValido(retorno, "Coleta de dados"))
                    {
                        FinalizarOperacao();
                        return;
                    }
                }

                if (retorno.Tef.Retorno == null || retorno.Tef.Retorno == string.Empty)
                {
                    var mensagemFalha = "ERRO AO COLETAR DADOS";
                    if (!string.IsNullOrEmpty(retorno.Tef.MensagemResultado))
                        mensagemFalha = retorno.Tef.MensagemResultado;
                    ExibirDados(mensagemFalha);
                    FinalizarOperacao();
                    return;
                }
                else if (retorno.Tef.Retorno == "0")
                {
                    // Transação aprovada: guarda o retorno e confirma a operação.
                    RetornoFinal = retorno;
                    ExibirDados("TRANSAÇÃO OK, INICIANDO CONFIRMAÇÃO...");

                    sequencial = retorno.Tef.Sequencial;

                    // Confirmation uses the sequential from the approved reply, not the one the
                    // sale sent.
                    var retornoconfirma = ConfirmarOperacaoX(sequencial);
                    if (!RetornoValido(retornoconfirma, "Confirmação da operação"))
                    {
                        RetornoFinal = null;
                        FinalizarOperacao();
                        return;
                    }

                    // Confirmation must answer "1". Otherwise RetornoFinal returns to null so the
                    // caller does not treat the sale as completed.
                    if (retornoconfirma.Tef.Retorno == string.Empty || retornoconfirma.Tef.Retorno != "1")
                    {
                        RetornoFinal = null;
                        FinalizarOperacao();
                    }
                }
                else if (retorno.Tef.Retorno == "1")
                {
                    // "1" is treated as finished without a confirmation call.
                    RetornoFinal = retorno;
                    ExibirDados("TRANSAÇÃO OK");
                }
                else
                {
                    var mensagemFalha = "ERRO NA TRANSAÇÃO";
                    if (!string.IsNullOrEmpty(retorno.Tef.MensagemResultado))
                        mensagemFalha = retorno.Tef.MensagemResultado;
                    ExibirDados(mensagemFalha);
                    FinalizarOperacao();
                    return;
                }

                // Every path inside the try ends in FinalizarOperacao, which closes the form.
                FinalizarOperacao();
            }
            catch (DllNotFoundException)
            {
                // Only a missing DLL is caught here. The message box goes through Invoke because
                // this runs on the worker thread, and this path does not close the form.
                Invoke(new MethodInvoker(delegate ()
                {
                    MessageBox.Show("Dll não encontrada");
                }));
            }
        }

        public Retorno ConfirmarOperacaoX(string sequencial)
        {
            ExibirDados("AGUARDE, CONFIRMANDO OPERAÇÃO...");
            return JsonSerializer.Deserialize<Retorno>(PtrToStringUtf8(ConfirmarOperacaoTEF(int.Parse(sequencial), 1)));
        }

        /// <summary>
        /// Builds one button per option. For "Crédito;Débito" it shows "[0] Crédito" and "[1]
        /// Débito". An empty AutomacaoColetaOpcao splits into a single empty string, which the
        /// opcoes[0] check turns into no buttons.
        /// </summary>
        private void ExibirDados(Retorno retorno)
        {
            if (retorno?.Tef == null)
            {
                ExibirDados("ERRO: dados de coleta indisponíveis");
                return;
            }

            Invoke(new MethodInvoker(delegate ()
            {
                txtStatus.Text = retorno.Tef.MensagemResultado.Replace("\n", "\r\n");
                panPrincipal.Controls.Clear();

                var opcoes = retorno.Tef.AutomacaoColetaOpcao.Split(char.Parse(";"));

                List<(string nome, int indice)> lista = new List<(string nome, int indice)>();

                int i = 0;

                if (opcoes[0] != "")
                {
                    foreach (var item in opcoes)
                    {
                        var indice = i;
                        lista.Add((item, indice));
                        i++;
                    }
                }

                foreach ((string nome, int indice) item in lista.OrderByDescending(x => x.indice))
                {
                    var button = UI.BotaoPersonalizado(item.indice, $"[{item.indice}] {item.nome}", true);
                    // A click answers the pending Read with the index as text, which Coletar's
                    // option loop then checks against the option count.
                    button.Click += (sender, e) =>
                    {
                        RetornoUI = item.indice.ToString();
                        clickEvent.Set();
                        LimparDados();
                    };

                    panPrincipal.Controls.Add(button);
                }
            }));
        }


        /// <summary>
        /// Calls FinalizarOperacaoTEF with 1 and returns its raw JSON. Because of the sleep this
        /// must run on the worker thread and never on the UI thread. Close is marshalled with
        /// Invoke and skipped once the handle is gone.
        /// </summary>
        public string FinalizarOperacao()
        {
            var json = PtrToStringUtf8(FinalizarOperacaoTEF(1));
            Retorno retornoFinal = JsonSerializer.Deserialize<Retorno>(json);

            // Espera 5s (tempo de leitura do comprovante) e fecha o form,
            // com o retorno em RetornoFinal.
            Thread.Sleep(5000);

            if (IsHandleCreated)
                Invoke(new MethodInvoker(() => Close()));

            return json;
        }

        /// <summary>
        /// Answers one library prompt, sends the answer, and recurses while the reply still has an
        /// empty Retorno. An invalid reply is returned as is for IniciarFuncaoVenda to reject.
        /// </summary>
        public Retorno Coletar(int operacao, Retorno retorno)
        {
            if (!RetornoValido(retorno, "Coleta"))
                return retorno;

            if (IsHandleCreated)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    ExibirDados(retorno.Tef.MensagemResultado);
                    txtColetaDados.Focus(); // Define o foco no textBox de coleta de dados
                }));
            }

            // Only "0" in AutomacaoColetaRetorno marks a prompt to answer. Any other value returns
            // the reply unchanged to the caller.
            if (retorno.Tef.AutomacaoColetaRetorno != "0")
                return retorno;

            // The request echoes the library's retorno and sequencial. Only the two prompt
            // branches add automacao_coleta_informacao.
            var retornoJson = new Dictionary<string, object>();
            retornoJson.Add("automacao_coleta_retorno", retorno.Tef.AutomacaoColetaRetorno);
            retornoJson.Add("automacao_coleta_sequencial", retorno.Tef.AutomacaoColetaSequencial);

            string response;

            Retorno retornoTransacao;

            string retornoInformacao;

            // A cancel requested before this prompt appeared is sent at once, without waiting for
            // input.
            if (cancelarColeta != string.Empty)
            {
                retornoJson["automacao_coleta_retorno"] = cancelarColeta;
                cancelarColeta = string.Empty;
            }
            else if (retorno.Tef.AutomacaoColetaTipo != string.Empty && retorno.Tef.AutomacaoColetaOpcao == string.Empty)
            {
                // This is a free-text prompt: a collection type with no options, so up to 14
                // characters are allowed.
                ExibirColeta(false); // Exibe o textBox de coleta de dados
                coletaMascara = retorno.Tef.AutomacaoColetaMascara; // Formata a coleta digitada

                _aguardandoColeta = true;
                retornoInformacao = Read();
                _aguardandoColeta = false;

                // Escape or closing the form during the wait replaces the answer with the cancel
                // code and sends empty text.
                if (cancelarColeta != string.Empty)
                {
                    retornoJson.Remove("automacao_coleta_retorno");
                    retornoJson.Add("automacao_coleta_retorno", cancelarColeta);
                    cancelarColeta = string.Empty;
                    retornoInformacao = string.Empty;
                }

                retornoJson.Add("automacao_coleta_informacao", retornoInformacao);
            }
            else if (retorno.Tef.AutomacaoColetaTipo != string.Empty && retorno.Tef.AutomacaoColetaOpcao != string.Empty)
            {
                // This is an option prompt. The box accepts two characters, which is enough for
                // the "[n]" index typed instead of clicking.
                ExibirColeta(true); // Exibe o textBox de coleta de dados
                var opcoes = retorno.Tef.AutomacaoColetaOpcao.Split(char.Parse(";"));
                ExibirDados(retorno);

                _aguardandoColeta = true;
                string opcao = Read();
                // With options "A;B;C", input such as "3", "x" or "" redraws the buttons and waits
                // again. "1" leaves the loop and sends "B".
                while (cancelarColeta == string.Empty && !(int.TryParse(opcao, out int indiceOpcao) && indiceOpcao >= 0 && indiceOpcao < opcoes.Length))
                {
                    ExibirDados(retorno);
                    opcao = Read();
                }
                _aguardandoColeta = false;

                if (cancelarColeta != string.Empty)
                {
                    retornoJson.Remove("automacao_coleta_retorno");
                    retornoJson.Add("automacao_coleta_retorno", cancelarColeta);
                    cancelarColeta = string.Empty;
                    retornoInformacao = string.Empty;
                }
                else
                {
                    // The operator types the option index shown as "[n]" on the buttons. Only a
                    // numeric index within range reaches here.
                    retornoInformacao = opcoes[int.Parse(opcao)];
                }

                retornoJson.Add("automacao_coleta_informacao", retornoInformacao);
            }


            // PIX goes to RealizarPixTEF and every other type to RealizarPagamentoTEF. Passing
            // false continues the transaction that Venda opened with true.
            if (TipoPagamento.TEFTipoPagamento == "PIX")
            {
                response = PtrToStringUtf8(RealizarPixTEF(StringPataJson(retornoJson), false));
            }
            else
            {
                response = PtrToStringUtf8(RealizarPagamentoTEF(operacao, StringPataJson(retornoJson), false));
            }

            retornoTransacao = JsonSerializer.Deserialize<Retorno>(response);

            if (!RetornoValido(retornoTransacao, "Coleta (resposta)"))
                return retornoTransacao;

            // A non-empty Retorno ends the prompts. Otherwise the box is hidden and Coletar calls
            // itself with the new reply, one nesting level per prompt.
            if (retornoTransacao.Tef.Retorno != null && retornoTransacao.Tef.Retorno != string.Empty)
                return retornoTransacao;
            else
            {
                ExibirColeta(true, false);
                return Coletar(operacao, retornoTransacao);
            }
        }

        /// <summary>
        /// Only digits are reformatted under the two masks, and any other key is typed normally.
        /// The caret moves to the end because replacing Text resets its position.
        /// </summary>
        private void TxtValorColeta_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (coletaMascara == ".##")
            {
                if (char.IsDigit(e.KeyChar))
                {
                    TextBox textBox = sender as TextBox;
                    (sender as TextBox).Text = FormatValue((sender as TextBox).Text, e.KeyChar.ToString());
                    textBox.SelectionStart = textBox.Text.Length;
                    e.Handled = true;
                }
            }
            else if (coletaMascara == @"dd/MM/yy")
            {
                if (char.IsDigit(e.KeyChar))
                {
                    TextBox textBox = sender as TextBox;
                    (sender as TextBox).Text = FormatDate((sender as TextBox).Text, e.KeyChar.ToString());
                    textBox.SelectionStart = textBox.Text.Length;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Digits shift in from the right as cents. For example, "1.23" plus the key "4" becomes
        /// 1234 / 100, which gives "12.34".
        /// </summary>
        public static String FormatValue(String text, String key)
        {
            text = System.Text.RegularExpressions.Regex.Replace(text, @"[^\d]", "");
            return (Double.Parse(text + key) / 100).ToString("F2", System.Globalization.CultureInfo.InvariantCulture).Replace(",", ".");
        }

        /// <summary>
        /// Slashes appear only once six digits are present, so "123456" becomes "12/34/56" and
        /// shorter input stays as bare digits. A seventh digit is dropped, which keeps the field at
        /// six digits.
        /// </summary>
        public static String FormatDate(String text, String key)
        {
            text = System.Text.RegularExpressions.Regex.Replace(text, @"[^\d]", "");
            text = text + key;
            if (text.Length == 6)
                return text.Insert(2, "/").Insert(5, "/");
            else if (text.Length > 6)
                return text.Remove(text.Length - 1).Insert(2, "/").Insert(5, "/");
            else
                return text;
        }

        public string Read()
        {
            // This blocks the calling thread until a choice button, Enter in the collection box,
            // Escape or closing the form sets clickEvent. It must therefore run on the worker
            // thread started in Load, never on the UI thread.
            clickEvent.WaitOne();
            // Reset discards a Set that arrived after the wait was released, such as a second
            // click, so it cannot answer the next prompt.
            clickEvent.Reset();
            return RetornoUI;
        }

        /// <summary>
        /// A null message, or one containing "QRCODE" in any letter case, leaves the status box
        /// unchanged, as does a form without a handle. Newlines become "\r\n" so the multiline box
        /// breaks lines.
        /// </summary>
        public void ExibirDados(string msg)
        {
            if (msg != null)
            {
                if (!(msg ?? "").ToUpper().Contains("QRCODE"))
                {
                    if (IsHandleCreated)
                    {
                        Invoke(new MethodInvoker(delegate ()
                        {
                            txtStatus.Text = msg.Replace("\n", "\r\n");
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// With atalhos true, input is limited to two characters (option indexes up to 99), and
        /// with false to 14. When exibir is false the group box is only hidden and MaxLength is
        /// left as it was.
        /// </summary>
        public void ExibirColeta(bool atalhos, bool exibir = true)
        {
            if (exibir)
            {
                if (IsHandleCreated)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        if (atalhos == true)
                            txtColetaDados.MaxLength = 2;
                        else
                            txtColetaDados.MaxLength = 14;

                        pgbColetaDados.Visible = true;
                        txtColetaDados.Focus();
                    }));
                }
            }
            else
            {
                if (IsHandleCreated)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        pgbColetaDados.Visible = false;
                    }));
                }
            }
        }

        /// <summary>
        /// Removes the option buttons. It is called from the click and Enter handlers on the UI
        /// thread, where Invoke runs the delegate directly.
        /// </summary>
        public void LimparDados()
        {
            if (IsHandleCreated)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    panPrincipal.Controls.Clear();
                }));
            }
        }

        /// <summary>
        /// The empty dictionary serialises to "{}", so the start call carries no capture data.
        /// </summary>
        public Retorno IniciarX()
        {
            var retornoJson = new Dictionary<string, object>();
            return JsonSerializer.Deserialize<Retorno>(PtrToStringUtf8(IniciarOperacaoTEF(StringPataJson(retornoJson))));
        }

        /// <summary>
        /// Opens a new transaction (novaTransacao true) for the sequential and the amount in cents.
        /// The reply either finishes the sale or starts the prompts that Coletar answers.
        /// </summary>
        public Retorno Venda(string sequencial, int operacao)
        {
            var retornoJson = new Dictionary<string, object>();

            retornoJson.Add("sequencial", sequencial);

            // The amount is converted to integer cents, rounding halves away from zero, so 12.345
            // becomes 1234.5, which rounds to 1235.
            long valorMaisCrazy = (long)Math.Round(_valor * 100, MidpointRounding.AwayFromZero);

            retornoJson.Add("valorTotal", valorMaisCrazy.ToString());


            // A ParcelamentoMaximo of 1 is a single payment. Any other value, 0 included, is sent
            // as installments, and "Estabelecimento" is chosen only when TEFResponsavelTaxa is
            // exactly "1 - Empresa".
            if (TipoPagamento.ParcelamentoMaximo == 1)
            {
                retornoJson.Add("formaPagamento", "A vista");
            }
            else
            {
                retornoJson.Add("formaPagamento", "Parcelado");
                retornoJson.Add("tipoFinanciamento",
                                    TipoPagamento.TEFResponsavelTaxa == "1 - Empresa"
                                        ? "Estabelecimento"
                                        : "Administradora");
            }

            string response;

            if (TipoPagamento.TEFTipoPagamento == "PIX")
            {
                response = PtrToStringUtf8(RealizarPixTEF(StringPataJson(retornoJson), true));
            }
            else
            {
                response = PtrToStringUtf8(RealizarPagamentoTEF(operacao, StringPataJson(retornoJson), true));
            }

            return JsonSerializer.Deserialize<Retorno>(response);
        }

        /// <summary>
        /// A null reply, or one without Tef, shows an error naming the step (or the reply's
        /// Mensagem) with its Codigo, and returns false so the caller finalizes.
        /// </summary>
        private bool RetornoValido(Retorno retorno, string contexto)
        {
            if (retorno == null)
            {
                ExibirDados($"ERRO: {contexto} - retorno nulo da API");
                return false;
            }

            if (retorno.Tef == null)
            {
                var msg = string.IsNullOrEmpty(retorno.Mensagem)
                    ? $"ERRO: {contexto} (código {retorno.Codigo})"
                    : $"ERRO: {retorno.Mensagem} (código {retorno.Codigo})";
                ExibirDados(msg);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The value is parsed as a double, so "41" returns "42", while non-numeric, NaN or
        /// infinite input returns an empty string. Both parsing and formatting follow the current
        /// culture.
        /// </summary>
        public string IncrementarSequencialX(string sequencial)
        {
            if (double.TryParse(sequencial, out double s) && !double.IsNaN(s) && !double.IsInfinity(s))
                s++;
            else
                return string.Empty;

            return s.ToString();
        }

        /// <summary>
        /// Newtonsoft writes the dictionary as an indented JSON object, with keys in insertion
        /// order.
        /// </summary>
        public string StringPataJson(IDictionary<string, object> _jsonDic)
        {
            return JsonConvert.SerializeObject(_jsonDic, Formatting.Indented);
        }

        private void btnModelo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads bytes up to the first NUL, copies them and decodes them as UTF-8. A zero pointer
        /// or an immediate NUL gives an empty string.
        /// </summary>
        public static string PtrToStringUtf8(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return string.Empty;

            int length = 0;
            while (Marshal.ReadByte(ptr, length) != 0) length++;
            if (length == 0)
                return string.Empty;

            byte[] buffer = new byte[length];
            Marshal.Copy(ptr, buffer, 0, length);
            return Encoding.UTF8.GetString(buffer);
        }

        /// <summary>
        /// Enter sends the typed text as the answer, empty text included, then clears the box and
        /// any option buttons.
        /// </summary>
        private void txtColetaDados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RetornoUI = txtColetaDados.Text;
                clickEvent.Set();
                txtColetaDados.Text = string.Empty;
                LimparDados();
            }
        }

        /// <summary>
        /// Runs on the UI thread. cancelarColeta is set before clickEvent so the woken worker
        /// already sees the cancel, which ends the option loop regardless of RetornoUI.
        /// </summary>
        private void CancelarColetaAtual()
        {
            cancelarColeta = "9";
            RetornoUI = "0";
            txtColetaDados.Text = string.Empty;
            clickEvent.Set();
        }

        /// <summary>
        /// When no prompt is waiting, Escape closes the form and "true" stays in the static field.
        /// The next Coletar pass sends it as the answer unless a newer form's Load clears it first.
        /// </summary>
        private void frmElginTEFHub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                cancelarColeta = "true";
                e.SuppressKeyPress = true;

                if (_aguardandoColeta)
                {
                    CancelarColetaAtual();
                }
                else
                {
                    Close();
                }
            }
        }

        // Closing the form (Alt+F4) while a prompt waits cancels it as Escape does, so the worker
        // goes on and the operation is finalized.
        private void frmElginTEFHubVendas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_aguardandoColeta)
                CancelarColetaAtual();
        }

        private void panPrincipal_Paint(object sender, PaintEventArgs e)
        {

        }

        #region TEF
        /// <summary>
        /// Each entry point is resolved from the DLL at PATH on its first call. String parameters
        /// use the default ANSI marshalling, and the returned pointers are read by PtrToStringUtf8
        /// as NUL-terminated UTF-8.
        /// </summary>
        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern int GetProdutoTef();

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetClientTCP();

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr SetClientTCP(string ip, int porta);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr ConfigurarDadosPDV(string textoPinpad, string versaoAC, string nomeEstabelecimento, string loja, string identificadorPontoCaptura);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr IniciarOperacaoTEF(string dadosCaptura);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RecuperarOperacaoTEF(string dadosCaptura);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RealizarPagamentoTEF(int codigoOperacao, string dadosCaptura, bool novaTransacao);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RealizarPixTEF(string dadosCaptura, bool novaTransacao);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RealizarAdmTEF(int codigoOperacao, string dadosCaptura, bool novaTransacao);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr ConfirmarOperacaoTEF(int id, int acao);

        [DllImport(PATH, CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr FinalizarOperacaoTEF(int id);
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It hides the collection group and the template button, removes the
        /// control box, and wires Load, FormClosing and the collection box's KeyDown and KeyPress
        /// handlers that the flow depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panPrincipal = new Panel();
            this.pcbPix = new PictureBox();
            this.btnModelo = new Button();
            this.txtStatus = new TextBox();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.txtColetaDados = new TextBox();
            this.pgbColetaDados = new GroupBox();
            this.panPrincipal.SuspendLayout();
            ((ISupportInitialize)(this.pcbPix)).BeginInit();
            this.pgbColetaDados.SuspendLayout();
            this.SuspendLayout();
            // 
            // panPrincipal
            // 
            this.panPrincipal.AutoScroll = true;
            this.panPrincipal.Controls.Add(this.pcbPix);
            this.panPrincipal.Controls.Add(this.btnModelo);
            this.panPrincipal.Dock = DockStyle.Fill;
            this.panPrincipal.Location = new Point(6, 6);
            this.panPrincipal.Margin = new Padding(4, 3, 4, 3);
            this.panPrincipal.Name = "panPrincipal";
            this.panPrincipal.Padding = new Padding(6);
            this.panPrincipal.Size = new Size(444, 281);
            this.panPrincipal.TabIndex = 0;
            this.panPrincipal.Paint += new PaintEventHandler(this.panPrincipal_Paint);
            // 
            // pcbPix
            // 
            this.pcbPix.Dock = DockStyle.Fill;
            this.pcbPix.Location = new Point(6, 35);
            this.pcbPix.Margin = new Padding(4, 3, 4, 3);
            this.pcbPix.Name = "pcbPix";
            this.pcbPix.Size = new Size(432, 240);
            this.pcbPix.SizeMode = PictureBoxSizeMode.Zoom;
            this.pcbPix.TabIndex = 1;
            this.pcbPix.TabStop = false;
            this.pcbPix.Visible = false;
            // 
            // btnModelo
            // 
            this.btnModelo.Dock = DockStyle.Top;
            this.btnModelo.Image = Resources.Voucher_25;
            this.btnModelo.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnModelo.Location = new Point(6, 6);
            this.btnModelo.Margin = new Padding(4, 3, 4, 3);
            this.btnModelo.Name = "btnModelo";
            this.btnModelo.Size = new Size(432, 29);
            this.btnModelo.TabIndex = 0;
            this.btnModelo.Text = "0 - Opção 1";
            this.btnModelo.UseVisualStyleBackColor = true;
            this.btnModelo.Visible = false;
            this.btnModelo.Click += new EventHandler(this.btnModelo_Click);
            // 
            // txtStatus
            // 
            this.txtStatus.BorderStyle = BorderStyle.None;
            this.txtStatus.Dock = DockStyle.Bottom;
            this.txtStatus.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtStatus.Location = new Point(6, 287);
            this.txtStatus.Margin = new Padding(4, 3, 4, 3);
            this.txtStatus.Multiline = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new Size(444, 52);
            this.txtStatus.TabIndex = 4;
            this.txtStatus.TabStop = false;
            this.txtStatus.Text = "Carregando...";
            this.txtStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            // 
            // txtColetaDados
            // 
            this.txtColetaDados.Dock = DockStyle.Fill;
            this.txtColetaDados.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtColetaDados.Location = new Point(4, 19);
            this.txtColetaDados.Margin = new Padding(4, 3, 4, 3);
            this.txtColetaDados.Name = "txtColetaDados";
            this.txtColetaDados.Size = new Size(436, 35);
            this.txtColetaDados.TabIndex = 6;
            this.txtColetaDados.TextAlign = HorizontalAlignment.Center;
            this.txtColetaDados.KeyDown += new KeyEventHandler(this.txtColetaDados_KeyDown);
            this.txtColetaDados.KeyPress += new KeyPressEventHandler(this.TxtValorColeta_KeyPress);
            // 
            // pgbColetaDados
            // 
            this.pgbColetaDados.Controls.Add(this.txtColetaDados);
            this.pgbColetaDados.Dock = DockStyle.Bottom;
            this.pgbColetaDados.Location = new Point(6, 339);
            this.pgbColetaDados.Margin = new Padding(4, 3, 4, 3);
            this.pgbColetaDados.Name = "pgbColetaDados";
            this.pgbColetaDados.Padding = new Padding(4, 3, 4, 3);
            this.pgbColetaDados.Size = new Size(444, 63);
            this.pgbColetaDados.TabIndex = 1;
            this.pgbColetaDados.TabStop = false;
            this.pgbColetaDados.Text = "Coleta de dados";
            this.pgbColetaDados.Visible = false;
            // 
            // frmElginTEFHubVendas
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(456, 408);
            this.ControlBox = false;
            this.Controls.Add(this.panPrincipal);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.pgbColetaDados);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "frmElginTEFHubVendas";
            this.Padding = new Padding(6);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "TEF";
            this.Load += new EventHandler(this.frmElginTEFHubVendas_Load);
            this.FormClosing += new FormClosingEventHandler(this.frmElginTEFHubVendas_FormClosing);
            this.panPrincipal.ResumeLayout(false);
            ((ISupportInitialize)(this.pcbPix)).EndInit();
            this.pgbColetaDados.ResumeLayout(false);
            this.pgbColetaDados.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

/*
 * Runs a TEF administrative operation through a native library from this form. On load, a
 * background task sets up the library, starts an operation and requests an administrative
 * transaction. It then answers the library's data-collection prompts until a result code arrives,
 * confirms the transaction when the code asks for it, and finalizes. Each native call returns a
 * pointer to a UTF-8 JSON string, which is read with PtrToStringUtf8 and deserialized into
 * Retorno. The worker blocks in Read on clickEvent while UI handlers set RetornoUI or
 * cancelarColeta and signal it, and FinalizarOperacaoX closes the form after a five-second pause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using Belvabex.Lite.TEF.Elgin.Models;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Belvabex.Lite.TEF.Elgin
{
    public partial class frmElginTEFHub: Form
    {
        /// <summary>
        /// Static value passed from the UI handlers to the worker; Read returns whatever it holds
        /// when clickEvent is signaled, so handlers must write it before calling Set.
        /// </summary>
        public static string RetornoUI { get; set; } = "";
        /// <summary>
        /// Empty means no cancellation is pending. CancelarColetaAtual sets it to "9", and Coletar
        /// sends that value as automacao_coleta_retorno and then resets it to empty.
        /// </summary>
        public static string cancelarColeta { get; set; } = string.Empty;
        /// <summary>
        /// Mask of the current prompt, set by Coletar before it waits; TxtValorColeta_KeyPress
        /// formats input only for "N" and "dd/MM/yyyy", and any other value leaves typing
        /// unformatted.
        /// </summary>
        public static string coletaMascara { get; set; } = string.Empty;
        /// <summary>
        /// Starts unsignaled. The option buttons, Enter in the collection box and
        /// CancelarColetaAtual call Set, and Read waits on it.
        /// </summary>
        public AutoResetEvent clickEvent = new AutoResetEvent(false);


        public frmElginTEFHub()
        {
            InitializeComponent();
        }


        private void frmElginTEFHub_Load(object sender, EventArgs e)
        {
            // Necessário para o atalho funcionar
            this.KeyPreview = true;
            this.KeyDown += frmElginTEFHub_KeyDown;
            // The flow runs on a thread-pool task because Read blocks; on the UI thread it would
            // freeze the form, and the handlers that signal clickEvent could never run.
            _ = Task.Run(() =>
            {
                IniciarFuncaoADM();
            });
        }

        /// <summary>
        /// Every import below resolves against this absolute path; if the file is absent, the first
        /// call throws DllNotFoundException, which IniciarFuncaoADM catches.
        /// </summary>
        public const string PATH = @"C:\Elgin\TEF\E1_Tef01.dll";
        private const string ADM_USUARIO = "";
        /// <summary>
        /// Sent both as transacao_administracao_senha in AdmX and as automacao_coleta_senha in
        /// every collection reply from Coletar.
        /// </summary>
        private const string ADM_SENHA = "<ADM_SENHA>";
        /// <summary>
        /// Written on the worker thread and read in the Escape and closing handlers on the UI thread,
        /// hence volatile.
        /// </summary>
        private volatile bool _aguardandoColeta = false;

        // ─── Imports DLL ────────────────────────────────────────────────────
        [DllImport(PATH, EntryPoint = "GetProdutoTef", CallingConvention = CallingConvention.StdCall)]
        internal static extern int GetProdutoTef();

        [DllImport(PATH, EntryPoint = "GetClientTCP", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr GetClientTCP();

        /// <summary>
        /// SetClientTCP and every import below that returns IntPtr yield a pointer to a
        /// null-terminated UTF-8 JSON string, which PtrToStringUtf8 decodes.
        /// </summary>
        [DllImport(PATH, EntryPoint = "SetClientTCP", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr SetClientTCP(string ip, int porta);

        [DllImport(PATH, EntryPoint = "ConfigurarDadosPDV", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr ConfigurarDadosPDV(string textoPinpad, string versaoAC, string nomeEstabelecimento, string loja, string identificadorPontoCaptura);

        /// <summary>
        /// Takes its input as JSON text; IniciarX passes an empty object.
        /// </summary>
        [DllImport(PATH, EntryPoint = "IniciarOperacaoTEF", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr IniciarOperacaoTEF(string dadosCaptura);

        [DllImport(PATH, EntryPoint = "RecuperarOperacaoTEF", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RecuperarOperacaoTEF(string dadosCaptura);

        /// <summary>
        /// The operation code selects the transaction; novaTransacao is true for the first request
        /// (as in Venda) and false for each collection reply from Coletar.
        /// </summary>
        [DllImport(PATH, EntryPoint = "RealizarPagamentoTEF", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RealizarPagamentoTEF(int codigoOperacao, string dadosCaptura, bool novaTransacao);

        [DllImport(PATH, EntryPoint = "RealizarAdmTEF", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr RealizarAdmTEF(int codigoOperacao, string dadosCaptura, bool novaTransacao);

        [DllImport(PATH, EntryPoint = "ConfirmarOperacaoTEF", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr ConfirmarOperacaoTEF(int id, int acao);

        [DllImport(PATH, EntryPoint = "FinalizarOperacaoTEF", CallingConvention = CallingConvention.StdCall)]
        internal static extern IntPtr FinalizarOperacaoTEF(int id);

        // ─── Estado do fluxo ────────────────────────────────────────────────
        public Retorno RetornoFinal { get; set; }

        // ─── Fluxo principal ────────────────────────────────────────────────
        public void IniciarFuncaoADM()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    lblTitulo.Text = "Funções administrativas";
                }));

                // Points the library at a TCP service on the local machine, port 60906, before any
                // other call in this flow.
                SetClientTCP("127.0.0.1", 60906);

                // Store identifier is passed as the fixed value "01"; the other fields come from
                // Config.
                ConfigurarDadosPDV(Config.Sistema, Config.Versao, Config.Empresa, "01", Config.Terminal);

                Retorno clTef = IniciarX();
                if (!RetornoValido(clTef, "Coleta de dados"))
                {
                    FinalizarOperacaoX();
                    return;
                }
                // Only a start result with Retorno "1" lets the flow continue; an empty or any
                // other code finalizes and closes the form.
                if (clTef.Tef.Retorno == string.Empty || clTef.Tef.Retorno != "1")
                {
                    FinalizarOperacaoX();
                    return;
                }

                // The administrative request uses the start's sequential plus one, e.g. "41"
                // becomes "42". A non-numeric value turns into an empty string, which is sent as
                // is.
                string sequencialAdm = clTef.Tef.Sequencial;
                sequencialAdm = IncrementarSequencialX(sequencialAdm);

                // Option 0 with a new transaction. An empty Retorno means the library is prompting
                // for data, so Coletar answers prompts with operacao 1, which routes replies
                // through RealizarAdmTEF.
                Retorno clTef1 = AdmX(0, sequencialAdm);
                if (clTef1.Tef.Retorno == null || clTef1.Tef.Retorno == string.Empty)
                {
                    clTef1 = Coletar(1, clTef1);
                    if (!RetornoValido(clTef1, "Coleta de dados"))
                    {
                        FinalizarOperacaoX();
                        return;
                    }
                }
                // Covers the path where Coletar was skipped, so a missing Tef is caught before
                // Retorno is read below.
                if (!RetornoValido(clTef1, "Operação administrativa"))
                {
                    FinalizarOperacaoX();
                    return;
                }

                // Still empty after collection means no result code arrived; the library's message
                // is shown if it sent one.
                if (clTef1.Tef.Retorno == null || clTef1.Tef.Retorno == string.Empty)
                {
                    string msgErro = "ERRO AO COLETAR DADOS";
                    if (!string.IsNullOrEmpty(clTef1.Tef.MensagemResultado))
                        msgErro = clTef1.Tef.MensagemResultado;
                    ExibirDados(msgErro);
                }
                else if (clTef1.Tef.Retorno == "0")
                {
                    // Code "0" needs confirmation. The result is kept first and cleared if
                    // confirmation fails or does not return "1", so RetornoFinal stays non-null
                    // only for confirmed operations.
                    RetornoFinal = clTef1;
                    ExibirDados("TRANSAÇÃO OK, INICIANDO CONFIRMAÇÃO...");

                    string sequencialConfirmacao = clTef1.Tef.Sequencial;
                    Retorno clTefConfirma = ConfirmarOperacaoX(sequencialConfirmacao);
                    if (!RetornoValido(clTefConfirma, "Confirmação da operação"))
                    {
                        RetornoFinal = null;
                        FinalizarOperacaoX();
                        return;
                    }
                    if (clTefConfirma.Tef.Retorno == string.Empty || clTefConfirma.Tef.Retorno != "1")
                    {
                        RetornoFinal = null;
                        FinalizarOperacaoX();
                    }
                }
                else if (clTef1.Tef.Retorno == "1")
                {
                    // Code "1" is taken as complete without a confirmation step.
                    RetornoFinal = clTef1;
                    ExibirDados("TRANSAÇÃO OK");
                }
                else
                {
                    string msgErro = "ERRO NA TRANSAÇÃO";
                    if (!string.IsNullOrEmpty(clTef1.Tef.MensagemResultado))
                        msgErro = clTef1.Tef.MensagemResultado;
                    ExibirDados(msgErro);
                }

                // The success and error branches all reach here; FinalizarOperacaoX blocks for
                // five seconds and then closes the form.
                FinalizarOperacaoX();
            }
            catch (DllNotFoundException)
            {
                // Runs on the worker thread, so the message box is marshalled to the UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    MessageBox.Show("Dll não encontrada");
                }));
            }
        }

        // ─── Operações TEF ─────────────────────────────────────────────────
        public Models.Retorno ConfirmarOperacaoX(string sequencial)
        {
            // Action 1 is passed with the sequential as an int; an empty or non-numeric sequential
            // makes int.Parse throw FormatException.
            IntPtr ptr = ConfirmarOperacaoTEF(int.Parse(sequencial), 1);
            return JsonSerializer.Deserialize<Models.Retorno>(PtrToStringUtf8(ptr));
        }

        private void ExibirDados(Models.Retorno retorno)
        {
            // A null Retorno or Tef shows an error text instead of building buttons.
            if (retorno?.Tef == null)
            {
                ExibirDados("ERRO: dados de coleta indisponíveis");
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                txtStatus.Text = retorno.Tef.MensagemResultado.Replace("\n", "\r\n");

                panPrincipal.Controls.Clear();
                // Options are ';'-separated, e.g. "A;B;C" gives indices 0, 1, 2. An empty option
                // string splits into one empty element, and the check below then builds no
                // buttons.
                string[] opcoes = retorno.Tef.AutomacaoColetaOpcao.Split(char.Parse(";"));
                List<(string texto, int valor)> list = new List<(string texto, int valor)>();
                int cont = 0;
                if (opcoes[0] != "")
                {
                    foreach (string opcao in opcoes)
                    {
                        list.Add((opcao, cont));
                        cont += 1;
                    }
                }

                // Buttons are added from the highest index down, so with three options "[2]" is
                // added first and "[0]" last.
                foreach ((string texto, int valor) item in list.OrderByDescending(x => x.valor))
                {
                    Button btn = UI.BotaoPersonalizado(item.valor, $"[{item.valor}] {item.texto}", false);
                    // Each click sends the option's index as text, wakes Read, then clears the
                    // panel; the tuple is a fresh variable per iteration, so each lambda keeps its
                    // own index.
                    btn.Click += (sender, e) =>
                    {
                        RetornoUI = item.valor.ToString();
                        clickEvent.Set();
                        LimparDados();
                    };
                    this.panPrincipal.Controls.Add(btn);
                }

                // The collection box is shown only when options exist, so an index can also be
                // typed.
                if (list.Count > 0)
                {
                    this.pgbColeta.Visible = true;
                }
                else
                {
                    this.pgbColeta.Visible = false;
                }
            }));
        }

        public void LimparDados()
        {
            // Invoke needs a window handle; the check skips UI work after the form is closed or
            // before its handle exists.
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.panPrincipal.Controls.Clear();
                }));
            }
        }

        public string FinalizarOperacaoX()
        {
            // Always finalizes with 1; the raw JSON string is what the method returns.
            IntPtr ptr = FinalizarOperacaoTEF(1);
            string resultadoRetorno = PtrToStringUtf8(ptr);
            Models.Retorno objetoRetorno = JsonSerializer.Deserialize<Models.Retorno>(resultadoRetorno);

            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.panPrincipal.Controls.Clear();
                }));
            }
            // Sleeps on the worker thread so the last status stays readable for five seconds while
            // the form keeps responding.
            Thread.Sleep(5000);

            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // _aguardandoColeta is false by now, so FormClosing does not trigger a
                    // cancellation.
                    this.Close();
                }));
            }

            return resultadoRetorno;
        }

        /// <summary>
        /// Answers one prompt and recurses until the library returns a non-empty Retorno; each
        /// extra prompt adds one level of recursion.
        /// </summary>
        public Models.Retorno Coletar(int operacao, Models.Retorno retorno)
        {
            if (!RetornoValido(retorno, "Coleta"))
                return retorno;

            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    txtStatus.Text = retorno.Tef.MensagemResultado.Replace("\n", "\r\n");
                    txtColetaDados.Focus();
                }));
            }

            // Set before waiting so the KeyPress handler formats input while the user types.
            coletaMascara = retorno.Tef.AutomacaoColetaMascara;

            // Only an AutomacaoColetaRetorno of "0" is answered; any other value returns the
            // prompt unchanged to the caller.
            if (retorno.Tef.AutomacaoColetaRetorno != "0")
                return retorno;

            string resultado;
            string resposta;
            // Reply JSON echoes the prompt's return code and sequential and adds the password;
            // automacao_coleta_informacao is added per branch.
            IDictionary<string, object> jsonEnvio = new Dictionary<string, object>();
            jsonEnvio.Add("automacao_coleta_retorno", retorno.Tef.AutomacaoColetaRetorno);
            jsonEnvio.Add("automacao_coleta_sequencial", retorno.Tef.AutomacaoColetaSequencial);
            jsonEnvio.Add("automacao_coleta_senha", ADM_SENHA);

            Models.Retorno retornoColeta;

            // Free text when a type is set without options, choice list when both are set; with no
            // type, neither branch runs and the reply goes without automacao_coleta_informacao.
            if (retorno.Tef.AutomacaoColetaTipo != string.Empty && retorno.Tef.AutomacaoColetaOpcao == string.Empty)
            {
                ExibirColeta(false);
                // The flag is raised only around Read, so Escape and closing cancel only while the
                // worker actually waits.
                _aguardandoColeta = true;
                resultado = Read();
                _aguardandoColeta = false;
                // On cancellation, the "9" replaces the prompt's return code and the information
                // sent is empty.
                if (cancelarColeta != string.Empty)
                {
                    jsonEnvio.Remove("automacao_coleta_retorno");
                    jsonEnvio.Add("automacao_coleta_retorno", cancelarColeta);
                    cancelarColeta = string.Empty;
                    resultado = string.Empty;
                }

                // Numeric answers drop separators; FormatValue's "1.234.56" becomes "123456", the
                // amount in cents.
                if (retorno.Tef.AutomacaoColetaTipo == "N")
                {
                    resultado = resultado.Replace(",", "").Replace(".", "");
                }
                jsonEnvio.Add("automacao_coleta_informacao", resultado);
            }
            else if (retorno.Tef.AutomacaoColetaTipo != string.Empty && retorno.Tef.AutomacaoColetaOpcao != string.Empty)
            {
                ExibirColeta(true);
                string[] opcoes = retorno.Tef.AutomacaoColetaOpcao.Split(char.Parse(";"));
                ExibirDados(retorno);
                _aguardandoColeta = true;
                resultado = Read();
                // An index outside the options shows the buttons again and waits; with three
                // options "5" repeats the prompt. Non-numeric text leaves the loop, and TryParse
                // then yields 0, the first option.
                while (cancelarColeta == string.Empty && int.TryParse(resultado, out int indiceLido) && (indiceLido < 0 || indiceLido >= opcoes.Length))
                {
                    ExibirDados(retorno);
                    resultado = Read();
                }
                _aguardandoColeta = false;
                if (cancelarColeta != string.Empty)
                {
                    jsonEnvio.Remove("automacao_coleta_retorno");
                    jsonEnvio.Add("automacao_coleta_retorno", cancelarColeta);
                    cancelarColeta = string.Empty;
                    resultado = string.Empty;
                }
                else
                {
                    int.TryParse(resultado, out int indice);
                    // The option's text is sent, not its index; for "A;B;C" and input "1", "B" is
                    // sent.
                    resultado = opcoes[indice];
                }
                jsonEnvio.Add("automacao_coleta_informacao", resultado);
            }

            // Operation code 0 with novaTransacao false continues the pending transaction rather
            // than starting one.
            if (operacao == 1)
            {
                // Operações adm
                resposta = PtrToStringUtf8(RealizarAdmTEF(0, StringPataJson(jsonEnvio), false));
            }
            else
            {
                // Pagamentos
                resposta = PtrToStringUtf8(RealizarPagamentoTEF(0, StringPataJson(jsonEnvio), false));
            }

            retornoColeta = JsonSerializer.Deserialize<Models.Retorno>(resposta);
            if (!RetornoValido(retornoColeta, "Coleta (resposta)"))
                return retornoColeta;

            // Empty Retorno means another prompt follows; the collection box is hidden and the
            // next prompt is handled by recursion.
            if (retornoColeta.Tef.Retorno != null && retornoColeta.Tef.Retorno != string.Empty)
                return retornoColeta;
            else
            {
                ExibirColeta(true, false);
                return Coletar(operacao, retornoColeta);
            }
        }

        private void TxtValorColeta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits are intercepted; other keys, such as Backspace, reach the box unchanged.
            if (coletaMascara == "N")
            {
                if (char.IsDigit(e.KeyChar))
                {
                    var textBox = sender as TextBox;
                    (sender as TextBox).Text = FormatValue((sender as TextBox).Text, e.KeyChar.ToString());
                    textBox.SelectionStart = textBox.Text.Length;
                    // Handled stops the default insertion, since Text has already been rebuilt
                    // with the digit.
                    e.Handled = true;
                }
            }
            else if (coletaMascara == "dd/MM/yyyy")
            {
                if (char.IsDigit(e.KeyChar))
                {
                    var textBox = sender as TextBox;
                    (sender as TextBox).Text = FormatDate((sender as TextBox).Text, e.KeyChar.ToString());
                    textBox.SelectionStart = textBox.Text.Length;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Treats all digits as cents: text "1.2" plus key "3" gives "123", 1.23, "1.23". On an
        /// empty box, key "5" gives "0.05". Group and decimal separators both end up as '.'.
        /// </summary>
        public static string FormatValue(string text, string key)
        {
            text = Regex.Replace(text, "[^\\d]", "");
            text += key;

            string result = (double.Parse(text) / 100).ToString("N2");
            result = result.Replace(",", ".");

            return result;
        }

        public static string FormatDate(string text, string key)
        {
            // Slashes from the previous formatting are stripped first; below eight digits the raw
            // digits are returned, so "1203" stays "1203".
            text = Regex.Replace(text, "[^\\d]", "");
            text += key;
            // At eight digits (the mask's four-digit year) the slashes go in, so "12032024" becomes
            // "12/03/2024". A ninth digit is dropped, so further keystrokes leave the text unchanged.
            if (text.Length == 8)
            {
                return text.Insert(2, "/").Insert(5, "/");
            }
            else if (text.Length > 8)
            {
                return text.Remove(text.Length - 1).Insert(2, "/").Insert(5, "/");
            }
            else
            {
                return text;
            }
        }


        /// <summary>
        /// Blocks the calling thread until a UI handler signals, so it must never run on the UI
        /// thread.
        /// </summary>
        public string Read()
        {
            clickEvent.WaitOne();
            clickEvent.Reset();
            return RetornoUI;
        }


        /// <summary>
        /// atalhos limits input to two characters for an option index (up to 99); otherwise 14
        /// characters for free text. exibir false only hides the box.
        /// </summary>
        public void ExibirColeta(bool atalhos, bool exibir = true)
        {
            if (exibir)
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        if (atalhos)
                        {
                            txtColetaDados.MaxLength = 2;
                        }
                        else
                        {
                            txtColetaDados.MaxLength = 14;
                        }


                        this.pgbColeta.Visible = true;
                        txtColetaDados.Focus();
                    }));
                }

            }
            else
            {
                if (this.IsHandleCreated)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.pgbColeta.Visible = false;
                    }));
                }
            }
        }

        public void ExibirDados(string msg)
        {
            if (this.IsHandleCreated)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // A multiline TextBox breaks lines only on "\r\n", so bare "\n" from the
                    // library is converted.
                    this.txtStatus.Text = msg.Replace("\n", "\r\n");
                }));
            }
        }

        // ─── Operações */
        public Models.Retorno IniciarX()
        {
            // An empty dictionary serializes to "{}".
            Dictionary<string, dynamic> _jsonDic = new Dictionary<string, dynamic>();
            IntPtr ptr = IniciarOperacaoTEF(StringPataJson(_jsonDic));
            Models.Retorno objectoRetorno = JsonSerializer.Deserialize<Models.Retorno>(PtrToStringUtf8(ptr));

            return objectoRetorno;
        }

        public Retorno AdmX(int opcao, string sequencial)
        {
            Dictionary<string, dynamic> _jsonDic = new Dictionary<string, dynamic>();
            _jsonDic.Add("sequencial", sequencial);
            _jsonDic.Add("transacao_administracao_senha", ADM_SENHA);
            IntPtr ptra = RealizarAdmTEF(opcao, StringPataJson(_jsonDic), true);
            Models.Retorno objetoRetorno = JsonSerializer.Deserialize<Models.Retorno>(PtrToStringUtf8(ptra));
            return objetoRetorno;
        }

        public Retorno Venda(int cartao, string sequencial)
        {
            Dictionary<string, dynamic> _jsonDic = new Dictionary<string, dynamic>();
            _jsonDic.Add("sequencial", sequencial);
            // The card code is passed as the operation code with a new transaction, like AdmX but
            // through the payment entry point.
            IntPtr ptra = RealizarPagamentoTEF(cartao, StringPataJson(_jsonDic), true);
            Models.Retorno objetoRetorno = JsonSerializer.Deserialize<Models.Retorno>(Marshal.PtrToStringAnsi(ptra));
            return objetoRetorno;
        }

        // ─── Validação de retorno antes de inspecionar Tef ────────────────
        private bool RetornoValido(Retorno retorno, string contexto)
        {
            // A null result or a null Tef both fail. The API's Mensagem is preferred over the
            // context label, and Codigo is shown either way.
            if (retorno == null)
            {
                ExibirDados($"ERRO: {contexto} - retorno nulo da API");
                return false;
            }
            if (retorno.Tef == null)
            {
                string erro = string.IsNullOrEmpty(retorno.Mensagem)
                    ? $"ERRO: {contexto} (código {retorno.Codigo})"
                    : $"ERRO: {retorno.Mensagem} (código {retorno.Codigo})";
                ExibirDados(erro);
                return false;
            }
            return true;
        }

        public string IncrementarSequencialX(string sequencial)
        {
            // Non-numeric, NaN or infinite input yields an empty string; leading zeros are lost,
            // e.g. "007" becomes "8".
            if (!double.TryParse(sequencial, out double result)
                || double.IsNaN(result)
                || double.IsInfinity(result))
            {
                return string.Empty;
            }
            result++;
            return result.ToString();
        }

        public string StringPataJson(IDictionary<string, dynamic> _jsonDic)
        {
            // Serializes with Newtonsoft.Json, indented, as the JSON input for the native calls.
            return Newtonsoft.Json.JsonConvert.SerializeObject(_jsonDic, Newtonsoft.Json.Formatting.Indented);
        }

        private void btnModelo_Click(object sender, EventArgs e)
        {

        }

        public static string PtrToStringUtf8(IntPtr ptr)
        {
            // A null pointer yields an empty string rather than a read from address zero.
            if (ptr == IntPtr.Zero)
                return string.Empty;

            // Scans to the terminating zero byte to get the length, then decodes those bytes as
            // UTF-8.
            int len = 0;
            while (Marshal.ReadByte(ptr, len) != 0) len++;

            if (len == 0)
                return string.Empty;

            byte[] buffer = new byte[len];
            Marshal.Copy(ptr, buffer, 0, len);
            return System.Text.Encoding.UTF8.GetString(buffer);
        }

        private void txtColetaDados_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits the box text as the answer, then clears the box and the option
            // buttons.
            if (e.KeyCode == Keys.Enter)
            {
                RetornoUI = this.txtColetaDados.Text;
                clickEvent.Set();
                this.txtColetaDados.Text = string.Empty;
                LimparDados();
            }
        }

        private void CancelarColetaAtual()
        {
            // Both values are set before Set, so the woken worker sees the cancellation; the while
            // loop in Coletar checks cancelarColeta first and stops repeating.
            cancelarColeta = "9";
            RetornoUI = "0";
            this.txtColetaDados.Text = string.Empty;
            clickEvent.Set();
        }

        // Atalho Esc do form de TEF — cancela a coleta em andamento;
        // caso contrário fecha o form.
        private void frmElginTEFHub_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Bloqueia o som de "Ding" padrão do Windows quando a tecla não é tratada.
                e.SuppressKeyPress = true;

                // While a prompt waits, Escape cancels it instead of closing, so the worker sends
                // the cancellation and finalizes the form itself.
                if (_aguardandoColeta)
                {
                    CancelarColetaAtual();
                    return;
                }

                this.Close();
            }
        }

        // Closing the form (Alt+F4) while a prompt waits cancels it as Escape does, so the worker
        // goes on and the operation is finalized.
        private void frmElginTEFHub_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is not cancelled; later worker UI calls are skipped by their IsHandleCreated
            // checks.
            if (_aguardandoColeta)
                CancelarColetaAtual();
        }
    }
}

/*
 * Runs a time-clock screen that identifies a worker, either from a key typed or scanned into the
 * key box or from a fingerprint read through the reader SDK, and then records an entry or exit
 * punch with a camera snapshot. On load the form lists today's punches and opens the camera and
 * the reader. Redefinir then starts the cycle: it clears the screen, resumes the camera preview
 * and begins a background capture loop. Identification fills the confirmation fields, stamps the
 * time and freezes the camera by unhooking the frame handler, and Confirmar saves that frozen
 * frame before Redefinir starts over. BiometriaAtiva and DllBiometriaLiberada are shared by the
 * capture loop and the closing handler, which must stop the loop and release the reader before the
 * form may close.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Cadastros.Pontos {
    public class frmPonto : Form {

        /// <summary>
        /// Filled by IniciarCamera with the video input devices present;
        /// Settings.Default.cameraPadrao indexes into it.
        /// </summary>
        private FilterInfoCollection videoDevices;
        private VideoCapabilities[] videoCapabilities;

        /// <summary>
        /// Null when no camera is found, and again once the closing handler has signalled it to
        /// stop; every method that touches it checks for null first.
        /// </summary>
        VideoCaptureDevice videoSource = null;

        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private TextBox txtNome;
        private Label label1;
        private TextBox txtCodigo;
        private TextBox txtObs;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private PictureBox pcbFoto;
        private Label label2;
        private TextBox txtOcupacao;
        private TableLayoutPanel tlpPrincial;
        private Panel panel4;
        private Panel panel6;
        private Label label11;
        private Panel panel7;
        private Label label12;
        private Panel panel8;
        private Label label13;
        private TableLayoutPanel tlpConfirmacao;
        private TextBox txtChave;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblData;
        private Label label14;
        private Panel panConfirmacao;
        private Button btnCancelar;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label5;
        private Button btnConfirmar;
        private PictureBox pcbCamera;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label6;
        private TableLayoutPanel tableLayoutPanel6;
        private FlowLayoutPanel flpHistorico;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label4;
        private Label label7;
        private TableLayoutPanel tlpModelo;
        private Label lblColaborador;
        private TextBox txtHistorico;
        private PictureBox pcbHistorico;
        private PictureBox pictureBox1;
        private Panel panIdentificacao;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label9;
        private TextBox lblBiometria;

        public Biometria Biometria { get; set; }

        /// <summary>
        /// Instance used for capture, template matching and CancelCapture, while Init and Terminate
        /// are static calls on the same type.
        /// </summary>
        ControliD.CIDBio idbio = new();

        private string IndicadorTemplate { get; set; }
        /// <summary>
        /// Set true by IniciarBiometria when the reader starts and set false only by the closing
        /// handler; the capture loop keeps reading while it is true.
        /// </summary>
        private bool BiometriaAtiva { get; set; }
        public Image? Imagem { get; set; }
        public uscPontos uscP { get; set; }
        public frmPrincipalID FrmPiD { get; set; }
        /// <summary>
        /// Starts true so the first IniciarCaptura call is allowed to run.
        /// </summary>
        private bool DllBiometriaLiberada { get; set; } = true;

        CancellationTokenSource cancellationTokenSource = new();
        /// <summary>
        /// frmPiD is optional and is only stored here.
        /// </summary>
        public frmPonto(frmPrincipalID frmPiD = null) {
            FrmPiD = frmPiD;
            InitializeComponent();
        }

        /// <summary>
        /// The order is required: IniciarBiometria must set BiometriaAtiva before Redefinir calls
        /// IniciarCaptura, or the capture loop would exit on its first check. The first
        /// CarregarHistorico runs before the camera exists, so its Capturar call has nothing to
        /// unhook.
        /// </summary>
        private void frmPonto_Load(object sender, EventArgs e) {
            CarregarHistorico("");
            IniciarCamera();
            IniciarBiometria();

            Redefinir();
        }

        /// <summary>
        /// The outcome only sets BiometriaAtiva and the status text; when the reader is not active,
        /// identification by key still works.
        /// </summary>
        private void IniciarBiometria() {
            ControliD.RetCode ret = ControliD.CIDBio.Init();
            // Init treats "already initialized" as success, so reopening the form keeps the reader
            // active. A negative code means the reader is off and is logged, not shown in red. Any
            // other failure is shown in red.
            if (ret == 0 || ret == ControliD.RetCode.CID_ALREADY_INITIALIZED_AND_EQUAL) {
                BiometriaAtiva = true;
                LogBiometria("Biometria ativa...");
            }
            else if ((int)ret < 0) {
                LogBiometria("Biometria não está ativa...");
                Log.Error("Init Error: " + ControliD.CIDBio.GetErrorMessage(ret));
            }
            else {
                LogBiometria("Erro ao iniciar Biometria.", true);
                Log.Error("Init Error: " + ControliD.CIDBio.GetErrorMessage(ret));
            }
        }
        /// <summary>
        /// Reads the fingerprint reader in a loop until a worker is identified or BiometriaAtiva
        /// turns false. DllBiometriaLiberada is false only while a capture is in flight, and
        /// frmPonto_FormClosing polls it before it cancels capture and terminates the SDK.
        /// </summary>
        private async void IniciarCaptura() {
            // When Redefinir runs while a read is in flight, this call returns and the loop that
            // is already running carries on, so two loops never read at once.
            if (!DllBiometriaLiberada) return;
            try {
                bool encontrado = false;
                while (!encontrado && BiometriaAtiva) {
                    LogBiometria("Aguardando leitura.");
                    DllBiometriaLiberada = false;
                    // The capture call blocks, so it runs on a worker thread to keep the form
                    // responsive. The await resumes on the UI thread, so CarregarTemplate can
                    // update the controls directly.
                    var leitor = await Task.Run(() => {
                        byte[] imageBuf; uint width, height; int quality;
                        // Blocks until the reader returns a capture or a code such as CID_TIMEOUT;
                        // the out values are packed into a FingerImage so they can be returned
                        // from the worker thread.
                        ControliD.RetCode ret = idbio.CaptureImageAndTemplate(out string template, out imageBuf, out width, out height, out quality);
                        return new FingerImage() {
                            ret = ret,
                            imageBuf = imageBuf,
                            width = width,
                            height = height,
                            quality = quality,
                            template = template
                        };
                    });

                    if (leitor.ret == ControliD.RetCode.CID_SUCCESS) {
                        LogBiometria("Digital capturada, verificando identidade.");
                        // A match sets encontrado, so this loop ends after the pass. The next loop
                        // starts when Redefinir runs, for example after Confirmar or Cancelar.
                        encontrado = await CarregarTemplate(leitor.template).ConfigureAwait(true);
                        if (encontrado) {
                            LogBiometria("Colaborador identificado.");
                        }
                    }
                    else if (leitor.ret == ControliD.RetCode.CID_TIMEOUT) {
                        // On a timeout the same lookup still runs with whatever template the call
                        // returned; without a match CarregarTemplate shows "Não identificado." and
                        // the loop reads again.
                        encontrado = await CarregarTemplate(leitor.template).ConfigureAwait(true);
                    }
                    else {
                        // Any other code shows the SDK message, and the loop retries at once with
                        // no delay between attempts.
                        LogBiometria("Falha: " + ControliD.CIDBio.GetErrorMessage(leitor.ret));
                    }
                    // This must run after every pass, whatever the result. If it is skipped, the
                    // close handler waits on it forever.
                    DllBiometriaLiberada = true;
                }

            }
            catch (Exception ex) {
                // An exception ends the loop, and reading resumes only on the next Redefinir.
                // Resetting the flag here keeps the closing handler from waiting on it.
                Log.Error(ex, ex.Message);
                DllBiometriaLiberada = true;
            }
        }

        /// <summary>
        /// Only the SDK return code decides a match. The similarity score is captured in nota but
        /// never compared against a threshold here.
        /// </summary>
        private async Task<bool> VerificarCompatobilidade(string templateArmazenado, string templateCapturado) {

            // MatchTemplates runs off the UI thread, and the await resumes on the UI thread, so
            // CarregarTemplate can fill the controls afterwards.
            var comparar = await Task.Run(() => {
                int similarityScore;
                ControliD.RetCode ret = idbio.MatchTemplates(templateCapturado, templateArmazenado, out similarityScore);
                return new FingerImage() {
                    ret = ret,
                    nota = similarityScore
                };
            });
            // Any other return code, errors included, counts as no match, so the caller moves on
            // to the next stored template.
            if (comparar.ret == ControliD.RetCode.CID_SUCCESS) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the identified worker and returns focus to the key box. It then reconnects the
        /// camera preview and starts a new fingerprint capture loop.
        /// </summary>
        private void Redefinir() {
            // Clearing txtCodigo is what disarms Confirmar: with it empty, btnConfirmar_Click
            // parses 0 and saves nothing.
            txtChave.Text = string.Empty;
            lblData.Text = string.Empty;
            txtCodigo.Text = string.Empty;
            txtNome.Text = string.Empty;
            txtOcupacao.Text = string.Empty;
            // The order matters: CarregarHistorico freezes the camera first, and then LigarCamera
            // resumes it.
            txtObs.Text = string.Empty;

            // The placeholder is needed because CarregarChave and CarregarTemplate set pcbFoto
            // only when a Foto exists; without this line, a worker with no photo would be shown
            // with the previous worker's photo.
            pcbFoto.Image = Resources.User64_1;

            CarregarHistorico();
            txtChave.Focus();
            LigarCamera();
            // Not awaited: IniciarCaptura is async void, so Redefinir returns while the loop runs
            // in the background.
            IniciarCaptura();
        }

        /// <summary>
        /// Lists today's punches that are not cancelled, newest first by Id. The list covers one
        /// worker when id parses to a positive number, and everyone otherwise.
        /// </summary>
        private void CarregarHistorico(string id = "") {
            // A failed parse leaves Id at 0. Example: "" gives 0 and lists all of today's punches,
            // while "15" gives 15 and lists only worker 15's punches.
            int.TryParse(id, out int Id);
            using IDbContext con = Banco.Conexao();
            List<ColaboradorPonto> lista = null;
            if (Id > 0) {
                // The Include loads Colaborador, which HistoricoPontos reads for each card's name.
                // "Today" is the local date from DateTime.Now.
                lista = con.ColaboradorPonto.Include(x => x.Colaborador).Where(x => x.ColaboradorId == Id && x.Cancelado == false && x.DataHoraPonto.Date == DateTime.Now.Date).ToList();
            }
            else {
                lista = con.ColaboradorPonto.Include(x => x.Colaborador).Where(x => x.Cancelado == false && x.DataHoraPonto.Date == DateTime.Now.Date).ToList();
            }

            // Sorting by Id puts the most recently inserted punch on top, which can differ from
            // the DataHoraPonto order.
            HistoricoPontos(lista.OrderByDescending(x => x.Id).ToList());

            // Unhooks the frame handler, so pcbCamera keeps the last frame as the snapshot that
            // gets saved with the punch. Redefinir calls LigarCamera again afterwards.
            Capturar();
        }

        /// <summary>
        /// Rebuilds the history panel from scratch, one card per punch. A Tipo of 0 shows the entry
        /// icon and anything else shows the exit icon.
        /// </summary>
        private void HistoricoPontos(List<ColaboradorPonto> pontos) {
            // The ToList snapshot is needed because disposing a control removes it from
            // flpHistorico.Controls while the loop walks that collection. The first call also
            // disposes the designer's sample card, tlpModelo.
            foreach (Control card in flpHistorico.Controls.Cast<Control>().ToList()) {
                card.Dispose();
            }
            flpHistorico.Controls.Clear();
            foreach (var item in pontos) {
                TableLayoutPanel tlp = new();
                Label lblColaborador = new();
                TextBox txtHistorico = new();
                PictureBox pcbHistorico = new();

                // 
                // pcbHistorico
                // 
                pcbHistorico.Dock = DockStyle.Fill;
                if (item.Tipo == 0) {
                    pcbHistorico.Image = Resources.Entar_64;
                }
                else {
                    pcbHistorico.Image = Resources.Sair_64;
                }
                pcbHistorico.Location = new Point(241, 26);
                pcbHistorico.Name = $"pcbHistorico{item.Id}";
                pcbHistorico.Size = new Size(44, 40);
                pcbHistorico.SizeMode = PictureBoxSizeMode.Zoom;
                pcbHistorico.TabIndex = 13;
                pcbHistorico.TabStop = false;

                // 
                // lblColaborador
                // 
                lblColaborador.AutoSize = true;
                tlp.SetColumnSpan(lblColaborador, 2);
                lblColaborador.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point);
                lblColaborador.ForeColor = SystemColors.WindowFrame;
                lblColaborador.Location = new Point(3, 3);
                lblColaborador.Margin = new Padding(2);
                lblColaborador.Name = "lblColaborador";
                lblColaborador.Size = new Size(83, 17);
                lblColaborador.TabIndex = 12;
                // Relies on Colaborador having been loaded by the Include; if it were null, this
                // line would throw.
                lblColaborador.Text = item.Colaborador.Nome + " " + item.Colaborador.Sobrenome;
                // 
                // txtHistorico
                // 
                txtHistorico.Dock = DockStyle.Fill;
                txtHistorico.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
                txtHistorico.Location = new Point(5, 29);
                txtHistorico.Margin = new Padding(5, 6, 5, 5);
                txtHistorico.Name = "txtHistorico";
                txtHistorico.Size = new Size(228, 33);
                txtHistorico.TabIndex = 11;
                // Uses the same pattern as lblData, so the card shows DataHoraPonto to the second.
                txtHistorico.Text = item.DataHoraPonto.ToString("dd/MM/yyyy HH:mm:ss");
                txtHistorico.TextAlign = HorizontalAlignment.Center;
                txtHistorico.ReadOnly = true;
                txtHistorico.TabStop = false;
                // 
                // tlp
                // 
                tlp.BackColor = Color.Gainsboro;
                tlp.ColumnCount = 2;
                tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
                tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
                tlp.Controls.Add(lblColaborador, 0, 0);
                tlp.Controls.Add(txtHistorico, 0, 1);
                tlp.Controls.Add(pcbHistorico, 1, 1);
                tlp.Location = new Point(3, 195);
                tlp.Name = "tlpModelo";
                tlp.RowCount = 2;
                tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
                tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                tlp.Size = new Size(270, 70);
                tlp.TabIndex = 22;

                // 
                // flpHistorico
                // 
                flpHistorico.Controls.Add(tlp);
            }
        }

        /// <summary>
        /// On a match it fills the confirmation fields and narrows the history to that worker,
        /// which also freezes the camera on the current frame. With no match it shows a message and
        /// resets the screen.
        /// </summary>
        private void CarregarChave(string chave) {
            using IDbContext con = Banco.Conexao();
            Colaborador dados = null;
            // The first match is on the typed or scanned key, skipping rows whose key is empty. If
            // there is no match, the input is tried as a Guid. When the input is not a Guid,
            // TryParse leaves Guid.Empty and that is what gets searched.
            dados = con.Colaborador.Where(x => x.Chave != string.Empty).Where(x => x.Chave == chave).FirstOrDefault();
            if (dados == null) {
                Guid.TryParse(chave, out Guid guid);
                dados = con.Colaborador.Where(x => x.Guid == guid).FirstOrDefault();
            }

            if (dados != null) {
                txtCodigo.Text = dados.Id.ToString();
                txtNome.Text = $"{dados.Nome} {dados.Sobrenome}";
                txtOcupacao.Text = dados.Ocupacao;
                if (dados.Foto != null) {
                    pcbFoto.Image = TratarImagem.ByteParaImagem(dados.Foto);
                }

                // This text is the identification time, and btnConfirmar_Click parses it back into
                // DataHoraPonto.
                lblData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                CarregarHistorico(dados.Id.ToString());
            }
            else {
                MessageBox.Show("Colaborador não localizado.", "Não identificado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Redefinir clears the key box and any fields left from an earlier identification,
                // then restarts the camera and the capture loop.
                Redefinir();
            }
        }

        /// <summary>
        /// Compares the captured template with every stored Biometria that has a template, one
        /// after another, and fills the screen from the first match. It returns false if no stored
        /// template matches or if the match has no linked Colaborador. An empty table therefore
        /// always returns false.
        /// </summary>
        private async Task<bool> CarregarTemplate(string template) {
            using IDbContext con = Banco.Conexao();
            // All Biometria rows are loaded and filtered in memory, so each call reads the whole
            // table.
            List<Biometria>? biometrias = con.Biometria.ToList();
            foreach (var biometria in biometrias.Where(x => x.IndicadorTemplate != string.Empty).ToList()) {
                // The arguments here are passed as (template, stored), but the callee names them
                // (stored, captured). The callee then swaps them again when it calls
                // MatchTemplates.
                bool compativel = await VerificarCompatobilidade(template, biometria.IndicadorTemplate);
                if (compativel) {
                    // A matching Biometria with no linked Colaborador does not stop the search;
                    // the loop goes on to the next stored template.
                    Colaborador dados = await con.Colaborador.Where(x => x.BiometriaGuid == biometria.Guid).FirstOrDefaultAsync(); ;
                    if (dados != null) {
                        txtCodigo.Text = dados.Id.ToString();
                        txtNome.Text = $"{dados.Nome} {dados.Sobrenome}";
                        txtOcupacao.Text = dados.Ocupacao;
                        if (dados.Foto != null) {
                            pcbFoto.Image = TratarImagem.ByteParaImagem(dados.Foto);
                        }
                        lblData.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                        // As in CarregarChave, this narrows the history to the identified worker
                        // and freezes the camera frame that Confirmar will save.
                        CarregarHistorico(dados.Id.ToString());
                        return true;
                    }
                }
            }
            LogBiometria("Não identificado.");
            return false;
        }

        /// <summary>
        /// Shows the reader status in blue, or in red when falha is true.
        /// </summary>
        private void LogBiometria(string mensagem, bool falha = false) {
            Color corLog = Color.Blue;
            if (falha) {
                corLog = Color.Red;
            }
            // Sets controls directly, so it must be called on the UI thread; the capture loop
            // calls it only after its awaits have resumed there.
            lblBiometria.ForeColor = corLog;
            lblBiometria.Text = mensagem;
        }

        /// <summary>
        /// Saves one punch for the identified worker and resets the screen; with no worker
        /// identified it does nothing.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e) {
            using IDbContext con = Banco.Conexao();

            // txtCodigo is filled only after a worker is identified. When it is empty or zero,
            // Confirmar does nothing.
            int.TryParse(txtCodigo.Text, out int Id);

            if (Id > 0) {
                // The previous punch, ignoring cancelled ones, sets the direction of this one. If
                // it was an ENTRADA, this one is a SAIDA. Otherwise, including when there is no
                // earlier punch, this one is an ENTRADA. The lookup is not limited to today.
                ColaboradorPonto ultimo = con.ColaboradorPonto.Where(x => x.Cancelado == false).Where(x => x.ColaboradorId == Id).OrderBy(x => x.Id).LastOrDefault();
                // If the worker row is not found, nothing is saved and the screen is not reset.
                Colaborador colaborador = con.Colaborador.Where(x => x.Id == Id).FirstOrDefault();

                TipoMovimento tipo = TipoMovimento.Entrada;

                // Example: for an Entrada and then a Saida, the latest row by Id is the Saida, so
                // the new punch is an Entrada. For an Entrada followed by a cancelled Saida, the
                // Saida is ignored and the new punch is a Saida.
                if (ultimo != null && ultimo.Tipo == TipoMovimento.Entrada) {
                    tipo = TipoMovimento.Saida;
                }

                if (colaborador != null) {
                    ColaboradorPonto ponto = new();

                    ponto.Guid = Guid.NewGuid();
                    // Data is the moment of saving, while DataHoraPonto below is the
                    // identification time. Example: identified at 08:00:05 and confirmed at
                    // 08:00:40 gives Data 08:00:40 and DataHoraPonto 08:00:05.
                    ponto.Data = DateTime.Now;
                    ponto.UsuarioId = Dados.Usuario.Id;
                    ponto.ColaboradorId = colaborador.Id;
                    ponto.Obs = txtObs.Text.Trim();
                    ponto.Tipo = tipo;
                    ponto.Cancelado = false;
                    // The punch time is the moment of identification shown in lblData, not the
                    // moment of confirmation. It is parsed with the current culture, so it relies
                    // on that culture reading "dd/MM/yyyy HH:mm:ss".
                    ponto.DataHoraPonto = DateTime.Parse(lblData.Text);
                    // After a fingerprint match the key box was cleared by Redefinir, so this
                    // stays empty unless something was typed.
                    ponto.Chave = txtChave.Text.Trim();
                    ponto.HoraOnline = false;
                    byte[]? foto = null;
                    // pcbCamera holds the frame frozen at identification. With no camera it stays
                    // null, and the punch is saved without a photo.
                    if (pcbCamera.Image != null) {
                        foto = TratarImagem.ImagemParaByte(pcbCamera.Image);
                    }
                    ponto.Foto = foto;

                    con.ColaboradorPonto.Add(ponto);
                    // SaveChanges runs synchronously on the UI thread; if it throws, the exception
                    // leaves the click handler and Redefinir is skipped.
                    con.SaveChanges();

                    // Resetting re-arms the camera and starts a new capture loop for the next
                    // worker.
                    Redefinir();
                }
            }
        }

        /// <summary>
        /// Drops the current identification without saving anything.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e) {
            Redefinir();
        }

        /// <summary>
        /// Wired to txtChave. KeyPreview lets the form see Enter first, but frmPonto_KeyDown
        /// handles only Esc, F1 and F2, so Enter reaches this handler.
        /// </summary>
        private void txtPonto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Enter) {

                CarregarChave(txtChave.Text);
            }
        }

        private void dgvLista_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys first. Esc asks to leave only when the
        /// key box has focus, and otherwise moves focus back to it. F1 confirms and F2 cancels.
        /// </summary>
        private void frmPonto_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                if (txtChave.ContainsFocus) {
                    var sair = MessageBox.Show("Deseja sair do sistema de ponto?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (sair == DialogResult.Yes) {
                        Close();
                    }
                }
                else {
                    txtChave.Focus();
                }
                // Suppressing the key stops it from also reaching the focused control.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F1) {
                btnConfirmar.PerformClick();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F2) {
                btnCancelar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Attaches the frame handler and starts the device. Each call adds one more subscription,
        /// which Capturar later removes.
        /// </summary>
        private void LigarCamera() {
            try {
                if (videoSource != null) {
                    videoSource.NewFrame += new NewFrameEventHandler(VideoSource_NewFrame);
                    videoSource.Start();
                }
            }
            catch (Exception ex) {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Chooses the device at index Settings.Default.cameraPadrao. When no device is present,
        /// videoSource stays null and every camera step is skipped.
        /// </summary>
        private void IniciarCamera() {
            videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            if (videoDevices.Count != 0) {
                // cameraPadrao must be a valid index into the device list; this line is outside
                // the try, so an out-of-range index throws out of the Load handler.
                videoSource = new VideoCaptureDevice(videoDevices[Settings.Default.cameraPadrao].MonikerString);
            }

            try {
                if (videoSource != null) {
                    // Stop runs before any Start, and an exception here is only logged while
                    // startup continues.
                    videoSource.Stop();
                }
            }
            catch (Exception ex) {
                Log.Error(ex, ex.Message);
            }

            if (videoSource != null) {
                // videoCapabilities is never assigned in this class, so this branch only runs if
                // it is set elsewhere.
                if (videoCapabilities != null && videoCapabilities.Length > 0) {
                    videoSource.VideoResolution = videoCapabilities[Settings.Default.cameraResolucao];

                    FilterInfoCollection? dispositivos = new(FilterCategory.VideoInputDevice);
                    if (dispositivos != null) {
                        try {
                            VideoCaptureDevice videoSource2 = new VideoCaptureDevice(videoDevices[Settings.Default.cameraPadrao].MonikerString);
                            videoSource2.VideoResolution = videoCapabilities[Settings.Default.cameraResolucao];
                            videoSource = videoSource2;
                        }
                        catch (Exception ex) {
                            Log.Error(ex, ex.Message);
                        }

                    }
                }
            }
        }

        private void Capturar() {
            try {
                if (videoSource != null) {
                    // Removing a new delegate instance works because delegates compare equal by
                    // target and method, so this drops one subscription added by LigarCamera.
                    videoSource.NewFrame -= new NewFrameEventHandler(VideoSource_NewFrame);
                }
            }
            catch (Exception ex) {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// Runs on the camera's thread for each frame. On the UI thread the previous image is disposed
        /// before it is replaced so frames do not pile up, and the frame is cloned because the camera
        /// reuses the buffer it passes in.
        /// </summary>
        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs) {
            try {
                Bitmap quadro = (Bitmap)eventArgs.Frame.Clone();
                // BeginInvoke posts the update without waiting, so the camera thread is not held
                // up by the UI. If the form no longer has a handle, the call throws and the
                // exception is logged.
                BeginInvoke(new Action(() => {
                    if (pcbCamera.Image != null) {
                        pcbCamera.Image.Dispose();
                    }

                    pcbCamera.Image = quadro;
                }));
            }
            catch (Exception ex) {
                Log.Error(ex, ex.Message);
            }
        }

        /// <summary>
        /// The first user close is cancelled. The handler then stops the capture loop, waits for
        /// any capture in flight to finish, releases the reader and calls Close again. On that
        /// second call BiometriaAtiva is false, so the close goes through.
        /// </summary>
        private async void frmPonto_FormClosing(object sender, FormClosingEventArgs e) {
            // The camera is stopped on every close attempt. SignalToStop does not wait for the
            // device thread, and the null makes later camera calls skip it.
            if (videoSource != null) {
                if (videoSource.IsRunning) {
                    videoSource.SignalToStop();
                    videoSource = null;
                }
            }

            // Only a user close runs the reader shutdown. Other close reasons, and a user close
            // while the reader is not active, close at once.
            if (e.CloseReason == CloseReason.UserClosing) {
                if (BiometriaAtiva) {
                    // Cancel must be set before the first await, because the form reads the close
                    // decision when this async void handler returns at that await.
                    e.Cancel = true;
                    if (BiometriaAtiva) {
                        SplashScreenManager.Show<FrmWait>();
                        SplashScreenManager.ShowInfo(SplashInfo.Message, "Encerrando comunicação com o leitor biometrico...");
                        BiometriaAtiva = false;
                        // The loop checks once per second. It ends after the read that is
                        // currently pending returns, because BiometriaAtiva is already false and
                        // the capture loop will not start another read.
                        while (!DllBiometriaLiberada) {
                            LogBiometria("Encerrando biometria...");
                            await Task.Delay(1000);
                        }
                        // No read is in flight by now, so the capture is cancelled and the SDK
                        // terminated while the reader is idle.
                        idbio.CancelCapture();
                        ControliD.CIDBio.Terminate();
                        SplashScreenManager.Close(false);
                    }

                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a three-column layout: identification, current time, camera and reader status on
        /// the left, the worker's data with Confirmar and Cancelar in the middle, and the history
        /// on the right. It also wires the Load, KeyDown and FormClosing handlers and sets
        /// KeyPreview, which frmPonto_KeyDown depends on.
        /// </summary>
        private void InitializeComponent() {
            groupBox1 = new GroupBox();
            txtObs = new TextBox();
            label2 = new Label();
            txtOcupacao = new TextBox();
            label3 = new Label();
            txtNome = new TextBox();
            label1 = new Label();
            txtCodigo = new TextBox();
            groupBox2 = new GroupBox();
            pcbFoto = new PictureBox();
            tlpPrincial = new TableLayoutPanel();
            tableLayoutPanel6 = new TableLayoutPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblBiometria = new TextBox();
            label9 = new Label();
            tableLayoutPanel3 = new TableLayoutPanel();
            lblData = new Label();
            label14 = new Label();
            tableLayoutPanel5 = new TableLayoutPanel();
            label6 = new Label();
            panIdentificacao = new Panel();
            pictureBox1 = new PictureBox();
            txtChave = new TextBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            pcbCamera = new PictureBox();
            label5 = new Label();
            panel4 = new Panel();
            tlpConfirmacao = new TableLayoutPanel();
            panConfirmacao = new Panel();
            btnCancelar = new Button();
            btnConfirmar = new Button();
            panel6 = new Panel();
            label11 = new Label();
            panel7 = new Panel();
            label12 = new Label();
            panel8 = new Panel();
            label13 = new Label();
            flpHistorico = new FlowLayoutPanel();
            tlpModelo = new TableLayoutPanel();
            lblColaborador = new Label();
            txtHistorico = new TextBox();
            pcbHistorico = new PictureBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            label4 = new Label();
            label7 = new Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbFoto).BeginInit();
            tlpPrincial.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            panIdentificacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbCamera).BeginInit();
            panel4.SuspendLayout();
            tlpConfirmacao.SuspendLayout();
            panConfirmacao.SuspendLayout();
            panel6.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            flpHistorico.SuspendLayout();
            tlpModelo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbHistorico).BeginInit();
            tableLayoutPanel7.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            tlpConfirmacao.SetColumnSpan(groupBox1, 3);
            groupBox1.Controls.Add(txtObs);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            groupBox1.Location = new Point(3, 446);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(356, 132);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Observação";
            // 
            // txtObs
            // 
            txtObs.Dock = DockStyle.Fill;
            txtObs.Location = new Point(3, 19);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.Size = new Size(350, 110);
            txtObs.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            label2.Location = new Point(4, 387);
            label2.Margin = new Padding(4);
            label2.Name = "label2";
            label2.Size = new Size(59, 17);
            label2.TabIndex = 21;
            label2.Text = "Ocupação";
            // 
            // txtOcupacao
            // 
            tlpConfirmacao.SetColumnSpan(txtOcupacao, 3);
            txtOcupacao.Dock = DockStyle.Fill;
            txtOcupacao.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtOcupacao.Location = new Point(3, 411);
            txtOcupacao.Name = "txtOcupacao";
            txtOcupacao.ReadOnly = true;
            txtOcupacao.Size = new Size(356, 29);
            txtOcupacao.TabIndex = 3;
            txtOcupacao.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            label3.Location = new Point(76, 327);
            label3.Margin = new Padding(4);
            label3.Name = "label3";
            label3.Size = new Size(44, 17);
            label3.TabIndex = 6;
            label3.Text = "Nome";
            // 
            // txtNome
            // 
            tlpConfirmacao.SetColumnSpan(txtNome, 2);
            txtNome.Dock = DockStyle.Fill;
            txtNome.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtNome.Location = new Point(75, 351);
            txtNome.Name = "txtNome";
            txtNome.ReadOnly = true;
            txtNome.Size = new Size(284, 29);
            txtNome.TabIndex = 2;
            txtNome.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            label1.Location = new Point(4, 327);
            label1.Margin = new Padding(4);
            label1.Name = "label1";
            label1.Size = new Size(51, 17);
            label1.TabIndex = 3;
            label1.Text = "Codigo";
            // 
            // txtCodigo
            // 
            txtCodigo.Dock = DockStyle.Fill;
            txtCodigo.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txtCodigo.Location = new Point(3, 351);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new Size(66, 29);
            txtCodigo.TabIndex = 0;
            txtCodigo.TabStop = false;
            txtCodigo.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(pcbFoto);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new Point(75, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(211, 317);
            groupBox2.TabIndex = 10;
            groupBox2.TabStop = false;
            // 
            // pcbFoto
            // 
            pcbFoto.Dock = DockStyle.Fill;
            pcbFoto.Image = Resources.User64_1;
            pcbFoto.Location = new Point(3, 19);
            pcbFoto.Name = "pcbFoto";
            pcbFoto.Size = new Size(205, 295);
            pcbFoto.SizeMode = PictureBoxSizeMode.Zoom;
            pcbFoto.TabIndex = 1;
            pcbFoto.TabStop = false;
            // 
            // tlpPrincial
            // 
            tlpPrincial.BackColor = Color.WhiteSmoke;
            tlpPrincial.ColumnCount = 3;
            tlpPrincial.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tlpPrincial.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpPrincial.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tlpPrincial.Controls.Add(tableLayoutPanel6, 0, 1);
            tlpPrincial.Controls.Add(panel4, 1, 1);
            tlpPrincial.Controls.Add(panel6, 0, 0);
            tlpPrincial.Controls.Add(panel7, 1, 0);
            tlpPrincial.Controls.Add(panel8, 2, 0);
            tlpPrincial.Controls.Add(flpHistorico, 2, 1);
            tlpPrincial.Dock = DockStyle.Fill;
            tlpPrincial.Location = new Point(5, 5);
            tlpPrincial.Name = "tlpPrincial";
            tlpPrincial.RowCount = 2;
            tlpPrincial.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tlpPrincial.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpPrincial.Size = new Size(974, 701);
            tlpPrincial.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.BackColor = Color.White;
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(tableLayoutPanel1, 0, 3);
            tableLayoutPanel6.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel6.Controls.Add(tableLayoutPanel5, 0, 0);
            tableLayoutPanel6.Controls.Add(tableLayoutPanel4, 0, 2);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(3, 50);
            tableLayoutPanel6.Margin = new Padding(3, 0, 3, 3);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 4;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 220F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 85F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 250F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new Size(294, 648);
            tableLayoutPanel6.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.Gainsboro;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(lblBiometria, 0, 1);
            tableLayoutPanel1.Controls.Add(label9, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 558);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(288, 87);
            tableLayoutPanel1.TabIndex = 14;
            // 
            // lblBiometria
            // 
            lblBiometria.Dock = DockStyle.Fill;
            lblBiometria.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            lblBiometria.Location = new Point(5, 28);
            lblBiometria.Margin = new Padding(5);
            lblBiometria.Multiline = true;
            lblBiometria.Name = "lblBiometria";
            lblBiometria.ReadOnly = true;
            lblBiometria.Size = new Size(278, 54);
            lblBiometria.TabIndex = 13;
            lblBiometria.TabStop = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label9.ForeColor = SystemColors.WindowFrame;
            label9.Location = new Point(2, 2);
            label9.Margin = new Padding(2);
            label9.Name = "label9";
            label9.Size = new Size(74, 19);
            label9.TabIndex = 12;
            label9.Text = "Biometria";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = Color.Gainsboro;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(lblData, 0, 1);
            tableLayoutPanel3.Controls.Add(label14, 0, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(3, 223);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new Size(288, 79);
            tableLayoutPanel3.TabIndex = 12;
            // 
            // lblData
            // 
            lblData.AutoSize = true;
            lblData.BackColor = Color.WhiteSmoke;
            lblData.Dock = DockStyle.Fill;
            lblData.Font = new Font("Segoe UI", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblData.ForeColor = SystemColors.WindowFrame;
            lblData.Location = new Point(5, 28);
            lblData.Margin = new Padding(5);
            lblData.Name = "lblData";
            lblData.Padding = new Padding(0, 5, 0, 0);
            lblData.Size = new Size(278, 46);
            lblData.TabIndex = 13;
            lblData.Text = "01/05/2024 22:36:20";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label14.ForeColor = SystemColors.WindowFrame;
            label14.Location = new Point(2, 2);
            label14.Margin = new Padding(2);
            label14.Name = "label14";
            label14.Size = new Size(79, 19);
            label14.TabIndex = 12;
            label14.Text = "Hora atual";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.Gainsboro;
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(label6, 0, 0);
            tableLayoutPanel5.Controls.Add(panIdentificacao, 0, 1);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(3, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel5.Size = new Size(288, 214);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label6.ForeColor = SystemColors.WindowFrame;
            label6.Location = new Point(2, 2);
            label6.Margin = new Padding(2);
            label6.Name = "label6";
            label6.Size = new Size(95, 19);
            label6.TabIndex = 12;
            label6.Text = "Identificação";
            // 
            // panIdentificacao
            // 
            panIdentificacao.BackColor = Color.White;
            panIdentificacao.Controls.Add(pictureBox1);
            panIdentificacao.Controls.Add(txtChave);
            panIdentificacao.Dock = DockStyle.Fill;
            panIdentificacao.Location = new Point(3, 26);
            panIdentificacao.Name = "panIdentificacao";
            panIdentificacao.Padding = new Padding(5);
            tableLayoutPanel5.SetRowSpan(panIdentificacao, 2);
            panIdentificacao.Size = new Size(282, 185);
            panIdentificacao.TabIndex = 13;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.White;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Image = Resources.QRCode_Animado;
            pictureBox1.Location = new Point(5, 5);
            pictureBox1.Margin = new Padding(3, 3, 3, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(272, 143);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 13;
            pictureBox1.TabStop = false;
            // 
            // txtChave
            // 
            txtChave.BorderStyle = BorderStyle.None;
            txtChave.Dock = DockStyle.Bottom;
            txtChave.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point);
            txtChave.HideSelection = false;
            txtChave.Location = new Point(5, 148);
            txtChave.Margin = new Padding(3, 0, 3, 3);
            txtChave.Name = "txtChave";
            txtChave.Size = new Size(272, 32);
            txtChave.TabIndex = 0;
            txtChave.TextAlign = HorizontalAlignment.Center;
            txtChave.UseSystemPasswordChar = true;
            txtChave.KeyDown += new KeyEventHandler(txtPonto_KeyDown);
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = Color.Gainsboro;
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Controls.Add(pcbCamera, 0, 1);
            tableLayoutPanel4.Controls.Add(label5, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(3, 308);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(288, 244);
            tableLayoutPanel4.TabIndex = 13;
            // 
            // pcbCamera
            // 
            pcbCamera.BackColor = Color.WhiteSmoke;
            pcbCamera.Dock = DockStyle.Fill;
            pcbCamera.Location = new Point(3, 26);
            pcbCamera.Name = "pcbCamera";
            pcbCamera.Size = new Size(282, 215);
            pcbCamera.SizeMode = PictureBoxSizeMode.Zoom;
            pcbCamera.TabIndex = 13;
            pcbCamera.TabStop = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            label5.ForeColor = SystemColors.WindowFrame;
            label5.Location = new Point(2, 2);
            label5.Margin = new Padding(2);
            label5.Name = "label5";
            label5.Size = new Size(60, 19);
            label5.TabIndex = 12;
            label5.Text = "Camera";
            // 
            // panel4
            // 
            panel4.BackColor = Color.White;
            panel4.Controls.Add(tlpConfirmacao);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new Point(303, 50);
            panel4.Margin = new Padding(3, 0, 3, 3);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(3);
            panel4.Size = new Size(368, 648);
            panel4.TabIndex = 1;
            // 
            // tlpConfirmacao
            // 
            tlpConfirmacao.ColumnCount = 3;
            tlpConfirmacao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpConfirmacao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlpConfirmacao.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            tlpConfirmacao.Controls.Add(panConfirmacao, 0, 6);
            tlpConfirmacao.Controls.Add(groupBox1, 0, 5);
            tlpConfirmacao.Controls.Add(groupBox2, 1, 0);
            tlpConfirmacao.Controls.Add(txtOcupacao, 0, 4);
            tlpConfirmacao.Controls.Add(label2, 0, 3);
            tlpConfirmacao.Controls.Add(label1, 0, 1);
            tlpConfirmacao.Controls.Add(label3, 1, 1);
            tlpConfirmacao.Controls.Add(txtCodigo, 0, 2);
            tlpConfirmacao.Controls.Add(txtNome, 1, 2);
            tlpConfirmacao.Dock = DockStyle.Fill;
            tlpConfirmacao.Location = new Point(3, 3);
            tlpConfirmacao.Margin = new Padding(3, 0, 3, 3);
            tlpConfirmacao.Name = "tlpConfirmacao";
            tlpConfirmacao.RowCount = 7;
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Percent, 70F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tlpConfirmacao.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpConfirmacao.Size = new Size(362, 642);
            tlpConfirmacao.TabIndex = 2;
            // 
            // panConfirmacao
            // 
            panConfirmacao.BorderStyle = BorderStyle.FixedSingle;
            tlpConfirmacao.SetColumnSpan(panConfirmacao, 3);
            panConfirmacao.Controls.Add(btnCancelar);
            panConfirmacao.Controls.Add(btnConfirmar);
            panConfirmacao.Dock = DockStyle.Fill;
            panConfirmacao.Location = new Point(3, 584);
            panConfirmacao.Name = "panConfirmacao";
            panConfirmacao.Size = new Size(356, 55);
            panConfirmacao.TabIndex = 14;
            panConfirmacao.TabStop = true;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = Color.OrangeRed;
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Image = Resources.F2_24;
            btnCancelar.ImageAlign = ContentAlignment.BottomRight;
            btnCancelar.Location = new Point(114, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(120, 53);
            btnCancelar.TabIndex = 1;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            // 
            // btnConfirmar
            // 
            btnConfirmar.BackColor = Color.SeaGreen;
            btnConfirmar.Dock = DockStyle.Right;
            btnConfirmar.Image = Resources.F1_24;
            btnConfirmar.ImageAlign = ContentAlignment.BottomRight;
            btnConfirmar.Location = new Point(234, 0);
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Size = new Size(120, 53);
            btnConfirmar.TabIndex = 0;
            btnConfirmar.Text = "Confirmar";
            btnConfirmar.UseVisualStyleBackColor = false;
            btnConfirmar.Click += new EventHandler(btnConfirmar_Click);
            // 
            // panel6
            // 
            panel6.BackColor = Color.White;
            panel6.Controls.Add(label11);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(3, 3);
            panel6.Margin = new Padding(3, 3, 3, 2);
            panel6.Name = "panel6";
            panel6.Padding = new Padding(8);
            panel6.Size = new Size(294, 45);
            panel6.TabIndex = 3;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.White;
            label11.Dock = DockStyle.Fill;
            label11.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            label11.ForeColor = SystemColors.WindowFrame;
            label11.Location = new Point(8, 8);
            label11.Name = "label11";
            label11.Size = new Size(67, 30);
            label11.TabIndex = 0;
            label11.Text = "Ponto";
            // 
            // panel7
            // 
            panel7.BackColor = Color.White;
            panel7.Controls.Add(label12);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(303, 3);
            panel7.Margin = new Padding(3, 3, 3, 2);
            panel7.Name = "panel7";
            panel7.Padding = new Padding(8);
            panel7.Size = new Size(368, 45);
            panel7.TabIndex = 4;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.White;
            label12.Dock = DockStyle.Fill;
            label12.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            label12.ForeColor = SystemColors.WindowFrame;
            label12.Location = new Point(8, 8);
            label12.Name = "label12";
            label12.Size = new Size(232, 30);
            label12.TabIndex = 0;
            label12.Text = "Confirmação dos dados";
            // 
            // panel8
            // 
            panel8.BackColor = Color.White;
            panel8.Controls.Add(label13);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(677, 3);
            panel8.Margin = new Padding(3, 3, 3, 2);
            panel8.Name = "panel8";
            panel8.Padding = new Padding(8);
            panel8.Size = new Size(294, 45);
            panel8.TabIndex = 5;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.White;
            label13.Dock = DockStyle.Fill;
            label13.Font = new Font("Segoe UI", 15.75F, FontStyle.Regular, GraphicsUnit.Point);
            label13.ForeColor = SystemColors.WindowFrame;
            label13.Location = new Point(8, 8);
            label13.Name = "label13";
            label13.Size = new Size(95, 30);
            label13.TabIndex = 0;
            label13.Text = "Histórico";
            // 
            // flpHistorico
            // 
            flpHistorico.AutoScroll = true;
            flpHistorico.BackColor = Color.White;
            flpHistorico.Controls.Add(tlpModelo);
            flpHistorico.Dock = DockStyle.Fill;
            flpHistorico.Location = new Point(677, 50);
            flpHistorico.Margin = new Padding(3, 0, 3, 3);
            flpHistorico.Name = "flpHistorico";
            flpHistorico.Size = new Size(294, 648);
            flpHistorico.TabIndex = 3;
            // 
            // tlpModelo
            // 
            tlpModelo.BackColor = Color.Gainsboro;
            tlpModelo.ColumnCount = 2;
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpModelo.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tlpModelo.Controls.Add(lblColaborador, 0, 0);
            tlpModelo.Controls.Add(txtHistorico, 0, 1);
            tlpModelo.Controls.Add(pcbHistorico, 1, 1);
            tlpModelo.Location = new Point(3, 3);
            tlpModelo.Name = "tlpModelo";
            tlpModelo.RowCount = 2;
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tlpModelo.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpModelo.Size = new Size(288, 69);
            tlpModelo.TabIndex = 22;
            // 
            // lblColaborador
            // 
            lblColaborador.AutoSize = true;
            tlpModelo.SetColumnSpan(lblColaborador, 2);
            lblColaborador.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblColaborador.ForeColor = SystemColors.WindowFrame;
            lblColaborador.Location = new Point(2, 2);
            lblColaborador.Margin = new Padding(2);
            lblColaborador.Name = "lblColaborador";
            lblColaborador.Size = new Size(93, 19);
            lblColaborador.TabIndex = 12;
            lblColaborador.Text = "Colaborador";
            // 
            // txtHistorico
            // 
            txtHistorico.BackColor = Color.WhiteSmoke;
            txtHistorico.Dock = DockStyle.Fill;
            txtHistorico.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtHistorico.Location = new Point(5, 29);
            txtHistorico.Margin = new Padding(5, 6, 5, 5);
            txtHistorico.Name = "txtHistorico";
            txtHistorico.ReadOnly = true;
            txtHistorico.Size = new Size(228, 33);
            txtHistorico.TabIndex = 11;
            txtHistorico.TabStop = false;
            txtHistorico.Text = "01/05/2024 22:36:20";
            txtHistorico.TextAlign = HorizontalAlignment.Center;
            // 
            // pcbHistorico
            // 
            pcbHistorico.Dock = DockStyle.Fill;
            pcbHistorico.Image = Resources.Entar_64;
            pcbHistorico.Location = new Point(241, 26);
            pcbHistorico.Name = "pcbHistorico";
            pcbHistorico.Size = new Size(44, 40);
            pcbHistorico.SizeMode = PictureBoxSizeMode.Zoom;
            pcbHistorico.TabIndex = 13;
            pcbHistorico.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.BackColor = Color.Gainsboro;
            tableLayoutPanel7.ColumnCount = 1;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.Controls.Add(label4, 0, 1);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new Point(0, 0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.Size = new Size(200, 100);
            tableLayoutPanel7.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.White;
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("Segoe UI", 20.25F, FontStyle.Regular, GraphicsUnit.Point);
            label4.ForeColor = SystemColors.WindowFrame;
            label4.Location = new Point(5, 5);
            label4.Margin = new Padding(5);
            label4.Name = "label4";
            label4.Padding = new Padding(0, 5, 0, 0);
            label4.Size = new Size(190, 90);
            label4.TabIndex = 13;
            label4.Text = "01/05/2024 22:36:20";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = SystemColors.WindowFrame;
            label7.Location = new Point(3, 3);
            label7.Margin = new Padding(3);
            label7.Name = "label7";
            label7.Size = new Size(62, 15);
            label7.TabIndex = 12;
            label7.Text = "Hora atual";
            // 
            // frmPonto
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 711);
            Controls.Add(tlpPrincial);
            KeyPreview = true;
            MinimumSize = new Size(900, 500);
            Name = "frmPonto";
            Padding = new Padding(5);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ponto";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(frmPonto_FormClosing);
            Load += new EventHandler(frmPonto_Load);
            KeyDown += new KeyEventHandler(frmPonto_KeyDown);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbFoto).EndInit();
            tlpPrincial.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            panIdentificacao.ResumeLayout(false);
            panIdentificacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbCamera).EndInit();
            panel4.ResumeLayout(false);
            tlpConfirmacao.ResumeLayout(false);
            tlpConfirmacao.PerformLayout();
            panConfirmacao.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            flpHistorico.ResumeLayout(false);
            tlpModelo.ResumeLayout(false);
            tlpModelo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbHistorico).EndInit();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Carries the results of an SDK call out of Task.Run. Capture fills the image fields and
        /// the template, and matching fills only ret and nota.
        /// </summary>
        private struct FingerImage {
            /// <summary>
            /// Callers branch on this code alone. CID_SUCCESS is the only value that counts as a
            /// read or a match, and CID_TIMEOUT has its own branch in the capture loop.
            /// </summary>
            public ControliD.RetCode ret;
            public byte[] imageBuf;
            public uint width;
            public uint height;
            /// <summary>
            /// The template text passed to CarregarTemplate and compared with stored
            /// IndicadorTemplate values; it stays null in match results.
            /// </summary>
            public string template;
            public int quality;
            /// <summary>
            /// Stays 0 in capture results, since only the match path sets it.
            /// </summary>
            public int nota;
        }
    }
}

/*
 * Loads the active, non-deleted products, ordered by description, into the grid and hands that
 * same list to FTPImagens.DownloadFilesAsync, which reports progress to the bar and status label
 * and receives a cancellation token. Carregar runs on Load, on every toggle of chkOutros and again
 * at the start of each download, so a download always uses the filter currently chosen. Each
 * download gets a new CancellationTokenSource, and btnCancelar cancels the latest one.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Imagens
{
    /// <summary>
    /// Product photos from the image store (Help.FTPImagens): the active products with a barcode (or, with
    /// "Outros", looked up by description), downloaded with the progress shown; Cancelar stops the download.
    /// </summary>
    public partial class uscImagens : UserControl
    {
        /// <summary>One product to fetch: by Barras, or by Descricao when Outros.</summary>
        public class ModelProdutos
        {
            public int ProdutoId { get; set; }
            public string Barras { get; set; }
            public string Descricao { get; set; }
            public bool Outros { get; set; }
        }

        private DataGridView dgvLista;
        private Panel panMenu;
        private CheckBox chkOutros;
        private Button btnBaixar;
        private Button btnCancelar;
        private ProgressBar pgbProgresso;
        private Label lblSituacao;
        private CancellationTokenSource cancelamento;

        public frmPrincipal frmP { get; set; }

        public uscImagens()
        {
            InitializeComponent();
        }

        private void uscImagens_Load(object sender, EventArgs e) => Carregar();

        public List<ModelProdutos> Carregar()
        {
            using var db = Banco.Conexao();
            var outros = chkOutros.Checked;
            // When outros is true every active product passes; otherwise a product needs a
            // non-null, non-empty Barras.
            var lista = db.Produto.Where(x => !x.Excluido && x.Ativo && (outros || (x.Barras != null && x.Barras != "")))
                .OrderBy(x => x.Descricao).Select(x => new ModelProdutos { ProdutoId = x.Id, Barras = x.Barras, Descricao = x.Descricao }).ToList();
            // Outros is set only on products without a barcode, and only with the box ticked;
            // unticked, every row has a barcode, so all flags stay false.
            lista.ForEach(x => x.Outros = outros && string.IsNullOrEmpty(x.Barras));
            dgvLista.DataSource = lista;
            return lista;
        }

        private async void btnBaixar_Click(object sender, EventArgs e)
        {
            var lista = Carregar();
            // An empty list starts nothing and leaves the button enabled.
            if (lista.Count == 0) return;
            cancelamento = new CancellationTokenSource();
            btnBaixar.Enabled = false;
            pgbProgresso.Maximum = lista.Count;
            // Progress created here on the UI thread posts each report back to it, which is what
            // lets the lambda touch the controls.
            var progresso = new Progress<(string, double, int, int, int, int, int)>(p =>
            {
                // Setting Value above Maximum throws ArgumentOutOfRangeException, so a reported
                // count beyond the list length is capped at it.
                pgbProgresso.Value = Math.Min(p.Item3, pgbProgresso.Maximum);
                lblSituacao.Text = $"{p.Item1}: baixados {p.Item4}, falhas {p.Item5}, encontrados {p.Item6}, sem imagem {p.Item7}";
            });
            await new FTPImagens().DownloadFilesAsync(lista, progresso, cancelamento.Token);
            btnBaixar.Enabled = true;
        }

        /// <summary>
        /// Before the first download no source exists, so the click does nothing.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e) => cancelamento?.Cancel();

        private void InitializeComponent()
        {
            dgvLista = new DataGridView();
            panMenu = new Panel();
            chkOutros = new CheckBox();
            btnBaixar = new Button();
            btnCancelar = new Button();
            pgbProgresso = new ProgressBar();
            lblSituacao = new Label();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panMenu.SuspendLayout();
            SuspendLayout();
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersVisible = false;
            chkOutros.Dock = DockStyle.Left;
            chkOutros.Name = "chkOutros";
            chkOutros.Size = new Size(170, 28);
            chkOutros.Text = "Incluir sem código de barras";
            chkOutros.CheckedChanged += (s, a) => Carregar();
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new Size(100, 28);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += btnCancelar_Click;
            btnBaixar.Dock = DockStyle.Right;
            btnBaixar.Name = "btnBaixar";
            btnBaixar.Size = new Size(120, 28);
            btnBaixar.Text = "Baixar imagens";
            btnBaixar.Click += btnBaixar_Click;
            pgbProgresso.Dock = DockStyle.Fill;
            panMenu.BorderStyle = BorderStyle.FixedSingle;
            panMenu.Controls.Add(pgbProgresso);
            panMenu.Controls.Add(chkOutros);
            panMenu.Controls.Add(btnBaixar);
            panMenu.Controls.Add(btnCancelar);
            panMenu.Dock = DockStyle.Bottom;
            panMenu.Size = new Size(900, 30);
            lblSituacao.Dock = DockStyle.Bottom;
            lblSituacao.Name = "lblSituacao";
            lblSituacao.Size = new Size(900, 22);
            Controls.Add(dgvLista);
            Controls.Add(lblSituacao);
            Controls.Add(panMenu);
            Name = "uscImagens";
            Size = new Size(900, 500);
            Tag = "Imagens";
            Load += uscImagens_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panMenu.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

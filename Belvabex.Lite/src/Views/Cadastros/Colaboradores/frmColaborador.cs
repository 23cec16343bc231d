/*
 * Edits one staff member (Colaborador). With a nonzero id it loads the record, otherwise it fills
 * in default values, and on save it writes the form back to that record or to a new one. The
 * weekly schedule is a grid of seven rows, each holding four time cells. Those cells map by
 * reflection to properties on Colaborador named from Dias plus 1 to 4, for example Terca3. Both
 * loading and saving address rows by index, so the grid rows must follow the order of Dias.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Serilog;

namespace Belvabex.Lite.Views.Cadastros.Colaboradores
{
    public partial class frmColaborador : Form
    {
        /// <summary>
        /// List control whose Carregar is called after a successful save; it may stay null.
        /// </summary>
        public uscColaboradores uscP { get; set; }
        /// <summary>
        /// Zero means a new record; any positive value is the key of the record to load and update.
        /// </summary>
        private int Id { get; set; }

        /// <summary>
        /// Property name prefixes on Colaborador, without accents, so they must match those
        /// property names exactly; DiasTexto holds the same days in the same order for display.
        /// </summary>
        private static readonly string[] Dias = { "Segunda", "Terca", "Quarta", "Quinta", "Sexta", "Sabado", "Domingo" };
        private static readonly string[] DiasTexto = { "Segunda", "Terça", "Quarta", "Quinta", "Sexta", "Sábado", "Domingo" };

        public frmColaborador(int id = 0)
        {
            Id = id;
            InitializeComponent();
        }

        private void frmColaborador_Load(object sender, EventArgs e)
        {
            if (Id > 0)
            {
                Carregar();
            }
            else
            {
                ckbAtivo.Checked = true;
                // The same week the database gives a new row: 08-12 and 14-18 on weekdays,
                // Saturday morning only.
                for (int i = 0; i < Dias.Length; i++)
                {
                    var horarios = i < 5 ? new[] { "08:00", "12:00", "14:00", "18:00" } : i == 5 ? new[] { "08:00", "12:00", "", "" } : new[] { "", "", "", "" };
                    // Rows are added in Dias order, so row i is the day Dias[i], which
                    // btnSalvar_Click relies on.
                    dgvHorarios.Rows.Add(DiasTexto[i], horarios[0], horarios[1], horarios[2], horarios[3]);
                }
            }
        }

        private void Carregar()
        {
            using IDbContext db = Banco.Conexao();

            // First throws if no record has this Id.
            var colaborador = db.Colaborador.First(x => x.Id == Id);
            txtCodigo.Text = colaborador.Id.ToString();
            txtDataCadastro.Text = colaborador.Data.ToString(System.Globalization.CultureInfo.CurrentCulture);
            txtNome.Text = colaborador.Nome;
            txtSobrenome.Text = colaborador.Sobrenome;
            txtOcupacao.Text = colaborador.Ocupacao;
            txtCPF.Text = colaborador.CPF;
            txtChave.Text = colaborador.Chave;
            // An unchecked date picker stands for a missing join date, and saving turns it back
            // into null.
            dtpDataIngresso.Checked = colaborador.DataIngresso.HasValue;
            if (colaborador.DataIngresso.HasValue)
                dtpDataIngresso.Value = colaborador.DataIngresso.Value;
            // The value is shown with two decimals using the current culture's separator, so 1500
            // shows as 1500.00 or 1500,00.
            txtRemuneracao.Text = $"{colaborador.Remuneracao:0.00}";
            txtHoraExtra.Text = $"{colaborador.HoraExtra:0.00}";
            txtHorasContratadas.Text = $"{colaborador.HorasContratadas:0.00}";
            txtObs.Text = colaborador.Obs;
            ckbAtivo.Checked = colaborador.Ativo;
            if (colaborador.Foto != null)
                pcbFoto.Image = TratarImagem.ByteParaImagem(colaborador.Foto);

            for (int i = 0; i < Dias.Length; i++)
            {
                // Reads Segunda1 to Segunda4 and so on by name; a null property comes out as a
                // null string and the cell is left empty.
                var valores = Enumerable.Range(1, 4).Select(n => (string)typeof(Colaborador).GetProperty(Dias[i] + n).GetValue(colaborador)).ToArray();
                dgvHorarios.Rows.Add(DiasTexto[i], valores[0], valores[1], valores[2], valores[3]);
            }
        }

        /// <summary>
        /// The name is required, every schedule cell is empty or a time of day (HH:mm), and a badge
        /// key, when given, belongs to no other staff member.
        /// </summary>
        private bool Validar(IDbContext db)
        {
            string mensagem = null;
            var chave = txtChave.Text.Trim();
            // The rules are checked in order and only the first failure is shown; Skip(1) leaves
            // out the day-name column so only the time cells are tested.
            if (string.IsNullOrWhiteSpace(txtNome.Text))
                mensagem = "Informe o nome do colaborador.";
            else if (dgvHorarios.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>().Skip(1)).Any(c => !HorarioValido(Convert.ToString(c.Value))))
                mensagem = "Informe os horários no formato HH:mm.";
            else if (chave.Length > 0 && db.Colaborador.Any(x => !x.Excluido && x.Id != Id && x.Chave == chave))
                mensagem = "Já existe um colaborador com esta chave.";

            if (mensagem == null)
                return true;
            MessageBox.Show(mensagem, "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private static bool HorarioValido(string texto)
        {
            // Blank passes. Otherwise the text must parse as a time under one day and be exactly
            // five characters long, so "08:00" passes, while "8:00" parses but is rejected because
            // it is four characters long.
            return string.IsNullOrWhiteSpace(texto) || (TimeSpan.TryParse(texto.Trim(), out var hora) && hora >= TimeSpan.Zero && hora < TimeSpan.FromDays(1) && texto.Trim().Length == 5);
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its typed value is validated and saved.
            dgvHorarios.EndEdit();
            using IDbContext db = Banco.Conexao();

            // Validation uses the same context that is saved below.
            if (!Validar(db))
                return;

            Colaborador colaborador;
            if (Id > 0)
                colaborador = db.Colaborador.First(x => x.Id == Id);
            else
            {
                // Guid and Data are set only on creation and are never changed when an existing
                // record is edited.
                colaborador = new Colaborador { Guid = Guid.NewGuid(), Data = DateTime.Now };
                db.Colaborador.Add(colaborador);
            }

            colaborador.Nome = txtNome.Text.Trim();
            colaborador.Sobrenome = txtSobrenome.Text.Trim();
            colaborador.Ocupacao = txtOcupacao.Text.Trim();
            // The CPF mask is stripped before the value is stored.
            colaborador.CPF = Help.Util.LimparMascara(txtCPF.Text.Trim());
            colaborador.Chave = txtChave.Text.Trim();
            colaborador.DataIngresso = dtpDataIngresso.Checked ? dtpDataIngresso.Value.Date : null;
            // Text that does not parse leaves the current value in place: the stored amount for an
            // existing record, or the type's default for a new one.
            if (decimal.TryParse(txtRemuneracao.Text.Trim(), out decimal remuneracao))
                colaborador.Remuneracao = remuneracao;
            if (decimal.TryParse(txtHoraExtra.Text.Trim(), out decimal horaExtra))
                colaborador.HoraExtra = horaExtra;
            if (decimal.TryParse(txtHorasContratadas.Text.Trim(), out decimal horas))
                colaborador.HorasContratadas = horas;
            colaborador.Obs = txtObs.Text.Trim();
            colaborador.Ativo = ckbAtivo.Checked;
            // A removed photo sets Foto to null and clears the stored image.
            colaborador.Foto = pcbFoto.Image != null ? TratarImagem.ImagemParaByte(pcbFoto.Image) : null;

            // Writes each time cell back to its property by name, trimmed, with a null cell
            // becoming an empty string.
            for (int i = 0; i < Dias.Length; i++)
                for (int n = 1; n <= 4; n++)
                    typeof(Colaborador).GetProperty(Dias[i] + n).SetValue(colaborador, Convert.ToString(dgvHorarios.Rows[i].Cells[n].Value).Trim());

            db.SaveChanges();

            // The list is refreshed only after the commit, so it shows the saved data.
            uscP?.Carregar();
            Close();
        }

        private void btnFoto_Click(object sender, EventArgs e)
        {
            try
            {
                using var dialogo = new OpenFileDialog { Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png;" };
                if (dialogo.ShowDialog() == DialogResult.OK)
                    pcbFoto.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialogo.FileName)));
            }
            catch (Exception ex)
            {
                // A file that cannot be read or is not an image is logged and shown, and the
                // current photo is left unchanged.
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFotoRemover_Click(object sender, EventArgs e)
        {
            pcbFoto.Image = null;
        }

        private void duasDecimais_TextChanged(object sender, EventArgs e)
        {
            // Shared handler that casts sender to TextBox, so it may only be attached to text
            // boxes.
            var txt = (TextBox)sender;
            Help.Util.DuasDecimais(ref txt);
        }
    }
}

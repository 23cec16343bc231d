/*
 * Lets the user change the time and note of an existing clock record, or, in new mode, add a
 * record for the same collaborator using the record whose Id was passed in as the reference. Load
 * reads that record by Id and fills the fields. The save handler reads it again, checks the chosen
 * time against the collaborator's nearest earlier and later non-cancelled records, asks for
 * confirmation, then saves and closes. Each handler opens and disposes its own context, so Id,
 * Novo and Movimento are the only state shared between them.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Cadastros.Pontos
{
    public partial class frmPontoEditar : Form
    {
        public uscPontos uscP { get; set; }
        private int Id { get; set; }
        private bool Novo { get; set; }
        /// <summary>
        /// Set only by Load in new mode, and used by the save handler as the new record's type.
        /// </summary>
        private TipoMovimento Movimento { get; set; }
        /// <summary>
        /// The id names the record being edited, or in new mode the reference record. Both values
        /// are stored before InitializeComponent, so they are already set when Load runs.
        /// </summary>
        public frmPontoEditar(int id,bool novo = false)
        {
            Id = id;
            Novo = novo;
            InitializeComponent();
        }

        private void frmPontoEditar_Load(object sender, EventArgs e)
        {
            try
            {

                using (IDbContext db = Banco.Conexao())
                {
                    // Include loads Colaborador so that Nome can be read. When no row matches,
                    // ponto is null and the form stays empty in both modes.
                    var ponto = db.ColaboradorPonto.Include(x => x.Colaborador).Where(x => x.Id == Id).FirstOrDefault();

                    if (Novo)
                    {

                        if (ponto is not null)
                        {
                            txtNome.Text = ponto.Colaborador.Nome;
                            lblPontoAnterior.Text = "Ponto selecionado";
                            txtPontoAnterior.Text = ponto.DataHoraPonto.ToString("dd/MM/yyyy HH:mm");
                            lblPontoAtual.Text = "Novo ponto";
                            // The new record starts at the reference record's time.
                            dtpPontoAtual.Value = ponto.DataHoraPonto;
                            // The new type is the opposite of the reference record's type; for
                            // example, a selected Entrada gives Saida. Any other type leaves
                            // Movimento unchanged.
                            switch (ponto.Tipo)
                            {
                                case TipoMovimento.Entrada:
                                    Movimento = TipoMovimento.Saida;
                                    break;
                                case TipoMovimento.Saida:
                                    Movimento = TipoMovimento.Entrada;
                                    break;
                            }
                            txtTipo.Text = Movimento.ToString();
                            txtObs.Text = "Registro adicionado manualmente.";
                        }

                    }
                    else
                    {
                        if (ponto is not null)
                        {
                            // Strict less-than keeps the record itself out. Descending order makes
                            // FirstOrDefault return the closest earlier one. When there is none,
                            // the field stays blank.
                            var pontoAnterior = db.ColaboradorPonto.Where(x => x.ColaboradorId == ponto.ColaboradorId && (x.DataHoraPonto < ponto.DataHoraPonto) && x.Cancelado == false).OrderByDescending(x => x.DataHoraPonto).FirstOrDefault();
                            txtNome.Text = ponto.Colaborador.Nome;
                            if (pontoAnterior is not null)
                            {
                                txtPontoAnterior.Text = pontoAnterior.DataHoraPonto.ToString("dd/MM/yyyy HH:mm");
                            }
                            dtpPontoAtual.Value = ponto.DataHoraPonto;
                            txtTipo.Text = ponto.Tipo.ToString();
                            txtObs.Text = ponto.Obs;

                            // The photo is optional, so it is converted only when bytes are
                            // present.
                            if (ponto.Foto is not null)
                            {
                                pcbFoto.Image = TratarImagem.ByteParaImagem(ponto.Foto);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Load failures are shown and logged, and the form stays open with whatever was
                // already filled.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Error(ex, ex.Message);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (IDbContext db = Banco.Conexao())
                {
                    // The record is read again in this context so that edits to it are tracked. If
                    // it is gone, the click does nothing.
                    var pontoAtual = db.ColaboradorPonto.Where(x => x.Id == Id).FirstOrDefault();
                    if (pontoAtual is not null)
                    {
                        bool valido = true;
                        // In new mode the bounds come from the reference record's neighbours, so a
                        // time equal to the reference time passes both checks.
                        var pontoAnterior = db.ColaboradorPonto.Where(x => x.ColaboradorId == pontoAtual.ColaboradorId && (x.DataHoraPonto < pontoAtual.DataHoraPonto) && x.Cancelado == false).OrderByDescending(x => x.DataHoraPonto).FirstOrDefault();
                        if (pontoAnterior is not null)
                        {
                            // Both bounds are strict. With an earlier record at 08:00 and a later
                            // one at 12:00, both 08:00 and 12:00 are rejected and 08:01 is
                            // accepted. Cancelled records are ignored.
                            if (pontoAnterior.DataHoraPonto >= dtpPontoAtual.Value)
                            {
                                valido = false;
                            }
                        }
                        var pontoPosterior = db.ColaboradorPonto.Where(x => x.ColaboradorId == pontoAtual.ColaboradorId && (x.DataHoraPonto > pontoAtual.DataHoraPonto) && x.Cancelado == false).OrderBy(x => x.DataHoraPonto).FirstOrDefault();
                        if (pontoPosterior is not null)
                        {
                            if (pontoPosterior.DataHoraPonto <= dtpPontoAtual.Value)
                            {
                                valido = false;
                            }
                        }
                        if (valido)
                        {

                            if (Novo)
                            {
                                // The creation time is the current clock, and the user comes from
                                // Dados.Usuario. The collaborator is copied from the reference
                                // record.
                                var novoPonto = new ColaboradorPonto
                                {
                                    Guid = System.Guid.NewGuid(),
                                    Tipo = Movimento,
                                    Data = System.DateTime.Now,
                                    ColaboradorId = pontoAtual.ColaboradorId,
                                    UsuarioId = Dados.Usuario.Id,
                                    DataHoraPonto = dtpPontoAtual.Value,
                                    Obs = txtObs.Text.Trim() ?? ""
                                };
                                db.ColaboradorPonto.Add(novoPonto);
                                if (db.ChangeTracker.HasChanges())
                                {

                                    // Answering No leaves the form open and nothing is saved.
                                    if (MessageBox.Show("Deseja mesmo adicionar este ponto?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        db.SaveChanges();
                                        Close();
                                    }
                                }
                                else
                                {
                                    Close();
                                }
                            }
                            else
                            {
                                // If the time and note match the stored values, the change tracker
                                // reports no changes and the form closes without asking.
                                pontoAtual.DataHoraPonto = dtpPontoAtual.Value;
                                pontoAtual.Obs = txtObs.Text.Trim();
                                if (db.ChangeTracker.HasChanges())
                                {

                                    if (MessageBox.Show("Deseja mesmo editar este ponto?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        db.SaveChanges();
                                        Close();
                                    }
                                }
                                else
                                {
                                    Close();
                                }
                            }
                        }
                        else
                        {
                            // This warning is shown when either bound fails. Nothing is written
                            // and the form stays open for correction.
                            MessageBox.Show("O ponto atual não deve ser menor que o anterior nem maior do que o posterior!", "Hora do ponto inválida", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Error(ex, ex.Message);
            }
        }

    }
}

/*
 * Builds a Sintegra text for the month chosen in dtpPeriodo and lets the user save it to disk.
 * Processar clears the text box and calls GerarArquivo, which checks the responsible's name, picks
 * the stock id and purpose code, loads the month's finalized outputs and entries through
 * CarregarDados, and hands them to Classes.Sintegra, whose result fills txtSintegra. Exportar
 * writes whatever the text box holds through SalvarArquivo. The dataInicial and dataFinal fields
 * are set during generation and later reused for the exported file name.
 */
using System.ComponentModel;
using Belvabex.Lite.Views.Fiscal.Sintegra.Classes;
using Belvabex.Data;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;
using Belvabex.Lite.Help;
using Belvabex.Util;
using ModeloNota = Belvabex.Data.Enuns.TipoNota;

namespace Belvabex.Lite.Views.Fiscal.Sintegra;

public partial class uscSintegra : UserControl
{
    public uscSintegra()
    {
        InitializeComponent();
    }

    #region Constantes

    private List<Saida> listaSaidas;
    private List<Entrada> listaEntradas;
    private string DestinoXml = "";
    private DateTime dataInicial;
    private DateTime dataFinal;

    #endregion

    #region Propriedades

    private bool Exportar;
    private bool Processado;
    public frmPrincipal frmP { get; set; }

    #endregion

    #region Eventos

    private void uscSintegra_Load(object sender, EventArgs e)
    {
        CarregarDatas();
        CarregarEstoque();
    }

    #endregion

    #region Métodos

    /// <summary>
    /// Selects the first active stock location when there is one; otherwise nothing is selected.
    /// </summary>
    public void CarregarEstoque()
    {
        using var ctx = Banco.Conexao();
        var lst = ctx.Estoque.Where(x => x.Ativo).OrderBy(x => x.Ordem).ToList();
        cmbEstoque.DisplayMember = "Nome";
        cmbEstoque.ValueMember = "Id";
        cmbEstoque.DataSource = lst;
        if (lst.Count > 0)
            cmbEstoque.SelectedIndex = 0;
    }

    private void CarregarDatas()
    {
        // Defaults the period to the previous month, so opening the screen in March preselects
        // February.
        dtpPeriodo.Value = DateTime.Now.AddMonths(-1);
    }

    private void GerarArquivo()
    {
        // Month bounds: any day in February gives the 1st as start; adding a month lands in March,
        // and the 1st of March minus one day gives the 28th or 29th as end.
        dataInicial = DateTime.Parse($"01-{dtpPeriodo.Value.Month}-{dtpPeriodo.Value.Year}");
        dataFinal = dtpPeriodo.Value.Date.AddMonths(1);
        dataFinal = DateTime.Parse($"01-{dataFinal.Month}-{dataFinal.Year}").AddDays(-1);

        // Stops before any loading, leaving the text box empty because Processar already cleared
        // it.
        if (string.IsNullOrEmpty(txtNomeContato.Text))
        {
            MessageBox.Show("Informe o nome do responsável registro", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Falls back to 1 when nothing is selected; a non-numeric selected value makes TryParse
        // set it to 0.
        var estoqueId = 1;
        if (cmbEstoque.SelectedValue != null)
        {
            int.TryParse(cmbEstoque.SelectedValue.ToString(), out estoqueId);
        }

        // Purpose code: 1 for Normal, 2 for total rectification, 3 for additive rectification.
        var tipoFinalidade = "1";
        if (rdbRetificacaoTotal.Checked)
        {
            tipoFinalidade = "2";
        }
        if (rdbRetificacaoAditiva.Checked)
        {
            tipoFinalidade = "3";
        }

        Classes.Sintegra sintegra = new Classes.Sintegra(int.Parse(tipoFinalidade), txtNomeContato.Text.Trim());
        // Recomputes the same date fields; its boolean result is not checked, so empty lists still
        // reach the generator.
        CarregarDados();
        sintegra.CarregarTabelas(listaSaidas, listaEntradas);
        // Hides the progress bar that CarregarDados made visible.
        pgbPrincipal.Visible = false;

        try
        {
            // Any exception from generation is shown as a warning and the text box stays empty.
            txtSintegra.Text = sintegra.GerarArquivoSintegra(dataInicial, dataFinal, estoqueId);
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public bool SalvarArquivo(string caminho, string dados)
    {
        try
        {
            // File name comes from dataInicial, so it reflects the last processed period, using
            // the same month format as the picker, with its two spaces. StreamWriter replaces an
            // existing file of that name.
            caminho = caminho + "\\" + "Sintegra " + dataInicial.Date.ToString("MMMM 'de'  yyyy") + ".txt";
            System.IO.StreamWriter file = new System.IO.StreamWriter(caminho);
            file.Write(dados);
            file.Close();

            return true;
        }
        catch (Exception e)
        {
            // Returns false on failure; the export button ignores the result.
            MessageBox.Show(e.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    #endregion

    #region XML

    private void btnExportar_Click(object sender, EventArgs e)
    {
        string PathFolder = string.Empty;

        FolderBrowserDialog dialog = new FolderBrowserDialog();
        var result = dialog.ShowDialog();

        // A cancelled dialog leaves PathFolder empty, which leads to the destination prompt below.
        if (result == DialogResult.OK && !string.IsNullOrEmpty(dialog.SelectedPath))
        {
            PathFolder = dialog.SelectedPath;
        }

        if (!string.IsNullOrEmpty(PathFolder))
            SalvarArquivo(PathFolder, txtSintegra.Text);
        else
            MessageBox.Show("Informe o local de destino para exportação", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private bool CarregarDados()
    {
        var result = false;
        pgbPrincipal.Visible = true;
        pgbPrincipal.Value = 0;

        dataInicial = DateTime.Parse($"01-{dtpPeriodo.Value.Month}-{dtpPeriodo.Value.Year}");
        dataFinal = DateTime.Parse($"01-{dtpPeriodo.Value.AddMonths(1).Month}-{dtpPeriodo.Value.AddMonths(1).Year}").AddDays(-1);

        // Folder-style path built from the year and the two-digit month, checked and deleted in
        // bgwPrincipal_DoWork.
        DestinoXml = Pastas.Temp + dataInicial.Year + " " + dataInicial.ToString("MM");

        using var Ctx = Banco.Conexao();
        // Filters by the picker's year and month directly, not by dataInicial and dataFinal.
        listaSaidas = Ctx.Saida
            .Where(x => (x.Modelo == ModeloNota.NFe || x.Modelo == ModeloNota.NFeSimplificada) && !x.Excluido && x.Finalizado &&
                        x.Data.Date.Year == dtpPeriodo.Value.Date.Year && x.Data.Date.Month == dtpPeriodo.Value.Date.Month)
            .ToList();

        if (listaSaidas.Count > 0)
        {
            // Reserves 20 extra steps and starts at 10; with 30 outputs the maximum is 50. With no
            // outputs the maximum keeps its earlier value.
            pgbPrincipal.Maximum = listaSaidas.Count + 20;
            pgbPrincipal.Value = 10;
            result = true;
        }

        // Only entries whose linked MonitorXml has a non-null Xml are loaded.
        listaEntradas = Ctx.Entrada
                .Where(x => !x.Cancelado && !x.Excluido && x.Finalizado &&
                        x.DataChegada.Date.Year == dtpPeriodo.Value.Date.Year && x.DataChegada.Date.Month == dtpPeriodo.Value.Date.Month)
                .Include(x => x.MonitorXml)
                .Where(x => x.MonitorXml.Xml != null)
                .ToList();

        if (listaEntradas.Count > 0)
        {
            pgbPrincipal.Maximum = pgbPrincipal.Maximum + listaEntradas.Count;
            result = true;
        }

        return result;
    }

    private void bgwPrincipal_DoWork(object sender, DoWorkEventArgs e)
    {
        if (File.Exists(DestinoXml))
            File.Delete(DestinoXml);

        using var Ctx = Banco.Conexao();

        var progress = 10;

        progress += 10;

        // Reports a fixed value of 20.
        bgwPrincipal.ReportProgress(progress);
    }

    private void bgwPrincipal_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        // Only moves the bar forward; a lower reported value is ignored.
        if (pgbPrincipal.Value <= e.ProgressPercentage)
            pgbPrincipal.Value = e.ProgressPercentage;
    }

    private void bgwPrincipal_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        pgbPrincipal.Visible = false;
        pgbPrincipal.Value = 0;

        // Clears the export flag before announcing completion.
        Exportar = false;
        MessageBox.Show("Processamento concluído.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    #endregion

    private void btnTutorial_Click(object sender, EventArgs e)
    {
        Tutoriais.Executar("Remessa");
    }

    private void btnProcessar_Click(object sender, EventArgs e)
    {
        txtSintegra.Text = string.Empty;
        GerarArquivo();
    }
}

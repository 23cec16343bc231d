/*
 * Runs scheduled database backups on a BackgroundWorker and keeps a log of them in a list box. The
 * constructor starts a Windows Forms timer when a backup folder is configured, and each tick calls
 * IniciarBackup. IniciarBackup chooses the MySQL path or the local-file path from the bancoLocal
 * setting. For MySQL, a MySqlBackup export is prepared on the UI thread and its progress events
 * drive the progress bars. The worker then writes the backup to a temp folder, zips it into the
 * backup folder and uploads the zip. On completion the collected messages are shown newest first
 * and a new countdown starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Belvabex.Assistente.Properties;
using Belvabex.Util;
using MySql.Data.MySqlClient;
using Serilog;
using Timer = System.Windows.Forms.Timer;

namespace Belvabex.Assistente.Views
{
    public partial class uscBackup : UserControl
    {
        /// <summary>
        /// Only schedules backups when backupLocal is non-empty; otherwise no timer is created
        /// here.
        /// </summary>
        public uscBackup()
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(global::Belvabex.Assistente.Properties.Settings.Default.backupLocal))
            {
                IniciarContador();
            }
        }

        /// <summary>
        /// Created anew for each MySQL run in ExecutarMySql, then used by the worker and by the
        /// progress handler.
        /// </summary>
        MySqlBackup MyBackup;
        MySqlConnection Conexao;
        MySqlCommand Comando;
        /// <summary>
        /// Reset to false at the start of each run; the progress handler stops the export when it
        /// is set.
        /// </summary>
        bool Cancel;
        Timer tmrBackup = new Timer();
        /// <summary>
        /// Snapshot of the last ExportProgressArgs, written by the progress handlers and read to
        /// set the progress bars.
        /// </summary>
        int _TotalTabelaDaBaseAtual;
        int _TotalTabelasTodasBases;
        int _IdTabelaBaseAtual;
        int _IdBaseAtual;
        int _totalTables;
        int _IdTabelaAtual;
        /// <summary>
        /// Timestamped backup file name built in DoWork for the current run.
        /// </summary>
        string @file = "";
        /// <summary>
        /// 360 minutes, which IniciarContador turns into 360 × 60 × 1000 = 21,600,000 ms, or six
        /// hours.
        /// </summary>
        int IntervaloEmMinutos = 360;
        string _NomeTabelaAtual = "";
        /// <summary>
        /// Full path of the finished zip after the extension swap; its existence decides Sucesso.
        /// </summary>
        string ArquivoBackup1 = string.Empty;
        int IdLog;
        bool Sucesso;
        /// <summary>
        /// Grows across runs and is never cleared, so the list box keeps the history of every
        /// backup in this session.
        /// </summary>
        List<LogModel> lstLog = new();

        /// <summary>
        /// True while the worker thread is still running a backup.
        /// </summary>
        public bool Ocupado
        {
            get { return bgwBackup.IsBusy; }
        }

        private void uscBackup_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a fresh timer on each call, so each completed backup schedules the next one six
        /// hours later.
        /// </summary>
        private void IniciarContador()
        {
            tmrBackup = new Timer();
            tmrBackup.Interval = IntervaloEmMinutos * 60 * 1000;
            tmrBackup.Tick += delegate
            {
                // Stopping first makes each countdown fire once; the next one is started from
                // RunWorkerCompleted.
                tmrBackup.Stop();
                IniciarBackup();
            };
            tmrBackup.Start();
        }

        private void IniciarBackup()
        {
            // Prevents a second run from starting while the worker is still busy.
            if (!bgwBackup.IsBusy)
            {
                pgbAtual.Visible = true;
                pgbTotal.Visible = true;
                tmrBackup.Enabled = true;
                lblTabela.Text = "";
                lblTabela.Visible = true;

                if (!global::Belvabex.Assistente.Properties.Settings.Default.bancoLocal)
                {
                    this.ExecutarMySql();
                }
                else
                {
                    this.ExecutarSqLite();
                }
            }
        }

        /// <summary>
        /// Needs no connection, because the worker only copies a file; a false return means
        /// RunWorkerAsync threw and the error was logged and shown.
        /// </summary>
        private bool ExecutarSqLite()
        {

            LogAdicionar("Iniciado backup SQLite");

            Cancel = false;
            lblTabela.Visible = true;
            tmrBackup.Enabled = true;
            pgbTotal.Visible = true;
            pgbAtual.Visible = true;

            try
            {
                bgwBackup.RunWorkerAsync();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        private bool ExecutarMySql()
        {

            LogAdicionar("Iniciando backup MySQL");

            Cancel = false;
            lblTabela.Visible = true;
            tmrBackup.Enabled = true;
            pgbTotal.Visible = true;
            pgbAtual.Visible = true;

            // The stored password is decrypted here; the other connection values come straight
            // from the settings.
            string ConnectionString =
                $@"server={(global::Belvabex.Assistente.Properties.Settings.Default.bancoHost)};
            user={(global::Belvabex.Assistente.Properties.Settings.Default.bancoUser)};
            pwd={Util.Util.DeCriptografar(global::Belvabex.Assistente.Properties.Settings.Default.bancoPass)};
            database={(global::Belvabex.Assistente.Properties.Settings.Default.bancoSchema)};
            port={(global::Belvabex.Assistente.Properties.Settings.Default.bancoPort)};
            charset=utf8;convertzerodatetime=true;";
            try
            {
                Conexao = new MySqlConnection(ConnectionString);
                Comando = new MySqlCommand();
                // 1200 seconds, so long export queries may run for up to 20 minutes.
                Comando.CommandTimeout = 1200;
                MyBackup = new MySqlBackup(Comando);
                // Subscribed before the export starts so that every progress report reaches the
                // handler.
                MyBackup.ExportProgressChanged += new MySqlBackup.exportProgressChange(bgwBackup_ProgressChanged);
                Comando.Connection = Conexao;
                // The connection is opened on the UI thread, and the export in DoWork uses it
                // while it is still open.
                Conexao.Open();
                // Sets how often the export raises ExportProgressChanged.
                MyBackup.ExportInfo.IntervalForProgressReport = 10;
                bgwBackup.RunWorkerAsync();
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The export raises this on the worker thread, so the method queues itself onto the UI
        /// thread with BeginInvoke and returns, and the control updates below run only there.
        /// </summary>
        private void bgwBackup_ProgressChanged(object sender, ExportProgressArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => bgwBackup_ProgressChanged(sender, e)));
                return;
            }

            if (!global::Belvabex.Assistente.Properties.Settings.Default.bancoLocal)
            {
                if (Cancel)
                {
                    MyBackup.StopAllProcess();
                    return;
                }

                // The export reports long counts, which are cast to int for the ProgressBar
                // properties.
                _IdBaseAtual = (int)e.CurrentRowIndexInAllTables;
                _IdTabelaBaseAtual = (int)e.CurrentRowIndexInCurrentTable;
                _IdTabelaAtual = e.CurrentTableIndex;
                _NomeTabelaAtual = e.CurrentTableName;
                _TotalTabelasTodasBases = (int)e.TotalRowsInAllTables;
                _TotalTabelaDaBaseAtual = (int)e.TotalRowsInCurrentTable;
                _totalTables = e.TotalTables;

                // ProgressBar.Value throws if set above Maximum, so out-of-range indexes leave the
                // bar as it was; for example, with 500 rows Maximum is 500 and index 500 still
                // fits.
                pgbAtual.Maximum = _TotalTabelaDaBaseAtual;
                if (_IdTabelaBaseAtual <= pgbAtual.Maximum)
                {
                    pgbAtual.Value = _IdTabelaBaseAtual;
                }

                // The lower bar shows rows within the current table; this one shows the current
                // table's index against the table count.
                pgbTotal.Maximum = _totalTables;
                if (_IdTabelaAtual <= pgbTotal.Maximum)
                {
                    pgbTotal.Value = _IdTabelaAtual;
                }

                lblTabela.Text = _NomeTabelaAtual;
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it must not touch controls directly. A failure to create
        /// the folder is swallowed and only shows up later, when zipping fails.
        /// </summary>
        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {

            #region Criando Pasta Backup
            try
            {
                if (!string.IsNullOrWhiteSpace(Settings.Default.backupLocal) && !System.IO.Directory.Exists(Settings.Default.backupLocal))
                {
                    System.IO.Directory.CreateDirectory(Settings.Default.backupLocal);
                }
            }
            catch { }
            #endregion

            if (!global::Belvabex.Assistente.Properties.Settings.Default.bancoLocal)
            {
                #region MySQL
                try
                {
                    // The name has the form "\schema_yyyy-MM-dd_HH-mm-ss.sql"; the leading
                    // backslash lets backupLocal + file form a path.
                    file = $"\\{Settings.Default.bancoSchema}_{DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}.sql";

                    string ArquivoTemp = Pastas.Temp + "\\" + file;

                    // Blocks until the dump is written and raises the progress events along the
                    // way.
                    MyBackup.ExportToFile(ArquivoTemp);

                    _NomeTabelaAtual = "Zipando...";

                    ArquivoBackup1 = Settings.Default.backupLocal + file;
                    Zip.Zipar(ArquivoTemp, ArquivoBackup1, Util.Util.DeCriptografar(Settings.Default.bancoPass), "");

                    // The zip is looked for under the same path with ".sql" replaced by ".Zip";
                    // the file's existence is the only test of success.
                    ArquivoBackup1 = ArquivoBackup1.Replace(".sql", ".Zip");

                    if (System.IO.File.Exists(ArquivoBackup1))
                    {
                        Sucesso = true;
                    }

                    if(Sucesso)
                    {
                        _NomeTabelaAtual = "Fazendo Upload...";

                        // The upload folder is the company's Fantasia name, or its CNPJ when that
                        // name is null or empty.
                        var nomePasta = global::Belvabex.Assistente.Help.Dados.Empresa.Fantasia;
                        if(string.IsNullOrEmpty(nomePasta))
                        {
                            nomePasta = global::Belvabex.Assistente.Help.Dados.Empresa.CNPJ;
                        }

                        Task<string> SalvarLocal = global::Belvabex.Util.OwnCloud.UploadFile
                            .ToOwnCloud(ArquivoBackup1, nomePasta, global::Belvabex.Assistente.Help.Dados.Empresa.LicencaCNPJ, global::Belvabex.Assistente.Help.Dados.Empresa.CNPJ);

                        // .Result blocks the worker until the upload ends; a faulted upload throws
                        // here and the catch below logs its message.
                        LogAdicionar(SalvarLocal.Result.ToString());

                    }

                }
                catch (Exception eg)
                {
                    // Errors are logged instead of rethrown, so RunWorkerCompleted still runs and
                    // schedules the next backup.
                    LogAdicionar(eg.Message);
                }
                #endregion
            }
            else
            {
                #region SQLite
                try
                {
                    // The backup is a timestamped copy of Belvabex.dll from the application root.
                    file = "localdb_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".dll";

                    string ArquivoTemp = Pastas.Temp + file;

                    _NomeTabelaAtual = "Copiando...";

                    // Overwrite is true, so a leftover temp file with the same name does not stop
                    // the copy.
                    System.IO.File.Copy(Pastas.Raiz + "Belvabex.dll", ArquivoTemp, true);

                    _NomeTabelaAtual = "Zipando...";

                    ArquivoBackup1 = Settings.Default.backupLocal + "\\" + file;
                    Zip.Zipar(ArquivoTemp, ArquivoBackup1, Util.Util.DeCriptografar(Settings.Default.bancoPass), "");

                    // As in the MySQL branch, success depends on a ".Zip" file at the same path
                    // existing.
                    ArquivoBackup1 = ArquivoBackup1.Replace(".dll", ".Zip");

                    if (System.IO.File.Exists(ArquivoBackup1))
                    {
                        Sucesso = true;
                    }

                    if (Sucesso)
                    {

                        _NomeTabelaAtual = "Fazendo Upload...";

                        var nomePasta = global::Belvabex.Assistente.Help.Dados.Empresa.Fantasia;
                        if (string.IsNullOrEmpty(nomePasta))
                        {
                            nomePasta = global::Belvabex.Assistente.Help.Dados.Empresa.CNPJ;
                        }

                        Task<string> SalvarLocal = global::Belvabex.Util.OwnCloud.UploadFile
                            .ToOwnCloud(ArquivoBackup1, nomePasta, global::Belvabex.Assistente.Help.Dados.Empresa.LicencaCNPJ, global::Belvabex.Assistente.Help.Dados.Empresa.CNPJ);

                        LogAdicionar(SalvarLocal.Result.ToString());

                    }
                }
                catch (Exception eh)
                {
                    LogAdicionar(eh.Message);
                }
                #endregion
            }



        }

        /// <summary>
        /// Records the same progress snapshot as bgwBackup_ProgressChanged but touches no controls
        /// and needs no marshalling.
        /// </summary>
        private void bgwPrincipal_ProgressChanged(object sender, ExportProgressArgs e)
        {

            if (!global::Belvabex.Assistente.Properties.Settings.Default.bancoLocal)
            {
                if (Cancel)
                {
                    MyBackup.StopAllProcess();
                    return;
                }


                _IdBaseAtual = (int)e.CurrentRowIndexInAllTables;
                _IdTabelaBaseAtual = (int)e.CurrentRowIndexInCurrentTable;
                _IdTabelaAtual = e.CurrentTableIndex;
                _NomeTabelaAtual = e.CurrentTableName;
                _TotalTabelasTodasBases = (int)e.TotalRowsInAllTables;
                _TotalTabelaDaBaseAtual = (int)e.TotalRowsInCurrentTable;
                _totalTables = e.TotalTables;
            }
        }

        /// <summary>
        /// Raised on the UI thread; with the default six-hour interval, a run ending at 14:00 logs
        /// a next backup at 20:00.
        /// </summary>
        private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            LogAdicionar($"Próximo backup as {DateTime.Now.AddMinutes(IntervaloEmMinutos).ToString("HH:mm")}.");

            pgbAtual.Visible = false;
            pgbTotal.Visible = false;
            // Disabled here; the next countdown comes from the new timer that IniciarContador
            // creates below.
            tmrBackup.Enabled = false;

            lblTabela.Text = "Backup finalizado";
            lblTabela.Visible = false;

            // The log is shown before the new countdown starts, so it already includes the
            // next-backup message.
            LogExibir();
            IniciarContador();

            return;

        }

        /// <summary>
        /// Index is the count before the add (0, 1, 2, …), giving LogExibir a stable order; this is
        /// called from both the UI thread and the worker thread.
        /// </summary>
        private void LogAdicionar(string mensagem)
        {
            var log = new LogModel()
            {
                Index = lstLog.Count,
                Hora = DateTime.Now,
                Mensagem = mensagem
            };
            lstLog.Add(log);
        }

        /// <summary>
        /// Rebuilds the whole list box, newest entry first, formatting times such as "14:05 09".
        /// </summary>
        private void LogExibir()
        {

            ltbLog.Items.Clear();

            foreach (var log in lstLog.OrderByDescending(x => x.Index).ToList())
            {
                ltbLog.Items.Add(log.Hora.ToString("HH:mm ss") + " | " + log.Mensagem);
            }

        }

        /// <summary>
        /// One log entry; Index fixes the insertion order for display.
        /// </summary>
        private class LogModel
        {
            public int Index { get; set; }
            public DateTime Hora { get; set; }
            public string Mensagem { get; set; }
        }




    }
}

/*
 * Reads and writes a single flag on the ConfigBackup row with the highest Id, and opens frmBackup
 * for an immediate backup. The dialog is owned by the main window given to the constructor or,
 * when that is null, by the control's top-level window.
 */
using Belvabex.Data;
using Belvabex.Lite.Views.Ferramentas;
using Serilog;

namespace Belvabex.Lite.Views.Configuracoes
{
    /// <summary>
    /// Backup settings: whether closing the system offers the backup (ConfigBackup.BackupAoSair, read by the main
    /// windows), and a backup made now through frmBackup.
    /// </summary>
    public partial class uscBackup : UserControl
    {
        /// <summary>
        /// May be null, as uscConfig passes it; btnBackup_Click then uses TopLevelControl as the
        /// owner.
        /// </summary>
        private readonly frmPrincipalID? PrincipalID;

        public uscBackup(frmPrincipalID? piD)
        {
            InitializeComponent();
            PrincipalID = piD;
        }

        private void uscBackup_Load(object sender, EventArgs e)
        {
            // With no row yet, the box starts unchecked.
            using (var db = Banco.Conexao())
                ckbBackupAoSair.Checked = db.ConfigBackup.OrderBy(x => x.Id).LastOrDefault()?.BackupAoSair ?? false;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                using (var db = Banco.Conexao())
                {
                    // No row is seeded: the first save creates it.
                    var config = db.ConfigBackup.OrderBy(x => x.Id).LastOrDefault();
                    if (config == null)
                    {
                        config = new Data.Models.ConfigBackup();
                        db.ConfigBackup.Add(config);
                    }
                    config.BackupAoSair = ckbBackupAoSair.Checked;
                    db.SaveChanges();
                }
                // Any exception from SaveChanges jumps to the catch, so this message shows only
                // after the save returns.
                MessageBox.Show("Configuração salva com sucesso", "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
                MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            using var frm = new frmBackup(false);
            // The cast gives both operands of ?? a common type, so either window can own the
            // dialog.
            frm.ShowDialog((IWin32Window?)PrincipalID ?? TopLevelControl);
        }
    }
}

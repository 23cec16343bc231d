/*
 * Edits the Ralberex database connection: the constructor lays out a labelled text box per
 * setting, Load fills them from the user-scoped Settings, and Salvar writes them back, saves them
 * and copies them into MyContext's static banco* values, which contexts created afterwards connect
 * with.
 */
using System;
using System.Windows.Forms;
using Ralberex.Data;

namespace Ralberex.Desktop.Views
{
    public partial class uscConfig : UserControl
    {
        /// <summary>
        /// With two columns and no explicit cells, each added control takes the next free cell, so
        /// a label and its box share a row.
        /// </summary>
        private readonly TableLayoutPanel tlpCampos = new() { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
        private readonly TextBox txtHost = new(), txtPorta = new(), txtUsuario = new(), txtSenha = new() { UseSystemPasswordChar = true }, txtBanco = new();
        private readonly Button btnSalvar = new() { Text = "Salvar", Dock = DockStyle.Bottom, Height = 30 };

        public uscConfig()
        {
            InitializeComponent();
            // The array order is the row order on screen.
            foreach (var (rotulo, campo) in new[] { ("Servidor", txtHost), ("Porta", txtPorta), ("Usuário", txtUsuario), ("Senha", txtSenha), ("Banco", txtBanco) })
            {
                tlpCampos.Controls.Add(new Label { Text = rotulo, AutoSize = true, Anchor = AnchorStyles.Left });
                campo.Width = 250;
                tlpCampos.Controls.Add(campo);
            }
            Controls.Add(tlpCampos);
            Controls.Add(btnSalvar);
            btnSalvar.Click += btnSalvar_Click;
        }

        /// <summary>
        /// The designer file subscribes this to Load, so removing it breaks the build. It shows the Ralberex
        /// database settings in force.
        /// </summary>
        private void uscConfig_Load(object sender, EventArgs e)
        {
            var s = Properties.Settings.Default;
            txtHost.Text = s.bancoHost;
            txtPorta.Text = s.bancoPort;
            txtUsuario.Text = s.bancoUser;
            txtSenha.Text = s.bancoPass;
            txtBanco.Text = s.bancoSchema;
        }

        /// <summary>Saves the settings for this user and points the Ralberex database at them.</summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var s = Properties.Settings.Default;
            s.bancoHost = txtHost.Text;
            s.bancoPort = txtPorta.Text;
            s.bancoUser = txtUsuario.Text;
            s.bancoPass = txtSenha.Text;
            s.bancoSchema = txtBanco.Text;
            s.Save();
            // Only contexts built after Aplicar use the new server; the schema migration runs in
            // Main at startup, not here.
            s.Aplicar();
        }
    }
}

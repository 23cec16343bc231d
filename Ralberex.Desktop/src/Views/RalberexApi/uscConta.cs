/*
 * Shows an account panel whose balance button displays the summed net value of settled Pix
 * records, toggling between the amount and a mask. Each menu button builds a new child control,
 * passes it to Painel for the central area, then moves the marker strip under its column. Painel
 * adds a child only when no control with that name is present, so repeat clicks bring the existing
 * one forward.
 */
using Ralberex.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ralberex.Desktop.Views.RalberexApi
{
    public partial class uscConta : UserControl
    {
        /// <summary>
        /// Created lazily by Instancia and reassigned to this control whenever Painel adds a child.
        /// </summary>
        private static uscConta _Instancia;
        public static uscConta Instancia
        {
            get
            {
                if (_Instancia == null) { _Instancia = new(); }
                return _Instancia;
            }
        }

        /// <summary>
        /// Set in the Load handler; VerSaldo reuses it when unmasking.
        /// </summary>
        public decimal ValorSaldo { get; set; }
        /// <summary>
        /// Starts true to match the open-eye image the designer assigns.
        /// </summary>
        public bool Saldo { get; set; } = true;

        public uscConta()
        {
            InitializeComponent();
        }

        private void uscRalberexConta_Load(object sender, System.EventArgs e)
        {
            using (MyContext db = new())
            {
                // Sums ValorLiquido over rows where Baixado is true, formatted below with the
                // current culture's currency pattern.
                ValorSaldo = db.Pix.Where(x => x.Baixado).Sum(x => x.ValorLiquido);
                btnSaldo.Text = string.Format("{0:C}", ValorSaldo);
            }
        }

        public void Painel(UserControl userControl)
        {
            if (!panCentral.Controls.ContainsKey(userControl.Name))
            {
                _Instancia = this;
                userControl.Dock = DockStyle.Fill;
                panCentral.Controls.Add(userControl);
            }

            // Looks up by name, so this reaches the control already in the panel, not necessarily
            // the argument.
            panCentral.Controls[userControl.Name].BringToFront();
            panCentral.Controls[userControl.Name].Focus();
        }

        private void VerSaldo()
        {
            // Flipped first, so the first click (Saldo true) masks the balance.
            Saldo = !Saldo;
            if (Saldo)
            {
                btnSaldo.Text = string.Format("{0:C}", ValorSaldo);
                btnSaldo.Image = Properties.Resources.OlhoAberto_20;
            }
            else
            {
                btnSaldo.Text = "* * * * * * *";
                btnSaldo.Image = Properties.Resources.OlhoFechado_20;
            }
        }

        private void Marcador(int coluna)
        {
            // Re-adding moves the strip to row 2; columns 0 to 4 follow Extrato, Saque, Pix,
            // Boleto and Config.
            tlpPrincipal.Controls.Add(panMarcador, coluna, 2);
        }

        private void btnSaldo_Click(object sender, System.EventArgs e)
        {
            VerSaldo();
        }

        private void btnExtrato_Click(object sender, System.EventArgs e)
        {
            uscExtrato usc = new() { Dock = DockStyle.Fill };
            Painel(usc);
            Marcador(0);
        }

        private void btnSaque_Click(object sender, System.EventArgs e)
        {
            uscSaque usc = new() { Dock = DockStyle.Fill };
            Painel(usc);
            Marcador(1);
        }

        private void btnPix_Click(object sender, System.EventArgs e)
        {
            uscPix usc = new() { Dock = DockStyle.Fill };
            Painel(usc);
            Marcador(2);
        }

        private void btnBoleto_Click(object sender, System.EventArgs e)
        {
            uscBoleto usc = new() { Dock = DockStyle.Fill };
            Painel(usc);
            Marcador(3);
        }

        private void btnConfig_Click(object sender, System.EventArgs e)
        {
            uscConfig usc = new() { Dock = DockStyle.Fill };
            Painel(usc);
            Marcador(4);
        }

    }
}

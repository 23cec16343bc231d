namespace Belvabex.Lite.Help
{
    public enum SplashInfo
    {
        Message
    }

    /// <summary>
    /// One wait window at a time, shown without blocking while the caller keeps working (or awaiting) on the
    /// screen's thread.
    /// </summary>
    public static class SplashScreenManager
    {
        private static Form atual;

        public static void Show<TForm>() where TForm : Form, new()
        {
            Close();
            atual = new TForm();
            atual.Show();
            atual.Refresh();
        }

        public static void ShowInfo(SplashInfo info, string texto)
        {
            if (atual is FrmWait frm && info == SplashInfo.Message)
                frm.Mensagem = texto;
        }

        public static void Close() => Close(true);

        /// <summary>With aguardar the window is taken down only after the pending messages of the screen ran.</summary>
        public static void Close(bool aguardar)
        {
            if (atual == null) return;
            if (aguardar) Application.DoEvents();
            atual.Close();
            atual.Dispose();
            atual = null;
        }
    }

    /// <summary>The wait window: a short message on a small window over the others.</summary>
    public class FrmWait : Form
    {
        private readonly Label lblMensagem = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Segoe UI", 11F), Text = "Aguarde..." };

        public FrmWait()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(420, 110);
            Text = "Aguarde";
            Controls.Add(lblMensagem);
        }

        public string Mensagem
        {
            get => lblMensagem.Text;
            set { lblMensagem.Text = value; lblMensagem.Refresh(); }
        }
    }
}

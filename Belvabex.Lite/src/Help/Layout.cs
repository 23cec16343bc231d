namespace Belvabex.Lite.Help
{
    /// <summary>Arrangement of menus, tabs and windows.</summary>
    public static class Layout
    {
        /// <summary>
        /// The side menus stack their buttons docked to the top: the buttons left visible are put in
        /// alphabetical order of their text, the hidden ones leave no gap.
        /// </summary>
        public static void OrganizarMenu(UserControl menu)
        {
            // Docking lays out the control at the back first, so the first in the order is brought to the
            // front first and ends at the back (the top).
            foreach (var btn in menu.Controls.OfType<Button>().OrderBy(x => x.Text, StringComparer.CurrentCulture).ToList())
                btn.BringToFront();
        }

        /// <summary>The tab pages in alphabetical order of their text.</summary>
        public static void OrganizarTabControl(TabControl tbc)
        {
            var paginas = tbc.TabPages.Cast<TabPage>().OrderBy(x => x.Text, StringComparer.CurrentCulture).ToList();
            tbc.TabPages.Clear();
            tbc.TabPages.AddRange(paginas.ToArray());
        }

        /// <summary>Sizes the window to the percentages of the screen's working area and centres it.</summary>
        public static void AdaptarTela(Form frm, int percentualLargura, int percentualAltura)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            frm.StartPosition = FormStartPosition.Manual;
            frm.Size = new Size(area.Width * percentualLargura / 100, area.Height * percentualAltura / 100);
            frm.Location = new Point(area.Left + (area.Width - frm.Width) / 2, area.Top + (area.Height - frm.Height) / 2);
        }

        /// <summary>Shakes the control sideways to point at a wrong value; with focar it then gets the focus.</summary>
        public static void Vibrar(Control ctl, bool focar)
        {
            var origem = ctl.Left;
            foreach (var desvio in new[] { 6, -6, 4, -4, 2, -2, 0 })
            {
                ctl.Left = origem + desvio;
                ctl.Refresh();
                Thread.Sleep(25);
            }
            if (focar)
            {
                ctl.Focus();
                if (ctl is TextBoxBase txt) txt.SelectAll();
            }
        }
    }
}

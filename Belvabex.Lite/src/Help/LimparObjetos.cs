namespace Belvabex.Lite.Help
{
    /// <summary>Empties the input controls inside a container, at any depth, before a new record is typed.</summary>
    public static class LimparObjetos
    {
        /// <summary>Text boxes emptied, combos without selection, check boxes cleared.</summary>
        public static void LimparTodos(Control container)
        {
            foreach (Control c in container.Controls)
            {
                switch (c)
                {
                    case TextBoxBase txt: txt.Clear(); break;
                    case ComboBox cmb: cmb.SelectedIndex = -1; break;
                    case CheckBox ckb: ckb.Checked = false; break;
                    default:
                        if (c.HasChildren) LimparTodos(c);
                        break;
                }
            }
        }

        /// <summary>Only the text boxes.</summary>
        public static void limparTxt(Control container)
        {
            foreach (Control c in container.Controls)
            {
                if (c is TextBoxBase txt) txt.Clear();
                else if (c.HasChildren) limparTxt(c);
            }
        }
    }
}

/*
 * Binds WinForms combo boxes to the fixed lists in Listas. Each method projects its list to
 * anonymous objects with Descricao and DescricaoCompleta, shows the full label and stores the code
 * as SelectedValue. A default code is selected only when it is non-empty and present in the list;
 * otherwise the control keeps the selection that data binding gives it.
 */
using Belvabex.Lite.TEF.SmartTEF.Card.Model;
using System.Linq;
using System.Windows.Forms;
using static Belvabex.Lite.TEF.SmartTEF.Listas;

namespace Belvabex.Lite.TEF.SmartTEF
{
    public static class Combo
    {
        public static void CarregarTipoPagamento(ComboBox combo, string padrao = "")
        {
            var dados = Listas.TipoPagamento()
                        .Select(x => new { x.Descricao, x.DescricaoCompleta })
                        .ToList();

            // DisplayMember and ValueMember are set before DataSource so the binding uses them as
            // soon as the data is attached.
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Descricao";
            combo.DataSource = dados;

            // For example, padrao "DEBIT" selects the item shown as "2 - Débito". An unknown code
            // such as "X" is ignored rather than assigned.
            if (!string.IsNullOrEmpty(padrao) && dados.Any(x => x.Descricao == padrao))
                combo.SelectedValue = padrao;
        }

        public static void CarregarTipoCard(ComboBox combo, string padrao = "")
        {
            var dados = Listas.TipoCard()
                        .Select(x => new { x.Descricao, x.DescricaoCompleta })
                        .ToList();

            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Descricao";
            combo.DataSource = dados;

            if (!string.IsNullOrEmpty(padrao) && dados.Any(x => x.Descricao == padrao))
                combo.SelectedValue = padrao;
        }

        public static void CarregarResponsavelTaxa(ComboBox combo, string padrao = "")
        {
            var dados = Listas.TipoTaxa()
                        .Select(x => new { x.DescricaoCompleta, x.Descricao })
                        .ToList();

            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Descricao";
            combo.DataSource = dados;

            if (!string.IsNullOrEmpty(padrao) && dados.Any(x => x.Descricao == padrao))
                combo.SelectedValue = padrao;
        }
    }
}

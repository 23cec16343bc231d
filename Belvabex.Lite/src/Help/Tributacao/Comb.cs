using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Belvabex.Lite.Help.Tributacao
{
    /// <summary>
    /// Each loader binds a list of code and description pairs to a ComboBox and optionally
    /// preselects a code.
    /// </summary>
    public static class Comb
    {

        public static void CarregarOrigem(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.Origem()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            // DisplayMember and ValueMember are set before DataSource so the binding picks them up
            // right away. The names must match properties on j.
            combo.ValueMember = "Numero";

            // Binding selects the first item by default, so when padrao is empty or unknown the
            // first code stays selected rather than none.
            combo.DataSource = lista;

            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;

        }

        public static void CarregarIcms(ComboBox combo, string padrao = "")
        {

            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.Icms((Helper.Model.EnumRegimeTributario)Dados.Empresa.CRT)
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;

            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }

        public static void CarregarPis(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.PisCofins()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;

            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }

        public static void CarregarCofins(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.PisCofins()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;


            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }

        public static void CarregarIpi(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.Ipi()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;


            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }


        public static void CarregarModBcIcms(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.ModBcIcms()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;


            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }

        public static void CarregarModBcIcmsSt(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.ModBcIcmsSt()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;


            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }


        public static void CarregarCrt(ComboBox combo, string padrao = "")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.Crt()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;


            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }



        /// <summary>
        /// The default "01" means this combo preselects that code whenever it is present in the
        /// list, even if no value is passed.
        /// </summary>
        public static void CarregarTPag(ComboBox combo, string padrao = "01")
        {
            // Carrega no formato chave-valor
            List<j<string, string>> lista = Lista.TPag()
                                                .Select(x => new j<string, string>(x.Numero, x.DescricaoCompleta))
                                                .ToList();

            // Define como o ComboBox vai exibir os dados
            combo.DisplayMember = "DescricaoCompleta";
            combo.ValueMember = "Numero";

            combo.DataSource = lista;

            // Se o valor padrão foi informado, seleciona no combo
            if (!string.IsNullOrEmpty(padrao) && lista.Any(x => x.Numero == padrao))
                combo.SelectedValue = padrao;
        }
    }

}

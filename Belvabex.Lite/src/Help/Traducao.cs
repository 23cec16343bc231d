/*
 * Localizes Windows Forms screens for the country held in Config.Pais. InicializarTraducoes fills
 * the one static list of IdiomaModel pairs for that country, and Idioma maps a caption through
 * that list by an accent- and case-insensitive match, returning the caption unchanged when nothing
 * matches. Traduzir walks a control tree, sends captions through Idioma and gives each
 * MaskedTextBox the mask GetMascara picks from its Name. The lists must be filled before any
 * translating, or every lookup finds nothing and screens keep their Brazilian text. Bandeira and
 * CodigoTelefone pick a flag image and a dialing prefix, falling back to Brazil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using Belvabex.Data.Enuns;
using static Belvabex.Lite.Help.Dados;
using Pais = Belvabex.Data.Enuns.Pais;
using Belvabex.Lite.Properties;
using System.Drawing;

namespace Belvabex.Lite.Help
{
    /// <summary>
    /// Every member is static, and the translation lists below are process-wide, so one
    /// InicializarTraducoes call serves every form translated after it.
    /// </summary>
    public static class Traducao
    {
        /// <summary>
        /// Rewrites, in place, the captions of the children of control and of their descendants;
        /// control's own Text is never changed, so passing a form leaves its title as it was.
        /// </summary>
        public static void Traduzir(Control control)
        {
            // Brazilian text is the source, so the walk stops at once; as a result no
            // MaskedTextBox gets its Brazilian mask from here, even though GetMascara has rules
            // for Brazil.
            if (Config.Pais == Pais.Brasil) return;
            // A null root is ignored instead of throwing.
            if (control == null) return;
                // Only direct children are iterated here; deeper levels are reached through the
                // recursive calls in the branches and through the HasChildren check at the end of
                // each pass.
                foreach (Control ctrl in control.Controls)
                {
                    // aplicar traduções em diferentes tipos de controles
                    if (ctrl is Label)
                    {
                        // The branches are tested in order and only the first match runs. For
                        // Label, Button, TextBox and CheckBox, Text is replaced by Idioma's
                        // result, which is the same text when no entry matches.
                        ctrl.Text = Idioma(ctrl.Text);
                    }
                    else if (ctrl is Button)
                    {
                        ctrl.Text = Idioma(ctrl.Text);
                    }
                    else if (ctrl is TextBox)
                    {
                        // For a TextBox this rewrites whatever the box currently holds, so content
                        // that equals a listed original after normalization is replaced too.
                        ctrl.Text = Idioma(ctrl.Text);
                    }
                    else if (ctrl is CheckBox)
                    {
                        // CheckBox derives from ButtonBase, not Button, so the Button test above
                        // does not catch it.
                        ctrl.Text = Idioma(ctrl.Text);
                    }
                    else if (ctrl is MaskedTextBox)
                    {
                        // MaskedTextBox derives from TextBoxBase, not TextBox, so it reaches this
                        // branch; only its Mask is set and its Text is left as is.
                        AplicarMascara((MaskedTextBox)ctrl);
                    }
                    else if (ctrl is TabControl)
                    {
                        // Each tab's header is its Text, translated here before the page's
                        // contents are walked.
                        foreach (object tabPageObj in ((TabControl)ctrl).TabPages)
                        {
                            Control tabPage = (TabPage)tabPageObj;
                            tabPage.Text = Idioma(tabPage.Text);
                            // The page contents are walked here and again later: the TabControl
                            // has children, so the HasChildren check below calls Traduzir on it,
                            // and each TabPage, being a Panel subclass, is walked by the Panel
                            // branch and then by HasChildren once more. A caption inside a tab can
                            // therefore pass through Idioma three or more times.
                            Traduzir(tabPage);
                        }
                    }
                    else if (ctrl is GroupBox)
                    {
                        // The box caption is translated first, then its children; the HasChildren
                        // check below walks those children a second time.
                        ctrl.Text = Idioma(ctrl.Text);
                        Traduzir((GroupBox)ctrl);
                    }
                    else if (ctrl is Panel)
                    {
                        // A Panel caption is not translated, only its children. TabPage and other
                        // Panel subclasses not caught earlier land here; containers matching no
                        // branch at all, such as SplitContainer, are still walked through
                        // HasChildren.
                        Traduzir((Panel)ctrl);
                    }
                    else if (ctrl is MenuStrip)
                    {
                        // Only top-level items that are ToolStripMenuItem are translated.
                        foreach (ToolStripItem topItem in ((MenuStrip)ctrl).Items)
                        {
                            // Separators, combo boxes and other ToolStripItem kinds are skipped
                            // and keep their text.
                            if (topItem is ToolStripMenuItem menuItem)
                            {
                                TraduzirMenuItem(menuItem);
                            }
                        }
                    }
                    else if (ctrl is DataGridView)
                    {
                        // Only column header captions are looked up; cell values are not touched.
                        foreach (DataGridViewColumn column in ((DataGridView)ctrl).Columns)
                        {
                            column.HeaderText = Idioma(column.HeaderText);
                        }
                    }

                    // traduzir subcontroles (caso exista algum)
                    if (ctrl.HasChildren)
                    {
                        // Runs after every branch, including those that already recursed, so
                        // children of GroupBox, Panel and TabControl are visited repeatedly.
                        // Repeated passes leave text stable only while no translated word is
                        // itself an original that maps elsewhere; in the lists shown, every
                        // translated word that normalizes to an original maps back to itself, e.g.
                        // Argentina's Usuarios normalizes to usuarios, the key of Usuários, which
                        // gives Usuarios again.
                        Traduzir(ctrl);
                    }


                }
        }


        /// <summary>
        /// Translates the item's caption, then recurses through its drop-down items with no depth
        /// limit, so nested submenus of any depth are covered.
        /// </summary>
        private static void TraduzirMenuItem(ToolStripMenuItem menuItem)
        {
            // aplicar traduções em itens do menu
            menuItem.Text = Idioma(menuItem.Text);
            foreach (ToolStripItem item in menuItem.DropDownItems)
            {
                // Entries in a drop-down that are not ToolStripMenuItem keep their text, and
                // nothing beneath them is visited.
                if (item is ToolStripMenuItem subItem)
                {
                    TraduzirMenuItem(subItem);
                }
            }
        }

        // Método para aplicar uma máscara no campo
        public static void AplicarMascara(MaskedTextBox maskedTextBox)
        {
            // The mask is chosen from the control's Name, not its caption, so a MaskedTextBox with
            // any other name gets no rule.
            string mascara = GetMascara(maskedTextBox.Name);
            // An empty result means no rule for this name and country; the control keeps the mask
            // it already had instead of having it cleared.
            if (!string.IsNullOrEmpty(mascara))
            {
                maskedTextBox.Mask = mascara;
            }
        }

        // Método para obter a máscara do campo com base em seu nome
        private static string GetMascara(string campo)
        {
            // Stays empty for any field name or country without a case below, which AplicarMascara
            // reads as no rule.
            string mascara = string.Empty;
            // The outer switch picks the country and the inner one the field name; string cases
            // compare exactly, so a name differing only in case does not match.
            switch (Config.Pais)
            {
                case Pais.Brasil:
                    switch (campo)
                    {
                        case "mskCEP":
                            // In a MaskedTextBox mask, 0 is a required digit and the hyphen is
                            // shown as written, so this takes exactly eight digits: 12345678
                            // displays as 12345-678.
                            mascara = "00000-000"; // CEP
                            break;
                        case "mskTelefone1":
                            // Parentheses and spaces are shown as written around ten required
                            // digits: 1234567890 displays as (12) 3456-7890.
                            mascara = "(00) 0000-0000"; // Telefone
                            break;
                        case "mskTelefone2":
                            // Eleven digits, one more than the first phone field; the third phone
                            // field below uses the same layout.
                            mascara = "(00) 00000-0000"; // Celular
                            break;
                        case "mskTelefone3":
                            mascara = "(00) 00000-0000"; // Telefone
                            break;
                        case "mskCNPJ":
                            mascara = "00.000.000/0000-00"; // CNPJ
                            break;
                        case "mskCPF":
                            mascara = "000.000.000-00"; // CPF
                            break;
                    }
                    break;

                case Pais.Mocambique:
                    switch (campo)
                    {
                        case "mskCEP":
                            // Four required digits with no separator.
                            mascara = "0000"; // CPM
                            break;
                        case "mskTelefone1":
                            mascara = "00 000-0000"; // Telefone
                            break;
                        case "mskTelefone2":
                            mascara = "00 000-0000"; // Celular
                            break;
                        case "mskTelefone3":
                            mascara = "00 000-0000"; // Telefone
                            break;
                        case "mskCNPJ":
                            // Both document fields get the same nine-digit mask, in line with the
                            // Mozambique list that captions both CNPJ and CPF as NUIT.
                            mascara = "000000000"; // NUIT
                            break;
                        case "mskCPF":
                            mascara = "000000000"; // NUIT
                            break;
                    }
                    break;

                case Pais.Portugal:
                    switch (campo)
                    {
                        case "mskCEP":
                            // Seven digits split four and three: 1234567 displays as 1234-567.
                            mascara = "0000-000"; // Código Postal
                            break;
                        case "mskTelefone1":
                            // Nine digits in three groups of three; all three phone fields for
                            // this country share it.
                            mascara = "000 000 000"; // Telefone
                            break;
                        case "mskTelefone2":
                            mascara = "000 000 000"; // Celular
                            break;
                        case "mskTelefone3":
                            mascara = "000 000 000"; // Telefone
                            break;
                        case "mskCNPJ":
                            mascara = "000000000"; // NIF
                            break;
                        case "mskCPF":
                            mascara = "000000000"; // NIF
                            break;
                    }
                    break;

                case Pais.Argentina:
                    switch (campo)
                    {
                        case "mskCEP":
                            // C accepts any single character and is optional, then four required
                            // digits and three required letters or digits follow, so the field
                            // holds seven or eight positions.
                            mascara = "C0000AAA"; // CEP
                            break;
                        case "mskTelefone1":
                            // Ten digits in a two, four, four layout, shared by all three phone
                            // fields here.
                            mascara = "00 0000-0000"; // Telefone
                            break;
                        case "mskTelefone2":
                            mascara = "00 0000-0000"; // Celular
                            break;
                        case "mskTelefone3":
                            mascara = "00 0000-0000"; // Telefone
                            break;
                        case "mskCNPJ":
                            // Eleven digits split two, eight and one.
                            mascara = "00-00000000-0"; // CUIT
                            break;
                        case "mskCPF":
                            mascara = "00.000.000"; // DNI
                            break;
                    }
                    break;

                case Pais.Mexico:
                    switch (campo)
                    {
                        case "mskCEP":
                            // Five required digits.
                            mascara = "00000"; // C.P
                            break;
                        case "mskTelefone1":
                            // The first phone field uses a two, four, four layout and the other
                            // two use three, three, four; every layout takes ten digits.
                            mascara = "00 0000-0000"; // Telefone
                            break;
                        case "mskTelefone2":
                            mascara = "000 000 0000"; // Celular
                            break;
                        case "mskTelefone3":
                            mascara = "000 000 0000"; // Telefone
                            break;
                        case "mskCNPJ":
                            // 'A' accepts a letter or a digit and the final 'a' is optional, so the
                            // mask accepts 12 or 13 positions and checks only length and a digit
                            // block, not the letter rules.
                            mascara = "AAAA00000AAAa"; // RFC
                            break;
                        case "mskCPF":
                            // This gives 18 positions, with a 6-digit block after 4 letters or
                            // digits and 1 required digit at the end.
                            mascara = "AAAA000000AAAAAAA0"; // CURP
                            break;
                    }
                    break;
                case Pais.Angola:
                    switch (campo)
                    {
                        case "mskCEP":
                            mascara = "0000"; // CEP
                            break;
                        // Stacked case labels share one body, so all three phone fields get the
                        // same nine-digit mask.
                        case "mskTelefone1":
                        case "mskTelefone2":
                        case "mskTelefone3":
                            mascara = "000 000 000"; // Telefone
                            break;
                        // Angola is the only country keyed on mskNIF; its mskCNPJ and mskCPF
                        // fields have no case and keep the mask they already had.
                        case "mskNIF":
                            mascara = "0000000000"; // NIF
                            break;
                    }
                    break;
                // Any other country yields an empty mask, so AplicarMascara changes nothing.
                default:
                    break;
            }

            return mascara;
        }


        /// <summary>
        /// Translates one caption for the current country. Returns texto unchanged for Brazil, for
        /// a country without a branch, or when no entry matches; otherwise returns the stored
        /// translation exactly as written, not in texto's case.
        /// </summary>
        public static string Idioma(string texto)
        {
            // Brazil returns before any normalization, so a null texto passes through here; for
            // the other countries below a null reaches NormalizarTexto, where calling Normalize on
            // it throws NullReferenceException.
            if (Config.Pais == Pais.Brasil) return texto;

            if (Config.Pais == Pais.Mocambique)
            {
                // Each branch searches only its own country's list; if InicializarTraducoes has
                // not run for this country the list is empty, nothing is found and texto comes
                // back as is.
                IdiomaModel traducao = BuscarTraducao(texto, traducaoMocambique);
                if (traducao != null)
                {
                    return traducao.PalavraTraduzida;
                }
            }
            else if (Config.Pais == Pais.Portugal)
            {
                // Example for Portugal: ENDEREÇO and Endereço both normalize to endereco, matching
                // the Endereço entry, so either returns Morada.
                IdiomaModel traducao = BuscarTraducao(texto, traducaoPortugal);
                if (traducao != null)
                {
                    return traducao.PalavraTraduzida;
                }
            }
            else if (Config.Pais == Pais.Argentina)
            {
                IdiomaModel traducao = BuscarTraducao(texto, traducaoArgentina);
                if (traducao != null)
                {
                    return traducao.PalavraTraduzida;
                }
            }
            else if (Config.Pais == Pais.Mexico)
            {
                IdiomaModel traducao = BuscarTraducao(texto, traducaoMexico);
                if (traducao != null)
                {
                    return traducao.PalavraTraduzida;
                }
            }
            else if (Config.Pais == Pais.Angola)
            {
                IdiomaModel traducao = BuscarTraducao(texto, traducaoAngola);
                if (traducao != null)
                {
                    return traducao.PalavraTraduzida;
                }
            }


            // Reached on no match and for any Pais value not tested above.
            return texto;
        }



        /// <summary>
        /// Linear search: texto is normalized once, and each entry's original is normalized again
        /// on every call until the first match, so the cost grows with the list's length. A null
        /// return means no entry matched.
        /// </summary>
        private static IdiomaModel BuscarTraducao(string texto, List<IdiomaModel> traducaoLista)
        {
            var textoNormalizado = NormalizarTexto(texto);
            // FirstOrDefault returns the earliest match, so when a list holds the same original
            // twice the pair added first wins. Punctuation and spaces are kept by normalization,
            // so a caption like Endereço: or CEP with a trailing space does not match Endereço or
            // CEP.
            return traducaoLista.FirstOrDefault(x => NormalizarTexto(x.PalavraOriginal) == textoNormalizado);
        }


        // Método para normalizar a string removendo acentos e convertendo para minúsculas
        static string NormalizarTexto(string texto)
        {
            // FormD splits an accented letter into its base letter plus combining marks, the regex
            // removes every nonspacing mark (category Mn), and ToLowerInvariant folds case without
            // depending on the current culture. Example: Razão becomes razao and Ç becomes c, so
            // the entry written Razao still matches a caption carrying the tilde.
            return Regex.Replace(texto.Normalize(NormalizationForm.FormD), @"[\p{Mn}]", string.Empty).ToLowerInvariant();
        }


        /// <summary>
        /// Fills the list for Config.Pais only; Brazil and any unlisted value add nothing. Each
        /// call appends without clearing, so a second call adds another copy of every pair, and
        /// lookups still find the first copy. If Config.Pais changes afterwards, the new country's
        /// list stays empty until this runs again.
        /// </summary>
        public static void InicializarTraducoes()
        {
            switch (Config.Pais)
            {
                case Pais.Mocambique:
                    TraducaoMocambique();
                    break;
                case Pais.Portugal:
                    TraducaoPortugal();
                    break;
                case Pais.Argentina:
                    TraducaoArgentina();
                    break;
                case Pais.Mexico:
                    TraducaoMexico();
                    break;
                case Pais.Angola:
                    TraducaoAngola();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the flag resource for the configured country; a value with no case falls through
        /// to the Brazilian flag, the same image Brazil gets.
        /// </summary>
        public static Image Bandeira()
        {
            switch (Config.Pais)
            {
                case Pais.Brasil:
                    return Resources.Brasil_30;
                case Pais.Mocambique:
                    return Resources.Mocambique_30;
                case Pais.Portugal:
                    return Resources.Portugal_30;
                case Pais.Argentina:
                    return Resources.Argentina_30;
                case Pais.Mexico:
                    return Resources.Mexico_30;
                case Pais.Angola:
                    return Resources.Angola_30;
                default:
                    break;
            }
            return Resources.Brasil_30;
        }

        /// <summary>
        /// Returns the dialing prefix already wrapped in parentheses for display; a value with no
        /// case gets the Brazilian prefix, as in Bandeira.
        /// </summary>
        public static string CodigoTelefone()
        {
            switch (Config.Pais)
            {
                case Pais.Brasil:
                    return "(+55)";
                case Pais.Mocambique:
                    return "(+258)";
                case Pais.Portugal:
                    return "(+351)";
                case Pais.Argentina:
                    return "(+54)";
                case Pais.Mexico:
                    return "(+52)";
                case Pais.Angola:
                    return "(+244)";
                default:
                    break;
            }
            return "(+55)";
        }



        //LISTAS DE IDIOMA/

        private static List<IdiomaModel> traducaoMocambique = new List<IdiomaModel>();

        /// <summary>
        /// Appends this country's pairs; it is public, so it can also be called directly, and each
        /// call adds the whole set again.
        /// </summary>
        public static void TraducaoMocambique()
        {
            //Apelido
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Fantasia", PalavraTraduzida = "Apelido" });
            // Razao is written without the tilde; since matching strips accents it still matches a
            // Razão caption, and its result Nome is itself an entry mapping to Nome, so later
            // passes leave it unchanged.
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Razao", PalavraTraduzida = "Nome" });
            // CNPJ and CPF both become NUIT, in line with the identical nine-digit masks
            // GetMascara gives mskCNPJ and mskCPF for this country.
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "CNPJ", PalavraTraduzida = "NUIT" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "CPF", PalavraTraduzida = "NUIT" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Celular", PalavraTraduzida = "Telemóvel" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "CEP", PalavraTraduzida = "CPM" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "UF", PalavraTraduzida = "Província" });


            // Pairs whose translation equals the original still change text: a caption such as
            // NOME or Numero matches after normalization and is replaced by the exact spelling
            // listed here.
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Nome", PalavraTraduzida = "Nome" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Sobrenome", PalavraTraduzida = "Apelido" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Data de Nascimento", PalavraTraduzida = "Data de Nascimento" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Endereço", PalavraTraduzida = "Endereço" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Rua", PalavraTraduzida = "Rua" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Avenida", PalavraTraduzida = "Avenida" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Número", PalavraTraduzida = "Número" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Bairro", PalavraTraduzida = "Bairro" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Cidade", PalavraTraduzida = "Cidade" });
            // Estado and UF both become Província, so either caption reads the same on screen.
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Estado", PalavraTraduzida = "Província" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "País", PalavraTraduzida = "País" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Telefone", PalavraTraduzida = "Phone" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Celular", PalavraTraduzida = "Phone" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Email", PalavraTraduzida = "Email" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Documento", PalavraTraduzida = "Documento" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "RG", PalavraTraduzida = "BI" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Passaporte", PalavraTraduzida = "Passaporte" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Empresa", PalavraTraduzida = "Empresa" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Departamento", PalavraTraduzida = "Departamento" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Cargo", PalavraTraduzida = "Cargo" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Salário", PalavraTraduzida = "Salário" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Contato", PalavraTraduzida = "Contato" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Residencial", PalavraTraduzida = "Residencial" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Comercial", PalavraTraduzida = "Comercial" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Fax", PalavraTraduzida = "Fax" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Observações", PalavraTraduzida = "Observações" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Informações Adicionais", PalavraTraduzida = "Informações Adicionais" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Adicionar", PalavraTraduzida = "Adicionar" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Editar", PalavraTraduzida = "Editar" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Cancelar", PalavraTraduzida = "Cancelar" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Excluir", PalavraTraduzida = "Excluir" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Remover", PalavraTraduzida = "Remover" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Pesquisar", PalavraTraduzida = "Pesquisar" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Imprimir", PalavraTraduzida = "Imprimir" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Itens", PalavraTraduzida = "Itens" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Produtos", PalavraTraduzida = "Produtos" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Código", PalavraTraduzida = "Código" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Recebimentos", PalavraTraduzida = "Recebimentos" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Pagamentos", PalavraTraduzida = "Pagamentos" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Estoque", PalavraTraduzida = "Estoque" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Caixa", PalavraTraduzida = "Caixa" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Relatório", PalavraTraduzida = "Relatório" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Financeiro", PalavraTraduzida = "Financeiro" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Ferramentas", PalavraTraduzida = "Ferramentas" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Grupos", PalavraTraduzida = "Grupos" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Marcas", PalavraTraduzida = "Marcas" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Subgrupos", PalavraTraduzida = "Subgrupos" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Unidade de Medida", PalavraTraduzida = "Unidade de Medida" });
            traducaoMocambique.Add(new IdiomaModel { PalavraOriginal = "Usuários", PalavraTraduzida = "Usuários" });
        }


        /// <summary>
        /// Shorter than the other lists: captions not listed here, such as Nome or Telefone, are
        /// shown as written.
        /// </summary>
        private static List<IdiomaModel> traducaoAngola = new List<IdiomaModel>();

        /// <summary>
        /// Filled through InicializarTraducoes or by a direct call; each call appends the full set
        /// again.
        /// </summary>
        public static void TraducaoAngola()
        {

            // Both document captions become NIF, while the mask rule for this country in
            // GetMascara is keyed on mskNIF rather than on mskCNPJ or mskCPF.
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "CNPJ", PalavraTraduzida = "NIF" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "CPF", PalavraTraduzida = "NIF" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Celular", PalavraTraduzida = "Telemóvel" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "CEP", PalavraTraduzida = "Código Postal" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "UF", PalavraTraduzida = "Província" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Endereço", PalavraTraduzida = "Endereço" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Estado", PalavraTraduzida = "Província" });
            // Contato and Contacto differ by a letter, not an accent, so normalization keeps them
            // apart and the translated caption is not matched again on a later pass.
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Contato", PalavraTraduzida = "Contacto" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Adicionar", PalavraTraduzida = "Adicionar" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Editar", PalavraTraduzida = "Editar" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Cancelar", PalavraTraduzida = "Cancelar" });
            // Excluir becomes Eliminar here, while the Portugal and Mozambique lists keep Excluir.
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Excluir", PalavraTraduzida = "Eliminar" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Remover", PalavraTraduzida = "Remover" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Pesquisar", PalavraTraduzida = "Pesquisar" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Imprimir", PalavraTraduzida = "Imprimir" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Itens", PalavraTraduzida = "Itens" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Produtos", PalavraTraduzida = "Produtos" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Código", PalavraTraduzida = "Código" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Recebimentos", PalavraTraduzida = "Recebimentos" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Pagamentos", PalavraTraduzida = "Pagamentos" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Estoque", PalavraTraduzida = "Estoque" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Caixa", PalavraTraduzida = "Caixa" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Relatório", PalavraTraduzida = "Relatório" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Financeiro", PalavraTraduzida = "Financeiro" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Ferramentas", PalavraTraduzida = "Ferramentas" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Grupos", PalavraTraduzida = "Grupos" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Marcas", PalavraTraduzida = "Marcas" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Subgrupos", PalavraTraduzida = "Subgrupos" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Unidade de Medida", PalavraTraduzida = "Unidade de Medida" });
            traducaoAngola.Add(new IdiomaModel { PalavraOriginal = "Usuários", PalavraTraduzida = "Utilizadores" });
        }


        /// <summary>
        /// Searched by the Portugal branch of Idioma and filled by TraducaoPortugal.
        /// </summary>
        private static List<IdiomaModel> traducaoPortugal = new List<IdiomaModel>();

        public static void TraducaoPortugal()
        {
            // a Partir deste codigo fasso a traducao de palavras comuns no portugues de brasil para o portugues de portugal
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "CNPJ", PalavraTraduzida = "Número de Identificação de Pessoa Coletiva" });
            // CNPJ and CPF become full phrases rather than short codes, while GetMascara still
            // gives both fields the same nine-digit mask.
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "CPF", PalavraTraduzida = "Número de Identificação Fiscal" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Celular", PalavraTraduzida = "Telemóvel" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "CEP", PalavraTraduzida = "Código Postal" });
            // UF and Estado both map to Distrito, which is not an original in this list, so later
            // passes keep it.
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "UF", PalavraTraduzida = "Distrito" });
            // Endereço becomes Morada; this is the pair used in the example in Idioma.
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Endereço", PalavraTraduzida = "Morada" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Estado", PalavraTraduzida = "Distrito" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Contato", PalavraTraduzida = "Contacto" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Nome", PalavraTraduzida = "Nome" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Sobrenome", PalavraTraduzida = "Apelido" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Data de Nascimento", PalavraTraduzida = "Data de Nascimento" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Rua", PalavraTraduzida = "Rua" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Avenida", PalavraTraduzida = "Avenida" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Número", PalavraTraduzida = "Número" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Bairro", PalavraTraduzida = "Bairro" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Cidade", PalavraTraduzida = "Cidade" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "País", PalavraTraduzida = "País" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Telefone", PalavraTraduzida = "Telefone" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Email", PalavraTraduzida = "Email" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Documento", PalavraTraduzida = "Documento" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "RG", PalavraTraduzida = "BI" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Passaporte", PalavraTraduzida = "Passaporte" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Empresa", PalavraTraduzida = "Empresa" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Departamento", PalavraTraduzida = "Departamento" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Cargo", PalavraTraduzida = "Cargo" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Salário", PalavraTraduzida = "Salário" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Residencial", PalavraTraduzida = "Residencial" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Comercial", PalavraTraduzida = "Comercial" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Fax", PalavraTraduzida = "Fax" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Observações", PalavraTraduzida = "Observações" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Informações Adicionais", PalavraTraduzida = "Informações Adicionais" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Adicionar", PalavraTraduzida = "Adicionar" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Editar", PalavraTraduzida = "Editar" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Cancelar", PalavraTraduzida = "Cancelar" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Excluir", PalavraTraduzida = "Excluir" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Remover", PalavraTraduzida = "Remover" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Pesquisar", PalavraTraduzida = "Pesquisar" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Imprimir", PalavraTraduzida = "Imprimir" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Itens", PalavraTraduzida = "Itens" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Produtos", PalavraTraduzida = "Produtos" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Código", PalavraTraduzida = "Código" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Recebimentos", PalavraTraduzida = "Recebimentos" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Pagamentos", PalavraTraduzida = "Pagamentos" });
            // Estoque becomes Inventário here but stays Estoque in the Mozambique and Angola
            // lists.
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Estoque", PalavraTraduzida = "Inventário" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Caixa", PalavraTraduzida = "Caixa" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Relatório", PalavraTraduzida = "Relatório" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Financeiro", PalavraTraduzida = "Financeiro" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Ferramentas", PalavraTraduzida = "Ferramentas" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Grupos", PalavraTraduzida = "Grupos" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Marcas", PalavraTraduzida = "Marcas" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Subgrupos", PalavraTraduzida = "Subgrupos" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Unidade de Medida", PalavraTraduzida = "Unidade de Medida" });
            traducaoPortugal.Add(new IdiomaModel { PalavraOriginal = "Usuários", PalavraTraduzida = "Utilizadores" });
        }

        private static List<IdiomaModel> traducaoArgentina = new List<IdiomaModel>();
        /// <summary>
        /// Private, unlike the Mozambique, Angola and Portugal fillers, so this list is filled only
        /// through InicializarTraducoes.
        /// </summary>
        private static void TraducaoArgentina()
        {
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "CNPJ", PalavraTraduzida = "CUIT" });
            // CPF and RG both become DNI, the caption that matches the eight-digit mask GetMascara
            // gives mskCPF for this country.
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "CPF", PalavraTraduzida = "DNI" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Celular", PalavraTraduzida = "Celular" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "CEP", PalavraTraduzida = "Código Postal" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "UF", PalavraTraduzida = "Provincia" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Endereço", PalavraTraduzida = "Dirección" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Estado", PalavraTraduzida = "Provincia" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Contato", PalavraTraduzida = "Contacto" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Nome", PalavraTraduzida = "Nombre" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Sobrenome", PalavraTraduzida = "Apellido" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Data de Nascimento", PalavraTraduzida = "Fecha de Nacimiento" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Rua", PalavraTraduzida = "Calle" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Avenida", PalavraTraduzida = "Avenida" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Número", PalavraTraduzida = "Número" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Bairro", PalavraTraduzida = "Barrio" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Cidade", PalavraTraduzida = "Ciudad" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "País", PalavraTraduzida = "País" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Telefone", PalavraTraduzida = "Teléfono" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Email", PalavraTraduzida = "Correo Electrónico" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Documento", PalavraTraduzida = "Documento" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "RG", PalavraTraduzida = "DNI" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Passaporte", PalavraTraduzida = "Pasaporte" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Empresa", PalavraTraduzida = "Empresa" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Departamento", PalavraTraduzida = "Departamento" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Cargo", PalavraTraduzida = "Cargo" });
            // Salario normalizes to the same key as the original Salário, so a later pass maps it
            // to itself; Usuarios behaves the same way against Usuários.
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Salário", PalavraTraduzida = "Salario" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Residencial", PalavraTraduzida = "Residencial" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Comercial", PalavraTraduzida = "Comercial" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Fax", PalavraTraduzida = "Fax" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Observações", PalavraTraduzida = "Observaciones" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Informações Adicionais", PalavraTraduzida = "Información Adicional" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Adicionar", PalavraTraduzida = "Agregar" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Editar", PalavraTraduzida = "Editar" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Cancelar", PalavraTraduzida = "Cancelar" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Excluir", PalavraTraduzida = "Eliminar" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Remover", PalavraTraduzida = "Remover" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Pesquisar", PalavraTraduzida = "Buscar" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Imprimir", PalavraTraduzida = "Imprimir" });
            // Ítems normalizes to items, which differs from itens, so the translated caption is
            // not matched again.
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Itens", PalavraTraduzida = "Ítems" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Produtos", PalavraTraduzida = "Productos" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Código", PalavraTraduzida = "Código" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Recebimentos", PalavraTraduzida = "Recibos" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Pagamentos", PalavraTraduzida = "Pagos" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Estoque", PalavraTraduzida = "Existencias" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Caixa", PalavraTraduzida = "Caja" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Relatório", PalavraTraduzida = "Informe" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Financeiro", PalavraTraduzida = "Financiero" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Ferramentas", PalavraTraduzida = "Herramientas" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Grupos", PalavraTraduzida = "Grupos" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Marcas", PalavraTraduzida = "Marcas" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Subgrupos", PalavraTraduzida = "Subgrupos" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Unidade de Medida", PalavraTraduzida = "Unidad de Medida" });
            traducaoArgentina.Add(new IdiomaModel { PalavraOriginal = "Usuários", PalavraTraduzida = "Usuarios" });
        }

        private static List<IdiomaModel> traducaoMexico = new List<IdiomaModel>();
        /// <summary>
        /// Private like the Argentina filler, so this list is filled only through
        /// InicializarTraducoes.
        /// </summary>
        private static void TraducaoMexico()
        {
            // CNPJ and CPF become RFC and CURP, the two captions whose masks in GetMascara mix
            // letters and digits.
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "CNPJ", PalavraTraduzida = "RFC" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "CPF", PalavraTraduzida = "CURP" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Celular", PalavraTraduzida = "Celular" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "CEP", PalavraTraduzida = "Código Postal" });
            // UF becomes Estado, and the Estado pair below maps Estado to itself, so a caption
            // translated from UF keeps that text when a later pass looks it up again.
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "UF", PalavraTraduzida = "Estado" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Endereço", PalavraTraduzida = "Dirección" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Estado", PalavraTraduzida = "Estado" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Contato", PalavraTraduzida = "Contacto" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Nome", PalavraTraduzida = "Nombre" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Sobrenome", PalavraTraduzida = "Apellido" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Data de Nascimento", PalavraTraduzida = "Fecha de Nacimiento" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Rua", PalavraTraduzida = "Calle" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Avenida", PalavraTraduzida = "Avenida" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Número", PalavraTraduzida = "Número" });
            // Bairro becomes Colonia here, while the Argentina list gives Barrio.
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Bairro", PalavraTraduzida = "Colonia" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Cidade", PalavraTraduzida = "Ciudad" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "País", PalavraTraduzida = "País" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Telefone", PalavraTraduzida = "Teléfono" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Email", PalavraTraduzida = "Correo Electrónico" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Documento", PalavraTraduzida = "Documento" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "RG", PalavraTraduzida = "INE" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Passaporte", PalavraTraduzida = "Pasaporte" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Empresa", PalavraTraduzida = "Empresa" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Departamento", PalavraTraduzida = "Departamento" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Cargo", PalavraTraduzida = "Cargo" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Salário", PalavraTraduzida = "Salario" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Residencial", PalavraTraduzida = "Residencial" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Comercial", PalavraTraduzida = "Comercial" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Fax", PalavraTraduzida = "Fax" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Observações", PalavraTraduzida = "Observaciones" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Informações Adicionais", PalavraTraduzida = "Información Adicional" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Adicionar", PalavraTraduzida = "Agregar" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Editar", PalavraTraduzida = "Editar" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Cancelar", PalavraTraduzida = "Cancelar" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Excluir", PalavraTraduzida = "Eliminar" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Remover", PalavraTraduzida = "Remover" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Pesquisar", PalavraTraduzida = "Buscar" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Imprimir", PalavraTraduzida = "Imprimir" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Itens", PalavraTraduzida = "Artículos" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Produtos", PalavraTraduzida = "Productos" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Código", PalavraTraduzida = "Código" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Recebimentos", PalavraTraduzida = "Recibos" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Pagamentos", PalavraTraduzida = "Pagos" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Estoque", PalavraTraduzida = "Inventario" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Caixa", PalavraTraduzida = "Caja" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Relatório", PalavraTraduzida = "Reporte" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Financeiro", PalavraTraduzida = "Financiero" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Ferramentas", PalavraTraduzida = "Herramientas" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Grupos", PalavraTraduzida = "Grupos" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Marcas", PalavraTraduzida = "Marcas" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Subgrupos", PalavraTraduzida = "Subgrupos" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Unidade de Medida", PalavraTraduzida = "Unidad de Medida" });
            traducaoMexico.Add(new IdiomaModel { PalavraOriginal = "Usuários", PalavraTraduzida = "Usuarios" });
        }



        /// <summary>
        /// Holds one original-to-translation pair; it is private to Traducao, so only the lists and
        /// lookups above create or read it.
        /// </summary>
        private class IdiomaModel
        {
            /// <summary>
            /// Compared only after NormalizarTexto, so the accents and case written here do not
            /// affect matching.
            /// </summary>
            public string PalavraOriginal { get; set; }
            /// <summary>
            /// Returned exactly as stored by Idioma, with the accents and case written in the list.
            /// </summary>
            public string PalavraTraduzida { get; set; }
        }


    }
}

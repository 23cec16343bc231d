/*
 * Event handlers for the product registration form. Edited numeric text boxes are passed by
 * reference to Help.Util.DuasDecimais, or to TresDecimais for price-tier quantities on fractioned
 * products. Cost, markup, margin and price are recalculated only from the box the user is typing
 * in. The product image is kept as a file named after the barcode in Pastas.Produtos unless
 * Config.ImagemBanco is set, in which case only the picture box is touched. Composition items are
 * added or edited through a modal frmComposicao and soft-deleted here, and the grid is reloaded
 * with CarregarComposicao after each change.
 */
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.InterApi;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Views.Cadastros.Alimentacao;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using ProdutoComposicao = Belvabex.Data.Models.ProdutoComposicao;
using Util = Belvabex.Lite.Help.Util;

namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    public partial class frmProduto : Form
    {

        private void txtMVA_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);

        }


        /// <summary>
        /// The ContainsFocus check limits recalculation to typing in this box, so text written into
        /// it by code while focus is elsewhere does not start another round of CalcularMarkup and
        /// CalcularMargem.
        /// </summary>
        private void txtCustoManual_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
            if (txtCustoManual.ContainsFocus)
            {
                CalcularMarkup();
                CalcularMargem();
            }
        }

        /// <summary>
        /// Checking the scale box also checks the fractioned box, but only when the user clicks it.
        /// Setting it from code does not force fractioned, and unchecking it never clears
        /// fractioned.
        /// </summary>
        private void ckbBalanca_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbBalanca.ContainsFocus)
            {
                if (ckbBalanca.Checked == true)
                {
                    ckbFracionado.Checked = true;
                }
            }
        }

        /// <summary>
        /// When images are not stored in the database, leaving a non-empty barcode box loads the
        /// image file named after the trimmed barcode.
        /// </summary>
        private void txtBarras_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtBarras.Text))
            {
                if (!Help.Dados.Config.ImagemBanco)
                {
                    CarregarImagemArquivo(txtBarras.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Escape closes the form. SuppressKeyPress keeps the key from being processed further
        /// after Close.
        /// </summary>
        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Quantity boxes for price tiers 2 to 6 are only passed to TresDecimais when the product
        /// is fractioned. Otherwise their text is left exactly as typed.
        /// </summary>
        private void txtPreco2Quantidade_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox txtBox = (TextBox)sender;
                Help.Util.TresDecimais(ref txtBox);
            }
        }

        private void txtPreco3Quantidade_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox txtBox = (TextBox)sender;
                Help.Util.TresDecimais(ref txtBox);
            }
        }

        private void txtPreco4Quantidade_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox txtBox = (TextBox)sender;
                Help.Util.TresDecimais(ref txtBox);
            }
        }

        private void txtPreco5Quantidade_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox txtBox = (TextBox)sender;
                Help.Util.TresDecimais(ref txtBox);
            }
        }

        private void txtPreco6Quantidade_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox txtBox = (TextBox)sender;
                Help.Util.TresDecimais(ref txtBox);
            }
        }

        private void txtPreco2Valor_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }

        private void txtPreco3Valor_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }

        private void txtPreco4Valor_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }

        private void txtPreco5Valor_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }

        private void txtPreco6Valor_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }

        /// <summary>
        /// The NCM box is only overwritten when the search returns a non-empty code, so cancelling
        /// the search keeps the current value.
        /// </summary>
        private void btnNCM_Click(object sender, EventArgs e)
        {
            var ncm = Help.Util.PesquisadorNCM(this);
            if (!string.IsNullOrEmpty(ncm)) txtNCM.Text = ncm;
        }

        /// <summary>
        /// Markup drives price, and margin is then recomputed. The focus guard stops the boxes
        /// these calculations fill from recalculating back into this one.
        /// </summary>
        private void txtMarkup_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
            if (txtMarkup.ContainsFocus)
            {
                CalcularPrecoMarkup();
                CalcularMargem();
            }
        }

        /// <summary>
        /// Mirror of the markup handler: margin drives price, then markup is recomputed. It is
        /// guarded by focus for the same reason.
        /// </summary>
        private void txtMargem_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
            if (txtMargem.ContainsFocus)
            {
                CalcularPrecoMargem();
                CalcularMarkup();
            }
        }

        private void btnImagemSelecionar_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter only lists jpg, jpeg and png, the same extensions
                // btnImagemRemover_Click searches for.
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png;"
                };
                DialogResult result = openFileDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    //cria a pasta de produtos caso não exista
                    string arquivo = openFileDialog.FileName;
                    if (!string.IsNullOrEmpty(arquivo))
                    {
                        //verifica se existe a pasta
                        if (!System.IO.Directory.Exists(Pastas.Produtos))
                        {
                            //cria a pasta
                            System.IO.Directory.CreateDirectory(Pastas.Produtos);
                        }
                        // The copy is named by concatenating the folder, the trimmed barcode and
                        // the source extension, so Pastas.Produtos must end with a path separator.
                        // For barcode "789" and "foto.png" the target is Pastas.Produtos +
                        // "789.png". The true argument overwrites an earlier image of that
                        // product. This step runs whatever Config.ImagemBanco says.
                        System.IO.File.Copy(arquivo, Pastas.Produtos + txtBarras.Text.Trim() + System.IO.Path.GetExtension(arquivo), true);
                    }

                    // The preview is loaded from the file the user picked, not from the copy.
                    pcbImagem.Image = Image.FromFile(openFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, folder creation, copy or image load is shown to the
                // user here instead of escaping the handler.
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// In file mode the extensions are tried in the order png, jpg, jpeg, and the first one
        /// found is the only file deleted. If no file matches, nothing happens and no confirmation
        /// is asked.
        /// </summary>
        private void btnImagemRemover_Click(object sender, EventArgs e)
        {
            if (!Help.Dados.Config.ImagemBanco)
            {
                if (pcbImagem.Image != null)
                {
                    bool existe = false;
                    string arquivo = Pastas.Produtos + txtBarras.Text.Trim();
                    if (System.IO.File.Exists(arquivo + ".png"))
                    {
                        arquivo += ".png";
                        existe = true;
                    }
                    else if (System.IO.File.Exists(arquivo + ".jpg"))
                    {
                        arquivo += ".jpg";
                        existe = true;

                    }
                    else if (System.IO.File.Exists(arquivo + ".jpeg"))
                    {
                        arquivo += ".jpeg";
                        existe = true;
                    }

                    if (existe)
                    {
                        if (MessageBox.Show("Deseja mesmo remover a imagem do produto?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            try
                            {
                                // The image is disposed before the delete because an Image opened
                                // with Image.FromFile keeps its file open until disposed.
                                pcbImagem.Image.Dispose();
                                pcbImagem.Image = null;
                                System.IO.File.Delete(arquivo);
                            }
                            catch (Exception ex)
                            {

                                string err = ex.Message;
                            }
                        }
                    }
                }
            }
            else
            {
                // In database mode only the picture box is cleared. Any stored image is left to
                // whatever saves the form.
                pcbImagem.Image?.Dispose();
                pcbImagem.Image = null;
            }
        }

        private void txtComissao_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = (TextBox)sender;
            Help.Util.DuasDecimais(ref txtBox);
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // The instance is built before the check because its Name is used to find an already
            // open frmComposicao. If one is open, that window is focused and this new instance is
            // never shown.
            var aberto = new frmComposicao(this.Codigo, 0);

            if (Application.OpenForms.OfType<frmComposicao>().Count() > 0)
            {
                Application.OpenForms[aberto.Name].MaximizeBox = true;
                Application.OpenForms[aberto.Name].Focus();
                return;
            }

            // The handler is attached before ShowDialog so the grid is reloaded however the dialog
            // closes.
            aberto.FormClosed += (s, args) => { CarregarComposicao(this.Codigo); };
            aberto.ShowDialog(this);

        }

        /// <summary>
        /// Removal is a soft delete: the row is marked Excluido with the time and current user id,
        /// then the grid is reloaded. A cell that does not parse, or parses to zero or less, does
        /// nothing.
        /// </summary>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            if (dgvComposicao.CurrentRow != null)
            {
                using (var banco = Banco.Conexao())
                {
                    int.TryParse(dgvComposicao.CurrentRow.Cells["cId"].Value.ToString(), out int itemId);

                    if (itemId > 0)
                    {
                        // Filtering on Excluido == false makes a second removal of an item that is
                        // already deleted a no-op.
                        var item = banco.ProdutoComposicao.Where(x => x.Id == itemId && x.Excluido == false).FirstOrDefault();
                        if (item != null)
                        {
                            item.Excluido = true;
                            item.ExcluidoData = DateTime.Now;
                            item.ExcluidoUsuarioId = Help.Dados.Usuario.Id;
                            banco.SaveChanges();
                            CarregarComposicao(this.Codigo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Before opening the editor, the selected id is checked to still exist and not be
        /// soft-deleted. The same single-window rule and the reload on close apply as when adding.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            if (dgvComposicao.CurrentRow != null)
            {
                using (var banco = Banco.Conexao())
                {
                    int.TryParse(dgvComposicao.CurrentRow.Cells["cId"].Value.ToString(), out int itemId);

                    if (itemId > 0)
                    {
                        var item = banco.ProdutoComposicao.Where(x => x.Id == itemId && x.Excluido == false).FirstOrDefault();
                        if (item != null)
                        {
                            var aberto = new frmComposicao(this.Codigo, itemId);

                            if (Application.OpenForms.OfType<frmComposicao>().Count() > 0)
                            {
                                Application.OpenForms[aberto.Name].MaximizeBox = true;
                                Application.OpenForms[aberto.Name].Focus();
                                return;
                            }

                            aberto.FormClosed += (s, args) => { CarregarComposicao(this.Codigo); };
                            aberto.ShowDialog(this);
                        }

                    }
                }
            }
        }

        private void dgvComposicao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the editor for the current row. SuppressKeyPress stops the grid's
                // default Enter handling, which would otherwise move the selection to the next
                // row.
                btnEditar.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvComposicao_DoubleClick(object sender, EventArgs e)
        {
            if (dgvComposicao.CurrentRow != null)
            {
                btnEditar.PerformClick();
            }
        }

        private void pcbImagem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard form disposal. The designer's components container is released only on an
        /// explicit dispose, and then the base Form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

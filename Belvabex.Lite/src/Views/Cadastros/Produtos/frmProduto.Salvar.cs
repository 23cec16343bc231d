/*
 * Backs the product registration form. It fills the group, location, subgroup, brand and unit
 * combo boxes from the database, keeps the sale price, markup and margin boxes in step with the
 * manual cost, and shows a product's component list with a total row. On save, ValidarProduto
 * checks the description, barcode and scale code against other products in that order. Only a
 * product with no conflicts is written, and the write happens before its picture is saved, so a
 * new record already has its Id. After saving, the form regenerates the scale file when
 * configured, sends the product to Integracao, marks products as unsynchronized and closes.
 */
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Balanca;
using static Belvabex.Lite.Help.Dados;
using Belvabex.Lite.Help.ePrice;
using Belvabex.Lite.Mobile;
using Belvabex.Lite.Properties;

namespace Belvabex.Lite.Views.Cadastros.Produtos
{
    public partial class frmProduto : Form
    {
        /// <summary>
        /// Deleted groups are always hidden, and a new product (Codigo 0) sees only active ones.
        /// When editing, inactive groups are listed as well, so a product linked to one can still
        /// show it. "DIVERSOS" sorts first whatever its case, then the rest alphabetically. ToList
        /// runs the query before the context is disposed.
        /// </summary>
        private void CarregarGrupo()
        {
            using (IDbContext con = Banco.Conexao())
            {
                var query = con.Grupo.Where(x => x.Excluido == false);
                if (Codigo == 0)
                {
                    query = query.Where(x => x.Ativo == true);
                }
                cmbGrupo.ValueMember = "Id";
                cmbGrupo.DisplayMember = "Descricao";
                cmbGrupo.DataSource = query.OrderBy(x => x.Descricao.ToUpper() == "DIVERSOS" ? 0 : 1).ThenBy(x => x.Descricao).ToList();
            }
        }

        /// <summary>
        /// Uses the same filter and ordering as CarregarGrupo, applied to locations. This is the
        /// only combo the save treats as optional: an empty selection is stored as a null LocalId.
        /// </summary>
        private void CarregarLocal()
        {
            using (IDbContext con = Banco.Conexao())
            {
                var query = con.Local.Where(x => x.Excluido == false);
                if (Codigo == 0)
                {
                    query = query.Where(x => x.Ativo == true);
                }
                cmbLocal.ValueMember = "Id";
                cmbLocal.DisplayMember = "Descricao";
                cmbLocal.DataSource = query.OrderBy(x => x.Descricao.ToUpper() == "DIVERSOS" ? 0 : 1).ThenBy(x => x.Descricao).ToList();
            }
        }

        /// <summary>
        /// Uses the same filter and ordering as CarregarGrupo, applied to subgroups.
        /// </summary>
        private void CarregarSubgrupo()
        {
            using (IDbContext con = Banco.Conexao())
            {
                var query = con.Subgrupo.Where(x => x.Excluido == false);
                if (Codigo == 0)
                {
                    query = query.Where(x => x.Ativo == true);
                }
                cmbSubgrupo.ValueMember = "Id";
                cmbSubgrupo.DisplayMember = "Descricao";
                cmbSubgrupo.DataSource = query.OrderBy(x => x.Descricao.ToUpper() == "DIVERSOS" ? 0 : 1).ThenBy(x => x.Descricao).ToList();
            }
        }

        /// <summary>
        /// Uses the same filter and ordering as CarregarGrupo, applied to brands.
        /// </summary>
        private void CarregarMarca()
        {
            using (IDbContext con = Banco.Conexao())
            {
                var query = con.Marca.Where(x => x.Excluido == false);
                if (Codigo == 0)
                {
                    query = query.Where(x => x.Ativo == true);
                }
                cmbMarca.ValueMember = "Id";
                cmbMarca.DisplayMember = "Descricao";
                cmbMarca.DataSource = query.OrderBy(x => x.Descricao.ToUpper() == "DIVERSOS" ? 0 : 1).ThenBy(x => x.Descricao).ToList();
            }
        }

        /// <summary>
        /// Uses the same filter as the other loaders, but the unit described "UN" is the one pinned
        /// to the top of the list.
        /// </summary>
        private void CarregarUnidade()
        {
            using (IDbContext con = Banco.Conexao())
            {
                var query = con.Unidade.Where(x => x.Excluido == false);
                if (Codigo == 0)
                {
                    query = query.Where(x => x.Ativo == true);
                }
                cmbUnidade.ValueMember = "Id";
                cmbUnidade.DisplayMember = "Descricao";
                cmbUnidade.DataSource = query.OrderBy(x => x.Descricao.ToUpper() == "UN" ? 0 : 1).ThenBy(x => x.Descricao).ToList();
            }
        }

        /// <summary>
        /// Recomputes the first sale price from markup and manual cost. Blank or unparseable boxes
        /// count as 0, because TryParse leaves its out value at zero on failure.
        /// </summary>
        private void CalcularPrecoMarkup()
        {
            decimal preco = 0;
            decimal markup = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtMarkup.Text))
            {
                decimal.TryParse(txtMarkup.Text, out markup);
            }

            if (!string.IsNullOrWhiteSpace(txtCustoManual.Text))
            {
                decimal.TryParse(txtCustoManual.Text, out custo);
            }

            // Because preco is still 0 at this point, this test means "cost is positive". With
            // zero or negative cost the price box is set to 0.00 without calling Calculos.
            if (custo > preco)
            {
                preco = Calculos.CalcularPrecoPorMarkup(markup, custo);
            }

            // The price is rounded for display to two decimals, for example 12.345 becomes
            // "12.35". Writing here fires txtPreco1_TextChanged, but that handler only
            // recalculates when the price box has focus.
            txtPreco1.Text = string.Format("{0:0.00}", preco);
        }

        /// <summary>
        /// Does the same as CalcularPrecoMarkup, but derives the price from the margin box through
        /// Calculos.CalcularPrecoPorMargem.
        /// </summary>
        private void CalcularPrecoMargem()
        {
            decimal preco = 0;
            decimal margem = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtMargem.Text))
            {
                decimal.TryParse(txtMargem.Text, out margem);
            }

            if (!string.IsNullOrWhiteSpace(txtCustoManual.Text))
            {
                decimal.TryParse(txtCustoManual.Text, out custo);
            }

            if (custo > preco)
            {
                preco = Calculos.CalcularPrecoPorMargem(margem, custo);
            }

            txtPreco1.Text = string.Format("{0:0.00}", preco);
        }

        /// <summary>
        /// Derives markup from the current first price and manual cost, each parsed as 0 when blank
        /// or invalid. The result is written to the markup box with two decimals.
        /// </summary>
        private void CalcularMarkup()
        {
            decimal preco = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtPreco1.Text))
            {
                decimal.TryParse(txtPreco1.Text, out preco);
            }

            if (!string.IsNullOrWhiteSpace(txtCustoManual.Text))
            {
                decimal.TryParse(txtCustoManual.Text, out custo);
            }

            // The initial 100 is overwritten immediately. The value shown is whatever
            // Calculos.CalcularMarkup returns.
            decimal markup = 100;
            markup = Calculos.CalcularMarkup(preco, custo);

            txtMarkup.Text = string.Format("{0:0.00}", markup);
        }

        /// <summary>
        /// Mirrors CalcularMarkup, but writes the margin from Calculos.CalcularMargem.
        /// </summary>
        private void CalcularMargem()
        {
            decimal preco = 0;
            decimal custo = 0;

            if (!string.IsNullOrWhiteSpace(txtPreco1.Text))
            {
                decimal.TryParse(txtPreco1.Text, out preco);
            }

            if (!string.IsNullOrWhiteSpace(txtCustoManual.Text))
            {
                decimal.TryParse(txtCustoManual.Text, out custo);
            }

            decimal margem = 0;
            margem = Calculos.CalcularMargem(preco, custo);

            txtMargem.Text = string.Format("{0:0.00}", margem);
        }

        /// <summary>
        /// Shows the non-deleted components of product codigo in the grid, sorted by description,
        /// followed by a total row. If there are no components, it returns before touching the
        /// grid, so any rows already bound stay in place.
        /// </summary>
        private void CarregarComposicao(int codigo)
        {
            List<ModelComposicao> listaComposicao = new();
            using (IDbContext con = Banco.Conexao())
            {
                var query = con.ProdutoComposicao.Where(x => x.CodigoComposto == codigo && x.Excluido == false).ToList();
                if (query.Count == 0)
                {
                    return;
                }

                // query is already a materialized list, so this projection runs in memory and
                // issues one Produto lookup per component. First throws if a component code has no
                // product row.
                foreach (var item in (from x in query
                                      let produto = con.Produto.First(p => p.Codigo == x.CodigoComponente)
                                      select new
                                      {
                                          x.Id,
                                          Codigo = x.CodigoComponente,
                                          produto.Descricao,
                                          produto.Un,
                                          x.Quantidade,
                                          produto.Custo
                                      }).OrderBy(x => x.Descricao).ToList())
                {
                    decimal custo = 0;
                    // Only the middle value returned by CarregarCusto is used. It is the fallback
                    // cost whenever the product's own Custo is not positive.
                    var (bultimoPrecoCompra, precoCusto, maiorDtEnt) = CarregarCusto(item.Codigo);
                    if (precoCusto > 0)
                    {
                        custo = precoCusto;
                    }

                    // A positive product cost overrides the CarregarCusto value. For example,
                    // precoCusto 4 and Custo 5 give 5; with quantity 2 the row cost is 10. If both
                    // are zero, the row cost is 0.
                    if (item.Custo > 0)
                    {
                        custo = item.Custo;
                    }

                    listaComposicao.Add(new ModelComposicao
                    {
                        Id = item.Id,
                        Codigo = item.Codigo,
                        Descricao = item.Descricao!,
                        Un = item.Un!,
                        Quantidade = item.Quantidade,
                        Custo = custo * item.Quantidade,
                    });
                }

                // The totals are computed before the total row is appended, so that row is not
                // counted in itself. The quantity total adds quantities from components in
                // possibly different units.
                var totalCusto = listaComposicao.Sum(x => x.Custo);
                var totalQtd = listaComposicao.Sum(x => x.Quantidade);
                // The total row has a null Codigo and carries its label in Total, which marks it
                // apart from real components.
                listaComposicao.Add(new ModelComposicao { Id = 0, Codigo = null, Descricao = "", Un = "", Total = "Total: ", Quantidade = totalQtd, Custo = totalCusto });
                dgvComposicao.DataSource = listaComposicao.ToList();
                dgvComposicao.ClearSelection();
            }
        }

        /// <summary>
        /// Returns the code of another non-deleted product whose description matches
        /// case-insensitively, or 0 if none. Excluding the form's own Codigo lets an edit keep its
        /// unchanged description.
        /// </summary>
        private int VerificarExistenciaDescricao()
        {
            using (IDbContext con = Banco.Conexao())
            {
                // The comparison uses the raw box text, while the save trims and collapses spaces,
                // so the two strings can differ by whitespace.
                var reg = con.Produto.Where(x => x.Excluido == false && x.Codigo != Codigo && x.Descricao.ToUpper() == txtDescricao.Text.ToUpper()).FirstOrDefault();
                if (reg != null)
                {
                    return reg.Codigo;
                }
            }

            return 0;
        }

        /// <summary>
        /// A blank barcode is never treated as a duplicate. Otherwise this returns the code of
        /// another non-deleted product with exactly the same barcode text, or 0.
        /// </summary>
        private int VerificarExistenciaBarras()
        {
            if (string.IsNullOrWhiteSpace(txtBarras.Text))
            {
                return 0;
            }

            using (IDbContext con = Banco.Conexao())
            {
                var reg = con.Produto.Where(x => x.Excluido == false && x.Codigo != Codigo && x.Barras == txtBarras.Text).FirstOrDefault();
                if (reg != null)
                {
                    return reg.Codigo;
                }
            }

            return 0;
        }

        /// <summary>
        /// Works like VerificarExistenciaBarras, but checks the scale code. The box text is
        /// compared as typed, whereas the save stores it trimmed.
        /// </summary>
        private int VerificarExistenciaCodigoBalanca()
        {
            if (string.IsNullOrWhiteSpace(txtCodigoBalanca.Text))
            {
                return 0;
            }

            using (IDbContext con = Banco.Conexao())
            {
                var reg = con.Produto.Where(x => x.Excluido == false && x.Codigo != Codigo && x.CodigoBalanca == txtCodigoBalanca.Text).FirstOrDefault();
                if (reg != null)
                {
                    return reg.Codigo;
                }
            }

            return 0;
        }

        /// <summary>
        /// Runs the checks in a fixed order (description present, description, barcode, scale code)
        /// and stops at the first failure after warning the user. The second element holds the
        /// conflicting product's code, so btnSalvar_Click can link to that product during an
        /// import. It is 0 when the description is empty or everything passes.
        /// </summary>
        private (bool VerificacaoOk, int IdProdutoMesmoNome) ValidarProduto()
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição do produto.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return (false, 0);
            }

            var igualDescricao = VerificarExistenciaDescricao();
            if (igualDescricao > 0)
            {
                MessageBox.Show(
                    $"Já existe um produto cadastrado com essa descrição.\r\n\r\n" +
                    $"Código: {igualDescricao}"
                    , "Produto já cadastrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return (false, igualDescricao);
            }

            var igualBarras = VerificarExistenciaBarras();
            if (igualBarras > 0)
            {
                MessageBox.Show(
                    $"Já existe um produto cadastrado com este código de barras.\r\n\r\n" +
                    $"Código: {igualBarras}"
                    , "Produto já cadastrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return (false, igualBarras);
            }

            var igualBalanca = VerificarExistenciaCodigoBalanca();
            if (igualBalanca > 0)
            {
                MessageBox.Show(
                    $"Já existe um produto cadastrado com este código de balança.\r\n\r\n" +
                    $"Código: {igualBalanca}"
                    , "Produto já cadastrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return (false, igualBalanca);
            }

            return (true, 0);
        }

        /// <summary>
        /// Does nothing unless images are kept in the database. Without a stored row and without a
        /// picture it writes nothing. A new picture creates or updates the row, and a removed
        /// picture clears the stored bytes but keeps the row.
        /// </summary>
        private void SalvarImagemBanco(int produtoId)
        {
            if (Config.ImagemBanco)
            {
                using (IDbContext con = Banco.Conexao())
                {
                    var reg = con.ProdutoImagem.Where(x => x.ProdutoId == produtoId).FirstOrDefault();
                    if (reg != null || pcbImagem.Image != null)
                    {
                        if (reg == null)
                        {
                            reg = new Data.Models.ProdutoImagem
                            {
                                Guid = Guid.NewGuid(),
                                Data = DateTime.Now,
                                ProdutoId = produtoId
                            };
                        }

                        if (pcbImagem.Image != null)
                        {
                            reg.Imagem = TratarImagem.ImagemParaByte(pcbImagem.Image);
                        }
                        else
                        {
                            if (reg.Imagem != null)
                            {
                                reg.Imagem = null;
                            }
                        }

                        // An Id of 0 marks a row created just above, which must be added to the
                        // context before saving.
                        if (reg.Id == 0)
                        {
                            con.ProdutoImagem.Add(reg);
                        }

                        // Skips the database round trip when the loaded row was not modified.
                        if (con.ChangeTracker.HasChanges())
                        {
                            con.SaveChanges();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the stored picture only in database-image mode. If no row exists, the current
        /// picture box content is left as it is.
        /// </summary>
        private void CarregarImagemBanco(int produtoId)
        {
            if (Config.ImagemBanco)
            {
                using (IDbContext con = Banco.Conexao())
                {
                    var reg = con.ProdutoImagem.Where(x => x.ProdutoId == produtoId).FirstOrDefault();
                    if (reg != null)
                    {
                        pcbImagem.Image = TratarImagem.ByteParaImagem(reg.Imagem);
                    }
                }
            }
        }

        /// <summary>
        /// Saves only when validation passed. When validation fails during an import, the user can
        /// instead take the conflicting product's code as the result and close the form.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            var validacao = ValidarProduto();
            if (validacao.VerificacaoOk && validacao.IdProdutoMesmoNome == 0)
            {
                using (IDbContext con = Banco.Conexao())
                {
                    Data.Models.Produto reg;
                    if (Codigo > 0)
                    {
                        // When editing, the product must still exist and be non-deleted, otherwise
                        // First throws.
                        reg = con.Produto.Where(x => x.Excluido == false).First(x => x.Codigo == Codigo);
                    }
                    else
                    {
                        reg = new Data.Models.Produto
                        {
                            Guid = Guid.NewGuid(),
                            Data = DateTime.Now,
                        };
                        // A new code is the highest existing code plus one, for example 57 becomes
                        // 58, and an empty table starts at 1. Deleted products are included in the
                        // search, so their codes are not reused.
                        var regCodigo = con.Produto.OrderBy(x => x.Codigo).LastOrDefault();
                        if (regCodigo != null)
                        {
                            reg.Codigo = regCodigo.Codigo + 1;
                        }
                        else
                        {
                            reg.Codigo = 1;
                        }
                    }

                    reg.NCM = txtNCM.Text.Trim();
                    reg.CEST = txtCEST.Text.Trim();

                    // In this block and the numeric fields below, a value that fails to parse
                    // leaves the field untouched. An edit keeps its previous value, and a new
                    // record keeps the model default.
                    if (decimal.TryParse(txtMVA.Text.Trim(), out decimal MVA))
                    {
                        reg.MVA = MVA;
                    }

                    // Runs of spaces are collapsed by successive replacements. For example, six
                    // spaces become three after the first Replace and one after the second.
                    reg.Descricao = txtDescricao.Text.Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                    // The int casts need a selection in each of these four combos and throw if it
                    // is null. Only Local, below, accepts an empty selection.
                    reg.GrupoId = (int)cmbGrupo.SelectedValue!;
                    reg.SubgrupoId = (int)cmbSubgrupo.SelectedValue!;
                    reg.MarcaId = (int)cmbMarca.SelectedValue!;
                    reg.UnidadeId = (int)cmbUnidade.SelectedValue!;
                    reg.DiasValidade = (int)nudValidade.Value;
                    if (cmbLocal.SelectedValue != null)
                    {
                        reg.LocalId = (int)cmbLocal.SelectedValue!;
                    }
                    else
                    {
                        reg.LocalId = null;
                    }

                    if (decimal.TryParse(txtPreco1.Text.Trim(), out decimal preco1))
                    {
                        reg.Preco1 = preco1;
                    }

                    if (decimal.TryParse(txtPreco2Valor.Text.Trim(), out decimal preco2))
                    {
                        reg.Preco2 = preco2;
                    }

                    if (decimal.TryParse(txtPreco3Valor.Text.Trim(), out decimal preco3))
                    {
                        reg.Preco3 = preco3;
                    }

                    if (decimal.TryParse(txtPreco4Valor.Text.Trim(), out decimal preco4))
                    {
                        reg.Preco4 = preco4;
                    }

                    if (decimal.TryParse(txtPreco5Valor.Text.Trim(), out decimal preco5))
                    {
                        reg.Preco5 = preco5;
                    }

                    if (decimal.TryParse(txtPreco6Valor.Text.Trim(), out decimal preco6))
                    {
                        reg.Preco6 = preco6;
                    }

                    if (decimal.TryParse(txtPreco2Quantidade.Text.Trim(), out decimal preco2Qtd))
                    {
                        reg.Preco2Quantidade = preco2Qtd;
                    }

                    if (decimal.TryParse(txtPreco3Quantidade.Text.Trim(), out decimal preco3Qtd))
                    {
                        reg.Preco3Quantidade = preco3Qtd;
                    }

                    if (decimal.TryParse(txtPreco4Quantidade.Text.Trim(), out decimal preco4Qtd))
                    {
                        reg.Preco4Quantidade = preco4Qtd;
                    }

                    if (decimal.TryParse(txtPreco5Quantidade.Text.Trim(), out decimal preco5Qtd))
                    {
                        reg.Preco5Quantidade = preco5Qtd;
                    }

                    if (decimal.TryParse(txtPreco6Quantidade.Text.Trim(), out decimal preco6Qtd))
                    {
                        reg.Preco6Quantidade = preco6Qtd;
                    }

                    if (decimal.TryParse(txtEstoqueMinimo.Text.Trim(), out decimal estoqueMinimo))
                    {
                        reg.EstoqueMinimo = estoqueMinimo;
                    }

                    if (decimal.TryParse(txtEstoqueMaximo.Text.Trim(), out decimal estoqueMaximo))
                    {
                        reg.EstoqueMaximo = estoqueMaximo;
                    }

                    if (decimal.TryParse(txtCustoManual.Text.Trim(), out decimal custoManual))
                    {
                        reg.Custo = custoManual;
                    }

                    if (decimal.TryParse(txtMargem.Text.Trim(), out decimal margem))
                    {
                        reg.Margem = margem;
                    }

                    if (decimal.TryParse(txtComissao.Text.Trim(), out decimal comissao))
                    {
                        reg.Comissao = comissao;
                    }

                    reg.CodigoBalanca = txtCodigoBalanca.Text.Trim();

                    reg.Barras = txtBarras.Text;
                    reg.Referencia = txtReferencia.Text;
                    reg.Obs = txtObs.Text.Trim();
                    reg.Ativo = ckbAtivo.Checked;
                    reg.Fracionado = ckbFracionado.Checked;
                    reg.Balanca = ckbBalanca.Checked;

                    reg.DescricaoLivre = ckbDescricaoLivre.Checked;
                    reg.PrecoLivre = ckbPrecoLivre.Checked;
                    reg.UsoConsumo = ckbUsoConsumo.Checked;

                    // SelectedValue is converted through its text so that any value type bound to
                    // the combo parses as an int. If there is no selection, the stored
                    // TributacaoId is kept.
                    if (cmbTributacao.SelectedValue != null && int.TryParse(cmbTributacao.SelectedValue.ToString(), out int tributoId))
                    {
                        reg.TributacaoId = tributoId;
                    }

                    if (reg.Id == 0)
                    {
                        con.Produto.Add(reg);
                    }
                    // Saving first gives a new record its database Id, which SalvarImagemBanco
                    // needs to link the picture.
                    con.SaveChanges();

                    SalvarImagemBanco(reg.Id);
                    // The scale load file is regenerated only for scale products and only when the
                    // automatic-file setting is on.
                    if (reg.Balanca && Settings.Default.balancaArquivoAuto)
                    {
                        Arquivo.Carga();
                    }
                    Integracao.Enviar(reg);
                    uscP?.CarregarListaProdutos();
                    // During an import, the saved product's code is left in Codigo so the caller
                    // can read it after Close.
                    if (CadastroImportacao)
                    {
                        Codigo = reg.Codigo;
                    }

                    Sincronizacao.NaoSincronizado(Sincronizacao.TipoSincronizacao.Produtos);
                    Close();
                }
            }
            else if (CadastroImportacao)
            {
                // Codigo receives the code from whichever check failed, which is 0 when the
                // description was empty.
                if (MessageBox.Show("Deseja iniciar o relacionamento?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Codigo = validacao.IdProdutoMesmoNome;
                    Close();
                }
            }
        }

        /// <summary>
        /// Enforces two decimals on the first price. Markup and margin are recalculated only while
        /// the user is typing in this box, which stops the price writes made by CalcularPrecoMarkup
        /// and CalcularPrecoMargem from feeding back into them.
        /// </summary>
        private void txtPreco1_TextChanged(object sender, EventArgs e)
        {
            TextBox tx = (TextBox)sender;
            Help.Util.DuasDecimais(ref tx);
            if (txtPreco1.ContainsFocus)
            {
                CalcularMarkup();
                CalcularMargem();
            }
        }

        /// <summary>
        /// Three decimals are enforced only for fractional products. Otherwise the text is left
        /// unchanged.
        /// </summary>
        private void txtEstoqueMinimo_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox tx = (TextBox)sender;
                Help.Util.TresDecimais(ref tx);
            }
        }

        /// <summary>
        /// Applies the same three-decimal rule as the minimum stock box, here to the maximum stock
        /// box.
        /// </summary>
        private void txtEstoqueMaximo_TextChanged(object sender, EventArgs e)
        {
            if (ckbFracionado.Checked)
            {
                TextBox tx = (TextBox)sender;
                Help.Util.TresDecimais(ref tx);
            }
        }
    }
}

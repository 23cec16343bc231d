/*
 * Maps the column names of an import source onto the form's numbered txtOrigem text boxes, and
 * handles the smaller control events around a background import. btnMapear_Click walks
 * ListaColunas and normalizes each name. Using the table kind held in TipoMigracao, it writes the
 * original name into the box whose synonym list matches, so what each numbered box means depends
 * on TipoMigracao. The other handlers enable or disable controls from checkbox and radio states,
 * ask bgwPrincipal to cancel, and restart it in update mode after zeroing the Importados and
 * Falhas counters. Closing, cancelling and updating all act on the same bgwPrincipal instance.
 */
using Belvabex.Data;
using Belvabex.Util.Enums;
using Belvabex.Lite.Help;
using Belvabex.Util.Modelos;
using Microsoft.EntityFrameworkCore;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Belvabex.Lite.Help.LimparObjetos;
using static Belvabex.Util.Util;

namespace Belvabex.Lite.Views.Ferramentas
{
    public partial class frmImportacao : Form
    {

        /// <summary>
        /// Auto-fills the origin boxes by matching source column names against fixed synonym lists,
        /// one list per box. Each box receives the column name exactly as the source spells it, not
        /// the normalized form. Boxes that no column matches are left as the limparTxt call below
        /// leaves them.
        /// </summary>
        private void btnMapear_Click(object sender, EventArgs e)
        {
            // Runs before any matching, so this click's result is built on the state limparTxt
            // leaves in tlpOrigem, not on the previous mapping.
            LimparObjetos.limparTxt(tlpOrigem);

            // Only one branch runs, chosen by TipoMigracao. A value other than the six handled
            // here fills nothing, so the only effect is the call above.
            if (TipoMigracao == Tabela.Clientes)
            {

                // Holds the raw names already seen in this click. List.Contains compares strings
                // ordinally, so "Obs" and "OBS" both count as new and both reach the matching.
                List<string> ListaApo = new();

                // Columns are handled in ListaColunas order. When two columns match the same box,
                // the later one wins, because each match simply overwrites the box's Text.
                foreach (string coluna in ListaColunas)
                {
                    // Skips a name identical to one already handled, so a repeated header is
                    // matched only once.
                    if (!ListaApo.Contains(coluna))
                    {
                        // Normalizes only for comparison: it removes accents, upper-cases, then
                        // applies LimparMascara. Upper-casing makes the match case-insensitive, so
                        // "cpf" and "Cpf" both yield CPF and fill txtOrigem4.
                        string Col = LimparMascara(RemoverAcentos(coluna).ToUpper());
                        // The else-if chain stops at the first list containing Col, so one column
                        // fills at most one box. For example, if two columns normalize to TELEFONE
                        // and then CELULAR, both hit the txtOrigem10 list and the box ends up
                        // holding the second one's name.
                        if (Col == "CODIGO" || Col == "COD" || Col == "CODIGOCLIENTE" || Col == "CODIGODOCLIENTE" || Col == "CODDOCLIENTE")
                        { txtOrigem1.Text = coluna; }
                        else if (Col == "APELIDO" || Col == "FANTASIA" || Col == "NOMEFANTASIA")
                        { txtOrigem2.Text = coluna; }
                        else if (Col == "NOME" || Col == "RAZAO" || Col == "RAZAOSOCIAL" || Col == "CLIENTE" || Col == "NOMEOURAZAO" )
                        { txtOrigem3.Text = coluna; }
                        else if (Col == "CPF" || Col == "CNPJ" || Col == "CPFCNPJ" || Col == "CPF_CNPJ")
                        { txtOrigem4.Text = coluna; }
                        else if (Col == "RG" || Col == "IE" || Col == "RGIE")
                        { txtOrigem5.Text = coluna; }
                        else if (Col == "NACIONALIDADE")
                        { txtOrigem6.Text = coluna; }
                        else if (Col == "GENERO" || Col == "SEXO")
                        { txtOrigem7.Text = coluna; }
                        else if (Col == "NASCIMENTO" || Col == "DATANASCIMENTO" || Col == "ANIVERSARIO" || Col == "DATAANIVERSARIO" || Col == "DATANAS" )
                        { txtOrigem8.Text = coluna; }
                        else if (Col == "OBS" || Col == "OBSERVACAO")
                        { txtOrigem9.Text = coluna; }
                        else if (Col == "TEL1" || Col == "TELEFONE1" || Col == "PHONE1" || Col == "TEL" || Col == "TELEFONE" || Col == "PHONE" || Col == "NUMEROTELEFONE" || Col == "FAX" || Col == "CELULAR" || Col == "CELULAR1" || Col == "FONE1" || Col == "FONE" )
                        { txtOrigem10.Text = coluna; }
                        else if (Col == "TEL2" || Col == "TELEFONE2" || Col == "PHONE2" || Col == "CELULAR2")
                        { txtOrigem11.Text = coluna; }
                        else if (Col == "TEL3" || Col == "TELEFONE3" || Col == "PHONE3" || Col == "CELULAR3" || Col == "CEL3" )
                        { txtOrigem12.Text = coluna; }
                        else if (Col == "TEL4" || Col == "TELEFONE4" || Col == "PHONE4" || Col == "CELULAR4" || Col == "CEL4")
                        { txtOrigem13.Text = coluna; }
                        else if (Col == "EMAIL" || Col == "EMAIL1" || Col == "E-MAIL")
                        { txtOrigem14.Text = coluna; }
                        else if (Col == "INSTAGRAM" || Col == "INSTA" )
                        { txtOrigem15.Text = coluna; }
                        else if (Col == "UF" || Col == "UNIDADEFEDERATIVA" )
                        { txtOrigem16.Text = coluna; }
                        else if (Col == "CIDADE" || Col == "CITY")
                        { txtOrigem17.Text = coluna; }
                        else if (Col == "BAIRRO")
                        { txtOrigem18.Text = coluna; }
                        else if (Col == "LOGRADOURO" || Col == "RUA" || Col == "ADDRESS" || Col == "ENDERECO")
                        { txtOrigem19.Text = coluna; }
                        else if (Col == "PAIS" || Col == "" || Col == "")
                        { txtOrigem20.Text = coluna; }
                        else if (Col == "COMPLEMENTO" || Col == "COMPLE" || Col == "CPL" || Col == "COMPL")
                        { txtOrigem21.Text = coluna; }
                        else if (Col == "IBGE" || Col == "CODIGOCIDADE" || Col == "CODIGOMUNICIPIO" || Col == "CODIGOIBGE")
                        { txtOrigem22.Text = coluna; }
                        else if (Col == "NUMERO" || Col == "NUM" || Col == "NUMEND" || Col == "NUMEROENDERECO" || Col == "NUMERO_ENDERECO" || Col == "NUMEROEND" || Col == "NUMEROENDER")
                        { txtOrigem23.Text = coluna; }
                        else if (Col == "CEP")
                        { txtOrigem24.Text = coluna; }
                        else if (Col == "CREDITOLIMITE" || Col == "CREDITO LIMITE" || Col == "LIMITE" || Col == "CREDITO" )
                        { txtOrigem25.Text = coluna; }

                    }
                    // Recorded after the matching whether or not anything matched, so unmatched
                    // names are also kept from being checked again.
                    ListaApo.Add(coluna);
                }
            }
            else if (TipoMigracao == Tabela.Fornecedores) 
            { 

                // Supplier branch using the same box numbering as clients. It never writes
                // txtOrigem6, 7, 8 or 25, so those keep their cleared state here.
                List<string> ListaApo = new();

                foreach (string coluna in ListaColunas)
                {
                    if (!ListaApo.Contains(coluna))
                    {
                        string Col = LimparMascara(RemoverAcentos(coluna).ToUpper());
                        // CODIGOCLIENTE is also accepted as the supplier code here, in box 1.
                        if (Col == "CODIGO" || Col == "COD" || Col == "CODIGOCLIENTE" )
                        { txtOrigem1.Text = coluna; }
                        else if (Col == "APELIDO" || Col == "FANTASIA" || Col == "NOMEFANTASIA")
                        { txtOrigem2.Text = coluna; }
                        else if (Col == "NOME" || Col == "RAZAO" || Col == "RAZAOSOCIAL" || Col == "FORNECEDOR" || Col == "NOMEOURAZAO")
                        { txtOrigem3.Text = coluna; }
                        else if (Col == "CPF" || Col == "CNPJ" || Col == "CPFCNPJ" || Col == "CPF_CNPJ")
                        { txtOrigem4.Text = coluna; }
                        else if (Col == "RG" || Col == "IE" || Col == "RGIE")
                        { txtOrigem5.Text = coluna; }
                        else if (Col == "OBS" || Col == "OBSERVACAO")
                        { txtOrigem9.Text = coluna; }
                        else if (Col == "TEL1" || Col == "TELEFONE1" || Col == "PHONE1" || Col == "TEL" || Col == "TELEFONE" || Col == "PHONE" || Col == "NUMEROTELEFONE" || Col == "FAX" || Col == "CELULAR" || Col == "CELULAR1" || Col == "FONE1" || Col == "FONE")
                        { txtOrigem10.Text = coluna; }
                        else if (Col == "TEL2" || Col == "TELEFONE2" || Col == "PHONE2" || Col == "CELULAR2")
                        { txtOrigem11.Text = coluna; }
                        else if (Col == "TEL3" || Col == "TELEFONE3" || Col == "PHONE3" || Col == "CELULAR3" || Col == "CEL3")
                        { txtOrigem12.Text = coluna; }
                        else if (Col == "TEL4" || Col == "TELEFONE4" || Col == "PHONE4" || Col == "CELULAR4" || Col == "CEL4")
                        { txtOrigem13.Text = coluna; }
                        else if (Col == "EMAIL" || Col == "EMAIL1" || Col == "E-MAIL")
                        { txtOrigem14.Text = coluna; }
                        else if (Col == "INSTAGRAM" || Col == "INSTA")
                        { txtOrigem15.Text = coluna; }
                        else if (Col == "UF" || Col == "UNIDADEFEDERATIVA")
                        { txtOrigem16.Text = coluna; }
                        else if (Col == "CIDADE" || Col == "CITY")
                        { txtOrigem17.Text = coluna; }
                        else if (Col == "BAIRRO")
                        { txtOrigem18.Text = coluna; }
                        else if (Col == "LOGRADOURO" || Col == "RUA" || Col == "ADDRESS")
                        { txtOrigem19.Text = coluna; }
                        else if (Col == "PAIS" || Col == "" || Col == "")
                        { txtOrigem20.Text = coluna; }
                        else if (Col == "COMPLEMENTO" || Col == "COMPLE" || Col == "CPL" || Col == "COMPL")
                        { txtOrigem21.Text = coluna; }
                        else if (Col == "IBGE" || Col == "CODIGOCIDADE" || Col == "CODIGOMUNICIPIO" || Col == "CODIGOIBGE")
                        { txtOrigem22.Text = coluna; }
                        else if (Col == "NUMERO" || Col == "NUM" || Col == "NUMEND" || Col == "NUMEROENDERECO" || Col == "NUMERO_ENDERECO" || Col == "NUMEROEND" || Col == "NUMEROENDER")
                        { txtOrigem23.Text = coluna; }
                        else if (Col == "CEP")
                        { txtOrigem24.Text = coluna; }

                    }
                    ListaApo.Add(coluna);
                }
            }
            else if (TipoMigracao == Tabela.Produtos) 
            { 

                // Product branch with its own box numbering: box 2 is the description, box 3 the
                // unit, and so on. It never writes txtOrigem19, 24 or 25.
                List<string> ListaApo = new();

                foreach (string coluna in ListaColunas)
                {
                    if(!ListaApo.Contains(coluna))
                    {
                        string Col = LimparMascara(RemoverAcentos(coluna).ToUpper());
                        // ID counts as the product code here. Because this test comes first, a
                        // column normalizing to CODIGO can never reach the later lists.
                        if (Col == "CODIGO" || Col == "COD" || Col == "CODIGOPRODUTO" || Col == "CODPRODUTO" || Col == "CODPROD" || Col == "CODIGODOPRODUTO" || Col == "ID" )
                        {  txtOrigem1.Text = coluna; }
                        else if ( Col == "DESCRICAO" || Col ==   "NOME" || Col ==   "DESC" || Col == "DESCPROD" || Col == "PRODUTO" )
                        {   txtOrigem2.Text = coluna; }
                        else if ( Col == "UN" || Col == "UNIDADE" || Col ==   "UNIDADEMEDIDA" || Col == "UNID" )
                        {  txtOrigem3.Text = coluna; }
                        else if ( Col == "MARCA" || Col == "FABRICANTE" || Col == "FORNECEDOR" )
                        {  txtOrigem4.Text = coluna; }
                        else if ( Col == "GRUPO" || Col == "DESCGRUPO" || Col ==   "CATEGORIA" || Col == "GRUPOMATERIAL" )
                        {  txtOrigem5.Text = coluna; }
                        else if ( Col == "SUBGRUPO" || Col == "SUBGR" || Col == "SUBCATEGORIA" || Col == "LINHA" )
                        {  txtOrigem6.Text = coluna; }
                        else if ( Col == "PRECO" || Col == "PRECO1" || Col ==   "PRECOVAREJO" || Col == "PRVAREJO" )
                        {  txtOrigem7.Text = coluna; }
                        else if ( Col == "PRECO2" || Col ==   "PRECOATACADO" )
                        {  txtOrigem8.Text = coluna; }
                        else if ( Col == "EAN" || Col == "BARRAS" || Col == "CODIGOBARRAS" || Col == "CODIGOEAN" || Col == "CODBARRAS" || Col == "GTIN" || Col == "GS1" || Col == "EAN13" )
                        {  txtOrigem9.Text = coluna; }
                        else if ( Col == "REFERENCIA" || Col == "REFERENCIA1" || Col == "REF1" || Col == "REF" )
                        {  txtOrigem10.Text = coluna; }
                        else if ( Col == "CODIGOBALANCA" || Col == "CODBALANCA" || Col == "COD_BALANCA" || Col == "CODIGO_BALANCA" || Col == "CODBAL")
                        {  txtOrigem11.Text = coluna; }
                        else if ( Col == "OBS" || Col == "OBSERVACAO" || Col == "OBSER" || Col == "APLICACAO" || Col == "DETALHAMENTO")
                        {  txtOrigem12.Text = coluna; }
                        else if ( Col == "DIASVALIDADE" || Col == "VALIDADE")
                        {  txtOrigem13.Text = coluna; }
                        else if ( Col == "ESTOQUEMINIMO" || Col == "ESTOQUE_MINIMO" || Col == "ESTMINIMO")
                        {  txtOrigem14.Text = coluna; }
                        else if ( Col == "ESTOQUEMAXIMO" || Col == "ESTOQUE_MAXIMO" || Col == "ESTMAXIMO" || Col == "EST_MAXIMO")
                        {  txtOrigem15.Text = coluna; }
                        else if ( Col == "FRACIONADO" || Col == "VENDAFRACIONADA" || Col == "VENDAFRACIONADA" || Col == "FRACAO" || Col == "FRAÇÃO" || Col == "PERMITIRFRACAO"  || Col == "PERMITIR_FRACIONAR" || Col == "PERMITEFRACAO" || Col == "PERMITE_FRACAO")
                        {  txtOrigem16.Text = coluna; }
                        else if ( Col == "BALANCA" || Col == "BAL" || Col == "PESADO" || Col == "PESAVEL")
                        {  txtOrigem17.Text = coluna; }
                        else if ( Col == "CUSTO" || Col == "PRECOCUSTO" || Col == "PRECO_CUSTO" || Col == "CUSTOMEDIO" || Col == "PRECO_COMPRA" || Col == "PRECOCOMPRA")
                        {  txtOrigem18.Text = coluna; }
                        else if ( Col == "NCM" || Col == "CODIGO_NCM" || Col == "CODIGONCM" || Col == "COD_NCM" || Col == "CODNCM" )
                        {  txtOrigem20.Text = coluna; }
                        else if ( Col == "CEST" || Col == "COD_CEST" || Col == "CODCEST" || Col == "CODIGO_CEST" || Col == "CODIGOCEST" )
                        {  txtOrigem21.Text = coluna; }
                        else if ( Col == "MVA" )
                        {  txtOrigem22.Text = coluna; }
                        else if ( Col == "CST" || Col == "CSOSN" || Col == "CSTCSO" || Col == "CST_CSO" || Col == "CST_CSOSN")
                        {  txtOrigem23.Text = coluna; }

                    }
                    ListaApo.Add(coluna);
                }
            }
            else if(TipoMigracao == Tabela.Recebimentos)
            {

                List<string> ListaApo = new();

                foreach (string coluna in ListaColunas)
                {
                    if (!ListaApo.Contains(coluna))
                    {
                        string Col = LimparMascara(RemoverAcentos(coluna).ToUpper());
                        if (Col == "CODIGOCLIENTE" || Col == "CODIGO_CLIENTE" || Col == "CODCLIENTE" || Col == "COD_CLIENTE" || Col == "IDCLIENTE" || Col == "ID_CLIENTE")
                        { txtOrigem1.Text = coluna; }
                        else if (Col == "NUMERO" || Col == "NUMERODOC" || Col == "NUMERO_DOC" || Col == "NUMERODOCUMENTO" || Col == "NUMERO_DOCUMENTO" )
                        { txtOrigem2.Text = coluna; }
                        else if (Col == "EMISSAO" || Col == "DATAEMISSAO" || Col == "DATADOCUMENTO" || Col == "DATAEMI" || Col == "DATA_EMI" || Col == "DATADOC" || Col == "DATA_DOC")
                        { txtOrigem3.Text = coluna; }
                        else if (Col == "VENCIMENTO" || Col == "DATAVENCIMENTO" || Col == "DATA_VENCIMENTO" || Col == "DATA_VENC")
                        { txtOrigem4.Text = coluna; }
                        else if (Col == "PAGAMENTO" || Col == "DATAPAGAMENTO" || Col == "DATAPAG" || Col == "DATA_PAG" || Col == "DATA_PAGAMENTO")
                        { txtOrigem5.Text = coluna; }
                        else if (Col == "VALOR" || Col == "VALORDOC" || Col == "VALOR_DOC" || Col == "VALORORIGINAL" || Col == "VALOR_ORIGINAL" || Col == "VDOC" || Col == "V_DOC" || Col == "VDOCUMENTO" || Col == "VDOCUMENTO" || Col == "VALORDOCUMENTO" || Col == "VALOR_DOCUMENTO")
                        { txtOrigem6.Text = coluna; }
                        else if (Col == "VPAG" || Col == "V_PAG" || Col == "VALORPAG" || Col == "VALOR_PAG" || Col == "VALORPAGAMENTO" || Col == "VALOR_PAGAMENTO" || Col == "VALORPAGO" || Col == "VALOR_PAGO" || Col == "VALOR_RECEBIDOR" || Col == "VALORRECEBIDO")
                        { txtOrigem8.Text = coluna; }
                        else if (Col == "SITUAÇÃO" || Col == "SITUACAO" || Col == "STATUS" || Col == "BAIXADO" || Col == "PAGO" || Col == "QUITADO" )
                        { txtOrigem9.Text = coluna; }
                        else if (Col == "CANCELADO" || Col == "ESTORNADO" )
                        { txtOrigem10.Text = coluna; }
                        else if (Col == "OBSERVACAO" || Col == "OBSERVAÇÃO" || Col == "OBS" || Col == "COMENTARIO")
                        { txtOrigem11.Text = coluna; }
                        else if (Col == "NUMEROPARCELA" || Col == "PARCELA" || Col == "PARCELAATUAL" || Col == "NUMERO_PARCELA")
                        { txtOrigem12.Text = coluna; }
                        else if (Col == "PARCELAS" || Col == "QUANTIDADEPARCELAS" || Col == "QUANTIDADE_PARCELAS")
                        { txtOrigem13.Text = coluna; }
                        else if (Col == "TIPODOCUMENTO" || Col == "TIPO_DOCUMENTO" || Col == "TIPODOC" || Col == "TIPO_DOC" || Col == "FORMAPAGAMENTO" || Col == "FORMA_PAGAMENTO" )
                        { txtOrigem14.Text = coluna; }
                        else if(Col == "EXCLUIDO")
                        { txtOrigem15.Text = coluna; }
                    }
                    ListaApo.Add(coluna);
                }
            }
            else if(TipoMigracao == Tabela.Pagamentos)
            {

                List<string> ListaApo = new();

                foreach (string coluna in ListaColunas)
                {
                    if (!ListaApo.Contains(coluna))
                    {
                        string Col = LimparMascara(RemoverAcentos(coluna).ToUpper());
                        if (Col == "CODIGOFORNECEDOR" || Col == "CODIGO_FORNECEDOR" || Col == "CODFORNECEDOR" || Col == "COD_FORNECEDOR" || Col == "IDFORNECEDOR" || Col == "ID_FORNECEDOR")
                        { txtOrigem1.Text = coluna; }
                        else if (Col == "NUMERO" || Col == "NUMERODOC" || Col == "NUMERO_DOC" || Col == "NUMERODOCUMENTO" || Col == "NUMERO_DOCUMENTO")
                        { txtOrigem2.Text = coluna; }
                        else if (Col == "EMISSAO" || Col == "DATAEMISSAO" || Col == "DATADOCUMENTO" || Col == "DATAEMI" || Col == "DATA_EMI" || Col == "DATADOC" || Col == "DATA_DOC")
                        { txtOrigem3.Text = coluna; }
                        else if (Col == "VENCIMENTO" || Col == "DATAVENCIMENTO" || Col == "DATA_VENCIMENTO" || Col == "DATA_VENC")
                        { txtOrigem4.Text = coluna; }
                        else if (Col == "PAGAMENTO" || Col == "DATAPAGAMENTO" || Col == "DATAPAG" || Col == "DATA_PAG" || Col == "DATA_PAGAMENTO")
                        { txtOrigem5.Text = coluna; }
                        else if (Col == "VALOR" || Col == "VALORDOC" || Col == "VALOR_DOC" || Col == "VALORORIGINAL" || Col == "VALOR_ORIGINAL" || Col == "VDOC" || Col == "V_DOC" || Col == "VDOCUMENTO" || Col == "VDOCUMENTO" || Col == "VALORDOCUMENTO" || Col == "VALOR_DOCUMENTO")
                        { txtOrigem6.Text = coluna; }
                        else if (Col == "VPAG" || Col == "V_PAG" || Col == "VALORPAG" || Col == "VALOR_PAG" || Col == "VALORPAGAMENTO" || Col == "VALOR_PAGAMENTO" || Col == "VALORPAGO" || Col == "VALOR_PAGO")
                        { txtOrigem8.Text = coluna; }
                        else if (Col == "SITUAÇÃO" || Col == "SITUACAO" || Col == "STATUS" || Col == "BAIXADO" || Col == "PAGO" || Col == "QUITADO")
                        { txtOrigem9.Text = coluna; }
                        else if (Col == "CANCELADO" || Col == "ESTORNADO")
                        { txtOrigem10.Text = coluna; }
                        else if (Col == "OBSERVACAO" || Col == "OBSERVAÇÃO" || Col == "OBS" || Col == "COMENTARIO")
                        { txtOrigem11.Text = coluna; }
                        else if (Col == "NUMEROPARCELA" || Col == "PARCELA" || Col == "PARCELAATUAL" || Col == "NUMERO_PARCELA")
                        { txtOrigem12.Text = coluna; }
                        else if (Col == "PARCELAS" || Col == "QUANTIDADEPARCELAS" || Col == "QUANTIDADE_PARCELAS")
                        { txtOrigem13.Text = coluna; }
                        else if (Col == "TIPODOCUMENTO" || Col == "TIPO_DOCUMENTO" || Col == "TIPODOC" || Col == "TIPO_DOC" || Col == "FORMAPAGAMENTO" || Col == "FORMA_PAGAMENTO")
                        { txtOrigem14.Text = coluna; }
                        else if (Col == "EXCLUIDO")
                        { txtOrigem15.Text = coluna; }
                    }
                    ListaApo.Add(coluna);
                }
            }
            else if (TipoMigracao == Tabela.Estoque)
            {

                List<string> ListaApo = new();

                foreach (string coluna in ListaColunas)
                {
                    if (!ListaApo.Contains(coluna))
                    {
                        string Col = LimparMascara(RemoverAcentos(coluna).ToUpper());
                        if (Col == "CODIGO" || Col == "CODIGO_PRODUTO")
                        { txtOrigem1.Text = coluna; }
                        else if (Col == "EAN" || Col == "BARRAS" || Col == "CODIGOBARRAS" || Col == "CODIGO_BARRAS" || Col == "GTIN")
                        { txtOrigem2.Text = coluna; }
                        else if (Col == "CUSTO" || Col == "CUSTOMEDIO" || Col == "CUSTOINVENTARIO" )
                        { txtOrigem3.Text = coluna; }
                        else if (Col == "SALDO" || Col == "ESTOQUE" ||  Col == "QUANTIDADE" || Col == "ESTOQUE_ATUAL" || Col == "ESTOQUEATUAL" || Col == "SALDOATUAL" || Col == "SALDO_ATUAL" || Col == "QTDESTOQUEATUAL")
                        { txtOrigem4.Text = coluna; }
                    }
                    ListaApo.Add(coluna);
                }
            }

        }

        /// <summary>
        /// Asks the worker to stop when the form closes. FormClosing is not cancelled, so the form
        /// closes without waiting for the worker to finish.
        /// </summary>
        private void frmImportacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only sets CancellationPending, so the worker stops only where its DoWork
            // checks that flag. If the worker does not support cancellation, it throws
            // InvalidOperationException.
            bgwPrincipal.CancelAsync();
        }

        private void btnCancelarImportacao_Click(object sender, EventArgs e)
        {
            // The prompt warns that rows already imported stay imported. Only a Yes answer
            // requests cancellation, and No leaves the worker running.
            if (MessageBox.Show("o que ja foi importado não será revertido.\r\n\r\nDeseja mesmo interromper a importação?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                bgwPrincipal.CancelAsync();

        }

        private void ckbTipoDocPadrao_CheckedChanged(object sender, EventArgs e)
        {
            // The default document type combo can be used only while its checkbox is ticked.
            cmbTipoDocPadrao.Enabled = ckbTipoDocPadrao.Checked;
        }

        /// <summary>
        /// The three partial-payment radio handlers apply the same rule. Whichever radio raises
        /// CheckedChanged, the difference checkbox ends up enabled exactly when the "do not verify"
        /// option is not selected.
        /// </summary>
        private void rdbParcialPagoMenor_CheckedChanged(object sender, EventArgs e)
        {
            ckbParcialDiferenca.Enabled = !rdbParcialNaoVerificar.Checked;
        }

        private void rdbParcialSituacao_CheckedChanged(object sender, EventArgs e)
        {
            ckbParcialDiferenca.Enabled = !rdbParcialNaoVerificar.Checked;
        }

        private void rdbParcialNaoVerificar_CheckedChanged(object sender, EventArgs e)
        {
            ckbParcialDiferenca.Enabled = !rdbParcialNaoVerificar.Checked;
        }

        private void panMenu_Paint(object sender, PaintEventArgs e)
        {

        }

        private void ckbBancoLocal_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the local-database option disables the file group and the origin group.
            // Unticking re-enables both.
            gpbAquivo.Enabled = !ckbBancoLocal.Checked;
            // The flag is stored before the next line reads it, so gpbOrigem always reflects the
            // checkbox's current state.
            BancoLocal = ckbBancoLocal.Checked;
            gpbOrigem.Enabled = !BancoLocal;
        }

        private void btnTutorial_Click(object sender, EventArgs e)
        {
            // Opens the tutorial with the fixed key ImportarProdutos, whatever TipoMigracao holds.
            Tutoriais.Executar("ImportarProdutos");
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // The counters are zeroed before Resumo runs, so Resumo sees 0 imported and 0 failed
            // for the new run.
            Importados = 0;
            Falhas = 0;
            Resumo();

            // Sets the update-mode flag before the worker starts. A click while the worker is busy
            // still sets it and resets the counters, without starting a second run.
            Atualizar = true;
            pgbPrincipal.Visible = true;
            // RunWorkerAsync throws InvalidOperationException while IsBusy is true, so the guard
            // turns a click during a run into no new start.
            if (!bgwPrincipal.IsBusy) { bgwPrincipal.RunWorkerAsync(); }
        }
    }
}

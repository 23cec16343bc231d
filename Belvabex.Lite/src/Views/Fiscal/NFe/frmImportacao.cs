/*
 * Lists finished documents for a date range and an optional number, and copies the chosen one into
 * the note SaidaId. With entradas the list shows purchases. Otherwise it shows sales other than
 * NF-e, leaving out the note itself. Importing sets the recipient, adds the items after the note's
 * highest sequence with recalculated CFOPs, copies a sale's payments and adds a reference to a
 * 44-character key. All of this is written by one SaveChanges. Any failure is logged and shown,
 * and the dialog stays open.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Views.Fiscal.NFe.Comuns;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite.Views.Fiscal.NFe;

/// <summary>
/// Brings a finished sale (or, with entradas, a purchase) into the NF-e being typed: its client (the supplier),
/// its items with the CFOP of this note, its payments, and a reference to its access key when it has one. With
/// devolucao the note becomes a return (finNFe 4) before the CFOPs are worked out.
/// </summary>
public partial class frmImportacao : Form
{
    public int SaidaId { get; set; }

    /// <summary>
    /// Entradas picks the source table, and Devolucao turns the note into a return when importing.
    /// </summary>
    private readonly bool Entradas;
    private readonly bool Devolucao;

    public frmImportacao(int saidaId, bool entradas, bool devolucao)
    {
        SaidaId = saidaId;
        Entradas = entradas;
        Devolucao = devolucao;
        InitializeComponent();
    }

    private void frmImportacao_Load(object sender, EventArgs e)
    {
        Text = Entradas ? "NF-e - Importar compra" : "NF-e - Importar venda";
        dtpInicial.Value = DateTime.Today.AddDays(-30);
        dtpFinal.Value = DateTime.Today;
        Carregar();
    }

    private void Carregar()
    {
        using var db = Banco.Conexao();
        var inicio = dtpInicial.Value.Date;
        // The end bound is exclusive and one day past the final date, so a final date of the 10th
        // takes everything before the 11th at midnight.
        var fim = dtpFinal.Value.Date.AddDays(1);
        // An empty or non-numeric number leaves numero at 0, which switches the number filter off.
        int.TryParse(txtNumero.Text, out var numero);
        // Purchases are dated by DataChegada and show an empty recipient.
        if (Entradas)
            dgvLista.DataSource = db.Entrada.Where(x => x.Finalizado && !x.Cancelado && !x.Excluido && x.DataChegada >= inicio && x.DataChegada < fim && (numero == 0 || x.Numero == numero))
                .OrderByDescending(x => x.Id).Select(x => new { x.Id, x.Numero, Modelo = x.Modelo, Data = x.DataChegada, Destinatario = "", Total = x.vTotal }).ToList();
        else
            dgvLista.DataSource = db.Saida.Where(x => x.Id != SaidaId && x.Finalizado && !x.Cancelado && !x.Excluido && x.Modelo != TipoNota.NFe && x.Data >= inicio && x.Data < fim && (numero == 0 || x.Numero == numero))
                .OrderByDescending(x => x.Id).Select(x => new { x.Id, x.Numero, Modelo = x.xModelo, x.Data, x.Destinatario, Total = x.ValorTotal }).ToList();
    }

    private void btnPesquisar_Click(object sender, EventArgs e) => Carregar();

    private void btnImportar_Click(object sender, EventArgs e)
    {
        // The hidden cId column carries the Id. A null cell or a non-numeric value shows the
        // message instead.
        if (dgvLista.CurrentRow == null || !int.TryParse(dgvLista.CurrentRow.Cells["cId"].Value?.ToString(), out var id))
        {
            MessageBox.Show("Selecione o documento a importar.", "Mensagem", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        try
        {
            using var db = Banco.Conexao();
            // First throws when the note is missing, and the catch below reports it.
            var nota = db.Saida.First(x => x.Id == SaidaId);
            // finNFe is only ever set here, never cleared, so importing without Devolucao leaves
            // the note's existing purpose as it is.
            if (Devolucao)
                nota.finNFe = 4;
            // Uses the highest non-cancelled sequence, or 0 when there is none. With items 1 to 3
            // present, imported items get 4, 5 and so on.
            var sequencia = db.SaidaItem.Where(x => x.SaidaId == SaidaId && !x.Cancelado).Select(x => x.Sequencia).ToList().DefaultIfEmpty(0).Max();
            string chave;

            if (Entradas)
            {
                var entrada = db.Entrada.First(x => x.Id == id);
                // When no supplier has the code, the recipient fields stay as they were. The
                // client code is passed as 0.
                var fornecedor = db.Fornecedor.Include(x => x.Endereco).Include(x => x.Contato).FirstOrDefault(x => x.Codigo == entrada.FornecedorCodigo);
                if (fornecedor != null)
                    Destinatario(nota, 0, fornecedor.Codigo, fornecedor.Razao, fornecedor.CNPJ, fornecedor.IE, fornecedor.Endereco, fornecedor.Contato);
                // Discount and surcharge each add the item value to its apportioned share. CSTs
                // are formatted with two digits, so 0 becomes "00".
                foreach (var i in db.EntradaItem.Where(x => x.EntradaId == id && !x.Cancelado).ToList())
                    db.SaidaItem.Add(new SaidaItem
                    {
                        Guid = Guid.NewGuid(), Data = DateTime.Now, UsuarioId = Dados.Usuario.Id, SaidaId = SaidaId, Sequencia = ++sequencia,
                        ProdutoId = i.ProdutoId, Codigo = i.Codigo, Descricao = i.Descricao, Unidade = i.Unidade, NCM = i.NCM, CEST = i.CEST, Barras = i.Barras,
                        CFOP = Cfop(db, nota, i.ProdutoId, i.CFOP), Quantidade = i.Quantidade, ValorUnitario = i.vUnitario, Desconto = i.vDesconto + i.vDescontoRateado,
                        Acrescimo = i.vAcrescimo + i.vAcrescimoRateado, Frete = i.vFrete, ValorTotal = i.vTotal, IcmsCST = i.IcmsCst.ToString("00"), IcmsBase = i.BaseIcms,
                        IcmsAliquota = i.IcmsAliquota, IcmsValor = i.IcmsValor, IcmsStBase = i.IcmsStBase, IcmsStAliquota = i.IcmsStAliquota, IcmsStValor = i.IcmsStValor,
                        IpiBase = i.IpiBase, IpiAliquota = i.IpiAliquota, IpiValor = i.IpiValor, PisCST = i.PisCst.ToString("00"), PisBase = i.PisBase,
                        PisAliquota = i.PisAliquota, PisValor = i.PisValor, CofinsCST = i.CofinsCst.ToString("00"), CofinsBase = i.CofinsBase,
                        CofinsAliquota = i.CofinsAliquota, CofinsValor = i.CofinsValor,
                    });
                // Purchases bring only items and the key, with no payments.
                chave = entrada.Chave;
            }
            else
            {
                var venda = db.Saida.First(x => x.Id == id);
                var cliente = db.Cliente.Include(x => x.Endereco).Include(x => x.Contato).FirstOrDefault(x => x.Codigo == venda.ClienteCodigo);
                if (cliente != null)
                    Destinatario(nota, cliente.Codigo, 0, cliente.NomeRazao, cliente.CpfCnpj, cliente.RgIe, cliente.Endereco, cliente.Contato);
                // The rows are read without tracking and ordered by Sequencia. Each Id is cleared
                // so Add inserts a new row in source order rather than touching the source item.
                foreach (var i in db.SaidaItem.AsNoTracking().Where(x => x.SaidaId == id && !x.Cancelado).OrderBy(x => x.Sequencia).ToList())
                {
                    i.Id = 0;
                    i.Guid = Guid.NewGuid();
                    i.Data = DateTime.Now;
                    i.UsuarioId = Dados.Usuario.Id;
                    i.SaidaId = SaidaId;
                    i.Sequencia = ++sequencia;
                    i.CFOP = Cfop(db, nota, i.ProdutoId, i.CFOP);
                    db.SaidaItem.Add(i);
                }
                // Payments keep their type, number and value, and only the identity, date and
                // owning note change.
                foreach (var p in db.Pagamento.AsNoTracking().Where(x => x.SaidaId == id && !x.Cancelado).ToList())
                {
                    p.Id = 0;
                    p.Guid = Guid.NewGuid();
                    p.Data = DateTime.Now;
                    p.SaidaId = SaidaId;
                    db.Pagamento.Add(p);
                }
                chave = venda.ChaveDFe;
            }

            // The duplicate check keeps a second import of the same document from adding its key
            // twice. The model, series and number are cut from the key's fixed positions 20, 22
            // and 25, so "000001234" at position 25 gives number 1234.
            if (!string.IsNullOrEmpty(chave) && chave.Length == 44 && !db.SaidaReferencia.Any(x => x.SaidaId == SaidaId && x.Chave == chave))
                db.SaidaReferencia.Add(new SaidaReferencia
                {
                    Guid = Guid.NewGuid(), Data = DateTime.Now, SaidaId = SaidaId, Chave = chave, Modelo = chave.Substring(20, 2),
                    Serie = int.Parse(chave.Substring(22, 3)), Numero = int.Parse(chave.Substring(25, 9)),
                });

            // Everything above is written together, so an exception before this point saves
            // nothing from this context.
            db.SaveChanges();
            DialogResult = DialogResult.OK;
            Close();
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            MessageBox.Show(ex.Message, "Falha", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>The CFOP of this note for the product (Comuns.Retornar.CFOP); the document's own when the product has no taxation.</summary>
    private static string Cfop(IDbContext db, Saida nota, int produtoId, string cfop)
    {
        // When the product is missing or has no taxation, the source document's CFOP is kept.
        var produto = db.Produto.Include(x => x.Tributacao).FirstOrDefault(x => x.Id == produtoId);
        return produto?.Tributacao != null ? Retornar.CFOP(nota, produto) : cfop;
    }

    private static void Destinatario(Saida nota, int cliente, int fornecedor, string nome, string documento, string ie, Endereco endereco, Contato contato)
    {
        // The IE is kept only when the document has more than 11 digits once the mask is removed.
        // A CPF of 11 digits therefore gets an empty IE, indIEDest 9 and indFinal 1, while a CNPJ
        // with an IE gets 1 and 0.
        documento = Help.Util.LimparMascara(documento ?? "");
        nota.ClienteCodigo = cliente;
        nota.FornecedorCodigo = fornecedor;
        nota.Destinatario = nome;
        nota.CpfCnpj = documento;
        nota.IE = documento.Length > 11 ? Help.Util.LimparMascara(ie ?? "") : string.Empty;
        nota.indIEDest = string.IsNullOrEmpty(nota.IE) ? 9 : 1;
        nota.indFinal = string.IsNullOrEmpty(nota.IE) ? 1 : 0;
        nota.Email = contato?.Email;
        nota.Fone = Help.Util.LimparMascara(contato?.Phone1 ?? "");
        nota.xLgr = endereco?.Logradouro;
        nota.nro = endereco?.Numero;
        nota.xCpl = endereco?.Complemento;
        nota.xBairro = endereco?.Bairro;
        // A missing or non-numeric IBGE code leaves cMun at 0.
        nota.cMun = int.TryParse(endereco?.IBGE, out var ibge) ? ibge : 0;
        nota.xMun = endereco?.Cidade;
        nota.UF = endereco?.UF;
        nota.CEP = Help.Util.LimparMascara(endereco?.CEP ?? "");
        nota.cPais = 1058;
        nota.xPais = "BRASIL";
    }

    private void dgvLista_DoubleClick(object sender, EventArgs e) => btnImportar.PerformClick();

    private void frmImportacao_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape closes without importing, and F3 imports the current row.
        if (e.KeyCode == Keys.Escape)
            Close();
        else if (e.KeyCode == Keys.F3)
            btnImportar.PerformClick();
    }
}

/*
 * Shows one debt as a card and raises PagarClick with that debt when the pay button is pressed.
 * Carregar must run first. It stores the debt that btnPagar_Click passes on, fills the labels, and
 * hides the button once the debt is paid. The status colors come from EstiloFatura.
 */
using Belvabex.Lite.Zallarel.Models;

namespace Belvabex.Lite.Views.Assinatura.Controls;

/// <summary>Cartão de uma fatura na lista de frmFaturas: descrição, vencimento, valor, situação e o botão de pagar.</summary>
public class uscFatura : UserControl
{
    private DebitoResponse? Debito { get; set; }

    public event EventHandler<DebitoResponse>? PagarClick;

    public uscFatura()
    {
        InitializeComponent();
    }

    public void Carregar(DebitoResponse debito)
    {
        Debito = debito;
        lblDescricao.Text = debito.Descricao ?? "Fatura";
        lblDetalhe.Text = string.IsNullOrEmpty(debito.Competencia) ? "" : $"Competência {debito.Competencia}  ·  ";
        lblDetalhe.Text += debito.DataVencimento.HasValue ? $"Vencimento {debito.DataVencimento:dd/MM/yyyy}" : "Sem vencimento";
        // A paid debt shows the amount actually paid, or the debt's value when there is no payment
        // record. An open debt shows ValorAPagar. The amount is formatted as currency in the
        // current culture.
        lblValor.Text = string.Format("{0:C}", debito.Pago ? debito.Pagamento?.Valor ?? debito.Valor : debito.ValorAPagar);
        if (debito.Pago)
        {
            lblSituacao.Text = debito.Pagamento?.DataPagamento is DateTime data ? $"Paga em {data:dd/MM/yyyy}" : "Paga";
            lblSituacao.ForeColor = EstiloFatura.Pago;
        }
        else if (debito.Vencido)
        {
            // When DiasAtraso is zero or less, the text still reads "Vencida", just without a day
            // count.
            lblSituacao.Text = debito.DiasAtraso > 0 ? $"Vencida há {debito.DiasAtraso} dia(s)" : "Vencida";
            lblSituacao.ForeColor = EstiloFatura.Vencido;
        }
        else
        {
            lblSituacao.Text = "Em aberto";
            lblSituacao.ForeColor = EstiloFatura.TextoSecundario;
        }
        btnPagar.Visible = !debito.Pago;
        btnPagar.BackColor = EstiloFatura.CorDestaque();
    }

    private void btnPagar_Click(object sender, EventArgs e)
    {
        if (Debito != null)
            PagarClick?.Invoke(this, Debito);
    }

    #region Designer
    private Label lblDescricao;
    private Label lblDetalhe;
    private Label lblValor;
    private Label lblSituacao;
    private Button btnPagar;

    private void InitializeComponent()
    {
        lblDescricao = new Label();
        lblDetalhe = new Label();
        lblValor = new Label();
        lblSituacao = new Label();
        btnPagar = new Button();
        SuspendLayout();
        // 
        // lblDescricao
        // 
        lblDescricao.AutoEllipsis = true;
        lblDescricao.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point);
        lblDescricao.ForeColor = EstiloFatura.TextoPrincipal;
        lblDescricao.Location = new Point(16, 10);
        lblDescricao.Name = "lblDescricao";
        lblDescricao.Size = new Size(360, 24);
        lblDescricao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // 
        // lblDetalhe
        // 
        lblDetalhe.AutoEllipsis = true;
        lblDetalhe.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
        lblDetalhe.ForeColor = EstiloFatura.TextoSecundario;
        lblDetalhe.Location = new Point(16, 38);
        lblDetalhe.Name = "lblDetalhe";
        lblDetalhe.Size = new Size(360, 20);
        lblDetalhe.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        // 
        // lblValor
        // 
        lblValor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblValor.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
        lblValor.ForeColor = EstiloFatura.TextoPrincipal;
        lblValor.Location = new Point(384, 10);
        lblValor.Name = "lblValor";
        lblValor.Size = new Size(150, 24);
        lblValor.TextAlign = ContentAlignment.MiddleRight;
        // 
        // lblSituacao
        // 
        lblSituacao.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        lblSituacao.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        lblSituacao.Location = new Point(384, 38);
        lblSituacao.Name = "lblSituacao";
        lblSituacao.Size = new Size(150, 20);
        lblSituacao.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnPagar
        // 
        btnPagar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnPagar.Cursor = Cursors.Hand;
        btnPagar.FlatAppearance.BorderSize = 0;
        btnPagar.FlatStyle = FlatStyle.Flat;
        btnPagar.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
        btnPagar.ForeColor = Color.White;
        btnPagar.Location = new Point(546, 16);
        btnPagar.Name = "btnPagar";
        btnPagar.Size = new Size(120, 36);
        btnPagar.Text = "Pagar com Pix";
        btnPagar.UseVisualStyleBackColor = false;
        btnPagar.Click += btnPagar_Click;
        // 
        // uscFatura
        // 
        BackColor = Color.White;
        Controls.Add(lblDescricao);
        Controls.Add(lblDetalhe);
        Controls.Add(lblValor);
        Controls.Add(lblSituacao);
        Controls.Add(btnPagar);
        Margin = new Padding(0, 8, 0, 0);
        Name = "uscFatura";
        Size = new Size(680, 68);
        ResumeLayout(false);
    }
    #endregion
}

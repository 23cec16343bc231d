/*
 * Builds a sale-item editing dialog: a grid of captioned text boxes for code, description, unit,
 * quantity, unit value, discount and total, above a bottom bar holding a Salvar button.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.PDV;

public class frmEditarItem : Form
{
    private IContainer components;
    private Panel panMenu;
    private Button btnSalvar;
    private TableLayoutPanel tlpPrincipal;
    private Label label1;
    private Label label2;
    private Label label6;
    private TextBox textBox1;
    private TextBox textBox2;
    private TextBox textBox4;
    private Label label7;
    private TextBox textBox3;
    private TextBox textBox5;
    private TextBox textBox6;
    private TextBox textBox7;
    private Label label8;
    private Label label9;
    private Label label10;

    public frmEditarItem()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so it stays null and this check avoids a
        // null dereference.
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Layout stays suspended until every property is set. The grid is added before the
    /// bottom-docked panel, so the panel claims the bottom edge first and the grid fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
        panMenu = new Panel();
        btnSalvar = new Button();
        tlpPrincipal = new TableLayoutPanel();
        label1 = new Label();
        label2 = new Label();
        label6 = new Label();
        textBox1 = new TextBox();
        textBox2 = new TextBox();

        textBox4 = new TextBox();
        label7 = new Label();
        textBox3 = new TextBox();
        textBox5 = new TextBox();
        textBox6 = new TextBox();
        textBox7 = new TextBox();
        label8 = new Label();
        label9 = new Label();
        label10 = new Label();
        panMenu.SuspendLayout();
        tlpPrincipal.SuspendLayout();
        SuspendLayout();
        // 
        // panMenu
        // 
        panMenu.BorderStyle = BorderStyle.FixedSingle;
        panMenu.Controls.Add(btnSalvar);
        panMenu.Dock = DockStyle.Bottom;
        panMenu.Location = new Point(3, 225);
        panMenu.Name = "panMenu";
        panMenu.Size = new Size(663, 30);
        panMenu.TabIndex = 5;
        // 
        // btnSalvar
        // 
        btnSalvar.Dock = DockStyle.Right;
        btnSalvar.Location = new Point(561, 0);
        btnSalvar.Name = "btnSalvar";
        btnSalvar.Size = new Size(100, 28);
        btnSalvar.TabIndex = 0;
        btnSalvar.Tag = "4";
        btnSalvar.Text = "Salvar";
        btnSalvar.UseVisualStyleBackColor = true;
        // 
        // tlpPrincipal
        // 
        tlpPrincipal.ColumnCount = 6;
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20.000006F));
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.999998F));
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.999998F));
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.999998F));
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.999994F));
        tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
        tlpPrincipal.Controls.Add(label1, 0, 0);
        tlpPrincipal.Controls.Add(label2, 1, 0);
        tlpPrincipal.Controls.Add(label6, 5, 0);
        tlpPrincipal.Controls.Add(textBox1, 0, 1);
        tlpPrincipal.Controls.Add(textBox2, 1, 1);
        tlpPrincipal.Controls.Add(textBox4, 5, 1);
        tlpPrincipal.Controls.Add(label7, 0, 2);
        tlpPrincipal.Controls.Add(textBox3, 0, 3);
        tlpPrincipal.Controls.Add(textBox5, 1, 3);
        tlpPrincipal.Controls.Add(textBox6, 2, 3);
        tlpPrincipal.Controls.Add(textBox7, 3, 3);
        tlpPrincipal.Controls.Add(label8, 1, 2);
        tlpPrincipal.Controls.Add(label9, 2, 2);
        tlpPrincipal.Controls.Add(label10, 3, 2);
        tlpPrincipal.Dock = DockStyle.Fill;
        tlpPrincipal.Location = new Point(3, 3);
        tlpPrincipal.Name = "tlpPrincipal";
        tlpPrincipal.RowCount = 4;
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 17F));
        tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tlpPrincipal.Size = new Size(663, 222);
        tlpPrincipal.TabIndex = 6;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Location = new Point(3, 0);
        label1.Name = "label1";
        label1.Size = new Size(46, 15);
        label1.TabIndex = 0;
        label1.Text = "Código";
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Location = new Point(125, 0);
        label2.Name = "label2";
        label2.Size = new Size(58, 15);
        label2.TabIndex = 1;
        label2.Text = "Descrição";
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Location = new Point(613, 0);
        label6.Name = "label6";
        label6.Size = new Size(22, 15);
        label6.TabIndex = 5;
        label6.Text = "Un";
        // 
        // textBox1
        // 
        textBox1.Dock = DockStyle.Fill;
        textBox1.Location = new Point(3, 20);
        textBox1.Name = "textBox1";
        textBox1.Size = new Size(116, 23);
        textBox1.TabIndex = 6;
        // 
        // textBox2
        // 
        tlpPrincipal.SetColumnSpan(textBox2, 4);
        textBox2.Dock = DockStyle.Fill;
        textBox2.Location = new Point(125, 20);
        textBox2.Name = "textBox2";
        textBox2.Size = new Size(482, 23);
        textBox2.TabIndex = 7;
        // 
        // textBox4
        // 
        textBox4.Dock = DockStyle.Fill;
        textBox4.Location = new Point(613, 20);
        textBox4.Name = "textBox4";
        textBox4.Size = new Size(47, 23);
        textBox4.TabIndex = 9;

        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Location = new Point(3, 47);
        label7.Name = "label7";
        label7.Size = new Size(69, 15);
        label7.TabIndex = 10;
        label7.Text = "Quantidade";
        // 
        // textBox3
        // 
        textBox3.Dock = DockStyle.Fill;
        textBox3.Location = new Point(3, 67);
        textBox3.Name = "textBox3";
        textBox3.Size = new Size(116, 23);
        textBox3.TabIndex = 11;
        // 
        // textBox5
        // 
        textBox5.Dock = DockStyle.Fill;
        textBox5.Location = new Point(125, 67);
        textBox5.Name = "textBox5";
        textBox5.Size = new Size(116, 23);
        textBox5.TabIndex = 12;
        // 
        // textBox6
        // 
        textBox6.Dock = DockStyle.Fill;
        textBox6.Location = new Point(247, 67);
        textBox6.Name = "textBox6";
        textBox6.Size = new Size(116, 23);
        textBox6.TabIndex = 13;
        // 
        // textBox7
        // 
        textBox7.Dock = DockStyle.Fill;
        textBox7.Location = new Point(369, 67);
        textBox7.Name = "textBox7";
        textBox7.Size = new Size(116, 23);
        textBox7.TabIndex = 14;
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Location = new Point(125, 47);
        label8.Name = "label8";
        label8.Size = new Size(78, 15);
        label8.TabIndex = 15;
        label8.Text = "Valor Unitario";
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Location = new Point(247, 47);
        label9.Name = "label9";
        label9.Size = new Size(57, 15);
        label9.TabIndex = 16;
        label9.Text = "Desconto";
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Location = new Point(369, 47);
        label10.Name = "label10";
        label10.Size = new Size(62, 15);
        label10.TabIndex = 17;
        label10.Text = "Valor Total";
        // 
        // frmEditarItem
        // 
        AutoScaleDimensions = new SizeF(7F, 15F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(669, 258);
        Controls.Add(tlpPrincipal);
        Controls.Add(panMenu);
        Name = "frmEditarItem";
        Padding = new Padding(3);
        Text = "Edição de item da venda";
        panMenu.ResumeLayout(false);
        tlpPrincipal.ResumeLayout(false);
        tlpPrincipal.PerformLayout();
        ResumeLayout(false);
    }

    #endregion Windows Form Designer generated code
}

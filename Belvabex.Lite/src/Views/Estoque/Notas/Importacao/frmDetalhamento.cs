/*
 * Loads one EntradaTempItem by Id when the form loads and copies its fiscal codes, charges and
 * per-tax base, rate and value into text boxes laid out in a two-column grid of group boxes. The
 * id comes in through the constructor and is read only in the Load handler, inside a context
 * opened just for that read. The money and rate boxes pass each assigned string to
 * Util.DuasDecimais through a shared TextChanged handler, while the code boxes show their text as
 * given.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Views.Estoque.Notas.Importacao
{
    /// <summary>
    /// Read-only window showing the tax breakdown of one EntradaTempItem row. Every box is ReadOnly
    /// with TabStop off, and nothing is written back to the database.
    /// </summary>
    public class frmDetalhamento : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;


        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtDesconto;
        private TextBox txtAcrescimo;
        private TextBox txtFrete;
        private TextBox txtFCP;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label5;
        private Label label6;
        private Label label7;
        private TextBox txtIcmsBase;
        private TextBox txtIcmsAliquota;
        private TextBox txtIcmsValor;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label8;
        private Label label9;
        private Label label10;
        private TextBox txtIcmsStBase;
        private TextBox txtIcmsStAliquota;
        private TextBox txtIcmsStValor;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label11;
        private Label label12;
        private Label label13;
        private TextBox txtIpiBase;
        private TextBox txtIpiAliquota;
        private TextBox txtIpiValor;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label14;
        private Label label15;
        private Label label16;
        private TextBox txtPisBase;
        private TextBox txtPisAliquota;
        private TextBox txtPisValor;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel6;
        private Label label17;
        private Label label18;
        private Label label19;
        private TextBox txtCofinsBase;
        private TextBox txtCofinsAliquota;
        private TextBox txtCofinsValor;
        /// <summary>
        /// Shows the ICMS CST, but sits in the fourth column of the CFOP/NCM/CEST group rather than
        /// in the ICMS group.
        /// </summary>
        private TextBox txtCST;
        private Label label20;
        private Label label24;
        private Label label21;
        private Label label22;
        private TextBox txtIpiCST;
        private TextBox txtPisCst;
        private TextBox txtCofinsCST;
        private GroupBox groupBox7;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label25;
        private Label label26;
        private Label label27;
        private TextBox txtCFOP;
        private TextBox txtNCM;
        private TextBox txtCEST;
        /// <summary>
        /// The outer two-column grid: row 0 holds the CFOP/NCM/CEST/CST group, row 1 the
        /// Desconto/Acréscimo/Frete/FCP group and IPI, row 2 ICMS and ICMS ST, and row 3 PIS and
        /// COFINS.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel8;
        /// <summary>
        /// Set only by the constructor; the Load handler filters EntradaTempItem on it.
        /// </summary>
        private int ItemId { get; set; }
        public frmDetalhamento(int itemId)
        {
            // frmDetalhamento_Load reads ItemId, so it has to be set before the form is shown.
            ItemId = itemId;
            InitializeComponent();
        }

        private void frmDetalhamento_Load(object sender, EventArgs e)
        {
            // The context lives only for this one read and is disposed before the user sees any
            // data.
            using (var db = Banco.Conexao())
            {
                // If no row has this Id, every box stays blank and no message is shown.
                var Item = db.EntradaTempItem.Where(x => x.Id == ItemId).FirstOrDefault();

                if (Item != null)
                {
                    // Assigning Text raises TextChanged. The money and rate boxes are wired to
                    // txtValores_TextChanged, so each string set here then passes through
                    // Util.DuasDecimais. The CFOP, NCM, CEST and CST boxes are not wired.
                    txtCFOP.Text = Item.CFOP;
                    // CFOP, NCM and CEST are copied unformatted.
                    txtNCM.Text = Item.NCM;
                    txtCEST.Text = Item.CEST;
                    // For a numeric value, ICMS CST is padded to three digits (60 becomes "060"),
                    // while the IPI, PIS and COFINS CSTs use two (1 becomes "01").
                    txtCST.Text = string.Format("{0:000}", Item.CstIcms);

                    // "C" takes the currency symbol and decimal places from the current culture.
                    txtDesconto.Text = string.Format("{0:C}", Item.vDesconto);
                    txtAcrescimo.Text = string.Format("{0:C}", Item.vAcrescimo);
                    txtFrete.Text = string.Format("{0:C}", Item.vFrete);
                    // FCP is not read from the item and always shows a currency zero; txtFCP is
                    // also the one money box not wired to txtValores_TextChanged, so this string
                    // stays exactly as formatted.
                    txtFCP.Text = string.Format("{0:C}", 0);

                    txtIcmsBase.Text = string.Format("{0:C}", Item.BaseIcms);
                    // Rates are shown as plain numbers with two decimals and no percent sign, so
                    // 18 becomes "18.00" with the culture's decimal separator.
                    txtIcmsAliquota.Text = string.Format("{0:0.00}", Item.pIcms);
                    txtIcmsValor.Text = string.Format("{0:C}", Item.vIcms);

                    // ICMS ST, IPI, PIS and COFINS follow the ICMS pattern: base and value in
                    // currency, rate with two decimals.
                    txtIcmsStBase.Text = string.Format("{0:C}", Item.BaseIcmsSt);
                    txtIcmsStAliquota.Text = string.Format("{0:0.00}", Item.pIcmsSt);
                    txtIcmsStValor.Text = string.Format("{0:C}", Item.vIcmsSt);

                    txtIpiBase.Text = string.Format("{0:C}", Item.BaseIpi);
                    txtIpiAliquota.Text = string.Format("{0:0.00}", Item.pIpi);
                    txtIpiValor.Text = string.Format("{0:C}", Item.vIpi);
                    // The IPI, PIS and COFINS CST boxes are not wired to the shared handler, so
                    // the padded text is kept as formatted.
                    txtIpiCST.Text = string.Format("{0:00}", Item.CstIpi);

                    txtPisBase.Text = string.Format("{0:C}", Item.BasePis);
                    txtPisAliquota.Text = string.Format("{0:0.00}", Item.pPis);
                    txtPisValor.Text = string.Format("{0:C}", Item.vPis);
                    txtPisCst.Text = string.Format("{0:00}", Item.CstPis);

                    txtCofinsBase.Text = string.Format("{0:C}", Item.BaseCofins);
                    txtCofinsAliquota.Text = string.Format("{0:0.00}", Item.pCofins);
                    txtCofinsValor.Text = string.Format("{0:C}", Item.vCofins);
                    txtCofinsCST.Text = string.Format("{0:00}", Item.CstCofins);
                }
            }
        }

        /// <summary>
        /// Shared by the value boxes. The cast assumes the sender is always a TextBox.
        /// </summary>
        private void txtValores_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // DuasDecimais gets a ref to the local txt, which points to the same TextBox the event
            // came from.
            Help.Util.DuasDecimais(ref txt);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on the disposing path, that is, from Dispose() rather
            // than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            txtDesconto = new TextBox();
            txtAcrescimo = new TextBox();
            txtFrete = new TextBox();
            txtFCP = new TextBox();
            groupBox2 = new GroupBox();
            tableLayoutPanel2 = new TableLayoutPanel();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            txtIcmsBase = new TextBox();
            txtIcmsAliquota = new TextBox();
            txtIcmsValor = new TextBox();
            groupBox3 = new GroupBox();
            tableLayoutPanel3 = new TableLayoutPanel();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            txtIcmsStBase = new TextBox();
            txtIcmsStAliquota = new TextBox();
            txtIcmsStValor = new TextBox();
            groupBox4 = new GroupBox();
            tableLayoutPanel4 = new TableLayoutPanel();
            label11 = new Label();
            label12 = new Label();
            label13 = new Label();
            txtIpiBase = new TextBox();
            txtIpiAliquota = new TextBox();
            txtIpiValor = new TextBox();
            label24 = new Label();
            txtIpiCST = new TextBox();
            groupBox5 = new GroupBox();
            tableLayoutPanel5 = new TableLayoutPanel();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            txtPisBase = new TextBox();
            txtPisAliquota = new TextBox();
            txtPisValor = new TextBox();
            label21 = new Label();
            txtPisCst = new TextBox();
            groupBox6 = new GroupBox();
            tableLayoutPanel6 = new TableLayoutPanel();
            label17 = new Label();
            label18 = new Label();
            label19 = new Label();
            txtCofinsBase = new TextBox();
            txtCofinsAliquota = new TextBox();
            txtCofinsValor = new TextBox();
            label22 = new Label();
            txtCofinsCST = new TextBox();
            txtCST = new TextBox();
            label20 = new Label();
            groupBox7 = new GroupBox();
            tableLayoutPanel7 = new TableLayoutPanel();
            label25 = new Label();
            label26 = new Label();
            label27 = new Label();
            txtCFOP = new TextBox();
            txtNCM = new TextBox();
            txtCEST = new TextBox();
            tableLayoutPanel8 = new TableLayoutPanel();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox3.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            groupBox4.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            groupBox5.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            groupBox6.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            groupBox7.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 78);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(336, 69);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Controls.Add(label3, 2, 0);
            tableLayoutPanel1.Controls.Add(label4, 3, 0);
            tableLayoutPanel1.Controls.Add(txtDesconto, 0, 1);
            tableLayoutPanel1.Controls.Add(txtAcrescimo, 1, 1);
            tableLayoutPanel1.Controls.Add(txtFrete, 2, 1);
            tableLayoutPanel1.Controls.Add(txtFCP, 3, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(330, 47);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new System.Drawing.Point(3, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(76, 18);
            label1.TabIndex = 0;
            label1.Text = "Desconto";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Fill;
            label2.Location = new System.Drawing.Point(85, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(76, 18);
            label2.TabIndex = 1;
            label2.Text = "Acréscimo";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Dock = DockStyle.Fill;
            label3.Location = new System.Drawing.Point(167, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(76, 18);
            label3.TabIndex = 2;
            label3.Text = "Frete";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = DockStyle.Fill;
            label4.Location = new System.Drawing.Point(249, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(78, 18);
            label4.TabIndex = 3;
            label4.Text = "FCP";
            // 
            // txtDesconto
            // 
            txtDesconto.Dock = DockStyle.Fill;
            txtDesconto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtDesconto.Location = new System.Drawing.Point(3, 21);
            txtDesconto.Name = "txtDesconto";
            txtDesconto.ReadOnly = true;
            txtDesconto.Size = new System.Drawing.Size(76, 23);
            txtDesconto.TabIndex = 0;
            txtDesconto.TabStop = false;
            txtDesconto.TextAlign = HorizontalAlignment.Center;
            txtDesconto.TextChanged += txtValores_TextChanged;
            // 
            // txtAcrescimo
            // 
            txtAcrescimo.Dock = DockStyle.Fill;
            txtAcrescimo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtAcrescimo.Location = new System.Drawing.Point(85, 21);
            txtAcrescimo.Name = "txtAcrescimo";
            txtAcrescimo.ReadOnly = true;
            txtAcrescimo.Size = new System.Drawing.Size(76, 23);
            txtAcrescimo.TabIndex = 1;
            txtAcrescimo.TabStop = false;
            txtAcrescimo.TextAlign = HorizontalAlignment.Center;
            txtAcrescimo.TextChanged += txtValores_TextChanged;
            // 
            // txtFrete
            // 
            txtFrete.Dock = DockStyle.Fill;
            txtFrete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtFrete.Location = new System.Drawing.Point(167, 21);
            txtFrete.Name = "txtFrete";
            txtFrete.ReadOnly = true;
            txtFrete.Size = new System.Drawing.Size(76, 23);
            txtFrete.TabIndex = 2;
            txtFrete.TabStop = false;
            txtFrete.TextAlign = HorizontalAlignment.Center;
            txtFrete.TextChanged += txtValores_TextChanged;
            // 
            // txtFCP
            // 
            txtFCP.Dock = DockStyle.Fill;
            txtFCP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtFCP.Location = new System.Drawing.Point(249, 21);
            txtFCP.Name = "txtFCP";
            txtFCP.ReadOnly = true;
            txtFCP.Size = new System.Drawing.Size(78, 23);
            txtFCP.TabIndex = 3;
            txtFCP.TabStop = false;
            txtFCP.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel2);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(3, 153);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(336, 69);
            groupBox2.TabIndex = 5;
            groupBox2.TabStop = false;
            groupBox2.Text = "ICMS";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(label5, 0, 0);
            tableLayoutPanel2.Controls.Add(label6, 1, 0);
            tableLayoutPanel2.Controls.Add(label7, 2, 0);
            tableLayoutPanel2.Controls.Add(txtIcmsBase, 0, 1);
            tableLayoutPanel2.Controls.Add(txtIcmsAliquota, 1, 1);
            tableLayoutPanel2.Controls.Add(txtIcmsValor, 2, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(330, 47);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = DockStyle.Fill;
            label5.Location = new System.Drawing.Point(3, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(76, 18);
            label5.TabIndex = 0;
            label5.Text = "Base";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Dock = DockStyle.Fill;
            label6.Location = new System.Drawing.Point(85, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(76, 18);
            label6.TabIndex = 1;
            label6.Text = "Aliquota";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Dock = DockStyle.Fill;
            label7.Location = new System.Drawing.Point(167, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(76, 18);
            label7.TabIndex = 2;
            label7.Text = "Valor";
            // 
            // txtIcmsBase
            // 
            txtIcmsBase.Dock = DockStyle.Fill;
            txtIcmsBase.Location = new System.Drawing.Point(3, 21);
            txtIcmsBase.Name = "txtIcmsBase";
            txtIcmsBase.ReadOnly = true;
            txtIcmsBase.Size = new System.Drawing.Size(76, 23);
            txtIcmsBase.TabIndex = 0;
            txtIcmsBase.TabStop = false;
            txtIcmsBase.TextAlign = HorizontalAlignment.Center;
            txtIcmsBase.TextChanged += txtValores_TextChanged;
            // 
            // txtIcmsAliquota
            // 
            txtIcmsAliquota.Dock = DockStyle.Fill;
            txtIcmsAliquota.Location = new System.Drawing.Point(85, 21);
            txtIcmsAliquota.Name = "txtIcmsAliquota";
            txtIcmsAliquota.ReadOnly = true;
            txtIcmsAliquota.Size = new System.Drawing.Size(76, 23);
            txtIcmsAliquota.TabIndex = 1;
            txtIcmsAliquota.TabStop = false;
            txtIcmsAliquota.TextAlign = HorizontalAlignment.Center;
            txtIcmsAliquota.TextChanged += txtValores_TextChanged;
            // 
            // txtIcmsValor
            // 
            txtIcmsValor.Dock = DockStyle.Fill;
            txtIcmsValor.Location = new System.Drawing.Point(167, 21);
            txtIcmsValor.Name = "txtIcmsValor";
            txtIcmsValor.ReadOnly = true;
            txtIcmsValor.Size = new System.Drawing.Size(76, 23);
            txtIcmsValor.TabIndex = 2;
            txtIcmsValor.TabStop = false;
            txtIcmsValor.TextAlign = HorizontalAlignment.Center;
            txtIcmsValor.TextChanged += txtValores_TextChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(tableLayoutPanel3);
            groupBox3.Dock = DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(345, 153);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(336, 69);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            groupBox3.Text = "ICMS ST";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.Controls.Add(label8, 0, 0);
            tableLayoutPanel3.Controls.Add(label9, 1, 0);
            tableLayoutPanel3.Controls.Add(label10, 2, 0);
            tableLayoutPanel3.Controls.Add(txtIcmsStBase, 0, 1);
            tableLayoutPanel3.Controls.Add(txtIcmsStAliquota, 1, 1);
            tableLayoutPanel3.Controls.Add(txtIcmsStValor, 2, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(330, 47);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Dock = DockStyle.Fill;
            label8.Location = new System.Drawing.Point(3, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(76, 18);
            label8.TabIndex = 0;
            label8.Text = "Base";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Dock = DockStyle.Fill;
            label9.Location = new System.Drawing.Point(85, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(76, 18);
            label9.TabIndex = 1;
            label9.Text = "Aliquota";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Dock = DockStyle.Fill;
            label10.Location = new System.Drawing.Point(167, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(76, 18);
            label10.TabIndex = 2;
            label10.Text = "Valor";
            // 
            // txtIcmsStBase
            // 
            txtIcmsStBase.Dock = DockStyle.Fill;
            txtIcmsStBase.Location = new System.Drawing.Point(3, 21);
            txtIcmsStBase.Name = "txtIcmsStBase";
            txtIcmsStBase.ReadOnly = true;
            txtIcmsStBase.Size = new System.Drawing.Size(76, 23);
            txtIcmsStBase.TabIndex = 0;
            txtIcmsStBase.TabStop = false;
            txtIcmsStBase.TextAlign = HorizontalAlignment.Center;
            txtIcmsStBase.TextChanged += txtValores_TextChanged;
            // 
            // txtIcmsStAliquota
            // 
            txtIcmsStAliquota.Dock = DockStyle.Fill;
            txtIcmsStAliquota.Location = new System.Drawing.Point(85, 21);
            txtIcmsStAliquota.Name = "txtIcmsStAliquota";
            txtIcmsStAliquota.ReadOnly = true;
            txtIcmsStAliquota.Size = new System.Drawing.Size(76, 23);
            txtIcmsStAliquota.TabIndex = 1;
            txtIcmsStAliquota.TabStop = false;
            txtIcmsStAliquota.TextAlign = HorizontalAlignment.Center;
            txtIcmsStAliquota.TextChanged += txtValores_TextChanged;
            // 
            // txtIcmsStValor
            // 
            txtIcmsStValor.Dock = DockStyle.Fill;
            txtIcmsStValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtIcmsStValor.Location = new System.Drawing.Point(167, 21);
            txtIcmsStValor.Name = "txtIcmsStValor";
            txtIcmsStValor.ReadOnly = true;
            txtIcmsStValor.Size = new System.Drawing.Size(76, 23);
            txtIcmsStValor.TabIndex = 2;
            txtIcmsStValor.TabStop = false;
            txtIcmsStValor.TextAlign = HorizontalAlignment.Center;
            txtIcmsStValor.TextChanged += txtValores_TextChanged;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(tableLayoutPanel4);
            groupBox4.Dock = DockStyle.Fill;
            groupBox4.Location = new System.Drawing.Point(345, 78);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(336, 69);
            groupBox4.TabIndex = 4;
            groupBox4.TabStop = false;
            groupBox4.Text = "IPI";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.Controls.Add(label11, 0, 0);
            tableLayoutPanel4.Controls.Add(label12, 1, 0);
            tableLayoutPanel4.Controls.Add(label13, 2, 0);
            tableLayoutPanel4.Controls.Add(txtIpiBase, 0, 1);
            tableLayoutPanel4.Controls.Add(txtIpiAliquota, 1, 1);
            tableLayoutPanel4.Controls.Add(txtIpiValor, 2, 1);
            tableLayoutPanel4.Controls.Add(label24, 3, 0);
            tableLayoutPanel4.Controls.Add(txtIpiCST, 3, 1);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(330, 47);
            tableLayoutPanel4.TabIndex = 0;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Dock = DockStyle.Fill;
            label11.Location = new System.Drawing.Point(3, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(76, 18);
            label11.TabIndex = 0;
            label11.Text = "Base";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Dock = DockStyle.Fill;
            label12.Location = new System.Drawing.Point(85, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(76, 18);
            label12.TabIndex = 1;
            label12.Text = "Aliquota";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Dock = DockStyle.Fill;
            label13.Location = new System.Drawing.Point(167, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(76, 18);
            label13.TabIndex = 2;
            label13.Text = "Valor";
            // 
            // txtIpiBase
            // 
            txtIpiBase.Dock = DockStyle.Fill;
            txtIpiBase.Location = new System.Drawing.Point(3, 21);
            txtIpiBase.Name = "txtIpiBase";
            txtIpiBase.ReadOnly = true;
            txtIpiBase.Size = new System.Drawing.Size(76, 23);
            txtIpiBase.TabIndex = 0;
            txtIpiBase.TabStop = false;
            txtIpiBase.TextAlign = HorizontalAlignment.Center;
            txtIpiBase.TextChanged += txtValores_TextChanged;
            // 
            // txtIpiAliquota
            // 
            txtIpiAliquota.Dock = DockStyle.Fill;
            txtIpiAliquota.Location = new System.Drawing.Point(85, 21);
            txtIpiAliquota.Name = "txtIpiAliquota";
            txtIpiAliquota.ReadOnly = true;
            txtIpiAliquota.Size = new System.Drawing.Size(76, 23);
            txtIpiAliquota.TabIndex = 1;
            txtIpiAliquota.TabStop = false;
            txtIpiAliquota.TextAlign = HorizontalAlignment.Center;
            txtIpiAliquota.TextChanged += txtValores_TextChanged;
            // 
            // txtIpiValor
            // 
            txtIpiValor.Dock = DockStyle.Fill;
            txtIpiValor.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtIpiValor.Location = new System.Drawing.Point(167, 21);
            txtIpiValor.Name = "txtIpiValor";
            txtIpiValor.ReadOnly = true;
            txtIpiValor.Size = new System.Drawing.Size(76, 23);
            txtIpiValor.TabIndex = 2;
            txtIpiValor.TabStop = false;
            txtIpiValor.TextAlign = HorizontalAlignment.Center;
            txtIpiValor.TextChanged += txtValores_TextChanged;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(249, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(28, 15);
            label24.TabIndex = 7;
            label24.Text = "CST";
            // 
            // txtIpiCST
            // 
            txtIpiCST.Dock = DockStyle.Fill;
            txtIpiCST.Location = new System.Drawing.Point(249, 21);
            txtIpiCST.Name = "txtIpiCST";
            txtIpiCST.ReadOnly = true;
            txtIpiCST.Size = new System.Drawing.Size(78, 23);
            txtIpiCST.TabIndex = 3;
            txtIpiCST.TabStop = false;
            txtIpiCST.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(tableLayoutPanel5);
            groupBox5.Dock = DockStyle.Fill;
            groupBox5.Location = new System.Drawing.Point(3, 228);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new System.Drawing.Size(336, 70);
            groupBox5.TabIndex = 3;
            groupBox5.TabStop = false;
            groupBox5.Text = "PIS";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 4;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel5.Controls.Add(label14, 0, 0);
            tableLayoutPanel5.Controls.Add(label15, 1, 0);
            tableLayoutPanel5.Controls.Add(label16, 2, 0);
            tableLayoutPanel5.Controls.Add(txtPisBase, 0, 1);
            tableLayoutPanel5.Controls.Add(txtPisAliquota, 1, 1);
            tableLayoutPanel5.Controls.Add(txtPisValor, 2, 1);
            tableLayoutPanel5.Controls.Add(label21, 3, 0);
            tableLayoutPanel5.Controls.Add(txtPisCst, 3, 1);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(330, 48);
            tableLayoutPanel5.TabIndex = 0;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Dock = DockStyle.Fill;
            label14.Location = new System.Drawing.Point(3, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(76, 18);
            label14.TabIndex = 0;
            label14.Text = "Base";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Dock = DockStyle.Fill;
            label15.Location = new System.Drawing.Point(85, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(76, 18);
            label15.TabIndex = 1;
            label15.Text = "Aliquota";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Dock = DockStyle.Fill;
            label16.Location = new System.Drawing.Point(167, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(76, 18);
            label16.TabIndex = 2;
            label16.Text = "Valor";
            // 
            // txtPisBase
            // 
            txtPisBase.Dock = DockStyle.Fill;
            txtPisBase.Location = new System.Drawing.Point(3, 21);
            txtPisBase.Name = "txtPisBase";
            txtPisBase.ReadOnly = true;
            txtPisBase.Size = new System.Drawing.Size(76, 23);
            txtPisBase.TabIndex = 0;
            txtPisBase.TabStop = false;
            txtPisBase.TextAlign = HorizontalAlignment.Center;
            txtPisBase.TextChanged += txtValores_TextChanged;
            // 
            // txtPisAliquota
            // 
            txtPisAliquota.Dock = DockStyle.Fill;
            txtPisAliquota.Location = new System.Drawing.Point(85, 21);
            txtPisAliquota.Name = "txtPisAliquota";
            txtPisAliquota.ReadOnly = true;
            txtPisAliquota.Size = new System.Drawing.Size(76, 23);
            txtPisAliquota.TabIndex = 1;
            txtPisAliquota.TabStop = false;
            txtPisAliquota.TextAlign = HorizontalAlignment.Center;
            txtPisAliquota.TextChanged += txtValores_TextChanged;
            // 
            // txtPisValor
            // 
            txtPisValor.Dock = DockStyle.Fill;
            txtPisValor.Location = new System.Drawing.Point(167, 21);
            txtPisValor.Name = "txtPisValor";
            txtPisValor.ReadOnly = true;
            txtPisValor.Size = new System.Drawing.Size(76, 23);
            txtPisValor.TabIndex = 2;
            txtPisValor.TabStop = false;
            txtPisValor.TextAlign = HorizontalAlignment.Center;
            txtPisValor.TextChanged += txtValores_TextChanged;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(249, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(28, 15);
            label21.TabIndex = 7;
            label21.Text = "CST";
            // 
            // txtPisCst
            // 
            txtPisCst.Dock = DockStyle.Fill;
            txtPisCst.Location = new System.Drawing.Point(249, 21);
            txtPisCst.Name = "txtPisCst";
            txtPisCst.ReadOnly = true;
            txtPisCst.Size = new System.Drawing.Size(78, 23);
            txtPisCst.TabIndex = 3;
            txtPisCst.TabStop = false;
            txtPisCst.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(tableLayoutPanel6);
            groupBox6.Dock = DockStyle.Fill;
            groupBox6.Location = new System.Drawing.Point(345, 228);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new System.Drawing.Size(336, 70);
            groupBox6.TabIndex = 2;
            groupBox6.TabStop = false;
            groupBox6.Text = "COFINS";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 4;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel6.Controls.Add(label17, 0, 0);
            tableLayoutPanel6.Controls.Add(label18, 1, 0);
            tableLayoutPanel6.Controls.Add(label19, 2, 0);
            tableLayoutPanel6.Controls.Add(txtCofinsBase, 0, 1);
            tableLayoutPanel6.Controls.Add(txtCofinsAliquota, 1, 1);
            tableLayoutPanel6.Controls.Add(txtCofinsValor, 2, 1);
            tableLayoutPanel6.Controls.Add(label22, 3, 0);
            tableLayoutPanel6.Controls.Add(txtCofinsCST, 3, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new System.Drawing.Size(330, 48);
            tableLayoutPanel6.TabIndex = 0;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Dock = DockStyle.Fill;
            label17.Location = new System.Drawing.Point(3, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(76, 18);
            label17.TabIndex = 0;
            label17.Text = "Base";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Dock = DockStyle.Fill;
            label18.Location = new System.Drawing.Point(85, 0);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(76, 18);
            label18.TabIndex = 1;
            label18.Text = "Aliquota";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Dock = DockStyle.Fill;
            label19.Location = new System.Drawing.Point(167, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(76, 18);
            label19.TabIndex = 2;
            label19.Text = "Valor";
            // 
            // txtCofinsBase
            // 
            txtCofinsBase.Dock = DockStyle.Fill;
            txtCofinsBase.Location = new System.Drawing.Point(3, 21);
            txtCofinsBase.Name = "txtCofinsBase";
            txtCofinsBase.ReadOnly = true;
            txtCofinsBase.Size = new System.Drawing.Size(76, 23);
            txtCofinsBase.TabIndex = 0;
            txtCofinsBase.TabStop = false;
            txtCofinsBase.TextAlign = HorizontalAlignment.Center;
            txtCofinsBase.TextChanged += txtValores_TextChanged;
            // 
            // txtCofinsAliquota
            // 
            txtCofinsAliquota.Dock = DockStyle.Fill;
            txtCofinsAliquota.Location = new System.Drawing.Point(85, 21);
            txtCofinsAliquota.Name = "txtCofinsAliquota";
            txtCofinsAliquota.ReadOnly = true;
            txtCofinsAliquota.Size = new System.Drawing.Size(76, 23);
            txtCofinsAliquota.TabIndex = 1;
            txtCofinsAliquota.TabStop = false;
            txtCofinsAliquota.TextAlign = HorizontalAlignment.Center;
            txtCofinsAliquota.TextChanged += txtValores_TextChanged;
            // 
            // txtCofinsValor
            // 
            txtCofinsValor.Dock = DockStyle.Fill;
            txtCofinsValor.Location = new System.Drawing.Point(167, 21);
            txtCofinsValor.Name = "txtCofinsValor";
            txtCofinsValor.ReadOnly = true;
            txtCofinsValor.Size = new System.Drawing.Size(76, 23);
            txtCofinsValor.TabIndex = 2;
            txtCofinsValor.TabStop = false;
            txtCofinsValor.TextAlign = HorizontalAlignment.Center;
            txtCofinsValor.TextChanged += txtValores_TextChanged;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(249, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(28, 15);
            label22.TabIndex = 7;
            label22.Text = "CST";
            // 
            // txtCofinsCST
            // 
            txtCofinsCST.Dock = DockStyle.Fill;
            txtCofinsCST.Location = new System.Drawing.Point(249, 21);
            txtCofinsCST.Name = "txtCofinsCST";
            txtCofinsCST.ReadOnly = true;
            txtCofinsCST.Size = new System.Drawing.Size(78, 23);
            txtCofinsCST.TabIndex = 3;
            txtCofinsCST.TabStop = false;
            txtCofinsCST.TextAlign = HorizontalAlignment.Center;
            // 
            // txtCST
            // 
            txtCST.Dock = DockStyle.Fill;
            txtCST.Location = new System.Drawing.Point(249, 21);
            txtCST.Name = "txtCST";
            txtCST.ReadOnly = true;
            txtCST.Size = new System.Drawing.Size(78, 23);
            txtCST.TabIndex = 3;
            txtCST.TabStop = false;
            txtCST.TextAlign = HorizontalAlignment.Center;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Dock = DockStyle.Fill;
            label20.Location = new System.Drawing.Point(249, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(78, 18);
            label20.TabIndex = 8;
            label20.Text = "CST";
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(tableLayoutPanel7);
            groupBox7.Dock = DockStyle.Fill;
            groupBox7.Location = new System.Drawing.Point(3, 3);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new System.Drawing.Size(336, 69);
            groupBox7.TabIndex = 0;
            groupBox7.TabStop = false;
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 4;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel7.Controls.Add(label25, 0, 0);
            tableLayoutPanel7.Controls.Add(label26, 1, 0);
            tableLayoutPanel7.Controls.Add(label27, 2, 0);
            tableLayoutPanel7.Controls.Add(txtCFOP, 0, 1);
            tableLayoutPanel7.Controls.Add(txtNCM, 1, 1);
            tableLayoutPanel7.Controls.Add(txtCEST, 2, 1);
            tableLayoutPanel7.Controls.Add(txtCST, 3, 1);
            tableLayoutPanel7.Controls.Add(label20, 3, 0);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.Location = new System.Drawing.Point(3, 19);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 2;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel7.Size = new System.Drawing.Size(330, 47);
            tableLayoutPanel7.TabIndex = 0;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Dock = DockStyle.Fill;
            label25.Location = new System.Drawing.Point(3, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(76, 18);
            label25.TabIndex = 0;
            label25.Text = "CFOP";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Dock = DockStyle.Fill;
            label26.Location = new System.Drawing.Point(85, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(76, 18);
            label26.TabIndex = 1;
            label26.Text = "NCM";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Dock = DockStyle.Fill;
            label27.Location = new System.Drawing.Point(167, 0);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(76, 18);
            label27.TabIndex = 2;
            label27.Text = "CEST";
            // 
            // txtCFOP
            // 
            txtCFOP.Dock = DockStyle.Fill;
            txtCFOP.Location = new System.Drawing.Point(3, 21);
            txtCFOP.Name = "txtCFOP";
            txtCFOP.ReadOnly = true;
            txtCFOP.Size = new System.Drawing.Size(76, 23);
            txtCFOP.TabIndex = 0;
            txtCFOP.TabStop = false;
            txtCFOP.TextAlign = HorizontalAlignment.Center;
            // 
            // txtNCM
            // 
            txtNCM.Dock = DockStyle.Fill;
            txtNCM.Location = new System.Drawing.Point(85, 21);
            txtNCM.Name = "txtNCM";
            txtNCM.ReadOnly = true;
            txtNCM.Size = new System.Drawing.Size(76, 23);
            txtNCM.TabIndex = 1;
            txtNCM.TabStop = false;
            txtNCM.TextAlign = HorizontalAlignment.Center;
            // 
            // txtCEST
            // 
            txtCEST.Dock = DockStyle.Fill;
            txtCEST.Location = new System.Drawing.Point(167, 21);
            txtCEST.Name = "txtCEST";
            txtCEST.ReadOnly = true;
            txtCEST.Size = new System.Drawing.Size(76, 23);
            txtCEST.TabIndex = 2;
            txtCEST.TabStop = false;
            txtCEST.TextAlign = HorizontalAlignment.Center;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel8.Controls.Add(groupBox7, 0, 0);
            tableLayoutPanel8.Controls.Add(groupBox4, 1, 1);
            tableLayoutPanel8.Controls.Add(groupBox6, 1, 3);
            tableLayoutPanel8.Controls.Add(groupBox1, 0, 1);
            tableLayoutPanel8.Controls.Add(groupBox5, 0, 3);
            tableLayoutPanel8.Controls.Add(groupBox2, 0, 2);
            tableLayoutPanel8.Controls.Add(groupBox3, 1, 2);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 4;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel8.Size = new System.Drawing.Size(684, 301);
            tableLayoutPanel8.TabIndex = 6;
            // 
            // frmDetalhamento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(684, 301);
            Controls.Add(tableLayoutPanel8);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmDetalhamento";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Detalhamento";
            Load += frmDetalhamento_Load;
            groupBox1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox3.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            groupBox4.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            groupBox5.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            groupBox6.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            groupBox7.ResumeLayout(false);
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}

namespace Belvabex.Lite.Views.Fiscal.NFe
{
    partial class uscGerenciamento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            dgvLista = new System.Windows.Forms.DataGridView();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cDestinatario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cSituacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cChave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cmsNFe = new System.Windows.Forms.ContextMenuStrip(components);
            exportarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cmsExportarPDF = new System.Windows.Forms.ToolStripMenuItem();
            cmsExportarXML = new System.Windows.Forms.ToolStripMenuItem();
            panMenu = new System.Windows.Forms.Panel();
            btnConsultar = new System.Windows.Forms.Button();
            btnCarta = new System.Windows.Forms.Button();
            btnInutilizar = new System.Windows.Forms.Button();
            btnTutorial = new System.Windows.Forms.Button();
            btnCancelar = new System.Windows.Forms.Button();
            btnImprimir = new System.Windows.Forms.Button();
            btnTransmitir = new System.Windows.Forms.Button();
            btnDetalhar = new System.Windows.Forms.Button();
            btnAdicionar = new System.Windows.Forms.Button();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            btnPesquisar = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            dtpInicial = new System.Windows.Forms.DateTimePicker();
            label5 = new System.Windows.Forms.Label();
            dtpFinal = new System.Windows.Forms.DateTimePicker();
            txtDestinatario = new System.Windows.Forms.TextBox();
            txtNumero = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            cmsNFe.SuspendLayout();
            panMenu.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(dgvLista, 0, 1);
            tableLayoutPanel1.Controls.Add(panMenu, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1000, 569);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(189, 195, 199);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dgvLista.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cId, cNumero, cDestinatario, cData, cSubtotal, cTotal, cSituacao, cChave });
            dgvLista.ContextMenuStrip = cmsNFe;
            dgvLista.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvLista.Location = new System.Drawing.Point(2, 73);
            dgvLista.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new System.Drawing.Size(996, 458);
            dgvLista.TabIndex = 13;
            dgvLista.SelectionChanged += dgvLista_SelectionChanged;
            dgvLista.DoubleClick += dgvLista_DoubleClick;
            dgvLista.KeyDown += dgvLista_KeyDown;
            // 
            // cId
            // 
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Visible = false;
            // 
            // cNumero
            // 
            cNumero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cNumero.DataPropertyName = "Numero";
            cNumero.HeaderText = "Número";
            cNumero.Name = "cNumero";
            cNumero.ReadOnly = true;
            cNumero.Width = 76;
            // 
            // cDestinatario
            // 
            cDestinatario.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cDestinatario.DataPropertyName = "Destinatario";
            cDestinatario.HeaderText = "Destinatário";
            cDestinatario.Name = "cDestinatario";
            cDestinatario.ReadOnly = true;
            // 
            // cData
            // 
            cData.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            cData.DefaultCellStyle = dataGridViewCellStyle2;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 56;
            // 
            // cSubtotal
            // 
            cSubtotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            cSubtotal.DefaultCellStyle = dataGridViewCellStyle3;
            cSubtotal.HeaderText = "Subtotal";
            cSubtotal.Name = "cSubtotal";
            cSubtotal.ReadOnly = true;
            cSubtotal.Width = 76;
            // 
            // cTotal
            // 
            cTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cTotal.DataPropertyName = "Total";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            cTotal.DefaultCellStyle = dataGridViewCellStyle4;
            cTotal.HeaderText = "Total";
            cTotal.Name = "cTotal";
            cTotal.ReadOnly = true;
            cTotal.Width = 58;
            // 
            // cSituacao
            // 
            cSituacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            cSituacao.DataPropertyName = "Situacao";
            cSituacao.HeaderText = "Situação";
            cSituacao.Name = "cSituacao";
            cSituacao.ReadOnly = true;
            cSituacao.Width = 77;
            // 
            // cChave
            // 
            cChave.DataPropertyName = "Chave";
            cChave.HeaderText = "Chave";
            cChave.Name = "cChave";
            cChave.ReadOnly = true;
            cChave.Width = 280;
            // 
            // cmsNFe
            // 
            cmsNFe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { exportarToolStripMenuItem });
            cmsNFe.Name = "cmsNFe";
            cmsNFe.Size = new System.Drawing.Size(118, 26);
            // 
            // exportarToolStripMenuItem
            // 
            exportarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { cmsExportarPDF, cmsExportarXML });
            exportarToolStripMenuItem.Image = global::Belvabex.Lite.Properties.Resources.Pasta_25;
            exportarToolStripMenuItem.Name = "exportarToolStripMenuItem";
            exportarToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            exportarToolStripMenuItem.Text = "Exportar";
            // 
            // cmsExportarPDF
            // 
            cmsExportarPDF.Image = global::Belvabex.Lite.Properties.Resources.PDF_20;
            cmsExportarPDF.Name = "cmsExportarPDF";
            cmsExportarPDF.Size = new System.Drawing.Size(98, 22);
            cmsExportarPDF.Text = "PDF";
            cmsExportarPDF.Click += cmsExportarPDF_Click;
            // 
            // cmsExportarXML
            // 
            cmsExportarXML.Image = global::Belvabex.Lite.Properties.Resources.XML_25;
            cmsExportarXML.Name = "cmsExportarXML";
            cmsExportarXML.Size = new System.Drawing.Size(98, 22);
            cmsExportarXML.Text = "XML";
            cmsExportarXML.Click += cmsExportarXML_Click;
            // 
            // panMenu
            // 
            panMenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMenu.Controls.Add(btnConsultar);
            panMenu.Controls.Add(btnCarta);
            panMenu.Controls.Add(btnInutilizar);
            panMenu.Controls.Add(btnTutorial);
            panMenu.Controls.Add(btnCancelar);
            panMenu.Controls.Add(btnImprimir);
            panMenu.Controls.Add(btnTransmitir);
            panMenu.Controls.Add(btnDetalhar);
            panMenu.Controls.Add(btnAdicionar);
            panMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            panMenu.Location = new System.Drawing.Point(3, 536);
            panMenu.Name = "panMenu";
            panMenu.Size = new System.Drawing.Size(994, 30);
            panMenu.TabIndex = 11;
            // 
            // btnConsultar
            // 
            btnConsultar.Dock = System.Windows.Forms.DockStyle.Right;
            btnConsultar.Location = new System.Drawing.Point(172, 0);
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Size = new System.Drawing.Size(100, 28);
            btnConsultar.TabIndex = 11;
            btnConsultar.Tag = "3";
            btnConsultar.Text = "Consultar";
            btnConsultar.UseVisualStyleBackColor = true;
            btnConsultar.Click += btnConsultar_Click;
            // 
            // btnCarta
            // 
            btnCarta.Dock = System.Windows.Forms.DockStyle.Right;
            btnCarta.Location = new System.Drawing.Point(272, 0);
            btnCarta.Name = "btnCarta";
            btnCarta.Size = new System.Drawing.Size(120, 28);
            btnCarta.TabIndex = 10;
            btnCarta.Tag = "3";
            btnCarta.Text = "Carta de Correção";
            btnCarta.UseVisualStyleBackColor = true;
            btnCarta.Click += btnCarta_Click;
            // 
            // btnInutilizar
            // 
            btnInutilizar.Dock = System.Windows.Forms.DockStyle.Right;
            btnInutilizar.Location = new System.Drawing.Point(392, 0);
            btnInutilizar.Name = "btnInutilizar";
            btnInutilizar.Size = new System.Drawing.Size(100, 28);
            btnInutilizar.TabIndex = 9;
            btnInutilizar.Tag = "3";
            btnInutilizar.Text = "Inutilizar";
            btnInutilizar.UseVisualStyleBackColor = true;
            btnInutilizar.Click += btnInutilizar_Click;
            // 
            // btnTutorial
            // 
            btnTutorial.Dock = System.Windows.Forms.DockStyle.Left;
            btnTutorial.Image = global::Belvabex.Lite.Properties.Resources.Youtube_Animado;
            btnTutorial.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnTutorial.Location = new System.Drawing.Point(0, 0);
            btnTutorial.Name = "btnTutorial";
            btnTutorial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            btnTutorial.Size = new System.Drawing.Size(90, 28);
            btnTutorial.TabIndex = 8;
            btnTutorial.Tag = "3";
            btnTutorial.Text = "Tutorial";
            btnTutorial.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTutorial.UseVisualStyleBackColor = true;
            btnTutorial.Click += btnTutorial_Click;
            // 
            // btnCancelar
            // 
            btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            btnCancelar.Location = new System.Drawing.Point(492, 0);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(100, 28);
            btnCancelar.TabIndex = 3;
            btnCancelar.Tag = "3";
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseVisualStyleBackColor = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btnImprimir
            // 
            btnImprimir.Dock = System.Windows.Forms.DockStyle.Right;
            btnImprimir.Location = new System.Drawing.Point(592, 0);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(100, 28);
            btnImprimir.TabIndex = 7;
            btnImprimir.Tag = "3";
            btnImprimir.Text = "Imprimir";
            btnImprimir.UseVisualStyleBackColor = true;
            btnImprimir.Click += btnImprimir_Click;
            // 
            // btnTransmitir
            // 
            btnTransmitir.Dock = System.Windows.Forms.DockStyle.Right;
            btnTransmitir.Location = new System.Drawing.Point(692, 0);
            btnTransmitir.Name = "btnTransmitir";
            btnTransmitir.Size = new System.Drawing.Size(100, 28);
            btnTransmitir.TabIndex = 6;
            btnTransmitir.Tag = "3";
            btnTransmitir.Text = "Transmitir";
            btnTransmitir.UseVisualStyleBackColor = true;
            btnTransmitir.Click += btnTransmitir_Click;
            // 
            // btnDetalhar
            // 
            btnDetalhar.Dock = System.Windows.Forms.DockStyle.Right;
            btnDetalhar.Location = new System.Drawing.Point(792, 0);
            btnDetalhar.Name = "btnDetalhar";
            btnDetalhar.Size = new System.Drawing.Size(100, 28);
            btnDetalhar.TabIndex = 4;
            btnDetalhar.Tag = "3";
            btnDetalhar.Text = "Detalhar";
            btnDetalhar.UseVisualStyleBackColor = true;
            btnDetalhar.Click += btnDetalhar_Click;
            // 
            // btnAdicionar
            // 
            btnAdicionar.Dock = System.Windows.Forms.DockStyle.Right;
            btnAdicionar.Location = new System.Drawing.Point(892, 0);
            btnAdicionar.Name = "btnAdicionar";
            btnAdicionar.Size = new System.Drawing.Size(100, 28);
            btnAdicionar.TabIndex = 5;
            btnAdicionar.Tag = "3";
            btnAdicionar.Text = "Nova";
            btnAdicionar.UseVisualStyleBackColor = true;
            btnAdicionar.Click += btnAdicionar_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel2.Controls.Add(btnPesquisar, 3, 0);
            tableLayoutPanel2.Controls.Add(groupBox2, 2, 0);
            tableLayoutPanel2.Controls.Add(txtDestinatario, 1, 2);
            tableLayoutPanel2.Controls.Add(txtNumero, 0, 2);
            tableLayoutPanel2.Controls.Add(label1, 0, 1);
            tableLayoutPanel2.Controls.Add(label2, 1, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(2);
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(994, 67);
            tableLayoutPanel2.TabIndex = 12;
            // 
            // btnPesquisar
            // 
            btnPesquisar.Dock = System.Windows.Forms.DockStyle.Fill;
            btnPesquisar.Image = global::Belvabex.Lite.Properties.Resources.Search32_1;
            btnPesquisar.Location = new System.Drawing.Point(945, 5);
            btnPesquisar.Name = "btnPesquisar";
            tableLayoutPanel2.SetRowSpan(btnPesquisar, 3);
            btnPesquisar.Size = new System.Drawing.Size(44, 57);
            btnPesquisar.TabIndex = 3;
            btnPesquisar.UseVisualStyleBackColor = true;
            btnPesquisar.Click += btnPesquisar_Click;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel3);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(694, 4);
            groupBox2.Margin = new System.Windows.Forms.Padding(2);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(1, 1, 1, 2);
            tableLayoutPanel2.SetRowSpan(groupBox2, 3);
            groupBox2.Size = new System.Drawing.Size(246, 59);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Data de emissão";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(label4, 0, 0);
            tableLayoutPanel3.Controls.Add(dtpInicial, 0, 1);
            tableLayoutPanel3.Controls.Add(label5, 1, 0);
            tableLayoutPanel3.Controls.Add(dtpFinal, 1, 1);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(1, 17);
            tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new System.Drawing.Size(244, 40);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Location = new System.Drawing.Point(3, 0);
            label4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(119, 12);
            label4.TabIndex = 4;
            label4.Text = "Inicial";
            // 
            // dtpInicial
            // 
            dtpInicial.Checked = false;
            dtpInicial.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpInicial.Location = new System.Drawing.Point(3, 15);
            dtpInicial.Name = "dtpInicial";
            dtpInicial.ShowCheckBox = true;
            dtpInicial.Size = new System.Drawing.Size(116, 23);
            dtpInicial.TabIndex = 1;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Dock = System.Windows.Forms.DockStyle.Fill;
            label5.Location = new System.Drawing.Point(125, 0);
            label5.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(119, 12);
            label5.TabIndex = 6;
            label5.Text = "Final";
            // 
            // dtpFinal
            // 
            dtpFinal.Checked = false;
            dtpFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dtpFinal.Location = new System.Drawing.Point(125, 15);
            dtpFinal.Name = "dtpFinal";
            dtpFinal.ShowCheckBox = true;
            dtpFinal.Size = new System.Drawing.Size(116, 23);
            dtpFinal.TabIndex = 2;
            // 
            // txtDestinatario
            // 
            txtDestinatario.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDestinatario.Location = new System.Drawing.Point(85, 37);
            txtDestinatario.Name = "txtDestinatario";
            txtDestinatario.Size = new System.Drawing.Size(604, 23);
            txtDestinatario.TabIndex = 1;
            // 
            // txtNumero
            // 
            txtNumero.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNumero.Location = new System.Drawing.Point(5, 37);
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new System.Drawing.Size(74, 23);
            txtNumero.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 13);
            label1.TabIndex = 8;
            label1.Text = "Número";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(85, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(70, 13);
            label2.TabIndex = 9;
            label2.Text = "Destinatário";
            // 
            // uscGerenciamento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "uscGerenciamento";
            Size = new System.Drawing.Size(1000, 569);
            Tag = "NFe - Nota Fiscal Eletrônica";
            Load += uscNFes_Load;
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            cmsNFe.ResumeLayout(false);
            panMenu.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panMenu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnPesquisar;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Button btnDetalhar;
        private System.Windows.Forms.Button btnAdicionar;
        private System.Windows.Forms.Button btnTransmitir;
        private System.Windows.Forms.Button btnImprimir;
        private System.Windows.Forms.Button btnTutorial;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDestinatario;
        private System.Windows.Forms.DataGridViewTextBoxColumn cData;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSituacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn cChave;
        private System.Windows.Forms.Button btnInutilizar;
        private System.Windows.Forms.Button btnCarta;
        private System.Windows.Forms.TextBox txtDestinatario;
        private System.Windows.Forms.TextBox txtNumero;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnConsultar;
        private System.Windows.Forms.ContextMenuStrip cmsNFe;
        private System.Windows.Forms.ToolStripMenuItem exportarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cmsExportarPDF;
        private System.Windows.Forms.ToolStripMenuItem cmsExportarXML;
    }
}

namespace Ralberex.Desktop.Views
{
    partial class uscExtrato
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            dgvLista = new System.Windows.Forms.DataGridView();
            cGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cMovimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1 = new System.Windows.Forms.Panel();
            dtmMes = new System.Windows.Forms.DateTimePicker();
            label2 = new System.Windows.Forms.Label();
            panMenuMovimento = new System.Windows.Forms.Panel();
            btnExportar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvLista).BeginInit();
            panel1.SuspendLayout();
            panMenuMovimento.SuspendLayout();
            SuspendLayout();
            // 
            // dgvLista
            // 
            dgvLista.AllowUserToAddRows = false;
            dgvLista.AllowUserToDeleteRows = false;
            dgvLista.AllowUserToResizeColumns = false;
            dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(189, 195, 199);
            dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvLista.BackgroundColor = Color.White;
            dgvLista.BorderStyle = BorderStyle.None;
            dgvLista.CellBorderStyle = DataGridViewCellBorderStyle.Single;
            dgvLista.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvLista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvLista.ColumnHeadersHeight = 25;
            dgvLista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLista.Columns.AddRange(new DataGridViewColumn[] { cGuid, cId, cFill, cData, cTipo, cMovimento, cValor });
            dgvLista.Dock = DockStyle.Fill;
            dgvLista.GridColor = Color.White;
            dgvLista.Location = new Point(0, 48);
            dgvLista.Name = "dgvLista";
            dgvLista.ReadOnly = true;
            dgvLista.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvLista.RowHeadersVisible = false;
            dgvLista.RowTemplate.Height = 25;
            dgvLista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLista.Size = new Size(808, 357);
            dgvLista.TabIndex = 14;
            // 
            // cGuid
            // 
            cGuid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cGuid.DataPropertyName = "Guid";
            cGuid.HeaderText = "Guid";
            cGuid.Name = "cGuid";
            cGuid.ReadOnly = true;
            cGuid.Visible = false;
            // 
            // cId
            // 
            cId.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cId.DataPropertyName = "Id";
            cId.HeaderText = "Id";
            cId.Name = "cId";
            cId.ReadOnly = true;
            cId.Width = 42;
            // 
            // cFill
            // 
            cFill.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            cFill.HeaderText = "";
            cFill.Name = "cFill";
            cFill.ReadOnly = true;
            // 
            // cData
            // 
            cData.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cData.DataPropertyName = "Data";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            cData.DefaultCellStyle = dataGridViewCellStyle3;
            cData.HeaderText = "Data";
            cData.Name = "cData";
            cData.ReadOnly = true;
            cData.Width = 56;
            // 
            // cTipo
            // 
            cTipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cTipo.DataPropertyName = "MeioPagamento";
            cTipo.HeaderText = "Tipo";
            cTipo.Name = "cTipo";
            cTipo.ReadOnly = true;
            cTipo.Width = 56;
            // 
            // cMovimento
            // 
            cMovimento.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cMovimento.DataPropertyName = "Movimento";
            cMovimento.HeaderText = "Movimento";
            cMovimento.Name = "cMovimento";
            cMovimento.ReadOnly = true;
            cMovimento.Width = 94;
            // 
            // cValor
            // 
            cValor.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            cValor.DataPropertyName = "Valor";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "C2";
            cValor.DefaultCellStyle = dataGridViewCellStyle4;
            cValor.HeaderText = "Valor";
            cValor.Name = "cValor";
            cValor.ReadOnly = true;
            cValor.Width = 58;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.Controls.Add(dtmMes);
            panel1.Controls.Add(label2);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(808, 48);
            panel1.TabIndex = 15;
            // 
            // dtmMes
            // 
            dtmMes.Checked = false;
            dtmMes.CustomFormat = "MMMM 'de' yyyy";
            dtmMes.Dock = DockStyle.Bottom;
            dtmMes.Format = DateTimePickerFormat.Custom;
            dtmMes.Location = new Point(5, 20);
            dtmMes.Name = "dtmMes";
            dtmMes.ShowUpDown = true;
            dtmMes.Size = new Size(140, 23);
            dtmMes.TabIndex = 6;
            dtmMes.ValueChanged += dtmMes_ValueChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Dock = DockStyle.Top;
            label2.Location = new Point(5, 5);
            label2.Margin = new Padding(3, 0, 0, 0);
            label2.Name = "label2";
            label2.Size = new Size(48, 15);
            label2.TabIndex = 5;
            label2.Text = "Período";
            // 
            // panMenuMovimento
            // 
            panMenuMovimento.BackColor = Color.White;
            panMenuMovimento.Controls.Add(btnExportar);
            panMenuMovimento.Dock = DockStyle.Bottom;
            panMenuMovimento.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            panMenuMovimento.Location = new Point(0, 405);
            panMenuMovimento.Name = "panMenuMovimento";
            panMenuMovimento.Size = new Size(808, 30);
            panMenuMovimento.TabIndex = 17;
            // 
            // btnExportar
            // 
            btnExportar.Dock = DockStyle.Right;
            btnExportar.Location = new Point(688, 0);
            btnExportar.Name = "btnExportar";
            btnExportar.Size = new Size(120, 30);
            btnExportar.TabIndex = 0;
            btnExportar.Tag = "1";
            btnExportar.Text = "Exportar";
            btnExportar.UseVisualStyleBackColor = true;
            btnExportar.Click += btnExportar_Click;
            // 
            // uscExtrato
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgvLista);
            Controls.Add(panMenuMovimento);
            Controls.Add(panel1);
            Name = "uscExtrato";
            Size = new Size(808, 435);
            Load += uscExtrato_Load;
            ((System.ComponentModel.ISupportInitialize)dgvLista).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panMenuMovimento.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLista;
        private System.Windows.Forms.DataGridViewTextBoxColumn cGuid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFill;
        private System.Windows.Forms.DataGridViewTextBoxColumn cData;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMovimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cValor;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dtmMes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panMenuMovimento;
        private System.Windows.Forms.Button btnConferido;
        private System.Windows.Forms.Button btnExportar;
    }
}

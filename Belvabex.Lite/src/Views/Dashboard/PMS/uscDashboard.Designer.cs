namespace Belvabex.Lite.Views.Dashboard.PMS
{
    partial class uscDashboard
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
            this.panFiltro = new System.Windows.Forms.FlowLayoutPanel();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.flpTotais = new System.Windows.Forms.FlowLayoutPanel();
            this.gpbQuartos = new System.Windows.Forms.GroupBox();
            this.lblQuartos = new System.Windows.Forms.Label();
            this.gpbOcupados = new System.Windows.Forms.GroupBox();
            this.lblOcupados = new System.Windows.Forms.Label();
            this.gpbOcupacao = new System.Windows.Forms.GroupBox();
            this.lblOcupacao = new System.Windows.Forms.Label();
            this.gpbReservasPeriodo = new System.Windows.Forms.GroupBox();
            this.lblReservasPeriodo = new System.Windows.Forms.Label();
            this.gpbReceita = new System.Windows.Forms.GroupBox();
            this.lblReceita = new System.Windows.Forms.Label();
            this.tlpGrades = new System.Windows.Forms.TableLayoutPanel();
            this.gpbStatus = new System.Windows.Forms.GroupBox();
            this.dgvStatus = new System.Windows.Forms.DataGridView();
            this.gpbReservas = new System.Windows.Forms.GroupBox();
            this.dgvReservas = new System.Windows.Forms.DataGridView();
            this.panFiltro.SuspendLayout();
            this.flpTotais.SuspendLayout();
            this.tlpGrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservas)).BeginInit();
            this.SuspendLayout();
            // 
            // panFiltro
            // 
            this.panFiltro.Controls.Add(this.lblPeriodo);
            this.panFiltro.Controls.Add(this.dtpInicial);
            this.panFiltro.Controls.Add(this.lblAte);
            this.panFiltro.Controls.Add(this.dtpFinal);
            this.panFiltro.Controls.Add(this.btnAtualizar);
            this.panFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltro.Name = "panFiltro";
            this.panFiltro.Padding = new System.Windows.Forms.Padding(5);
            this.panFiltro.Size = new System.Drawing.Size(900, 42);
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblPeriodo.Name = "lblPeriodo";
            this.lblPeriodo.Text = "Período";
            // 
            // dtpInicial
            // 
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.Size = new System.Drawing.Size(120, 25);
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblAte.Name = "lblAte";
            this.lblAte.Text = "até";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(120, 25);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(110, 29);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // flpTotais
            // 
            this.flpTotais.Controls.Add(this.gpbQuartos);
            this.flpTotais.Controls.Add(this.gpbOcupados);
            this.flpTotais.Controls.Add(this.gpbOcupacao);
            this.flpTotais.Controls.Add(this.gpbReservasPeriodo);
            this.flpTotais.Controls.Add(this.gpbReceita);
            this.flpTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTotais.Name = "flpTotais";
            this.flpTotais.Size = new System.Drawing.Size(900, 80);
            // 
            // gpbQuartos
            // 
            this.gpbQuartos.Controls.Add(this.lblQuartos);
            this.gpbQuartos.Name = "gpbQuartos";
            this.gpbQuartos.Size = new System.Drawing.Size(200, 70);
            this.gpbQuartos.Text = "Quartos";
            // 
            // lblQuartos
            // 
            this.lblQuartos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuartos.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblQuartos.Name = "lblQuartos";
            this.lblQuartos.Text = "0";
            this.lblQuartos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpbOcupados
            // 
            this.gpbOcupados.Controls.Add(this.lblOcupados);
            this.gpbOcupados.Name = "gpbOcupados";
            this.gpbOcupados.Size = new System.Drawing.Size(200, 70);
            this.gpbOcupados.Text = "Ocupados";
            // 
            // lblOcupados
            // 
            this.lblOcupados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOcupados.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblOcupados.Name = "lblOcupados";
            this.lblOcupados.Text = "0";
            this.lblOcupados.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpbOcupacao
            // 
            this.gpbOcupacao.Controls.Add(this.lblOcupacao);
            this.gpbOcupacao.Name = "gpbOcupacao";
            this.gpbOcupacao.Size = new System.Drawing.Size(200, 70);
            this.gpbOcupacao.Text = "Ocupação";
            // 
            // lblOcupacao
            // 
            this.lblOcupacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOcupacao.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblOcupacao.Name = "lblOcupacao";
            this.lblOcupacao.Text = "0";
            this.lblOcupacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpbReservasPeriodo
            // 
            this.gpbReservasPeriodo.Controls.Add(this.lblReservasPeriodo);
            this.gpbReservasPeriodo.Name = "gpbReservasPeriodo";
            this.gpbReservasPeriodo.Size = new System.Drawing.Size(200, 70);
            this.gpbReservasPeriodo.Text = "Reservas";
            // 
            // lblReservasPeriodo
            // 
            this.lblReservasPeriodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReservasPeriodo.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblReservasPeriodo.Name = "lblReservasPeriodo";
            this.lblReservasPeriodo.Text = "0";
            this.lblReservasPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpbReceita
            // 
            this.gpbReceita.Controls.Add(this.lblReceita);
            this.gpbReceita.Name = "gpbReceita";
            this.gpbReceita.Size = new System.Drawing.Size(200, 70);
            this.gpbReceita.Text = "Receita (check-outs)";
            // 
            // lblReceita
            // 
            this.lblReceita.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceita.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblReceita.Name = "lblReceita";
            this.lblReceita.Text = "0";
            this.lblReceita.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpGrades
            // 
            this.tlpGrades.ColumnCount = 2;
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpGrades.Controls.Add(this.gpbStatus, 0, 0);
            this.tlpGrades.Controls.Add(this.gpbReservas, 1, 0);
            this.tlpGrades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrades.Name = "tlpGrades";
            this.tlpGrades.RowCount = 1;
            this.tlpGrades.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // gpbStatus
            // 
            this.gpbStatus.Controls.Add(this.dgvStatus);
            this.gpbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbStatus.Name = "gpbStatus";
            this.gpbStatus.Text = "Quartos por situação";
            // 
            // dgvStatus
            // 
            this.dgvStatus.AllowUserToAddRows = false;
            this.dgvStatus.AllowUserToDeleteRows = false;
            this.dgvStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStatus.BackgroundColor = System.Drawing.Color.White;
            this.dgvStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatus.Name = "dgvStatus";
            this.dgvStatus.ReadOnly = true;
            this.dgvStatus.RowHeadersVisible = false;
            this.dgvStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gpbReservas
            // 
            this.gpbReservas.Controls.Add(this.dgvReservas);
            this.gpbReservas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbReservas.Name = "gpbReservas";
            this.gpbReservas.Text = "Reservas do período";
            // 
            // dgvReservas
            // 
            this.dgvReservas.AllowUserToAddRows = false;
            this.dgvReservas.AllowUserToDeleteRows = false;
            this.dgvReservas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReservas.BackgroundColor = System.Drawing.Color.White;
            this.dgvReservas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReservas.Name = "dgvReservas";
            this.dgvReservas.ReadOnly = true;
            this.dgvReservas.RowHeadersVisible = false;
            this.dgvReservas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // uscDashboard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlpGrades);
            this.Controls.Add(this.flpTotais);
            this.Controls.Add(this.panFiltro);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "uscDashboard";
            this.Size = new System.Drawing.Size(900, 600);
            this.Tag = "Dashboard";
            this.Load += new System.EventHandler(this.uscDashboard_Load);
            this.panFiltro.ResumeLayout(false);
            this.panFiltro.PerformLayout();
            this.flpTotais.ResumeLayout(false);
            this.tlpGrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panFiltro;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.FlowLayoutPanel flpTotais;
        private System.Windows.Forms.GroupBox gpbQuartos;
        private System.Windows.Forms.Label lblQuartos;
        private System.Windows.Forms.GroupBox gpbOcupados;
        private System.Windows.Forms.Label lblOcupados;
        private System.Windows.Forms.GroupBox gpbOcupacao;
        private System.Windows.Forms.Label lblOcupacao;
        private System.Windows.Forms.GroupBox gpbReservasPeriodo;
        private System.Windows.Forms.Label lblReservasPeriodo;
        private System.Windows.Forms.GroupBox gpbReceita;
        private System.Windows.Forms.Label lblReceita;
        private System.Windows.Forms.TableLayoutPanel tlpGrades;
        private System.Windows.Forms.GroupBox gpbStatus;
        private System.Windows.Forms.DataGridView dgvStatus;
        private System.Windows.Forms.GroupBox gpbReservas;
        private System.Windows.Forms.DataGridView dgvReservas;
    }
}

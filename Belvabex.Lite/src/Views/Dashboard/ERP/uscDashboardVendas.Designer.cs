namespace Belvabex.Lite.Views.Dashboard.ERP
{
    partial class uscDashboardVendas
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
            this.gpbQuantidade = new System.Windows.Forms.GroupBox();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.gpbTotal = new System.Windows.Forms.GroupBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.gpbTicket = new System.Windows.Forms.GroupBox();
            this.lblTicket = new System.Windows.Forms.Label();
            this.tlpGrades = new System.Windows.Forms.TableLayoutPanel();
            this.gpbDias = new System.Windows.Forms.GroupBox();
            this.dgvDias = new System.Windows.Forms.DataGridView();
            this.gpbProdutos = new System.Windows.Forms.GroupBox();
            this.dgvProdutos = new System.Windows.Forms.DataGridView();
            this.panFiltro.SuspendLayout();
            this.flpTotais.SuspendLayout();
            this.tlpGrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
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
            this.flpTotais.Controls.Add(this.gpbQuantidade);
            this.flpTotais.Controls.Add(this.gpbTotal);
            this.flpTotais.Controls.Add(this.gpbTicket);
            this.flpTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTotais.Name = "flpTotais";
            this.flpTotais.Size = new System.Drawing.Size(900, 80);
            // 
            // gpbQuantidade
            // 
            this.gpbQuantidade.Controls.Add(this.lblQuantidade);
            this.gpbQuantidade.Name = "gpbQuantidade";
            this.gpbQuantidade.Size = new System.Drawing.Size(220, 70);
            this.gpbQuantidade.Text = "Vendas";
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantidade.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Text = "0";
            this.lblQuantidade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpbTotal
            // 
            this.gpbTotal.Controls.Add(this.lblTotal);
            this.gpbTotal.Name = "gpbTotal";
            this.gpbTotal.Size = new System.Drawing.Size(220, 70);
            this.gpbTotal.Text = "Total vendido";
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpbTicket
            // 
            this.gpbTicket.Controls.Add(this.lblTicket);
            this.gpbTicket.Name = "gpbTicket";
            this.gpbTicket.Size = new System.Drawing.Size(220, 70);
            this.gpbTicket.Text = "Ticket médio";
            // 
            // lblTicket
            // 
            this.lblTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTicket.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Text = "0";
            this.lblTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlpGrades
            // 
            this.tlpGrades.ColumnCount = 2;
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tlpGrades.Controls.Add(this.gpbDias, 0, 0);
            this.tlpGrades.Controls.Add(this.gpbProdutos, 1, 0);
            this.tlpGrades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrades.Name = "tlpGrades";
            this.tlpGrades.RowCount = 1;
            this.tlpGrades.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // gpbDias
            // 
            this.gpbDias.Controls.Add(this.dgvDias);
            this.gpbDias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbDias.Name = "gpbDias";
            this.gpbDias.Text = "Vendas por dia";
            // 
            // dgvDias
            // 
            this.dgvDias.AllowUserToAddRows = false;
            this.dgvDias.AllowUserToDeleteRows = false;
            this.dgvDias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDias.BackgroundColor = System.Drawing.Color.White;
            this.dgvDias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDias.Name = "dgvDias";
            this.dgvDias.ReadOnly = true;
            this.dgvDias.RowHeadersVisible = false;
            this.dgvDias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gpbProdutos
            // 
            this.gpbProdutos.Controls.Add(this.dgvProdutos);
            this.gpbProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbProdutos.Name = "gpbProdutos";
            this.gpbProdutos.Text = "Produtos mais vendidos";
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.AllowUserToAddRows = false;
            this.dgvProdutos.AllowUserToDeleteRows = false;
            this.dgvProdutos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProdutos.BackgroundColor = System.Drawing.Color.White;
            this.dgvProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.ReadOnly = true;
            this.dgvProdutos.RowHeadersVisible = false;
            this.dgvProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // uscDashboardVendas
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlpGrades);
            this.Controls.Add(this.flpTotais);
            this.Controls.Add(this.panFiltro);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "uscDashboardVendas";
            this.Size = new System.Drawing.Size(900, 600);
            this.Tag = "Dashboard";
            this.Load += new System.EventHandler(this.uscDashboardVendas_Load);
            this.panFiltro.ResumeLayout(false);
            this.panFiltro.PerformLayout();
            this.flpTotais.ResumeLayout(false);
            this.tlpGrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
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
        private System.Windows.Forms.GroupBox gpbQuantidade;
        private System.Windows.Forms.Label lblQuantidade;
        private System.Windows.Forms.GroupBox gpbTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox gpbTicket;
        private System.Windows.Forms.Label lblTicket;
        private System.Windows.Forms.TableLayoutPanel tlpGrades;
        private System.Windows.Forms.GroupBox gpbDias;
        private System.Windows.Forms.DataGridView dgvDias;
        private System.Windows.Forms.GroupBox gpbProdutos;
        private System.Windows.Forms.DataGridView dgvProdutos;
    }
}

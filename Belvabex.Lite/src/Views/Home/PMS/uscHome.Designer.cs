namespace Belvabex.Lite.Views.Home.PMS
{
    partial class uscHome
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
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.btnQuartos = new System.Windows.Forms.Button();
            this.btnReservas = new System.Windows.Forms.Button();
            this.tlpGrades = new System.Windows.Forms.TableLayoutPanel();
            this.gpbChegadas = new System.Windows.Forms.GroupBox();
            this.dgvChegadas = new System.Windows.Forms.DataGridView();
            this.gpbSaidas = new System.Windows.Forms.GroupBox();
            this.dgvSaidas = new System.Windows.Forms.DataGridView();
            this.gpbQuartos = new System.Windows.Forms.GroupBox();
            this.dgvQuartos = new System.Windows.Forms.DataGridView();
            this.panFiltro.SuspendLayout();
            this.tlpGrades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChegadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuartos)).BeginInit();
            this.SuspendLayout();
            // 
            // panFiltro
            // 
            this.panFiltro.Controls.Add(this.btnAtualizar);
            this.panFiltro.Controls.Add(this.btnQuartos);
            this.panFiltro.Controls.Add(this.btnReservas);
            this.panFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFiltro.Name = "panFiltro";
            this.panFiltro.Padding = new System.Windows.Forms.Padding(5);
            this.panFiltro.Size = new System.Drawing.Size(900, 42);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(110, 29);
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click);
            // 
            // btnQuartos
            // 
            this.btnQuartos.Name = "btnQuartos";
            this.btnQuartos.Size = new System.Drawing.Size(110, 29);
            this.btnQuartos.Text = "Quartos";
            this.btnQuartos.UseVisualStyleBackColor = true;
            this.btnQuartos.Click += new System.EventHandler(this.btnQuartos_Click);
            // 
            // btnReservas
            // 
            this.btnReservas.Name = "btnReservas";
            this.btnReservas.Size = new System.Drawing.Size(110, 29);
            this.btnReservas.Text = "Reservas";
            this.btnReservas.UseVisualStyleBackColor = true;
            this.btnReservas.Click += new System.EventHandler(this.btnReservas_Click);
            // 
            // tlpGrades
            // 
            this.tlpGrades.ColumnCount = 3;
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tlpGrades.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tlpGrades.Controls.Add(this.gpbChegadas, 0, 0);
            this.tlpGrades.Controls.Add(this.gpbSaidas, 1, 0);
            this.tlpGrades.Controls.Add(this.gpbQuartos, 2, 0);
            this.tlpGrades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGrades.Name = "tlpGrades";
            this.tlpGrades.RowCount = 1;
            this.tlpGrades.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // gpbChegadas
            // 
            this.gpbChegadas.Controls.Add(this.dgvChegadas);
            this.gpbChegadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbChegadas.Name = "gpbChegadas";
            this.gpbChegadas.Text = "Chegadas de hoje";
            // 
            // dgvChegadas
            // 
            this.dgvChegadas.AllowUserToAddRows = false;
            this.dgvChegadas.AllowUserToDeleteRows = false;
            this.dgvChegadas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChegadas.BackgroundColor = System.Drawing.Color.White;
            this.dgvChegadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvChegadas.Name = "dgvChegadas";
            this.dgvChegadas.ReadOnly = true;
            this.dgvChegadas.RowHeadersVisible = false;
            this.dgvChegadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gpbSaidas
            // 
            this.gpbSaidas.Controls.Add(this.dgvSaidas);
            this.gpbSaidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSaidas.Name = "gpbSaidas";
            this.gpbSaidas.Text = "Saídas até hoje";
            // 
            // dgvSaidas
            // 
            this.dgvSaidas.AllowUserToAddRows = false;
            this.dgvSaidas.AllowUserToDeleteRows = false;
            this.dgvSaidas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaidas.BackgroundColor = System.Drawing.Color.White;
            this.dgvSaidas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaidas.Name = "dgvSaidas";
            this.dgvSaidas.ReadOnly = true;
            this.dgvSaidas.RowHeadersVisible = false;
            this.dgvSaidas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // gpbQuartos
            // 
            this.gpbQuartos.Controls.Add(this.dgvQuartos);
            this.gpbQuartos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbQuartos.Name = "gpbQuartos";
            this.gpbQuartos.Text = "Quartos";
            // 
            // dgvQuartos
            // 
            this.dgvQuartos.AllowUserToAddRows = false;
            this.dgvQuartos.AllowUserToDeleteRows = false;
            this.dgvQuartos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvQuartos.BackgroundColor = System.Drawing.Color.White;
            this.dgvQuartos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuartos.Name = "dgvQuartos";
            this.dgvQuartos.ReadOnly = true;
            this.dgvQuartos.RowHeadersVisible = false;
            this.dgvQuartos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // uscHome
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tlpGrades);
            this.Controls.Add(this.panFiltro);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Name = "uscHome";
            this.Size = new System.Drawing.Size(900, 600);
            this.Tag = "Home";
            this.Load += new System.EventHandler(this.uscHome_Load);
            this.panFiltro.ResumeLayout(false);
            this.panFiltro.PerformLayout();
            this.tlpGrades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChegadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuartos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panFiltro;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.Button btnQuartos;
        private System.Windows.Forms.Button btnReservas;
        private System.Windows.Forms.TableLayoutPanel tlpGrades;
        private System.Windows.Forms.GroupBox gpbChegadas;
        private System.Windows.Forms.DataGridView dgvChegadas;
        private System.Windows.Forms.GroupBox gpbSaidas;
        private System.Windows.Forms.DataGridView dgvSaidas;
        private System.Windows.Forms.GroupBox gpbQuartos;
        private System.Windows.Forms.DataGridView dgvQuartos;
    }
}

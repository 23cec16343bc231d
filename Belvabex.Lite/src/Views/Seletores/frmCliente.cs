/*
 * Shows a client picker: a grid of active, non-deleted clients with phone, email and city,
 * narrowed by a document box and a name box. The user picks one, and the dialog closes holding its
 * code in CodigoCliente. Carregar runs on load, on each name keystroke and on the search button,
 * and it rebuilds the grid from a fresh database context each time. Selecionar, reached by
 * double-click or Enter on the grid, reads the code cell of the current row. Down and Up move
 * focus between the name box and the grid, and Escape leaves the grid or, from the name box,
 * closes the dialog.
 */
namespace Belvabex.Lite.Views.Seletores
{
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public class frmCliente : Form
{
    private IContainer components;
    private DataGridView dgvCliente;
    private Panel panel2;
    private Button btnPesquisar;
    private Label label1;
    private TextBox txtCliente;
    private Label lblCPF;
    private TextBox txtNumeroDoc;
    private DataGridViewTextBoxColumn cId;
    private DataGridViewTextBoxColumn cGuid;
    private DataGridViewTextBoxColumn cCodigo;
    private DataGridViewTextBoxColumn cNome;
    private DataGridViewTextBoxColumn cPhone1;
    private DataGridViewTextBoxColumn cEmail;
    private DataGridViewTextBoxColumn cCidade;

    /// <summary>
    /// Code of the chosen client, read by the caller after the dialog closes; it stays 0 unless a
    /// row is picked or the caller sets it.
    /// </summary>
    public int CodigoCliente { get; set; }


    public frmCliente()
    {
        // Translation and screen sizing run after InitializeComponent so that every control
        // already exists.
        this.InitializeComponent();

        Traducao.Traduzir(this);

        Lite.Help.Layout.AdaptarTela(this, 80, 90);
    }



    /// <summary>
    /// The document box has no change handler, so a new document filter takes effect only through
    /// this button or the next change in the name box.
    /// </summary>
    private void btnPesquisar_Click(object sender, EventArgs e)
    {
        this.Carregar();
    }

    /// <summary>
    /// With both boxes empty, the first load lists every active, non-deleted client.
    /// </summary>
    private void frmCliente_Load(object sender, EventArgs e)
    {
        this.Carregar();

        this.txtCliente.Focus();
        this.txtCliente.Select();
    }

    /// <summary>
    /// Metodo para no evento DoubleClick que fecha a tela posicionando no registro selecionado
    /// </summary>
    public void Selecionar()
    {
        // The cell name must match the Name given to the code column in InitializeComponent.
        if( this.dgvCliente.Rows != null
            && this.dgvCliente.CurrentRow != null
            && int.TryParse( this.dgvCliente.CurrentRow.Cells[ "cCodigo" ].Value.ToString(), out int codigo ) )
        {
            this.CodigoCliente = codigo;
        }

        // The dialog closes only once a positive code is held, so a row whose code cell fails to
        // parse keeps it open.
        if( this.CodigoCliente > 0 )
        {
            this.Close();
        }
    }

    /// <summary>
    /// Metodo de carregamento dos dados do banco de dados para dentro do DataGridView
    /// </summary>
    public void Carregar()
    {
        using( var db = Banco.Conexao() )
        {
            // Contato and Endereco are included because the grid shows phone, email and city from
            // them.
            var clientes = db.Cliente
                .Include( x => x.Contato )
                .Include( x => x.Endereco )
                .Where( c => c.Excluido == false && c.Ativo == true );

            var select = clientes.Select( c => new { c } );

            if( this.txtNumeroDoc.Text.IsNotEmpty() )
            {
                // Lower-casing both sides makes the document match case-insensitive, and it
                // matches any part of CpfCnpj.
                var doc = this.txtNumeroDoc.Text.ToLower();
                select = select.Where( x => x.c.CpfCnpj.ToLower().Contains( doc ) || x.c.CpfCnpj.ToLower().Contains( doc ) );
            }

            // The document filter is applied in the database query, but the name filter runs in
            // memory after ToList, because RemoverAcentos is an application method the query
            // provider cannot turn into SQL.
            var resultados = select.ToList();

            if( this.txtCliente.Text.IsNotEmpty() )
            {
                var nome = this.txtCliente.Text.ToLowerInvariant();
                // A row matches when the typed name is contained in either NomeRazao or
                // ApelidoFantasia, both compared after RemoverAcentos and lower-casing.
                resultados = resultados.Where( x => ( !nome.IsEmpty() && Belvabex.Util.Util.RemoverAcentos( x.c.NomeRazao ).ToLowerInvariant().ToLowerInvariant().Contains( Belvabex.Util.Util.RemoverAcentos( nome ) ) || Belvabex.Util.Util.RemoverAcentos( x.c.ApelidoFantasia ).ToLowerInvariant().Contains( Belvabex.Util.Util.RemoverAcentos( nome ) ) ) ).ToList();
            }

            // The names Id, Codigo, Nome, Phone1, Email and Cidade must match the DataPropertyName
            // of the grid columns; sorting by name happens in memory.
            this.dgvCliente.DataSource = resultados.Select( x => new
                                                    {
                                                        x.c.Id,
                                                        x.c.Codigo,
                                                        Nome = x.c.NomeRazao,
                                                        x.c.Contato.Phone1,
                                                        x.c.Contato.Email,
                                                        x.c.Endereco.Cidade
                                                    } )
                                                    .OrderBy( x => x.Nome )
                                                    .ToList();

            // Rebinding leaves no row highlighted until the user presses Down in the name box,
            // which re-selects the current row.
            if( this.dgvCliente.CurrentRow != null )
            {
                this.dgvCliente.CurrentRow.Selected = false;
            }
        }
    }

    private void txtCliente_TextChanged( object sender, EventArgs e )
    {
        // Every keystroke re-queries the database.
        this.Carregar();
    }

    private void dgvClientes_DoubleClick( object sender, EventArgs e )
    {
        this.Selecionar();
    }

    private void dgvHospede_KeyDown( object sender, KeyEventArgs e )
    {
        // Enter picks the current row, and suppressing the key keeps the grid from moving to the
        // next row first.
        if( e.KeyCode == Keys.Enter )
        {
            this.Selecionar();
            e.SuppressKeyPress = true;
        }
        else if( e.KeyCode == Keys.Escape )
        {
            // Escape in the grid returns to the name box without closing the dialog.
            this.txtCliente.Focus();
            e.SuppressKeyPress = true;
        }
        else if( e.KeyCode == Keys.Up )
        {
            // Up on the first row hands focus back to the name box, so the keyboard moves between
            // box and grid.
            if( this.dgvCliente.CurrentRow != null && this.dgvCliente.CurrentRow.Index == 0 )
            {
                this.txtCliente.Focus();
                this.dgvCliente.CurrentRow.Selected = false;
            }
        }
    }

    private void txtCliente_KeyDown( object sender, KeyEventArgs e )
    {
        if( e.KeyCode == Keys.Escape )
        {
            // Escape here closes without changing CodigoCliente.
            this.Close();
        }
        else if( e.KeyCode == Keys.Down )
        {
            // With no rows, focus stays in the name box.
            if( this.dgvCliente.Rows.Count > 0 )
            {
                this.dgvCliente.Focus();

                if( this.dgvCliente.CurrentRow != null )
                {
                    this.dgvCliente.CurrentRow.Selected = true;
                }
            }
        }
    }

    private void dgvCliente_SelectionChanged( object sender, EventArgs e )
    {
    }

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing && this.components != null )
        {
            this.components.Dispose();
        }

        base.Dispose( disposing );
    }

    /// <summary>
    /// Builds a read-only grid with single, full-row selection and a top panel for the filters, and
    /// wires every event handler. The Fill grid is added before the Top panel, so the panel takes
    /// the top strip and the grid fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
        DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
        this.dgvCliente = new DataGridView();
        this.cId = new DataGridViewTextBoxColumn();
        this.cGuid = new DataGridViewTextBoxColumn();
        this.cCodigo = new DataGridViewTextBoxColumn();
        this.cNome = new DataGridViewTextBoxColumn();
        this.cPhone1 = new DataGridViewTextBoxColumn();
        this.cEmail = new DataGridViewTextBoxColumn();
        this.cCidade = new DataGridViewTextBoxColumn();
        this.panel2 = new Panel();
        this.lblCPF = new Label();
        this.txtNumeroDoc = new TextBox();
        this.btnPesquisar = new Button();
        this.label1 = new Label();
        this.txtCliente = new TextBox();
        ( (ISupportInitialize)this.dgvCliente ).BeginInit();
        this.panel2.SuspendLayout();
        this.SuspendLayout();
        //
        // dgvCliente
        //
        this.dgvCliente.AllowUserToAddRows = false;
        this.dgvCliente.AllowUserToDeleteRows = false;
        this.dgvCliente.AllowUserToResizeColumns = false;
        this.dgvCliente.AllowUserToResizeRows = false;
        estiloAlternado.BackColor = Color.FromArgb( 224, 224, 224 );
        this.dgvCliente.AlternatingRowsDefaultCellStyle = estiloAlternado;
        this.dgvCliente.BackgroundColor = Color.WhiteSmoke;
        this.dgvCliente.BorderStyle = BorderStyle.None;
        this.dgvCliente.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.dgvCliente.ColumnHeadersHeight = 25;
        this.dgvCliente.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.dgvCliente.Columns.AddRange( new DataGridViewColumn[] { this.cId, this.cGuid, this.cCodigo, this.cNome, this.cPhone1, this.cEmail, this.cCidade } );
        this.dgvCliente.Dock = DockStyle.Fill;
        this.dgvCliente.Location = new Point( 0, 50 );
        this.dgvCliente.MultiSelect = false;
        this.dgvCliente.Name = "dgvCliente";
        this.dgvCliente.ReadOnly = true;
        this.dgvCliente.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.dgvCliente.RowHeadersVisible = false;
        this.dgvCliente.RowTemplate.Height = 25;
        this.dgvCliente.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.dgvCliente.Size = new Size( 664, 411 );
        this.dgvCliente.TabIndex = 1;
        this.dgvCliente.SelectionChanged += new EventHandler( this.dgvCliente_SelectionChanged );
        this.dgvCliente.DoubleClick += new EventHandler( this.dgvClientes_DoubleClick );
        this.dgvCliente.KeyDown += new KeyEventHandler( this.dgvHospede_KeyDown );
        //
        // cId
        //
        this.cId.DataPropertyName = "Id";
        this.cId.HeaderText = "Id";
        this.cId.Name = "cId";
        this.cId.ReadOnly = true;
        this.cId.Visible = false;
        //
        // cGuid
        //
        this.cGuid.DataPropertyName = "guid";
        this.cGuid.HeaderText = "Guid";
        this.cGuid.Name = "cGuid";
        this.cGuid.ReadOnly = true;
        this.cGuid.Visible = false;
        this.cGuid.Width = 30;
        //
        // cCodigo
        //
        this.cCodigo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.cCodigo.DataPropertyName = "Codigo";
        this.cCodigo.HeaderText = "Código";
        this.cCodigo.Name = "cCodigo";
        this.cCodigo.ReadOnly = true;
        this.cCodigo.Width = 71;
        //
        // cNome
        //
        this.cNome.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        this.cNome.DataPropertyName = "Nome";
        this.cNome.HeaderText = "Nome";
        this.cNome.Name = "cNome";
        this.cNome.ReadOnly = true;
        //
        // cPhone1
        //
        this.cPhone1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.cPhone1.DataPropertyName = "Phone1";
        this.cPhone1.HeaderText = "Telefone";
        this.cPhone1.Name = "cPhone1";
        this.cPhone1.ReadOnly = true;
        this.cPhone1.Width = 76;
        //
        // cEmail
        //
        this.cEmail.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.cEmail.DataPropertyName = "Email";
        this.cEmail.HeaderText = "Email";
        this.cEmail.Name = "cEmail";
        this.cEmail.ReadOnly = true;
        this.cEmail.Width = 61;
        //
        // cCidade
        //
        this.cCidade.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        this.cCidade.DataPropertyName = "Cidade";
        this.cCidade.HeaderText = "Cidade";
        this.cCidade.Name = "cCidade";
        this.cCidade.ReadOnly = true;
        this.cCidade.Width = 69;
        //
        // panel2
        //
        this.panel2.Controls.Add( this.lblCPF );
        this.panel2.Controls.Add( this.txtNumeroDoc );
        this.panel2.Controls.Add( this.btnPesquisar );
        this.panel2.Controls.Add( this.label1 );
        this.panel2.Controls.Add( this.txtCliente );
        this.panel2.Dock = DockStyle.Top;
        this.panel2.Location = new Point( 0, 0 );
        this.panel2.Name = "panel2";
        this.panel2.Size = new Size( 664, 50 );
        this.panel2.TabIndex = 0;
        //
        // lblCPF
        //
        this.lblCPF.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.lblCPF.AutoSize = true;
        this.lblCPF.Location = new Point( 458, 3 );
        this.lblCPF.Name = "lblCPF";
        this.lblCPF.Size = new Size( 64, 15 );
        this.lblCPF.TabIndex = 2;
        this.lblCPF.Text = "CPF | CNPJ";
        //
        // txtNumeroDoc
        //
        this.txtNumeroDoc.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.txtNumeroDoc.Location = new Point( 458, 21 );
        this.txtNumeroDoc.Name = "txtNumeroDoc";
        this.txtNumeroDoc.Size = new Size( 150, 23 );
        this.txtNumeroDoc.TabIndex = 1;
        //
        // btnPesquisar
        //
        this.btnPesquisar.Dock = DockStyle.Right;
        this.btnPesquisar.Image = Properties.Resources.Search32_1;
        this.btnPesquisar.Location = new Point( 614, 0 );
        this.btnPesquisar.Name = "btnPesquisar";
        this.btnPesquisar.Size = new Size( 50, 50 );
        this.btnPesquisar.TabIndex = 2;
        this.btnPesquisar.UseVisualStyleBackColor = true;
        this.btnPesquisar.Click += new EventHandler( this.btnPesquisar_Click );
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.Location = new Point( 10, 3 );
        this.label1.Name = "label1";
        this.label1.Size = new Size( 40, 15 );
        this.label1.TabIndex = 0;
        this.label1.Text = "Nome";
        //
        // txtCliente
        //
        this.txtCliente.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.txtCliente.Location = new Point( 10, 21 );
        this.txtCliente.Name = "txtCliente";
        this.txtCliente.Size = new Size( 442, 23 );
        this.txtCliente.TabIndex = 0;
        this.txtCliente.TextChanged += new EventHandler( this.txtCliente_TextChanged );
        this.txtCliente.KeyDown += new KeyEventHandler( this.txtCliente_KeyDown );
        //
        // frmCliente
        //
        this.AutoScaleDimensions = new SizeF( 7F, 15F );
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size( 664, 461 );
        this.Controls.Add( this.dgvCliente );
        this.Controls.Add( this.panel2 );
        this.MinimizeBox = false;
        this.Name = "frmCliente";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "Cliente";
        this.Load += new EventHandler( this.frmCliente_Load );
        ( (ISupportInitialize)this.dgvCliente ).EndInit();
        this.panel2.ResumeLayout( false );
        this.panel2.PerformLayout();
        this.ResumeLayout( false );
    }
}
}

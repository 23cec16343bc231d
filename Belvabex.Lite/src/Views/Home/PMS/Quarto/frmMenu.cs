/*
 * A borderless popup that sets one room's status in the database and then refreshes the room list
 * that opened it. Each button writes its status through Status, calls uscQ.Carregar and closes the
 * popup. Leaving the panel or the form closes it only once the cursor is outside the form's
 * bounds.
 */
using Belvabex.Data;
using Belvabex.Data.Enuns;
using Belvabex.Data.Models;
using Microsoft.EntityFrameworkCore;

namespace Belvabex.Lite.Views.Home.PMS.Quarto;

public partial class frmMenu : Form
{
    /// <summary>
    /// The caller must assign this before any button is clicked, because every handler calls
    /// Carregar on it.
    /// </summary>
    public uscQuartos uscQ { get; set; }
    public int IdQuarto { get; set; }
    public int limiteX { get; set; }
    public int limiteY { get; set; }
    public frmMenu(int x, int y,int idQuarto)
    {
        InitializeComponent();
        IdQuarto = idQuarto;
        // StartPosition is Manual in the designer, so this screen point is kept when the form is
        // shown.
        this.Location = new Point(x, y);
    }
    private bool Status(StatusQuarto.Status sts)
    {
        using IDbContext _ctx = Banco.Conexao();
        // First throws when no room has IdQuarto, so nothing is saved and the popup stays open.
        Data.Models.Quarto Q = _ctx.Quarto.First(x => x.Id == IdQuarto);
        Q.Status = sts;
        _ctx.SaveChanges();
        return true;
    }
    private void btnSujo_Click(object sender, EventArgs e)
    {
        if (Status(StatusQuarto.Status.SUJO))
        {
            uscQ.Carregar();
            this.Close();
        }

    }

    private void btnManutencao_Click(object sender, EventArgs e)
    {
        if (Status(StatusQuarto.Status.MANUTENCAO))
        {
            uscQ.Carregar();
            this.Close();
        }
    }

    private void btnLiberar_Click(object sender, EventArgs e)
    {
        if (Status(StatusQuarto.Status.LIVRE))
        {
            uscQ.Carregar();
            this.Close();
        }
    }
    private void panMenu_MouseLeave(object sender, EventArgs e)
    {
        VerificarPosicao();
    }

    private void frmMenu_MouseLeave(object sender, EventArgs e)
    {
        VerificarPosicao();
    }

    private void frmMenu_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Bounds and Cursor.Position are both screen coordinates. Moving from the panel into the
    /// form's 5-pixel padding therefore keeps the popup open.
    /// </summary>
    private void VerificarPosicao()
    {
        if (!Bounds.Contains(Cursor.Position))
        {
            this.Close();
        }
    }
}

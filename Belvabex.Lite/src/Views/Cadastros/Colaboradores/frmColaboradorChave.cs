/*
 * Renders an employee badge preview and lets the user save either the badge or the employee's QR
 * code as an image file. On Load, and whenever the user clicks a model or color radio button,
 * CarregarGerar looks up the employee by id and builds a QR code from the employee's Guid with
 * RenderQrCode. It then passes name, occupation, company name, photo and QR image to one of three
 * CrachaModelo methods, and puts the resulting 576x1024 bitmap in pcbFoto. The drawing methods
 * read the color radio buttons themselves, so the form's control state is an input alongside their
 * parameters. The two export buttons write either the current preview or a newly rendered QR code
 * through a save dialog.
 */
using Belvabex.Data.Models;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using QRCoder;
using Serilog;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Belvabex.Lite.Views.Cadastros.Colaboradores;

public partial class frmColaboradorChave : Form
{
    /// <summary>
    /// Database id of the employee whose badge is drawn; every lookup in CarregarGerar and
    /// btnExportarQr_Click filters on it.
    /// </summary>
    private int ColaboradorId { get; set; }
    /// <summary>
    /// Optional reference passed in by the caller; it is null when the constructor's second
    /// argument is omitted.
    /// </summary>
    private frmPrincipalID FrmPiD { get; set; }

    /// <summary>
    /// Stores the id before InitializeComponent, so the id is already set when the Load event later
    /// calls CarregarGerar for the first render.
    /// </summary>
    public frmColaboradorChave(int colaboradorId, frmPrincipalID frmPiD = null)
    {
        FrmPiD = frmPiD;
        ColaboradorId = colaboradorId;
        InitializeComponent();
    }

    /// <summary>
    /// First render of the preview, using the designer defaults Modelo 1 and Azul.
    /// </summary>
    private void frmColaboradorChave_Load(object sender, EventArgs e)
    {
        CarregarGerar();
    }

    /// <summary>
    /// Builds a QR code image for the given text and returns a new Image owned by the caller; the
    /// optional icon is drawn over the center of the code.
    /// </summary>
    private Image RenderQrCode(string data, Bitmap icon = null)
    {
        Image img;
        // The level is fixed to "L", so the chain below always resolves to ECCLevel.L; the other
        // branches map "M" and "Q", and any other value maps to H.
        string level = "L";
        // Icon size passed to QRCoder as a percentage of the code's width; it only has an effect
        // when an icon is supplied.
        int icon_size = 15;
        QRCodeGenerator.ECCLevel lvl = level == "L" ? QRCodeGenerator.ECCLevel.L : level == "M" ? QRCodeGenerator.ECCLevel.M : level == "Q" ? QRCodeGenerator.ECCLevel.Q : QRCodeGenerator.ECCLevel.H;
        // Generator, code data and renderer are disposed by the using chain; only the rendered
        // image outlives it.
        using (var qrcodeGenerator = new QRCodeGenerator())
        using (QRCodeData qrCodeData = qrcodeGenerator.CreateQrCode(data, lvl))
        using (var qrCode = new QRCode(qrCodeData))
            img = qrCode.GetGraphic(18, Color.Black, Color.White, icon, icon_size);

        // With 18 pixels per module, a 36-character Guid string at level L (a version 3 code, 29
        // modules plus a 4-module quiet zone on each side, 37 in all) yields an image about 666
        // pixels square, which the badge methods scale down.
        return img;
    }

    /// <summary>
    /// Rebuilds the badge preview and the model thumbnails from the current radio selections; it is
    /// the single refresh path for Load and all radio handlers.
    /// </summary>
    private void CarregarGerar()
    {
        // Opens a new context for each call and disposes it when the method returns.
        using var db = Banco.Conexao();

        // If no employee has this id, the method leaves the preview and thumbnails unchanged.
        var colaborador = db.Colaborador.FirstOrDefault(x => x.Id == ColaboradorId);

        // Any exception while building the images is logged with Serilog instead of being shown,
        // so a failure leaves the previous preview in place.
        if (colaborador != null)
        {
            try
            {
                // Exactly one model radio is checked at a time because the three share
                // tableLayoutPanel1 as their container; the color radios in groupBox2 form a
                // separate group.
                if (rdbModelo1.Checked)
                {
                    // Name and surname are joined with a space; C# concatenation treats a null
                    // part as empty. A null photo is passed on as null, and each model then draws
                    // no photo.
                    pcbFoto.Image = CrachaModelo1(
                        colaborador.Nome + " " + colaborador.Sobrenome,
                        colaborador.Ocupacao,
                        Dados.Empresa.Fantasia,
                        colaborador.Foto != null ? TratarImagem.ByteParaImagem(colaborador.Foto) : null,
                        RenderQrCode(colaborador.Guid.ToString(), null)
                    );
                }
                else if (rdbModelo2.Checked)
                {
                    // Same arguments as Modelo 1; only the drawing layout differs.
                    pcbFoto.Image = CrachaModelo2(
                        colaborador.Nome + " " + colaborador.Sobrenome,
                        colaborador.Ocupacao,
                        Dados.Empresa.Fantasia,
                        colaborador.Foto != null ? TratarImagem.ByteParaImagem(colaborador.Foto) : null,
                        RenderQrCode(colaborador.Guid.ToString(), null)
                    );
                }
                else if (rdbModelo3.Checked)
                {
                    // Same arguments again; this model differs in layout and fonts and draws the
                    // photo square.
                    pcbFoto.Image = CrachaModelo3(
                        colaborador.Nome + " " + colaborador.Sobrenome,
                        colaborador.Ocupacao,
                        Dados.Empresa.Fantasia, // Nome da Empresa
                        colaborador.Foto != null ? TratarImagem.ByteParaImagem(colaborador.Foto) : null, // Imagem do Membro
                        RenderQrCode(colaborador.Guid.ToString(), null) // QR Code do Membro
                    );
                }

                // Recolors the three thumbnails to the chosen color. On first Load this replaces
                // the yellow thumbnails set by the designer with the blue ones, because Azul
                // starts checked.
                if (rdbAzul.Checked)
                {
                    pcbModelo1.Image = Resources.Modelo1_Azul;
                    pcbModelo2.Image = Resources.Modelo2_Azul;
                    pcbModelo3.Image = Resources.Modelo3_Azul;
                }
                else if (rdbAmarelo.Checked)
                {
                    pcbModelo1.Image = Resources.Modelo1_Amarelo;
                    pcbModelo2.Image = Resources.Modelo2_Amarelo;
                    pcbModelo3.Image = Resources.Modelo3_Amarelo;
                }
                else if (rdbPreto.Checked)
                {
                    pcbModelo1.Image = Resources.Modelo1_Preto;
                    pcbModelo2.Image = Resources.Modelo2_Preto;
                    pcbModelo3.Image = Resources.Modelo3_Preto;
                }
                else if (rdbVerde.Checked)
                {
                    pcbModelo1.Image = Resources.Modelo1_Verde;
                    pcbModelo2.Image = Resources.Modelo2_Verde;
                    pcbModelo3.Image = Resources.Modelo3_Verde;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex, ex.Message);
            }
        }
    }

    /// <summary>
    /// Regenerates the preview by the same path used on Load.
    /// </summary>
    private void btnGerar_Click(object sender, EventArgs e)
    {
        CarregarGerar();
    }

    /// <summary>
    /// Saves whatever badge is currently shown in pcbFoto; it needs no database access.
    /// </summary>
    private void btnExportar_Click(object sender, EventArgs e)
    {
        // Before any successful render the PictureBox has no image, so this guard stops a null
        // reference at Save.
        if (pcbFoto.Image == null)
        {
            MessageBox.Show("Não há imagem para salvar.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // The dialog is disposed when the block ends, whether or not the user confirmed.
        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
        {
            saveFileDialog.Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png;*.bmp|Todos os Arquivos|*.*";
            saveFileDialog.Title = "Salvar Imagem";
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName;
                try
                {
                    // Image.Save with only a path picks the encoder from the image's own format,
                    // not from the extension typed in the dialog.
                    pcbFoto.Image.Save(filePath);
                }
                catch (Exception ex)
                {
                    // Save errors are shown to the user here, unlike render errors, which are only
                    // logged.
                    MessageBox.Show("Erro ao salvar imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }

    /// <summary>
    /// Exports only the QR code, rendered again from the employee's Guid, so it does not depend on
    /// the preview or the radio selections.
    /// </summary>
    private void btnExportarQr_Click(object sender, EventArgs e)
    {
        // A separate lookup by ColaboradorId; nothing happens when the employee is not found.
        using var db = Banco.Conexao();

        var colaborador = db.Colaborador.FirstOrDefault(x => x.Id == ColaboradorId);

        if (colaborador != null)
        {
            try
            {

                // Same Guid text and settings as the preview, so the saved code encodes the same
                // data as the one on the badge.
                var qrCode = RenderQrCode(colaborador.Guid.ToString(), null);

                if (qrCode == null)
                {
                    MessageBox.Show("Não há imagem para salvar.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png;*.bmp|Todos os Arquivos|*.*";
                    saveFileDialog.Title = "Salvar Imagem";
                    saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        string filePath = saveFileDialog.FileName;
                        try
                        {
                            // Writes the full-size QR image (about 666 pixels for a Guid) rather
                            // than the scaled copy drawn on the badge.
                            qrCode.Save(filePath);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao salvar imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from rendering or the dialog are logged; save errors are caught by
                // the inner handler above.
                Log.Error(ex, ex.Message);
            }
        }
    }

    /// <summary>
    /// Metodo que cria a imagem de fundo com a foto do modelo 1 com a imagem e tamanho ajstados e avalibilidade para os modelos de crachas que serão adicionados
    /// </summary>
    public Image CrachaModelo1(string nome, string cargo, string nomeEmpresa, Image foto, Image qrCode)
    {
        // Right alignment anchors the site text's right edge at the x position passed to
        // DrawString.
        var format = new StringFormat
        {
            Alignment = StringAlignment.Far
        };

        // Center alignment makes the x passed to DrawString the horizontal middle of the text, so
        // texts at x=288 are centered on the 576-wide canvas.
        var format2 = new StringFormat
        {
            Alignment = StringAlignment.Center
        };

        // Tamanho da tela 
        int width = 576, height = 1024;

        // Portrait 576x1024 canvas, returned to the caller, who takes ownership.
        var bitmap = new Bitmap(width, height);

        // 576 / 2 = 288, the horizontal center used for company, name and occupation.
        int positionXNome = bitmap.Width / 2;
        int positionXSobrenome = positionXNome;

        // Name baseline area sits below the photo circle, which ends at 233 + 295 = 528.
        int positionYNome = 580;

        int positionXCargo = positionXNome;
        int positionYCargo = 610;

        int positionXEmpresa = positionXNome;
        int positionYEmpresa = 100;

        // The QR code spans from y 678 to 678 + 190 = 868.
        int positionYQr = 678;

        // Photo diameter; the photo is scaled to this square and then clipped to a circle.
        int widthPic = 295;
        int heightPic = 295;

        int widthImgQr = 190;
        int heightImgQr = 190;


        // Layers are drawn in order: white fill, background, clipped photo, texts, QR code; each
        // layer covers the ones before it.
        using (var g = System.Drawing.Graphics.FromImage(bitmap))
        {
            g.Clear(Color.White);

            var fontNomeCanal = new Font("Arial", 22, FontStyle.Bold);
            var fonteNome = new Font("Arial", 18);
            var fontSite = new Font("Arial", 12);

            // Cor do texto
            var brushNome = Brushes.Black;
            //Cor do Site
            var brushSite = Brushes.White;


            //Alterar cor do site caso o fundo seja amarelo
            if (rdbAmarelo.Checked)
            {
                //Cor do Site
                brushSite = Brushes.Black;
            }

            //cor do circulo
            var penCircle = Pens.Black;

            //Função de adicionar o back ground
            Bitmap backImage = Resources.Modelo1_Azul;

            // The color choice is applied only while rdbModelo1 is checked; otherwise the blue
            // default above is used.
            if (rdbModelo1.Checked)
            {
                if (rdbAzul.Checked)
                {
                    backImage = Resources.Modelo1_Azul;
                }
                else if (rdbAmarelo.Checked)
                {
                    backImage = Resources.Modelo1_Amarelo;
                }
                else if (rdbPreto.Checked)
                {
                    backImage = Resources.Modelo1_Preto;
                }
                else if (rdbVerde.Checked)
                {
                    backImage = Resources.Modelo1_Verde;
                }
            }
                
            // Scales the resource to the canvas size, so backgrounds of any resolution fill the
            // badge exactly.
            Bitmap backGround = new Bitmap(backImage, bitmap.Width, bitmap.Height);

            g.DrawImage(backGround, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));

            Image imagemFoto = null;
            // A null photo leaves imagemFoto null, and the photo step below is skipped, leaving
            // the background visible inside the circle.
            if (foto != null) {
                 imagemFoto = new Bitmap(foto, widthPic, heightPic);
            }

            // (576 - 295) / 2 = 140 with integer division, centering the photo horizontally.
            int imgX = (bitmap.Width - widthPic) / 2;
            int imgY = 233;

            // The ellipse in the photo's square bounds is a circle, used as a clip so the square
            // photo shows as a round portrait.
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(imgX, imgY, widthPic, heightPic);

            // The clip must be set before drawing the photo and reset right after it; otherwise
            // texts and the QR code would also be cut to the circle.
            g.SetClip(path);

            if (foto != null) {
                g.DrawImage(imagemFoto, new System.Drawing.Rectangle(imgX, imgY, widthPic, heightPic));
            }

            g.ResetClip();

            // The company name is always drawn in white here, regardless of the chosen color.
            g.DrawString(nomeEmpresa, fontNomeCanal, Brushes.White, positionXEmpresa, positionYEmpresa, format2);

            g.DrawString(nome, fontNomeCanal, brushNome, positionXNome, positionYNome, format2);
            g.DrawString(cargo, fonteNome, brushNome, positionXCargo, positionYCargo, format2);


            // Posiciona o Site
            g.DrawString($"{Dados.Parceiro.Site}", fontSite, brushSite, bitmap.Width - 10, bitmap.Height - 30, format);

            // (576 - 190) / 2 = 193, centering the QR code horizontally.
            int imgQrX = (bitmap.Width - widthImgQr) / 2;
            g.DrawImage(qrCode, new System.Drawing.Rectangle(imgQrX, positionYQr, widthImgQr, heightImgQr));

        }

        // The Graphics is disposed by now, so the bitmap holds the finished drawing.
        return bitmap;

    }
    /// <summary>
    /// Metodo que cria a imagem de fundo com a foto do modelo 2 com a imagem e tamanho ajstados e avalibilidade para os modelos de crachas que serão adicionados
    /// </summary>
    public Image CrachaModelo2(string nome, string cargo, string nomeEmpresa, Image foto, Image qrCode)
    {
        // Same layout scheme as Modelo 1, with a larger photo and QR code and a higher photo
        // position.
        var format = new StringFormat
        {
            Alignment = StringAlignment.Far
        };

        var format2 = new StringFormat
        {
            Alignment = StringAlignment.Center
        };

        // Tamanho da tela 
        int width = 576, height = 1024;

        // Same 576x1024 canvas as the other models, so the PictureBox stretch stays consistent.
        var bitmap = new Bitmap(width, height);

        int positionXNome = bitmap.Width / 2;
        int positionXSobrenome = positionXNome;

        int positionYNome = 580;

        int positionXCargo = positionXNome;
        int positionYCargo = 610;

        int positionXEmpresa = positionXNome;
        int positionYEmpresa = 100;

        int positionYQr = 678;

        // Photo circle of 307 pixels: x = (576 - 307) / 2 = 134, spanning y 211 to 518.
        int widthPic = 307;
        int heightPic = 307;

        // QR code of 230 pixels: x = (576 - 230) / 2 = 173, spanning y 678 to 908.
        int widthImgQr = 230;
        int heightImgQr = 230;


        using (var g = System.Drawing.Graphics.FromImage(bitmap))
        {
            g.Clear(Color.White);

            var fontNomeCanal = new Font("Arial", 22, FontStyle.Bold);
            var fonteNome = new Font("Arial", 18);
            var fontSite = new Font("Arial", 12);

            // Cor do texto
            var brushNome = Brushes.Black;

            //Cor do Site
            var brushSite = Brushes.White;

            //Alterar cor do site caso o fundo seja amarelo
            if (rdbAmarelo.Checked)
            {
                //Cor do Site
                brushSite = Brushes.Black;
            }

            //cor do circulo
            var penCircle = Pens.Black;

            //Função de adicionar o back ground
            Bitmap backImage = Resources.Modelo2_Azul;

            // Unlike Modelo 1, the color is chosen without checking which model radio is selected.
            if (rdbAzul.Checked)
            {
                backImage = Resources.Modelo2_Azul;
            }
            else if (rdbAmarelo.Checked)
            {
                backImage = Resources.Modelo2_Amarelo;
            }
            else if (rdbPreto.Checked)
            {
                backImage = Resources.Modelo2_Preto;
            }
            else if (rdbVerde.Checked)
            {
                backImage = Resources.Modelo2_Verde;
            }

            // Background resource scaled to the full canvas before drawing.
            Bitmap backGround = new Bitmap(backImage, bitmap.Width, bitmap.Height);

            g.DrawImage(backGround, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));

            Image imagemFoto = null;
            if (foto != null) {
                 imagemFoto = new Bitmap(foto, widthPic, heightPic);
            }

            int imgX = (bitmap.Width - widthPic) / 2;
            int imgY = 211;

            // Circular clip for the photo, as in Modelo 1.
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(imgX, imgY, widthPic, heightPic);

            g.SetClip(path);

            if (foto != null) {
                g.DrawImage(imagemFoto, new System.Drawing.Rectangle(imgX, imgY, widthPic, heightPic));
            }

            g.ResetClip();

            // Company name in white over the background, centered at x 288, y 100.
            g.DrawString(nomeEmpresa, fontNomeCanal, Brushes.White, positionXEmpresa, positionYEmpresa, format2);

            g.DrawString(nome, fontNomeCanal, brushNome, positionXNome, positionYNome, format2);
            g.DrawString(cargo, fonteNome, brushNome, positionXCargo, positionYCargo, format2);


            // Posiciona o Site
            g.DrawString($"{Dados.Parceiro.Site}", fontSite, brushSite, bitmap.Width - 10, bitmap.Height - 30, format);

            int imgQrX = (bitmap.Width - widthImgQr) / 2;
            g.DrawImage(qrCode, new System.Drawing.Rectangle(imgQrX, positionYQr, widthImgQr, heightImgQr));

        }

        // The caller takes ownership of the returned bitmap.
        return bitmap;

    }

    /// <summary>
    /// Metodo que cria a imagem de fundo com a foto do modelo 3 com a imagem e tamanho ajstados e avalibilidade para os modelos de crachas que serão adicionados
    /// </summary>
    public Image CrachaModelo3(string nome, string cargo, string nomeEmpresa, Image foto, Image qrCode)
    {
        // Modelo 3 uses larger bold fonts, a separate occupation font, and a square photo.
        var format = new StringFormat
        {
            Alignment = StringAlignment.Far
        };

        var format2 = new StringFormat
        {
            Alignment = StringAlignment.Center
        };

        // Tamanho da tela 
        int width = 576, height = 1024;

        // Same 576x1024 canvas as the other models.
        var bitmap = new Bitmap(width, height);

        int positionXNome = bitmap.Width / 2;
        int positionXSobrenome = positionXNome;

        // Name and occupation sit higher than in the other models, just below the photo, which
        // ends at 225 + 280 = 505.
        int positionYNome = 555;

        int positionXCargo = positionXNome;
        int positionYCargo = 585;

        int positionXEmpresa = positionXNome;
        // Company name near the top at y 50, drawn in black below.
        int positionYEmpresa = 50;

        // QR code of 220 pixels at x = (576 - 220) / 2 = 178, spanning y 683 to 903.
        int positionYQr = 683;

        int widthPic = 280;
        int heightPic = 280;

        int widthImgQr = 220;
        int heightImgQr = 220;

        // Drawing order is the same as the other models, but without an elliptical clip, so the
        // photo keeps its square shape.
        using (var g = System.Drawing.Graphics.FromImage(bitmap))
        {
            g.Clear(Color.White);

            var fontNomeCanal = new Font("Arial", 26, FontStyle.Bold);
            var fonteNome = new Font("Arial", 22, FontStyle.Bold);
            var fonteCargo = new Font("Arial", 18);
            var fontSite = new Font("Arial", 12);

            // Cor do texto
            var brushNome = Brushes.Black;

            //Cor do Site
            var brushSite = Brushes.White;

            //Alterar cor do site caso o fundo seja amarelo
            if (rdbAmarelo.Checked)
            {
                //Cor do Site
                brushSite = Brushes.Black;
            }

            //cor do circulo
            var penCircle = Pens.Black;

            //Função de adicionar o back ground
            Bitmap backImage = Resources.Modelo3_Azul;

            // Color selection independent of the model radios, like Modelo 2.
            if (rdbAzul.Checked)
            {
                backImage = Resources.Modelo3_Azul;
            }
            else if (rdbAmarelo.Checked)
            {
                backImage = Resources.Modelo3_Amarelo;
            }
            else if (rdbPreto.Checked)
            {
                backImage = Resources.Modelo3_Preto;
            }
            else if (rdbVerde.Checked)
            {
                backImage = Resources.Modelo3_Verde;
            }

            // Background scaled to the canvas size.
            Bitmap backGround = new Bitmap(backImage, bitmap.Width, bitmap.Height);

            g.DrawImage(backGround, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height));

            Image imagemFoto = null;

            if (foto != null) {
                imagemFoto = new Bitmap(foto, widthPic, heightPic);
            }

            // (576 - 280) / 2 = 148, centering the 280-pixel square photo.
            int imgX = (bitmap.Width - widthPic) / 2;
            int imgY = 225;


            // With no photo, the square area shows the background.
            if (foto != null) 
            {
                g.DrawImage(imagemFoto, new System.Drawing.Rectangle(imgX, imgY, widthPic, heightPic));
            }

            g.ResetClip();

            // The company name is drawn in black in this model, unlike Modelos 1 and 2.
            g.DrawString(nomeEmpresa, fontNomeCanal, Brushes.Black, positionXEmpresa, positionYEmpresa, format2);

            g.DrawString(nome, fonteNome, brushNome, positionXNome, positionYNome, format2);
            g.DrawString(cargo, fonteCargo, brushNome, positionXCargo, positionYCargo, format2);

            // Site text right-aligned at x 566 and y 994, white unless Amarelo is checked.
            g.DrawString($"{Dados.Parceiro.Site}", fontSite, brushSite, bitmap.Width - 10, bitmap.Height - 30, format);

            // Centers the QR code horizontally.
            int imgQrX = (bitmap.Width - widthImgQr) / 2;
            g.DrawImage(qrCode, new System.Drawing.Rectangle(imgQrX, positionYQr, widthImgQr, heightImgQr));

        }

        // Returns the finished badge to the caller.
        return bitmap;

    }


    /// <summary>
    /// Returns the left x that centers the text in the given width: for width 576 and a measured
    /// width of 200, the result is (576 - 200) / 2 = 188.
    /// </summary>
    private float PosicaoTexto(string texto, System.Drawing.Graphics g, Font fonte, int largura)
    {
        return (largura - g.MeasureString(texto, fonte).Width) / 2;
    }

    /// <summary>
    /// Draws a plain white badge with no background resource: a round photo at the top, labeled
    /// boxes for name, occupation and company, and a large QR code below.
    /// </summary>
    public Image GerarCracha(string nome,string cargo, string nomeEmpresa, Image foto, Image qrCode)
    {
        // Same 576x1024 size as the model badges.
        Bitmap crachaImage = new Bitmap(576, 1024);

        using (var g = Graphics.FromImage(crachaImage))
        {
            g.Clear(Color.White);
            var fontNomeCanal = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold);
            var fonteNome = new System.Drawing.Font("Arial", 18);

            // Cor do texto
            System.Drawing.Brush brushNome = System.Drawing.Brushes.Black;
            System.Drawing.Pen penCircle = System.Drawing.Pens.Black;

            // 200-pixel photo centered at x = (576 - 200) / 2 = 188, from y 20 to 220, clipped to
            // a circle.
            int imageSize = 200;
            System.Drawing.Image imagemFoto = new Bitmap(foto, imageSize, imageSize);
            int imgX = (crachaImage.Width - imageSize) / 2;
            int imgY = 20;
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddEllipse(imgX, imgY, imageSize, imageSize);
            g.SetClip(path);
            g.DrawImage(imagemFoto, new System.Drawing.Rectangle(imgX, imgY, imageSize, imageSize));
            g.ResetClip();

            // Labels sit at x 20 just above each box; the boxes begin at y 280, 360 and 445.
            g.DrawString("Nome", fontNomeCanal, System.Drawing.Brushes.Black, new System.Drawing.PointF(20, 250));
            g.DrawString("Cargo", fontNomeCanal, System.Drawing.Brushes.Black, new System.Drawing.PointF(20, 330));
            g.DrawString("Empresa", fontNomeCanal, System.Drawing.Brushes.Black, new System.Drawing.PointF(20, 413));

            //Desenhando retangulo
            g.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(20, 280, 536, 45));
            // Each box is 536 wide starting at x 20, leaving a 20-pixel margin on both sides of
            // the 576 canvas, and the value text is inset 10 pixels.
            g.DrawString(nome, fonteNome, System.Drawing.Brushes.Black, new System.Drawing.PointF(30, 290));

            g.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(20, 360, 536, 45));
            g.DrawString(cargo, fonteNome, System.Drawing.Brushes.Black, new System.Drawing.PointF(30, 365));

            g.DrawRectangle(System.Drawing.Pens.Black, new System.Drawing.Rectangle(20, 445, 536, 45));
            g.DrawString(nomeEmpresa, fonteNome, System.Drawing.Brushes.Black, new System.Drawing.PointF(30, 455));

            // 300-pixel QR code at x = (576 - 300) / 2 = 138, spanning y 600 to 900.
            int imgQrX = (crachaImage.Width - 300) / 2;
            g.DrawImage(qrCode, new System.Drawing.Rectangle(imgQrX, 600, 300, 300));
        }

        return crachaImage;
    }

    /// <summary>
    /// CheckedChanged fires both on the radio being unchecked and on the one being checked; only
    /// the clicked radio holds focus, so the preview is rebuilt once per click, and designer or
    /// code-driven changes do not trigger it.
    /// </summary>
    private void rdbModelo1_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbModelo1.ContainsFocus)
        {
            CarregarGerar();
        }
    }

    /// <summary>
    /// Same focus guard, so only a user click on Modelo 2 triggers a rebuild.
    /// </summary>
    private void rdbModelo2_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbModelo2.ContainsFocus)
        {
            CarregarGerar();
        }
    }

    /// <summary>
    /// Same focus guard for Modelo 3.
    /// </summary>
    private void rdbModelo3_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbModelo3.ContainsFocus)
        {
            CarregarGerar();
        }
    }

    /// <summary>
    /// Color changes rebuild both the badge and the thumbnails through CarregarGerar.
    /// </summary>
    private void rdbAzul_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbAzul.ContainsFocus)
        {
            CarregarGerar();
        }
    }

    /// <summary>
    /// Amarelo also switches the site text to black inside the drawing methods.
    /// </summary>
    private void rdbAmarelo_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbAmarelo.ContainsFocus)
        {
            CarregarGerar();
        }
    }

    /// <summary>
    /// Same focus guard as the other color handlers.
    /// </summary>
    private void rdbPreto_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbPreto.ContainsFocus)
        {
            CarregarGerar();
        }
    }

    /// <summary>
    /// Same focus guard; rebuilds with the green backgrounds and thumbnails.
    /// </summary>
    private void rdbVerde_CheckedChanged(object sender, EventArgs e)
    {
        if (rdbVerde.ContainsFocus)
        {
            CarregarGerar();
        }
    }
}

/*
 * Runs when the form loads. It replaces the designer's sample button in the menu panel with one
 * button per entry from Tutoriais.Listas(). Clicking a button puts that entry's full description
 * into the read-only title box.
 */
using Belvabex.Adm.Data.Banco.Models;
using Belvabex.Lite.Help.Licenca;
using Belvabex.Lite.Properties;
using System.Windows.Forms;

namespace Belvabex.Lite.Help.Controls
{
	public partial class frmAcademy : Form
	{
		public frmAcademy()
		{
			InitializeComponent();
		}

		private void frmAcademy_Load(object sender, EventArgs e)
		{
			panMenu.Controls.Clear();

			foreach (var item in Tutoriais.Listas())
			{
				var btn = new Button();

				btn.Dock = DockStyle.Top;
				btn.Image = Resources.Youtube20;
				btn.ImageAlign = ContentAlignment.MiddleLeft;
				btn.Location = new System.Drawing.Point(3, 3);
				btn.Name = "btnModelo";
				btn.Padding = new Padding(5, 0, 5, 0);
				btn.Size = new System.Drawing.Size(138, 30);
				btn.TabIndex = 0;
				// A null short description gives a button with an empty caption.
				btn.Text = item.Descricao ?? "";
				btn.UseVisualStyleBackColor = true;
				// Each loop pass has its own item, so every button shows the description of its
				// own entry.
				btn.Click += (a, b) =>
				{
					txtTitulo.Text = item.DescricaoCompleta;
				};

				panMenu.Controls.Add(btn);
			}
		}
	}
}

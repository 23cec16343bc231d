/*
 * Builds one WinForms card for a room from a Help.Quarto record and returns it as a Panel for the
 * caller to place. The card has a header coloured by room status that shows the room description.
 * Below it are rows for client, reservation, guests and date, and a bottom bar with the nightly
 * value and a "Detalhar" button. Two callbacks tie the card to the uscQuartos passed in:
 * right-clicking the header opens a frmMenu that receives it, and closing the detail form calls
 * its Carregar() to reload. Layout is suspended for the whole build and resumed just before the
 * return.
 */
using Belvabex.Data.Enuns;
using Belvabex.Lite.Views.Home.PMS.Quarto;
using Belvabex.Lite.Views.Home.PMS.Reserva;
using Belvabex.Util.Validation;
using System;
using System.Linq;

namespace Belvabex.Lite.Help.Controls
{
	public class Quarto
	{
		/// <summary>
		/// Every label's text is taken once from quarto when the card is built, so a data change
		/// shows only after the card is rebuilt, for example through uscQ.Carregar(). idReserva
		/// defaults to 0, which means "no reservation": the guest count stays blank and the detail
		/// button is hidden. The card shows quarto.Reserva, while the button and the detail form
		/// use idReserva.
		/// </summary>
		public static System.Windows.Forms.Panel ControlQuarto(Help.Quarto quarto, uscQuartos uscQ, int idReserva = 0)
		{
			System.Windows.Forms.Panel panel = new();
			System.Windows.Forms.Panel panData = new();
			System.Windows.Forms.Label lblData = new();
			System.Windows.Forms.Label lblCliente = new();
			System.Windows.Forms.Label lblReserva = new();
			System.Windows.Forms.Label lblHospede = new();
			System.Windows.Forms.Label lblNumero = new();
			System.Windows.Forms.Label lblValor = new();
			System.Windows.Forms.Panel panHospede = new();
			System.Windows.Forms.Panel panReserva = new();
			System.Windows.Forms.PictureBox pcbReserva = new();
			System.Windows.Forms.PictureBox pcbMoney = new();
			System.Windows.Forms.PictureBox pcbData = new();
			System.Windows.Forms.PictureBox pcpHospede = new();
			System.Windows.Forms.PictureBox pcbCliente = new();
			System.Windows.Forms.Panel panCliente = new();
			System.Windows.Forms.Panel panIcones = new();
			System.Windows.Forms.Button btnQuarto = new();
			System.Windows.Forms.Panel panStatus = new();
			System.Windows.Forms.Panel panel7 = new();
			System.Windows.Forms.Panel panel8 = new();
			System.Windows.Forms.Panel panel1 = new();
			System.Windows.Forms.Panel panel2 = new();
			System.Windows.Forms.Panel panel9 = new();
			System.Windows.Forms.Panel panel10 = new();
			System.Windows.Forms.Panel panel3 = new();
			System.Windows.Forms.Panel panel6 = new();
			System.Windows.Forms.Panel panel4 = new();
			System.Windows.Forms.Button btnClean = new();
			System.Windows.Forms.Panel panel5 = new();
			// Suspending layout and calling BeginInit on the picture boxes here pairs with the
			// EndInit/ResumeLayout calls at the end. This lets every size, dock and child be set
			// before any layout pass runs.
			panel.SuspendLayout();
			panData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcbData).BeginInit();
			panHospede.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcpHospede).BeginInit();
			panReserva.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcbReserva).BeginInit();
			panCliente.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcbCliente).BeginInit();
			panIcones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pcbMoney).BeginInit();
			panStatus.SuspendLayout();
			panel7.SuspendLayout();
			panel1.SuspendLayout();
			panel9.SuspendLayout();
			panel3.SuspendLayout();
			panel4.SuspendLayout();
			// 
			// panData
			// 
			panData.Controls.Add(lblData);
			panData.Controls.Add(pcbData);
			panData.Dock = System.Windows.Forms.DockStyle.Top;
			panData.Location = new System.Drawing.Point(0, 91);
			panData.Name = "panData";
			panData.Padding = new System.Windows.Forms.Padding(1);
			panData.Size = new System.Drawing.Size(198, 22);
			panData.TabIndex = 8;
			// 
			// lblData
			// 
			lblData.AutoSize = true;
			lblData.Location = new System.Drawing.Point(29, 5);
			lblData.Name = "lblData";
			lblData.Size = new System.Drawing.Size(31, 15);
			lblData.TabIndex = 0;
			// A null date is shown as an empty label instead of failing.
			lblData.Text = quarto.Data ?? "";
			// 
			// pcbData
			// 
			pcbData.Dock = System.Windows.Forms.DockStyle.Left;
			pcbData.Image = Properties.Resources.Calendar20;
			pcbData.Location = new System.Drawing.Point(1, 1);
			pcbData.Name = "pcbData";
			pcbData.Size = new System.Drawing.Size(20, 20);
			pcbData.TabIndex = 1;
			pcbData.TabStop = false;
			// 
			// panHospede
			// 
			panHospede.Controls.Add(lblHospede);
			panHospede.Controls.Add(pcpHospede);
			panHospede.Dock = System.Windows.Forms.DockStyle.Top;
			panHospede.Location = new System.Drawing.Point(0, 69);
			panHospede.Name = "panHospede";
			panHospede.Padding = new System.Windows.Forms.Padding(1);
			panHospede.Size = new System.Drawing.Size(198, 22);
			panHospede.TabIndex = 7;
			// 
			// lblHospede
			// 
			lblHospede.AutoSize = true;
			lblHospede.Location = new System.Drawing.Point(28, 4);
			lblHospede.Name = "lblHospede";
			lblHospede.Size = new System.Drawing.Size(59, 15);
			lblHospede.TabIndex = 0;
			// Without a reservation the label keeps its default empty text, so the guest icon
			// appears with no number beside it.
			if (idReserva > 0)
				lblHospede.Text = $"{quarto.Hopedes}";
			// 
			// pcpHospede
			// 
			pcpHospede.Dock = System.Windows.Forms.DockStyle.Left;
			pcpHospede.Image = Properties.Resources.Persons20;
			pcpHospede.Location = new System.Drawing.Point(1, 1);
			pcpHospede.Name = "pcpHospede";
			pcpHospede.Size = new System.Drawing.Size(20, 20);
			pcpHospede.TabIndex = 1;
			pcpHospede.TabStop = false;
			// 
			// panReserva
			// 
			panReserva.Controls.Add(lblReserva);
			panReserva.Controls.Add(pcbReserva);
			panReserva.Dock = System.Windows.Forms.DockStyle.Top;
			panReserva.Location = new System.Drawing.Point(0, 47);
			panReserva.Name = "panReserva";
			panReserva.Padding = new System.Windows.Forms.Padding(1);
			panReserva.Size = new System.Drawing.Size(198, 22);
			panReserva.TabIndex = 6;
			// 
			// lblReserva
			// 
			lblReserva.AutoSize = true;
			lblReserva.Location = new System.Drawing.Point(27, 3);
			lblReserva.Name = "lblReserva";
			lblReserva.Size = new System.Drawing.Size(47, 15);
			lblReserva.TabIndex = 0;
			// A reservation number of 0 or below shows nothing. " - Confirmada" is appended
			// whenever Confirmada is true, even without a number. For example, Reserva 37 with
			// Confirmada gives "37 - Confirmada", while Reserva 0 with Confirmada gives " -
			// Confirmada" with a leading space.
			string status = quarto.Reserva > 0 ? quarto.Reserva.ToString() : "";
			if (quarto.Confirmada)
				status += " - Confirmada";
			lblReserva.Text = status;
			// 
			// pcbReserva
			// 
			pcbReserva.Dock = System.Windows.Forms.DockStyle.Left;
			pcbReserva.Image = Properties.Resources.Ckeck20;
			pcbReserva.Location = new System.Drawing.Point(1, 1);
			pcbReserva.Name = "pcpReserva";
			pcbReserva.Size = new System.Drawing.Size(20, 20);
			pcbReserva.TabIndex = 1;
			pcbReserva.TabStop = false;
			// 
			// panCliente
			// 
			panCliente.Controls.Add(lblCliente);
			panCliente.Controls.Add(pcbCliente);
			panCliente.Dock = System.Windows.Forms.DockStyle.Top;
			panCliente.Location = new System.Drawing.Point(0, 25);
			panCliente.Name = "panCliente";
			panCliente.Padding = new System.Windows.Forms.Padding(1);
			panCliente.Size = new System.Drawing.Size(198, 22);
			panCliente.TabIndex = 5;
			// 
			// lblCliente
			// 
			lblCliente.AutoSize = true;
			lblCliente.Location = new System.Drawing.Point(26, 2);
			lblCliente.Name = "lblCliente";
			lblCliente.Size = new System.Drawing.Size(44, 15);
			lblCliente.TabIndex = 0;
			// The client row reads quarto.Hospede, while the guest row above shows quarto.Hopedes.
			// A null value here becomes an empty label.
			lblCliente.Text = quarto.Hospede ?? "";
			// 
			// pcbCliente
			// 
			pcbCliente.Dock = System.Windows.Forms.DockStyle.Left;
			pcbCliente.Location = new System.Drawing.Point(1, 1);
			pcbCliente.Image = Properties.Resources.Person20;
			pcbCliente.Name = "pcbCliente";
			pcbCliente.Size = new System.Drawing.Size(20, 20);
			pcbCliente.TabIndex = 1;
			pcbCliente.TabStop = false;
			// 
			// panIcones
			// 
			panIcones.Controls.Add(lblValor);
			panIcones.Controls.Add(pcbMoney);
			panIcones.Controls.Add(btnQuarto);
			// Docking to the bottom keeps this value/button bar at the foot of the card, whatever
			// the Top-docked rows take up.
			panIcones.Dock = System.Windows.Forms.DockStyle.Bottom;
			panIcones.Location = new System.Drawing.Point(0, 123);
			panIcones.Name = "panIcones";
			panIcones.Padding = new System.Windows.Forms.Padding(1);
			panIcones.Size = new System.Drawing.Size(198, 25);
			panIcones.TabIndex = 2;
			// 
			// lblValor
			// 
			lblValor.AutoSize = true;
			lblValor.Location = new System.Drawing.Point(22, 5);
			lblValor.Name = "lblValor";
			lblValor.Size = new System.Drawing.Size(44, 15);
			lblValor.TabIndex = 5;
			// "{0:C}" formats with the current thread culture's currency rules. For example, 150.5
			// under pt-BR gives "R$ 150,50".
			lblValor.Text = string.Format("{0:C}", quarto.Valor);
			// 
			// pcbMoney
			// 
			pcbMoney.Dock = System.Windows.Forms.DockStyle.Left;
			pcbMoney.Image = Properties.Resources.Money20;
			pcbMoney.Location = new System.Drawing.Point(1, 1);
			pcbMoney.Name = "pcbMoney";
			pcbMoney.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
			pcbMoney.Size = new System.Drawing.Size(20, 23);
			pcbMoney.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			pcbMoney.TabIndex = 0;
			pcbMoney.TabStop = false;
			// 
			// btnQuarto
			// 
			btnQuarto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			// Docking right overrides the Location set on the next line, so the button always sits
			// at the bar's right edge. The money icon is docked left, and the value label sits
			// between them.
			btnQuarto.Dock = System.Windows.Forms.DockStyle.Right;
			btnQuarto.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnQuarto.Location = new System.Drawing.Point(100, 1);
			btnQuarto.Name = "btnQuarto";
			btnQuarto.Size = new System.Drawing.Size(88, 23);
			btnQuarto.TabIndex = 4;
			btnQuarto.UseVisualStyleBackColor = true;
			btnQuarto.Text = "Detalhar";
			// The button is shown only for a real reservation. The click handler captures
			// idReserva and uscQ, so each card opens its own reservation.
			btnQuarto.Visible = idReserva > 0;
			// Each click creates and shows a new non-modal frmQuarto, so several can be open at
			// once. Each one refreshes uscQ when it closes.
			btnQuarto.Click += (a, b) =>
			{
				frmQuarto detalhe = new(idReserva);
				detalhe.FormClosed += (c, e) =>
				{
					uscQ.Carregar();
				};
				detalhe.Show();
			};

			// 
			// panStatus
			// 
			panStatus.BackColor = StatusCor.Cor(quarto.Status);
			panStatus.Controls.Add(lblNumero);
			panStatus.Dock = System.Windows.Forms.DockStyle.Top;
			panStatus.Location = new System.Drawing.Point(0, 0);
			panStatus.Name = "panStatus";
			panStatus.Size = new System.Drawing.Size(198, 25);
			panStatus.TabIndex = 1;
			// On a right-click, a frmMenu is built at the cursor's screen position for quarto.Id.
			// If any frmMenu is already open, the first one Application.OpenForms lists is closed
			// before the new menu is shown. Both branches hand uscQ to the menu before Show, so
			// the menu can work with the room list.
			panStatus.MouseClick += (a, b) =>
			{
				if (b.Button == System.Windows.Forms.MouseButtons.Right)
				{
					// Cursor.Position is in screen coordinates, not relative to the card, which
					// suits a free-floating menu form.
					frmMenu frm = new frmMenu(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y, quarto.Id);
					if (System.Windows.Forms.Application.OpenForms.OfType<frmMenu>().Count() > 0)
					{
						frmMenu f = System.Windows.Forms.Application.OpenForms.OfType<frmMenu>().FirstOrDefault();
                        f?.Close();
						frm.uscQ = uscQ;
						frm.Show();
					}
					else
					{
						frm.uscQ = uscQ;
						frm.Show();
					}
				}
			};
			// 
			// lblNumero
			// 
			lblNumero.AutoSize = true;
			// Filling the header means the label covers most of panStatus. WinForms does not pass
			// a child's MouseClick up to its parent, which is why the same right-click handler is
			// attached to the label as well.
			lblNumero.Dock = System.Windows.Forms.DockStyle.Fill;
			lblNumero.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			// The label's light foreground colour is fixed. Readability therefore depends on the
			// status colours returned by StatusCor.Cor being dark enough.
			lblNumero.ForeColor = System.Drawing.Color.FromArgb(236, 240, 241);
			lblNumero.Location = new System.Drawing.Point(0, 0);
			lblNumero.Name = "lblNumero";
			lblNumero.Size = new System.Drawing.Size(68, 21);
			lblNumero.TabIndex = 3;
			lblNumero.Text = quarto.Descricao ?? "";
			// This is the same logic as the panStatus handler, so a change to the menu behaviour
			// must be made in both places.
			lblNumero.MouseClick += (a, b) =>
			{
				if (b.Button == System.Windows.Forms.MouseButtons.Right)
				{
					frmMenu frm = new frmMenu(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y, quarto.Id);
					if (System.Windows.Forms.Application.OpenForms.OfType<frmMenu>().Count() > 0)
					{
						// The result is null-checked even though the count above was positive, so
						// a menu that closes between the two queries does not throw.
						frmMenu? f = System.Windows.Forms.Application.OpenForms.OfType<frmMenu>().FirstOrDefault();
						f?.Close();
						frm.uscQ = uscQ;
						frm.Show();
					}
					else
					{
						frm.uscQ = uscQ;
						frm.Show();
					}
				}
			};
			// 
			// panel8
			// 
			panel8.BackColor = System.Drawing.Color.FromArgb(155, 89, 182);
			panel8.Dock = System.Windows.Forms.DockStyle.Left;
			panel8.Location = new System.Drawing.Point(0, 0);
			panel8.Name = "panel8";
			panel8.Size = new System.Drawing.Size(25, 22);
			panel8.TabIndex = 1;
			// 
			// panel1
			// 
			panel1.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
			panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel1.Controls.Add(panel2);
			panel1.Location = new System.Drawing.Point(159, 3);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(150, 24);
			panel1.TabIndex = 3;
			// 
			// panel2
			// 
			panel2.BackColor = System.Drawing.Color.FromArgb(41, 128, 185);
			panel2.Dock = System.Windows.Forms.DockStyle.Left;
			panel2.Location = new System.Drawing.Point(0, 0);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(25, 22);
			panel2.TabIndex = 1;
			// 
			// panel9
			// 
			panel9.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
			panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel9.Controls.Add(panel10);
			panel9.Location = new System.Drawing.Point(315, 3);
			panel9.Name = "panel9";
			panel9.Size = new System.Drawing.Size(150, 24);
			panel9.TabIndex = 6;
			// 
			// panel10
			// 
			panel10.BackColor = System.Drawing.Color.FromArgb(44, 62, 80);
			panel10.Dock = System.Windows.Forms.DockStyle.Left;
			panel10.Location = new System.Drawing.Point(0, 0);
			panel10.Name = "panel10";
			panel10.Size = new System.Drawing.Size(25, 22);
			panel10.TabIndex = 1;
			// 
			// panel3
			// 
			panel3.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
			panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel3.Controls.Add(panel6);
			panel3.Location = new System.Drawing.Point(471, 3);
			panel3.Name = "panel3";
			panel3.Size = new System.Drawing.Size(150, 24);
			panel3.TabIndex = 4;
			// 
			// panel6
			// 
			panel6.BackColor = System.Drawing.Color.FromArgb(192, 57, 43);
			panel6.Dock = System.Windows.Forms.DockStyle.Left;
			panel6.Location = new System.Drawing.Point(0, 0);
			panel6.Name = "panel6";
			panel6.Size = new System.Drawing.Size(25, 22);
			panel6.TabIndex = 1;
			// 
			// panel4
			// 
			panel4.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
			panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel4.Controls.Add(btnClean);
			panel4.Controls.Add(panel5);
			panel4.Location = new System.Drawing.Point(627, 3);
			panel4.Name = "panel4";
			panel4.Size = new System.Drawing.Size(150, 24);
			panel4.TabIndex = 2;
			// 
			// panel5
			// 
			panel5.BackColor = System.Drawing.Color.FromArgb(22, 160, 133);
			panel5.Dock = System.Windows.Forms.DockStyle.Left;
			panel5.Location = new System.Drawing.Point(0, 0);
			panel5.Name = "panel5";
			panel5.Size = new System.Drawing.Size(25, 22);
			panel5.TabIndex = 1;
			// 
			// panel
			// 
			panel.BackColor = System.Drawing.Color.FromArgb(236, 240, 241);
			panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// Add order sets the vertical order. For Top-docked siblings, WinForms docks the
			// last-added control first at the very top. panStatus, added last, therefore sits at y
			// 0, followed by panCliente at 25, panReserva at 47, panHospede at 69 and panData at
			// 91, matching the Location values given earlier. Reordering these Add calls reorders
			// the rows.
			panel.Controls.Add(panData);
			panel.Controls.Add(panHospede);
			panel.Controls.Add(panReserva);
			panel.Controls.Add(panCliente);
			panel.Controls.Add(panIcones);
			panel.Controls.Add(panStatus);
			panel.Location = new System.Drawing.Point(3, 3);
			// Every card built here gets the same Name, so the cards cannot be told apart by Name
			// inside a shared container.
			panel.Name = "panModelo";
			panel.Size = new System.Drawing.Size(190, 149);
			panel.TabIndex = 0;
			((System.ComponentModel.ISupportInitialize)pcbData).EndInit();
			((System.ComponentModel.ISupportInitialize)pcpHospede).EndInit();
			((System.ComponentModel.ISupportInitialize)pcbReserva).EndInit();
			((System.ComponentModel.ISupportInitialize)pcbCliente).EndInit();
			((System.ComponentModel.ISupportInitialize)pcbMoney).EndInit();
			// Children are resumed before the outer panel, so the outer panel's own layout pass
			// runs last, with the child sizes already settled.
			panData.ResumeLayout();
			panHospede.ResumeLayout();
			panReserva.ResumeLayout();
			panCliente.ResumeLayout();
			panIcones.ResumeLayout();
			panStatus.ResumeLayout();
			panel7.ResumeLayout();
			panel1.ResumeLayout();
			panel9.ResumeLayout();
			panel3.ResumeLayout();
			panel4.ResumeLayout();
			panel.ResumeLayout();
			// The panel is returned without a parent. The caller owns it and must add it to a
			// container for it to be displayed and disposed with that container.
			return panel;
		}
	}
}

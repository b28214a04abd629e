/*
 * Collects the request's filing date, a hearing date and one law article chosen by radio button,
 * then builds a notification document from them. The form closes only when the document reports it
 * was generated. Focusing or hovering over a field shows its help text in the side panel, which is
 * cleared again on leave.
 */
#region Using directives
using System;
using System.Data.SQLite;
using System.Windows.Forms;

#endregion
namespace BravaZo
{
	/// <summary>
	/// Description of NotificareCerereInchidere85.
	/// </summary>
	public partial class NotificareCerereInchidere85 : Form
	{
		public NotificareCerereInchidere85()
		{
			InitializeComponent();
			
			// Must follow InitializeComponent so the picker exists; it prefills the hearing date
			// with the current dossier's next term.
			dtpDataSedinta.Value = Globals.DosarPracticianCurent.ObtineUrmatorulTermen();
		}
		
		void buttonAccepta_Click(object sender, EventArgs e)
		{
			// Default matches radioButton1311, which starts checked. The buttons share one group
			// box, so at most one later check overrides it.
			string articol = "131 alin. (1)";
			if (radioButton1321.Checked)
				articol = "132 alin. (1)";
			if (radioButton1322.Checked)
				articol = "132 alin. (2)";
			if (radioButton133a.Checked)
				articol = "133 lit. a";
			if (radioButton1341.Checked)
				articol = "134 alin. (1)";
			
			// Dates are passed as displayed text in the pickers' dd.MM.yyyy format, e.g.
			// "05.03.2024".
			NotificareCerereInchidereDocL85 document = new NotificareCerereInchidereDocL85(dtpDataDepunere.Text, dtpDataSedinta.Text, articol);
			// If generation fails the form stays open so the user can retry.
			if (document.DocumentGenerat)
				this.Close();
		}
		
		void control_Enter(object sender, EventArgs e)
		{
			labelHelp.Text = string.Empty;
			Control control = sender as Control;
			// Focus and mouse-hover events both land here.
			if (control.Equals(radioButton1311) || control.Equals(radioButton1321) || control.Equals(radioButton1322) || control.Equals(radioButton133a) || control.Equals(radioButton1341))
				labelHelp.Text = "Articolul din lege în temeiul căruia a fost formulată cererea de închidere a procedurii.";
			if (control.Equals(dtpDataDepunere))
				labelHelp.Text = "Data la care a fost depusă cererea de închidere a procedurii.";
			if (control.Equals(dtpDataSedinta))
				labelHelp.Text = "Termenul pentru care se va depune cererea de închidere a procedurii.";
		}
		void control_Leave(object sender, EventArgs e)
		{
			labelHelp.Text = string.Empty;
		}
	}
}

/*
 * Adds a new insolvency case for the practitioner, or edits the current one, depending on the edit
 * flag passed to the constructor and kept in Tag. The constructor fills every combo box with enum
 * descriptions. In edit mode it copies Globals.DosarPracticianCurent into the controls, detaching
 * change handlers so that loading starts no lookups. While the user types, the case number selects
 * the court and starts a background portal search for the panel, and a CUI identifier starts a
 * background lookup of the debtor's name and registration number. Validating handlers write
 * messages to ep1; the accept button reruns them, reads ep1 back, and then AdaugaDosar or
 * ModificaDosar copies the controls onto a DosarPractician, saves its deadlines and the case,
 * closes the form and makes that case current.
 */
using BravaZo.Entitati;
using BravaZo.Extensions;
using BravaZo.PortalJust;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
namespace BravaZo
{
	public partial class AdaugaModificaDosarPractician : Form
	{
		[DllImport("user32.dll")]
		static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
		/// <summary>
		/// Main window that owns this dialog; both save paths refresh its menu visibility through
		/// ActualizeazaVizibilitateMeniuriV2 after saving.
		/// </summary>
		MainWindow parent;
		/// <summary>
		/// Case being built or edited. AdaugaDosar replaces it with a fresh object and
		/// ModificaDosar points it at Globals.DosarPracticianCurent, so the instance created here
		/// is replaced before any save reads it.
		/// </summary>
		DosarPractician dp = new DosarPractician();
		/// <summary>
		/// Starts false and becomes true the first time dtpAC_ValueChanged runs, so that handler's
		/// reset of the meeting picker to today happens only once per dialog.
		/// </summary>
		bool dtp_ac_checked = false;
		/// <summary>
		/// Court id, as text, last read from the second digit group of the case number, or from the
		/// edited case's court. tbNrDosar_TextChanged compares against it to decide whether to
		/// switch court, and cbInstanta_Leave to decide whether to reload the panel list.
		/// </summary>
		string id_instanta_din_nr_dosar = "";
		/// <summary>
		/// Last trimmed case number handled by tbNrDosar_TextChanged; edits that leave the trimmed
		/// text unchanged, such as typing a trailing space, start no new lookup.
		/// </summary>
		string nr_dosar = "";

		Dictionary<string, Tuple<DateTime, string, string>> listaTermene = new Dictionary<string, Tuple<DateTime, string, string>>();
		Adresa sediu = new Adresa();

		/// <summary>
		/// Builds the dialog in add mode, then switches to edit mode when edit is true. Edit mode
		/// reads Globals.DosarPracticianCurent and its nested objects without null checks, so
		/// callers must set the current case before passing true.
		/// </summary>
		public AdaugaModificaDosarPractician(MainWindow parent, bool edit = false)
		{
			this.parent = parent;
			// Tag carries the operation kind as a TipOperatii; tbNrDosar_Validating and
			// btnAcceptaAMDosar_Click cast it back, and edit mode overwrites it with Modifica.
			Tag = TipOperatii.Adauga;
			InitializeComponent();

			#region Add legi
			// Combo items are the enum descriptions as plain strings. Saving maps the chosen text
			// back to the enum by comparing it with these same descriptions, so item text and
			// GetDescription must stay in step. L852014 is preselected.
			cbLege.Items.Clear();
			cbLege.Items.Add(DosarPractician.EnumLege.L852006.GetDescription());
			cbLege.Items.Add(DosarPractician.EnumLege.L852014.GetDescription());
			cbLege.SelectedItem = DosarPractician.EnumLege.L852014.GetDescription();
			#endregion
			#region Add proceduri
			cbProcedura.Items.Clear();
			cbProcedura.Items.Add(StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa.GetDescription());
			cbProcedura.Items.Add(StadiuDosar.EnumTipProcedura.SimplificataDeFaliment.GetDescription());
			cbProcedura.Items.Add(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment.GetDescription());
			cbProcedura.Items.Add(StadiuDosar.EnumTipProcedura.Reorganizare.GetDescription());
			cbProcedura.Items.Add(StadiuDosar.EnumTipProcedura.DosarInchis.GetDescription());
			// The items appear in the order they were added. Setting SelectedItem raises
			// cbProcedura_SelectedIndexChanged, which sets the deadline tab, the portal check box
			// and the administration-right box for the default procedure.
			cbProcedura.SelectedItem = StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa.GetDescription();
			#endregion
			#region Add instante
			cbInstanta.Items.Clear();
			// Only courts of type Tribunal are offered; the items are Instanta objects, which
			// later code casts back from SelectedItem.
			cbInstanta.Items.AddRange(Instanta.GetInstanteByTip(Instanta.EnumTipInstanta.Tribunal));
			#endregion
			#region Add tipuri hotarare
			// Both decision-type lists receive every EnumTipHotarare value in declaration order.
			// Only the procedure list gets a default, Sentinta; the appointment list stays
			// unselected until cbDosarPreluat is ticked.
			foreach (StadiuDosar.EnumTipHotarare eth in Enum.GetValues(typeof(StadiuDosar.EnumTipHotarare)))
			{
				cbTipHotarareProcedura.Items.Add(eth.GetDescription());
				cbTipHotarareNumire.Items.Add(eth.GetDescription());
			}
			cbTipHotarareProcedura.SelectedItem = StadiuDosar.EnumTipHotarare.Sentinta.GetDescription();
			#endregion
			#region Add sedii procesuale si practicieni
			// A company of type "S.P." chooses among its practitioners and procedural seats. The
			// current case's practitioner is appended when the list does not already contain it,
			// so an edited case can show its practitioner selected even when Societate.Practicieni
			// no longer lists it.
			if (Societate.Tip == "S.P.")
			{
				cbSediuProcesual.Items.Clear();
				cbPractician.Items.Clear();

				foreach (Adresa sp in Societate.SediiProcesuale)
					cbSediuProcesual.Items.Add(sp);

				foreach (Practician p in Societate.Practicieni)
					cbPractician.Items.Add(p);

				if (Globals.DosarPracticianCurent != null && !Globals.DosarPracticianCurent.Practician.IsNull() && !cbPractician.Items.Contains(Globals.DosarPracticianCurent.Practician))
					cbPractician.Items.Add(Globals.DosarPracticianCurent.Practician);
			}
			else
			{
				// For any other company type the practitioner field is hidden and filled
				// automatically. Each practitioner that is not removed and whose name equals the
				// company name with "CII " taken out, compared in lower case, is added and index 0
				// is selected. For example, a company named "CII ABC" matches a practitioner named
				// "Abc". With no match nothing is selected, and cbPractician_Validating reports an
				// empty choice only for "S.P." companies.
				labelPractician.Visible = false;
				cbPractician.Visible = false;

				cbPractician.Items.Clear();

				foreach (Practician p in Societate.Practicieni)
					if (!p.Eliminat && p.Nume.ToLower() == Societate.Denumire.Replace("CII ", String.Empty).ToLower())
					{
						cbPractician.Items.Add(p);
						// Runs on every match, so with several matches the first one added stays
						// selected.
						cbPractician.SelectedIndex = 0;
					}
			}
			#endregion
			#region Setup section debitor
			// Debtor defaults are CUI, PersoanaJuridica and RegistrulComertului. The organization
			// form is left unselected, so cb_Validating flags it until the user or the CUI lookup
			// picks one.
			foreach (Persoana.EnumTipIdentificator tip in Enum.GetValues(typeof(Persoana.EnumTipIdentificator)))
				cbTipIdentificator.Items.Add(tip.GetDescription());
			cbTipIdentificator.SelectedItem = Persoana.EnumTipIdentificator.CUI.GetDescription();

			cbTipPersoana.Items.Add(Persoana.EnumTipPersoana.PersoanaFizica.GetDescription());
			cbTipPersoana.Items.Add(Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription());

			cbTipPersoana.SelectedItem = Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription();

			foreach (Persoana.EnumTipRegistru tip in Enum.GetValues(typeof(Persoana.EnumTipRegistru)))
				cbTipRegistru.Items.Add(tip.GetDescription());
			cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.RegistrulComertului.GetDescription();

			foreach (Persoana.EnumFormaOrganizare tip in Enum.GetValues(typeof(Persoana.EnumFormaOrganizare)))
				cbFormaOrganizare.Items.Add(tip.GetDescription());
			#endregion

			// The label's Tag holds the List<Persoana> of initiating creditors, or null for none.
			// Both save methods read it, so Tag and Text are reset together here.
			lblCreditoriCareAuDeschisProcedura.Text = "";
			lblCreditoriCareAuDeschisProcedura.Tag = null;

			#region Edit section
			if (edit)
			{
				// Seeds nr_dosar and the court id with the stored values, so the first TextChanged
				// after loading does not derive the court again or search the portal for an
				// unchanged number.
				nr_dosar = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;
				id_instanta_din_nr_dosar = Globals.DosarPracticianCurent.DosarInstanta.Instanta.Id.ToString();

				// Handlers are detached while the stored number and court are written, so loading
				// runs neither court detection nor ObtineComplet; they are reattached once the
				// court, panel and procedure fields are set.
				tbNrDosar.TextChanged -= new EventHandler(tbNrDosar_TextChanged);
				cbInstanta.SelectedIndexChanged -= new EventHandler(cbInstanta_SelectedIndexChanged);

				Tag = TipOperatii.Modifica;
				Text = "Modifică dosar";

				btnAcceptaAMDosar.Image = Properties.Resources.modifica;
				btnAcceptaAMDosar.Text = "Modifică";

				// cbLege is a DropDownList, so assigning Text selects the item with that
				// description.
				cbLege.Text = Globals.DosarPracticianCurent.LegeAplicata.GetDescription();

				tbNrDosar.Text = Globals.DosarPracticianCurent.DosarInstanta.NrDosar;
				// cbInstanta holds Instanta objects, so the stored court is selected by the list's
				// equality test.
				cbInstanta.SelectedItem = Globals.DosarPracticianCurent.DosarInstanta.Instanta;

				// The panel list comes from local data only; no portal search runs for an edited
				// case until its number or court changes.
				cbComplet.Items.AddRange(Instanta.GetCompleteByInstanta(Globals.DosarPracticianCurent.DosarInstanta.Instanta));
				cbComplet.SelectedItem = Globals.DosarPracticianCurent.DosarInstanta.Complet;

				// Selecting the procedure raises cbProcedura_SelectedIndexChanged, which forces
				// the portal-check box. The stored VerificaTermene is written on the next line so
				// that it wins.
				cbProcedura.SelectedItem = Globals.DosarPracticianCurent.Procedura.GetDescription();

				cbVerificaTermene.Checked = Globals.DosarPracticianCurent.DosarInstanta.VerificaTermene;

				// Decision type, number and date of the current procedure stage come from
				// ProceduraCurenta.
				cbTipHotarareProcedura.SelectedItem = Globals.DosarPracticianCurent.ProceduraCurenta.TipHotarare.GetDescription();
				tbNrHotarareProcedura.Text = Globals.DosarPracticianCurent.ProceduraCurenta.NrHotarare;
				dtpDataHotarareProcedura.Value = Globals.DosarPracticianCurent.ProceduraCurenta.DataHotarare;

				tbNrDosar.TextChanged += new EventHandler(tbNrDosar_TextChanged);
				cbInstanta.SelectedIndexChanged += new EventHandler(cbInstanta_SelectedIndexChanged);

				// The appointment block is filled only when an appointment stage exists and its
				// procedure is NumirePractician. Ticking cbDosarPreluat raises its handler, which
				// enables the fields and selects index 0; the stored decision type then replaces
				// that choice.
				if (Globals.DosarPracticianCurent.HotarareNumire.IsNotNull() && Globals.DosarPracticianCurent.HotarareNumire.Procedura == StadiuDosar.EnumTipProcedura.NumirePractician)
				{
					cbDosarPreluat.Checked = true;
					cbTipHotarareNumire.SelectedItem = Globals.DosarPracticianCurent.HotarareNumire.TipHotarare.GetDescription();
					tbNrHotarareNumire.Text = Globals.DosarPracticianCurent.HotarareNumire.NrHotarare;
					dtpDataHotarareNumire.Value = Globals.DosarPracticianCurent.HotarareNumire.DataHotarare;
				}

				// Selects the stored practitioner and seat when the lists contain them; for
				// non-"S.P." companies this replaces the name-matched default.
				cbPractician.SelectedItem = Globals.DosarPracticianCurent.Practician;
				cbSediuProcesual.SelectedItem = Globals.DosarPracticianCurent.SediuProcesual;
				// Set after the procedure is selected, so a bankruptcy case saved with
				// administration rights keeps this box unticked despite the automatic tick from
				// cbProcedura_SelectedIndexChanged.
				cbFaraDreptDeAdministrare.Checked = !Globals.DosarPracticianCurent.DreptDeAdministrare;

				if (Globals.DosarPracticianCurent.CreditoriInitiali.Count > 0)
				{
					// The handler is detached so that ticking the box here does not open the
					// creditor dialog; the stored creditors are shown instead.
					cbCreditoriIntroductivi.CheckedChanged -= new EventHandler(cbProceduraDeschisaDeCreditor_CheckedChanged);
					cbCreditoriIntroductivi.Checked = true;
					cbCreditoriIntroductivi.CheckedChanged += new EventHandler(cbProceduraDeschisaDeCreditor_CheckedChanged);

					btnListaCreditoriDeschidereProcedura.Visible = true;

					// Builds "name, name, " and then drops the final separator; creditors A and B
					// give "A, B".
					foreach (Persoana p in Globals.DosarPracticianCurent.CreditoriInitiali)
						lblCreditoriCareAuDeschisProcedura.Text += p.Denumire + ", ";

					if (lblCreditoriCareAuDeschisProcedura.Text.EndsWith(", "))
						lblCreditoriCareAuDeschisProcedura.Text = lblCreditoriCareAuDeschisProcedura.Text.Substring(0, lblCreditoriCareAuDeschisProcedura.Text.Length - 2);

					// Tag keeps the stored list, which both save paths write back to
					// CreditoriInitiali unless the user changes it.
					lblCreditoriCareAuDeschisProcedura.Tag = Globals.DosarPracticianCurent.CreditoriInitiali;
				}

				cbTipIdentificator.SelectedItem = Globals.DosarPracticianCurent.Debitor.TipIdentificatorString;

				// The Leave handler, which validates the identifier and starts the online lookup,
				// is detached around this assignment and then reattached.
				tbIdentificator.Leave -= new EventHandler(tbIdentificator_Leave);
				tbIdentificator.Text = Globals.DosarPracticianCurent.Debitor.Identificator;
				tbIdentificator.Leave += new EventHandler(tbIdentificator_Leave);

				cbTipPersoana.SelectedItem = Globals.DosarPracticianCurent.Debitor.TipPersoanaString;
				tbDenumire.Text = Globals.DosarPracticianCurent.Debitor.Denumire;

				cbFormaOrganizare.SelectedItem = Globals.DosarPracticianCurent.Debitor.FormaOrganizareString;
				cbTipRegistru.SelectedItem = Globals.DosarPracticianCurent.Debitor.TipRegistruString;
				tbNrInreg.Text = Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru;
				tbObiectDeActivitate.Text = Globals.DosarPracticianCurent.Debitor.ObiectDeActivitate;

				// The address control knows only natural and legal persons. PersoanaFizica and
				// PersoanaFizicaStraina map to PersoanaFizica, and every other type maps to
				// PersoanaJuridica.
				listaAdrese.TipPersoana = Globals.DosarPracticianCurent.Debitor.TipPersoana == Persoana.EnumTipPersoana.PersoanaFizica || Globals.DosarPracticianCurent.Debitor.TipPersoana == Persoana.EnumTipPersoana.PersoanaFizicaStraina ? Persoana.EnumTipPersoana.PersoanaFizica : Persoana.EnumTipPersoana.PersoanaJuridica;
				listaAdrese.TipAdrese = Globals.DosarPracticianCurent.Debitor.TipAdresa;
				listaAdrese.Adrese = Globals.DosarPracticianCurent.Debitor.Adresa;

				tbTelefonFix.Text = Globals.DosarPracticianCurent.Debitor.TelefonFix;
				tbTelefonMobil.Text = Globals.DosarPracticianCurent.Debitor.TelefonMobil;
				tbFax.Text = Globals.DosarPracticianCurent.Debitor.Fax;
				tbEmail.Text = Globals.DosarPracticianCurent.Debitor.Email;
				tbEmailAlternativ.Text = Globals.DosarPracticianCurent.Debitor.EmailAlternativ;

				// Each stored deadline ticks its picker and loads its date. A deadline that is not
				// stored leaves its picker unticked, which both save paths treat as no deadline of
				// that type.
				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).IsNotNull())
				{
					dtpDepunereCreante.Checked = true;
					dtpDepunereCreante.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).IsNotNull())
				{
					dtpPreliminar.Checked = true;
					dtpPreliminar.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).IsNotNull())
				{
					dtpSolutionareContestatii.Checked = true;
					dtpSolutionareContestatii.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).IsNotNull())
				{
					dtpDefinitiv.Checked = true;
					dtpDefinitiv.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).IsNotNull())
				{
					dtpSuplimentar.Checked = true;
					dtpSuplimentar.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).IsNotNull())
				{
					dtpDepunereContestatii.Checked = true;
					dtpDepunereContestatii.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).IsNotNull())
				{
					dtpDefinitivConsolidat.Checked = true;
					dtpDefinitivConsolidat.Value = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true).DataOraMinut;
				}

				if (Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true).IsNotNull())
				{
					// The creditors' meeting keeps its time of day, unlike the other deadlines,
					// which are stored as dates only.
					Termen ter = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true);
					dtpAC.Checked = true;
					dtpAC.Value = ter.DataOraMinut;
					dtpAC.Value = ter.DataOraMinut;

					// Both the administrator text and the liquidator text select rbLichidator,
					// because SetLayoutTermene changes that button's caption with the procedure.
					// An unrecognised location leaves the designer default, rbLichidator, checked.
					switch (ter.Locatie)
					{
						case "sediul administratorului judiciar":
						case "sediul lichidatorului judiciar":
							rbLichidator.Checked = true;
							break;
						case "sediul debitorului":
							rbDebitor.Checked = true;
							break;
						case "sediul tribunalului":
							rbTribunal.Checked = true;
							break;
					}
				}
				else
				{
					// Without a stored meeting the picker is ticked so the assignment takes
					// effect, trimmed to midnight and unticked again, so no meeting is saved
					// unless the user ticks it.
					dtpAC.Checked = true;
					dtpAC.Value = dtpAC.Value.Date;
					dtpAC.Checked = false;
				}

				// Restored last; SetLayoutTermene shows this box only for GeneralaDeInsolventa and
				// SimplificataDeFaliment.
				cbLaCerereaDebitorului.Checked = Globals.DosarPracticianCurent.LaCerereaDebitorului;
			}
			#endregion
		}

		private void AdaugaModificaDosarPractician_Load(object sender, EventArgs e)
		{
			// Focus starts on the case number, the field that drives court and panel detection.
			ActiveControl = tbNrDosar;
		}

		private void pbLegeAplicata_Click(object sender, EventArgs e)
		{
			// Opens the text of the selected law through the shell's default handler. The two
			// checks are independent, and at most one matches because the list holds exactly those
			// two descriptions.
			if (cbLege.Text == DosarPractician.EnumLege.L852006.GetDescription())
				Process.Start("http://legislatie.just.ro/Public/DetaliiDocument/71011");

			if (cbLege.Text == DosarPractician.EnumLege.L852014.GetDescription())
				Process.Start("http://legislatie.just.ro/Public/DetaliiDocument/159286");
		}

		private void pbLege_MouseEnter(object sender, EventArgs e)
		{
			((PictureBox)sender).Cursor = Cursors.Hand;
		}

		private void pbLege_MouseLeave(object sender, EventArgs e)
		{
			((PictureBox)sender).Cursor = Cursors.Default;
		}

		#region tab Dosar events
		private void tbNrDosar_TextChanged(object sender, EventArgs e)
		{
			// Compares trimmed text, so edits that change only whitespace do nothing.
			if (nr_dosar != tbNrDosar.Text.Trim())
			{
				nr_dosar = tbNrDosar.Text.Trim();

				// Splits the number into runs of digits; with three or more runs, the second run
				// is taken as the court id. For "1153/1259/2010" the runs are 1153, 1259 and 2010,
				// so the id is "1259". Numbers with fewer runs leave court and panel alone.
				string regex = @"(\d+)";
				MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(nr_dosar, regex);
				if (mc.Count >= 3)
				{
					try
					{
						// if id instanta is diffrent
						if (id_instanta_din_nr_dosar != mc[1].Value)
						{
							// A new court id selects that court by name in cbInstanta and then
							// calls the court handler directly, which restarts ObtineComplet for
							// the current number. Any exception raised here is discarded by the
							// empty catch.
							id_instanta_din_nr_dosar = mc[1].Value;
							// select instanta id_instanta_din_nr_dosar
							cbInstanta.Text = Instanta.GetDenumireById(id_instanta_din_nr_dosar);

							cbInstanta_SelectedIndexChanged(null, null);
						}
						else
						{
							// Same court as before: only the panel lookup restarts for the new
							// number. The cast requires a selected court; when there is none, the
							// resulting failure is discarded by the catch.
							ObtineComplet(nr_dosar, (Instanta)cbInstanta.SelectedItem);
						}

					}
					catch { }
				}
			}
		}

		private void tbNrDosar_Validating(object sender, CancelEventArgs e)
		{
			// Writing back the trimmed text raises TextChanged, but nr_dosar already holds the
			// trimmed value, so no lookup restarts.
			tbNrDosar.Text = tbNrDosar.Text.Trim();
			if (tbNrDosar.Text.Equals(string.Empty))
				ep1.SetError(tbNrDosar, "Câmpul este necompletat.");
			else
			{
				// When adding, any existing number is a duplicate. When editing, the case's own
				// stored number is accepted and only a different number already in the database is
				// reported. && binds tighter than ||, which gives exactly these two cases.
				if ((TipOperatii)Tag == TipOperatii.Adauga && DosarInstanta.Exists(tbNrDosar.Text) || (TipOperatii)Tag == TipOperatii.Modifica && tbNrDosar.Text != Globals.DosarPracticianCurent.DosarInstanta.NrDosar && DosarInstanta.Exists(tbNrDosar.Text))
					ep1.SetError(tbNrDosar, "Numărul dosarului există deja în baza de date.");
				else
					ep1.SetError(tbNrDosar, string.Empty);
			}
		}
		#endregion

		private void cbInstanta_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Nothing to search without a court; otherwise the panel lookup restarts with the
			// current trimmed number.
			if (cbInstanta.SelectedIndex == -1)
				return;

			ObtineComplet(tbNrDosar.Text.Trim(), (Instanta)cbInstanta.SelectedItem);
		}

		private void cbInstanta_Leave(object sender, EventArgs e)
		{
			if (cbInstanta.SelectedIndex == -1)
				return;

			// When the chosen court differs from the one read from the number, the panel list is
			// reloaded from local data for that court, replacing any list built by ObtineComplet.
			if (((Instanta)cbInstanta.SelectedItem).Id.ToString() != id_instanta_din_nr_dosar)
			{
				cbComplet.Items.Clear();
				cbComplet.Items.AddRange(Instanta.GetCompleteByInstanta((Instanta)cbInstanta.SelectedItem));
			}
		}

		private void cbComplet_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Revalidating on every selection clears the no-selection error as soon as the portal
			// result or the user picks a panel.
			cb_Validating(cbComplet, null);
		}

		private void btnEditeazaComplet_Click(object sender, EventArgs e)
		{
			#region Save the complet details
			if (cbComplet.SelectedIndex != -1)
			{
				CompletDeJudecata c = (CompletDeJudecata)cbComplet.SelectedItem;
				if (c.IsNull())
					c.Update();
			}
			#endregion

			#region Preferences
			if (cbInstanta.SelectedItem != null)
			{
				// Preferences open on the courts tab, positioned on the selected court when one is
				// chosen.
				Preferinte p = new Preferinte(TabPreferinte.Instante, cbInstanta.SelectedItem);
				p.ShowDialog();
			}
			else
			{
				Preferinte p = new Preferinte(TabPreferinte.Instante);
				p.ShowDialog();
			}
			#endregion

			#region Update detalii adaugate in Preferinte in combobox
			// After the dialog the list is rebuilt from local data for the court. The earlier
			// choice is restored if the rebuilt list still contains it by the list's equality
			// test; otherwise nothing is selected.
			CompletDeJudecata oldSelectedComplet = null;
			if (cbComplet.SelectedIndex != -1)
				oldSelectedComplet = (CompletDeJudecata)cbComplet.SelectedItem;

			cbComplet.Items.Clear();
			cbComplet.Items.AddRange(Instanta.GetCompleteByInstanta((Instanta)cbInstanta.SelectedItem));

			if (oldSelectedComplet != null)
				if (cbComplet.Items.Contains(oldSelectedComplet))
					cbComplet.SelectedItem = oldSelectedComplet;
			#endregion
		}

		private void cbProcedura_SelectedIndexChanged(object sender, EventArgs e)
		{
			#region termene tab
			// Reorganizare has no deadlines on this form, so its tab is removed. Any other
			// procedure puts the tab back at the end of the tab order.
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.Reorganizare.GetDescription())
			{
				if (tcDetaliiDosar.TabPages.Contains(tpTermene))
					tcDetaliiDosar.TabPages.Remove(tpTermene);
			}
			else
			{
				if (!tcDetaliiDosar.TabPages.Contains(tpTermene))
					tcDetaliiDosar.TabPages.Add(tpTermene);
			}
			#endregion

			#region Verifica termene pe portal
			// Only closed cases show the portal-check box, unticked by default. Every other
			// procedure hides the box and ticks it, so both save paths store VerificaTermene as
			// true for those procedures.
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.DosarInchis.GetDescription())
			{
				cbVerificaTermene.Visible = true;
				cbVerificaTermene.Checked = false;
			}
			else
			{
				cbVerificaTermene.Visible = false;
				cbVerificaTermene.Checked = true;
			}
			#endregion

			#region Debitor fara drept de administrare
			// Both bankruptcy procedures tick the box. Other procedures leave it as it is, so
			// switching away from bankruptcy does not untick it.
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment.GetDescription() || cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment.GetDescription())
				cbFaraDreptDeAdministrare.Checked = true;
			#endregion
		}

		/// <summary>
		/// Reports an unselected procedure decision type on ep1, and clears the error once a type
		/// is chosen.
		/// </summary>
		private void cbTipHotarareProcedura_Validating(object sender, CancelEventArgs e)
		{
			if (cbTipHotarareProcedura.SelectedIndex == -1)
				ep1.SetError(cbTipHotarareProcedura, "Nu a fost selectat tipul hotărârii.");
			else
				ep1.SetError(cbTipHotarareProcedura, string.Empty);
		}

		private void cbPractician_Validating(object sender, CancelEventArgs e)
		{
			// Only "S.P." companies must pick a practitioner; for other companies the field is
			// hidden and this method sets no error.
			if (Societate.Tip == "S.P.")
			{
				if (cbPractician.SelectedIndex == -1)
					ep1.SetError(cbPractician, "Nu a fost selectat niciun practician.");
				else
					ep1.SetError(cbPractician, string.Empty);
			}
		}

		private void cbDosarPreluat_CheckedChanged(object sender, EventArgs e)
		{
			// The appointment fields are usable only for a taken-over case. Ticking preselects the
			// first decision type and unticking clears it, and cb_Validating then clears any error
			// on the disabled combo.
			cbTipHotarareNumire.Enabled = tbNrHotarareNumire.Enabled = dtpDataHotarareNumire.Enabled = cbDosarPreluat.Checked;
			cbTipHotarareNumire.SelectedIndex = cbDosarPreluat.Checked ? 0 : -1;
		}

		private void btnEditeazaPractician_Click(object sender, EventArgs e)
		{
			// Opens preferences on the default tab, then rebuilds the list from
			// Societate.Practicieni and restores the earlier choice if the list still contains it.
			Preferinte p = new Preferinte(TabPreferinte.Implicit);
			p.ShowDialog();

			#region Update detalii adaugate in Preferinte in combobox
			Practician oldSelectedPractician = null;
			if (cbPractician.SelectedIndex != -1)
				oldSelectedPractician = (Practician)cbPractician.SelectedItem;

			cbPractician.Items.Clear();
			cbPractician.Items.AddRange(Societate.Practicieni.ToArray());

			if (oldSelectedPractician != null)
				if (cbPractician.Items.Contains(oldSelectedPractician))
					cbPractician.SelectedItem = oldSelectedPractician;
			#endregion
		}

		private void btnEditeazaSediuProcesual_Click(object sender, EventArgs e)
		{
			// Same refresh pattern for procedural seats: preferences, rebuild from
			// Societate.SediiProcesuale, restore the earlier seat when it is still present.
			Preferinte p = new Preferinte(TabPreferinte.Implicit);
			p.ShowDialog();

			#region Update detalii adaugate in Preferinte in combobox
			Adresa oldSelectedSedii = null;
			if (cbSediuProcesual.SelectedIndex != -1)
				oldSelectedSedii = (Adresa)cbSediuProcesual.SelectedItem;

			cbSediuProcesual.Items.Clear();
			cbSediuProcesual.Items.AddRange(Societate.SediiProcesuale.ToArray());

			if (oldSelectedSedii != null)
				if (cbSediuProcesual.Items.Contains(oldSelectedSedii))
					cbSediuProcesual.SelectedItem = oldSelectedSedii;
			#endregion
		}

		/// <summary>
		/// Refills the panel list from local data and starts a background portal search for the
		/// given number. The local list uses cbInstanta.SelectedItem and the search uses the
		/// instanta argument; both callers pass that same selected court.
		/// </summary>
		void ObtineComplet(string nr_dosar, Instanta instanta)
		{
			cbComplet.Items.Clear();
			cbComplet.Items.AddRange(((Instanta)cbInstanta.SelectedItem).GetComplete());

			#region Backgroundworker
			var bw = new BackgroundWorker();
			// ReportProgress inside DoWork is allowed only when this is true; here progress is
			// used only to show the spinner.
			bw.WorkerReportsProgress = true;

			bw.DoWork += (o, args) =>
			{
				BackgroundWorker worker = o as BackgroundWorker;
				// Reporting before the search makes ProgressChanged show the spinner on the UI
				// thread, so it is visible while the portal call blocks.
				worker.ReportProgress(0);

				try
				{
					Query query = new Query { Proxy = null };
					// Searches the portal by number and the court's portal handle; only a result
					// whose numar equals the number exactly is used.
					Dosar[] dosare = query.CautareDosare(nr_dosar, null, null, instanta.HandlePortal, null, null);
					args.Result = null;

					if (dosare != null)
						foreach (Dosar dosar in dosare)
							if (dosar.numar == nr_dosar)
							{
								// A match without hearings ends the work with Result still null,
								// so the combo stays as it is.
								if (dosar.sedinte == null)
									return;

								// Only the first hearing's panel name and hour are used.
								string denumireComplet = dosar.sedinte[0].complet;
								string oraComplet = dosar.sedinte[0].ora;

								// With no local panel of that name and hour, an unsaved
								// CompletDeJudecata built from the portal data is proposed.
								// Otherwise the first local match is the fallback and the last
								// match with a non-empty Judecator wins; for matches A with no
								// judge, B with a judge and C with a judge, the result is C.
								CompletDeJudecata[] c = CompletDeJudecata.CautaComplet(instanta, denumireComplet, oraComplet);
								if (c.Length < 1)
								{
									CompletDeJudecata cj = new CompletDeJudecata(null) { Denumire = denumireComplet, Ora = oraComplet, InstantaId = instanta.Id };

									args.Result = cj;
								}
								else
								{
									args.Result = c[0];
									foreach (CompletDeJudecata cdj in c)
									{
										if (cdj.Judecator.Length > 0)
											args.Result = cdj;
									}
								}
							}
				}
				catch { args.Result = null; }
			};

			bw.ProgressChanged += (o, args) =>
			{
				loadingCircleComplet.Visible = true;
				loadingCircleComplet.Active = true;
			};

			bw.RunWorkerCompleted += (o, args) =>
			{
				// Runs on the UI thread. A found panel is selected, and added to the list first if
				// the list lacks it; a null result leaves the current selection. The spinner is
				// hidden in every case.
				if (args.Result != null)
				{
					CompletDeJudecata c = (CompletDeJudecata)args.Result;

					// daca exista deja in combobox se selecteaza
					if (cbComplet.Items.Contains(c))
						cbComplet.SelectedItem = c;
					else
					{
						cbComplet.Items.Add(c);
						cbComplet.SelectedItem = c;
					}
				}

				loadingCircleComplet.Active = false;
				loadingCircleComplet.Visible = false;
			};

			bw.RunWorkerAsync();
			#endregion
		}
		#region cbTipPersoana_SelectedIndexChanged
		private void cbTipIdentificator_SelectedIndexChanged(object sender, EventArgs e)
		{
			// CUI identifiers force an upper-case name; other identifier types allow mixed case.
			if (cbTipIdentificator.Text == Persoana.EnumTipIdentificator.CUI.GetDescription())
				tbDenumire.CharacterCasing = CharacterCasing.Upper;
			else
				tbDenumire.CharacterCasing = CharacterCasing.Normal;
		}
		#endregion
		#region CIF & adresa folosind XMLTextReader
		private void tbIdentificator_Validating(object sender, CancelEventArgs e)
		{
			// Only CUI values go through the CIF check; other identifier kinds clear any error.
			if (cbTipIdentificator.Text == Persoana.EnumTipIdentificator.CUI.GetDescription())
				Validators.CIF(ref tbIdentificator, ref ep1);
			else
				ep1.SetError(tbIdentificator, string.Empty);
		}
		private void tbIdentificator_Leave(object sender, EventArgs e)
		{
			// Validates on leave as well, because UpdateFromCIF reads ep1 for an identifier error
			// before it starts the lookup.
			tbIdentificator_Validating(new object(), new CancelEventArgs());
			UpdateFromCIF();
		}
		private void UpdateFromCIF()
		{
			// The lookup runs only for a CUI without a validation error; an identifier error or
			// another identifier type stops here.
			if (Validators.eroriValidatori(ep1, new Control[] { tbIdentificator }) || cbTipIdentificator.Text != Persoana.EnumTipIdentificator.CUI.GetDescription())
				return;

			#region BackgroundWorker
			var bw = new BackgroundWorker();
			bw.WorkerReportsProgress = true;

			bw.DoWork += (o, args) =>
			{
				BackgroundWorker worker = o as BackgroundWorker;
				worker.ReportProgress(0);

				try
				{
					#region XMLTextReader
					XmlTextReader reader = null;
					args.Result = new List<string>();
					string denumire = "";
					string nrInregistrare = "";
					List<string> l = new List<string>();
					string element = "";

					WebClient client = new WebClient { Proxy = null };
					// Requests the address from settings with the identifier, spaces removed, as
					// the cif parameter; "12 34" is sent as "1234".
					string s = client.DownloadString(Properties.Settings.Default.BravaZo_infocodfiscal_Dosar + "?&cif=" + tbIdentificator.Text.Replace(" ", String.Empty));

					reader = new XmlTextReader(new StringReader(s));
					// Without a resolver the reader fetches no external entities or DTDs.
					reader.XmlResolver = null;
					reader.MoveToContent();

					// Parse the file and display each of the nodes.
					if (reader.NodeType == XmlNodeType.Element && reader.Name == "info")
					{
						// The document is read only when its root is info. element remembers the
						// most recent start tag, and text nodes after a denumire or nr_inreg tag
						// fill those values; a later occurrence overwrites an earlier one.
						while (reader.Read())
						{
							if (reader.NodeType == XmlNodeType.Element)
								element = reader.Name;
							else if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
							{
								switch (element)
								{
									case "denumire":
										denumire = reader.Value;
										break;
									case "nr_inreg":
										nrInregistrare = reader.Value;
										break;
								}
							}
						}
					}

					// After a parse that throws nothing the list always holds two entries,
					// possibly empty; only an exception yields the empty list.
					l.Add(denumire);
					l.Add(nrInregistrare);

					args.Result = l;
					#endregion
				}
				catch { args.Result = new List<string>(); }
			};

			bw.ProgressChanged += (o, args) =>
			{
				loadingCircle1.Visible = true;
				loadingCircle1.Active = true;
			};

			bw.RunWorkerCompleted += (o, args) =>
			{
				// Count is zero only when the download or the parse threw, and in that case the
				// fields are left untouched.
				List<string> l = (List<string>)args.Result;

				if (l.Count > 0)
				{
					// Fills name and registration number, sets PersoanaJuridica and
					// RegistrulComertului, derives the organization form from the name, and
					// revalidates those fields so that old errors clear. Focus then moves to the
					// activity field.
					tbDenumire.Text = l[0];
					tbNrInreg.Text = l[1];

					// setuieste tip persoana; forma organizare; tip registu
					cbTipPersoana.SelectedItem = Persoana.EnumTipPersoana.PersoanaJuridica.GetDescription();
					cbTipRegistru.SelectedItem = Persoana.EnumTipRegistru.RegistrulComertului.GetDescription();

					cbFormaOrganizare.SelectedItem = Persoana.GetFormaOrganizareFromDenumire(l[0]).GetDescription();

					tb_Validating(tbDenumire, new CancelEventArgs());
					tb_Validating(tbNrInreg, new CancelEventArgs());
					
					cb_Validating(cbTipPersoana, new CancelEventArgs());
					cb_Validating(cbTipRegistru, new CancelEventArgs());
					cb_Validating(cbFormaOrganizare, new CancelEventArgs());

					tbObiectDeActivitate.Focus();
				}

				loadingCircle1.Active = false;
				loadingCircle1.Visible = false;
			};

			bw.RunWorkerAsync();
			#endregion
		}
		#endregion

		#region Termene
		/// <summary>
		/// Shows the deadline rows for the selected procedure and stacks them 26 pixels apart below
		/// the creditor-claims picker.
		/// </summary>
		private void SetLayoutTermene()
		{
			// Procedura Generala si Simplificata
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa.GetDescription() ||
				cbProcedura.Text == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment.GetDescription())
			{
				// GeneralaDeInsolventa and SimplificataDeFaliment show claims, preliminary,
				// objections ruling, definitive table, meeting and location rows, then the
				// debtor-request box. With the claims picker at Y 6, the rows land at 32, 58, 84
				// and 110, the radio buttons at 136, 162 and 188, and the check box at 214.
				dtpPreliminar.Visible = lPreliminar.Visible = dtpDefinitiv.Visible = lDefinitiv.Visible = cbLaCerereaDebitorului.Visible = true;

				dtpSuplimentar.Visible = lSuplimentar.Visible = dtpDefinitivConsolidat.Visible = lDefinitivConsolidat.Visible = dtpDepunereContestatii.Visible = lDepunereContestatii.Visible = false;

				dtpPreliminar.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + 26);
				dtpSolutionareContestatii.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + (2 * 26));
				dtpDefinitiv.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + (3 * 26));
				
				dtpAC.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + (4 * 26));
				rbLichidator.Location = new Point(dtpDepunereCreante.Location.X + 3, dtpDepunereCreante.Location.Y + (5 * 26));
				rbDebitor.Location = new Point(dtpDepunereCreante.Location.X + 3, dtpDepunereCreante.Location.Y + (6 * 26));
				rbTribunal.Location = new Point(dtpDepunereCreante.Location.X + 3, dtpDepunereCreante.Location.Y + (7 * 26));
				cbLaCerereaDebitorului.Location = new Point(cbLaCerereaDebitorului.Location.X, dtpDepunereCreante.Location.Y + (8 * 26));

				// Labels take the X of lDepunereContestatii and the Y of their picker row,
				// computed from lDepunereCreante.
				lPreliminar.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + 26);
				lSolutionareContestatii.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (2 * 26));
				lDefinitiv.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (3 * 26));

				lDataAC.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (4 * 26));
				lLocatieAC.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (5 * 26));
			}

			// ProceduraFaliment
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment.GetDescription())
			{
				// GeneralaDeFaliment hides the preliminary, definitive and debtor-request rows and
				// shows the supplementary and consolidated tables.
				dtpPreliminar.Visible = lPreliminar.Visible = dtpDepunereContestatii.Visible = lDepunereContestatii.Visible = false;

				dtpDefinitiv.Visible = lDefinitiv.Visible = cbLaCerereaDebitorului.Visible = false;

				dtpSuplimentar.Visible = lSuplimentar.Visible = dtpDefinitivConsolidat.Visible = lDefinitivConsolidat.Visible = true;

				// The order is important cause setuieste intai in functie de definitiv
				if (cbLege.Text == DosarPractician.EnumLege.L852006.GetDescription())
					dtpDepunereContestatii.Visible = lDepunereContestatii.Visible = true;

				// i counts rows and advances after each placed picker, so hidden rows leave no
				// gap. With L852006 the rows are supplementary at 32, contestations at 58, ruling
				// at 84, consolidated at 110 and meeting at 136, with the radio buttons at 162,
				// 188 and 214. With the other law the contestation row is skipped and every later
				// row moves up 26.
				int i = 1;
				lSuplimentar.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (i * 26));
				dtpSuplimentar.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + ((i++) * 26));

				if (dtpDepunereContestatii.Visible)
				{
					lDepunereContestatii.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (i * 26));
					dtpDepunereContestatii.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + ((i++) * 26));
				}

				lSolutionareContestatii.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (i * 26));
				dtpSolutionareContestatii.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + ((i++) * 26));

				lDefinitivConsolidat.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (i * 26));
				dtpDefinitivConsolidat.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + ((i++) * 26));

				lDataAC.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (i * 26));
				dtpAC.Location = new Point(dtpDepunereCreante.Location.X, dtpDepunereCreante.Location.Y + ((i++) * 26));

				lLocatieAC.Location = new Point(lDepunereContestatii.Location.X, lDepunereCreante.Location.Y + (i * 26));
				rbLichidator.Location = new Point(dtpDepunereCreante.Location.X + 3, dtpDepunereCreante.Location.Y + ((i++) * 26));
				rbDebitor.Location = new Point(dtpDepunereCreante.Location.X + 3, dtpDepunereCreante.Location.Y + ((i++) * 26));
				rbTribunal.Location = new Point(dtpDepunereCreante.Location.X + 3, dtpDepunereCreante.Location.Y + ((i++) * 26));
			}

			// The first radio button's caption follows the procedure. Both save paths store the
			// caption text as the meeting location, and the constructor maps either caption back
			// to this button.
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa.GetDescription())
				rbLichidator.Text = "sediul administratorului judiciar";
			else
				rbLichidator.Text = "sediul lichidatorului judiciar";
		}

		private void dtpDepunereCreante_ValueChanged(object sender, EventArgs e)
		{
			// A ticked claims date loses its time. The assignment raises this handler once more,
			// which then finds the value already at midnight.
			if (dtpDepunereCreante.Checked)
				dtpDepunereCreante.Value = dtpDepunereCreante.Value.Date;

			#region set default dates for inactive termene (based on period)
			// Each unticked picker receives the claims date as its starting value, so opening it
			// later begins near the right period. The tick, assign, untick sequence leaves it
			// unticked, so nothing is saved for it; ticked pickers keep the user's date.
			if (!dtpPreliminar.Checked)
			{
				dtpPreliminar.Checked = true;
				dtpPreliminar.Value = dtpDepunereCreante.Value;
				dtpPreliminar.Checked = false;
			}

			if (!dtpSolutionareContestatii.Checked)
			{
				dtpSolutionareContestatii.Checked = true;
				dtpSolutionareContestatii.Value = dtpDepunereCreante.Value;
				dtpSolutionareContestatii.Checked = false;
			}

			if (!dtpDefinitiv.Checked)
			{
				dtpDefinitiv.Checked = true;
				dtpDefinitiv.Value = dtpDepunereCreante.Value;
				dtpDefinitiv.Checked = false;
			}

			if (!dtpSuplimentar.Checked)
			{
				dtpSuplimentar.Checked = true;
				dtpSuplimentar.Value = dtpDepunereCreante.Value;
				dtpSuplimentar.Checked = false;
			}

			if (!dtpDepunereContestatii.Checked)
			{
				dtpDepunereContestatii.Checked = true;
				dtpDepunereContestatii.Value = dtpDepunereCreante.Value;
				dtpDepunereContestatii.Checked = false;
			}

			if (!dtpDefinitivConsolidat.Checked)
			{
				dtpDefinitivConsolidat.Checked = true;
				dtpDefinitivConsolidat.Value = dtpDepunereCreante.Value;
				dtpDefinitivConsolidat.Checked = false;
			}

			if (!dtpAC.Checked)
			{
				dtpAC.Checked = true;
				dtpAC.Value = dtpDepunereCreante.Value;
				dtpAC.Checked = false;
			}
			#endregion
		}

		private void dtpAC_ValueChanged(object sender, EventArgs e)
		{
			DateTimePicker dtp = (DateTimePicker)sender;
			// The location buttons are usable only while the meeting picker is ticked.
			rbLichidator.Enabled = rbDebitor.Enabled = rbTribunal.Enabled = dtp.Checked;

			// The first value change in the dialog ticks the picker and resets it to today at
			// midnight; the flag stops later changes from doing this again.
			if (!dtp_ac_checked)
			{
				dtpAC.Checked = dtp_ac_checked = true;
				dtpAC.Value = DateTime.Now.Date;
			}
		}

		private void dtpAC_Validating(object sender, CancelEventArgs e)
		{
			// Delegates to Validators.dateTimePicker_Hour, which reports through ep1; the accept
			// button calls this handler as well.
			Validators.dateTimePicker_Hour((DateTimePicker)sender, ref ep1);
		}
		#endregion

		private void tcDetaliiDosar_SelectedIndexChanged(object sender, EventArgs e)
		{
			#region termene tab
			// On entering the deadline tab, a meeting date still equal to today counts as
			// untouched: its time is stripped and the picker unticked. The layout is then redone
			// for the current procedure and law.
			if (tcDetaliiDosar.SelectedTab == tpTermene)
			{
				if (dtpAC.Value.Date == DateTime.Now.Date)
				{
					dtpAC.Checked = true;
					dtpAC.Value = dtpAC.Value.Date;
					dtpAC.Checked = false;
				}

				SetLayoutTermene();
			}
			#endregion

			// The help panel is moved onto whichever tab is shown, so one panel serves every tab;
			// its text is then cleared.
			gbDetalii.Parent = tcDetaliiDosar.SelectedTab;
			control_Leave(new object(), new EventArgs());
		}

		private void btnAcceptaAMDosar_Click(object sender, EventArgs e)
		{
			// At least one debtor address is required, and this check runs before all the others.
			if (listaAdrese.Adrese.Count == 0)
			{
				MessageBox.Show("Nu a fost completată nicio adresă a debitorului.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			#region validari
			// All the validators share one CancelEventArgs whose Cancel is never read; the result
			// is the error text each one leaves on ep1.
			CancelEventArgs ev = new CancelEventArgs();

			cb_Validating(cbLege, ev);
			tbNrDosar_Validating(sender, ev);
			cb_Validating(cbInstanta, ev);
			cb_Validating(cbComplet, ev);
			cb_Validating(cbProcedura, ev);
			cb_Validating(cbTipHotarareProcedura, ev);
			cb_Validating(cbTipHotarareNumire, ev);
			cbPractician_Validating(sender, ev);
			cb_Validating(cbTipIdentificator, ev);
			tb_Validating(tbDenumire, ev);
			cb_Validating(cbTipPersoana, ev);
			cb_Validating(cbFormaOrganizare, ev);
			cb_Validating(cbTipRegistru, ev);
			tb_Validating(tbDenumire, ev);
			tbIdentificator_Validating(sender, ev);
			tb_Validating(tbNrInreg, ev);
			dtpAC_Validating(dtpAC, ev);

			// Errors are read back from ep1 for this list of controls. Any error stops with a
			// message; otherwise Tag chooses between adding and editing. The #endregion between
			// else and if is only a directive, so the if/else forms the body of this else.
			if (Validators.eroriValidatori(ep1, new Control[] { cbLege, tbNrDosar, cbInstanta, cbComplet, cbProcedura, cbTipHotarareProcedura, 
			cbTipHotarareNumire, cbPractician, cbTipIdentificator, tbIdentificator, cbTipPersoana, tbDenumire, cbFormaOrganizare, cbTipRegistru, tbNrInreg, dtpAC }))
				MessageBox.Show("Există erori în datele introduse.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
			#endregion
				if ((TipOperatii)Tag == TipOperatii.Adauga)
					AdaugaDosar();
				else
					ModificaDosar();
		}

		private void AdaugaDosar()
		{
			// Starts from a new case object, so nothing carries over from an earlier attempt.
			dp = new DosarPractician();

			#region setare date
			// The law is mapped back by comparing the combo text with each description.
			if (cbLege.Text == DosarPractician.EnumLege.L852006.GetDescription())
				dp.LegeAplicata = DosarPractician.EnumLege.L852006;

			if (cbLege.Text == DosarPractician.EnumLege.L852014.GetDescription())
				dp.LegeAplicata = DosarPractician.EnumLege.L852014;

			dp.DosarInstanta.NrDosar = tbNrDosar.Text;
			dp.DosarInstanta.Complet = (CompletDeJudecata)cbComplet.SelectedItem;
			dp.DosarInstanta.VerificaTermene = cbVerificaTermene.Checked;

			#region stadiu procesual
			

			// PROCEDURA 
			StadiuDosar stadiuProcesualProcedura = new StadiuDosar();
			// The procedure stage is added first, and the appointment stage of a taken-over case
			// second.
			stadiuProcesualProcedura.ProceduraString = cbProcedura.Text;
			stadiuProcesualProcedura.TipHotarareString = cbTipHotarareProcedura.Text;
			stadiuProcesualProcedura.NrHotarare = tbNrHotarareProcedura.Text;
			stadiuProcesualProcedura.DataHotarare = dtpDataHotarareProcedura.Value.Date;

			dp.StadiiDosar.Add(stadiuProcesualProcedura);

			// NUMIRE - preluat dosar
			if (cbDosarPreluat.Checked)
			{
				StadiuDosar stadiuProcesualNumire = new StadiuDosar();
				stadiuProcesualNumire.Procedura = StadiuDosar.EnumTipProcedura.NumirePractician;
				stadiuProcesualNumire.TipHotarareString = cbTipHotarareNumire.Text;
				stadiuProcesualNumire.NrHotarare = tbNrHotarareNumire.Text;
				stadiuProcesualNumire.DataHotarare = dtpDataHotarareNumire.Value.Date;

				dp.StadiiDosar.Add(stadiuProcesualNumire);
			}
			#endregion

			dp.Practician = (Practician)cbPractician.SelectedItem;
			// With no procedural seat selected, an empty Adresa is stored rather than null.
			dp.SediuProcesual = (Adresa)cbSediuProcesual.SelectedItem ?? new Adresa();
			dp.DreptDeAdministrare = !cbFaraDreptDeAdministrare.Checked;

			// Creditors come from the label's Tag; an unticked box or no selection saves an empty
			// list.
			if (lblCreditoriCareAuDeschisProcedura.Tag != null)
				dp.CreditoriInitiali = (List<Persoana>)lblCreditoriCareAuDeschisProcedura.Tag;
			else
				dp.CreditoriInitiali = new List<Persoana>();

			#region debitor
			dp.Debitor.TipPersoanaString = cbTipPersoana.Text;
			dp.Debitor.Denumire = tbDenumire.Text;

			dp.Debitor.TipIdentificatorString = cbTipIdentificator.Text;
			dp.Debitor.Identificator = tbIdentificator.Text;

			dp.Debitor.FormaOrganizareString = cbFormaOrganizare.Text;
			dp.Debitor.TipRegistruString = cbTipRegistru.Text;
			dp.Debitor.NumarInregistrareRegistru = tbNrInreg.Text;

			dp.Debitor.ObiectDeActivitate = tbObiectDeActivitate.Text;

			dp.Debitor.Adresa = listaAdrese.Adrese;
			dp.Debitor.TipAdresa = listaAdrese.TipAdrese;

			dp.Debitor.TelefonFix = tbTelefonFix.Text;
			dp.Debitor.TelefonMobil = tbTelefonMobil.Text;
			dp.Debitor.Fax = tbFax.Text;
			dp.Debitor.Email = tbEmail.Text;
			dp.Debitor.EmailAlternativ = tbEmailAlternativ.Text;
			#endregion
			#endregion

			#region termene procedura
			// Deadlines are created only for the chosen procedure and only for ticked pickers, so
			// Reorganizare and DosarInchis save none. Dates are stored without time, except the
			// meeting, which keeps its hour and takes the checked radio's caption as location.
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa.GetDescription() || cbProcedura.Text == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment.GetDescription())
			{
				if (dtpDepunereCreante.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.DepunereCreante, dtpDepunereCreante.Value.Date, ""));

				if (dtpPreliminar.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelPreliminar, dtpPreliminar.Value.Date, ""));

				if (dtpSolutionareContestatii.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.SolutionareContestatii, dtpSolutionareContestatii.Value.Date, ""));

				if (dtpDefinitiv.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelDefinitiv, dtpDefinitiv.Value.Date, ""));

				if (dtpAC.Checked)
				{
					// Finds the checked location button among the radio buttons on the deadline
					// tab.
					RadioButton rb = tpTermene.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.AdunareInitialaCreditori, dtpAC.Value, rb.Text));
				}

				// Written only for the two procedures whose layout shows this box.
				dp.LaCerereaDebitorului = cbLaCerereaDebitorului.Checked;
			}

			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment.GetDescription())
			{
				if (dtpDepunereCreante.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.DepunereCreante, dtpDepunereCreante.Value.Date, ""));

				if (dtpSuplimentar.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelSuplimentar, dtpSuplimentar.Value.Date, ""));

				if (dtpDepunereContestatii.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.DepunereContestatii, dtpDepunereContestatii.Value.Date, ""));

				if (dtpSolutionareContestatii.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.SolutionareContestatii, dtpSolutionareContestatii.Value.Date, ""));

				if (dtpDefinitivConsolidat.Checked)
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelDefinitivConsolidat, dtpDefinitivConsolidat.Value.Date, ""));

				if (dtpAC.Checked)
				{
					RadioButton rb = tpTermene.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.AdunareInitialaCreditori, dtpAC.Value, rb.Text));
				}
			}

			// Each deadline is saved before the case itself.
			foreach (Termen t in dp.DosarInstanta.Termene)
				t.Update();
			#endregion

			// adauga la baza de date
			dp.Update();

			// The dialog closes first; the new case then becomes Globals.DosarPracticianCurent and
			// is refreshed.
			Close();
			Globals.DosarPracticianCurent = dp;
			Globals.DosarPracticianCurent.Refresh();

			#region daca am depasit numar dosare => ramanem cu ce aveam
			// Counts this case against the licence.
			Licenta.IncrementeazaDosareUtilizate();
			#endregion

			parent.ActualizeazaVizibilitateMeniuriV2();
		}

		private void ModificaDosar()
		{
			// Edits the current global case object in place, so its properties change as each one
			// is assigned, before the save runs.
			dp = Globals.DosarPracticianCurent;

			#region setare date
			if (cbLege.Text == DosarPractician.EnumLege.L852006.GetDescription())
				dp.LegeAplicata = DosarPractician.EnumLege.L852006;

			if (cbLege.Text == DosarPractician.EnumLege.L852014.GetDescription())
				dp.LegeAplicata = DosarPractician.EnumLege.L852014;

			dp.DosarInstanta.NrDosar = tbNrDosar.Text;
			dp.DosarInstanta.Complet = (CompletDeJudecata)cbComplet.SelectedItem;
			dp.DosarInstanta.VerificaTermene = cbVerificaTermene.Checked;

			#region stadiu procesual
			

			// PROCEDURA 
			// daca aceasi procedura exista
			StadiuDosar stadiuProcesualProcedura = new StadiuDosar();

			// With the same procedure as stored, the current stage is edited in place and saved
			// with the case. With a different procedure, a new stage linked by dp.Id is saved at
			// once with Update; this method does not remove the earlier stage.
			if (dp.Procedura.GetDescription() == cbProcedura.Text)
			{
				stadiuProcesualProcedura = dp.ProceduraCurenta;
						
				stadiuProcesualProcedura.ProceduraString = cbProcedura.Text;
				stadiuProcesualProcedura.TipHotarareString = cbTipHotarareProcedura.Text;
				stadiuProcesualProcedura.NrHotarare = tbNrHotarareProcedura.Text;
				stadiuProcesualProcedura.DataHotarare = dtpDataHotarareProcedura.Value.Date;
				
			}
			else
			{
				stadiuProcesualProcedura.DosarPracticianId = dp.Id;
				stadiuProcesualProcedura.ProceduraString = cbProcedura.Text;
				stadiuProcesualProcedura.TipHotarareString = cbTipHotarareProcedura.Text;
				stadiuProcesualProcedura.NrHotarare = tbNrHotarareProcedura.Text;
				stadiuProcesualProcedura.DataHotarare = dtpDataHotarareProcedura.Value.Date;

				stadiuProcesualProcedura.Update();
			}

			// NUMIRE - preluat dosar
			if (cbDosarPreluat.Checked)
			{
				// The existing appointment stage is edited here; a case without one gets a new
				// one. Unticking "dosar preluat" leaves any stored appointment stage as it is.
				StadiuDosar stadiuProcesualNumire = dp.StadiiDosar.FirstOrDefault(s => s.Procedura == StadiuDosar.EnumTipProcedura.NumirePractician);
				if (stadiuProcesualNumire == null)
					dp.StadiiDosar.Add(stadiuProcesualNumire = new StadiuDosar());

				stadiuProcesualNumire.Procedura = StadiuDosar.EnumTipProcedura.NumirePractician;
				stadiuProcesualNumire.TipHotarareString = cbTipHotarareNumire.Text;
				stadiuProcesualNumire.NrHotarare = tbNrHotarareNumire.Text;
				stadiuProcesualNumire.DataHotarare = dtpDataHotarareNumire.Value.Date;
			}
			#endregion

			// Same copying of controls to case fields as AdaugaDosar.
			dp.Practician = (Practician)cbPractician.SelectedItem;
			dp.SediuProcesual = (Adresa)cbSediuProcesual.SelectedItem ?? new Adresa();
			dp.DreptDeAdministrare = !cbFaraDreptDeAdministrare.Checked;

			if (lblCreditoriCareAuDeschisProcedura.Tag != null)
				dp.CreditoriInitiali = (List<Persoana>)lblCreditoriCareAuDeschisProcedura.Tag;
			else
				dp.CreditoriInitiali = new List<Persoana>();

			#region debitor
			dp.Debitor.TipPersoanaString = cbTipPersoana.Text;
			dp.Debitor.Denumire = tbDenumire.Text;

			dp.Debitor.TipIdentificatorString = cbTipIdentificator.Text;
			dp.Debitor.Identificator = tbIdentificator.Text;

			dp.Debitor.FormaOrganizareString = cbFormaOrganizare.Text;
			dp.Debitor.TipRegistruString = cbTipRegistru.Text;
			dp.Debitor.NumarInregistrareRegistru = tbNrInreg.Text;

			dp.Debitor.ObiectDeActivitate = tbObiectDeActivitate.Text;

			dp.Debitor.Adresa = listaAdrese.Adrese;
			dp.Debitor.TipAdresa = listaAdrese.TipAdrese;

			dp.Debitor.TelefonFix = tbTelefonFix.Text;
			dp.Debitor.TelefonMobil = tbTelefonMobil.Text;
			dp.Debitor.Fax = tbFax.Text;
			dp.Debitor.Email = tbEmail.Text;
			dp.Debitor.EmailAlternativ = tbEmailAlternativ.Text;
			#endregion
			#endregion

			#region termene procedura
			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeInsolventa.GetDescription() || cbProcedura.Text == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment.GetDescription())
			{
				#region DepunereCreante
				// Each deadline type follows three cases: ticked and absent adds a new deadline,
				// ticked and present updates its date, and unticked and present deletes it from
				// storage and from the list. Unticked and absent does nothing. Deadline types
				// outside the chosen procedure are left untouched.
				Termen currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true);

				if (dtpDepunereCreante.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.DepunereCreante, dtpDepunereCreante.Value.Date, ""));

				if (dtpDepunereCreante.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpDepunereCreante.Value.Date;

				if (!dtpDepunereCreante.Checked && currentTermen.IsNotNull())
				{
					// Delete runs before RemoveAt, so IndexOf still finds the item for both calls.
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region Preliminar
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelPreliminar, true);

				if (dtpPreliminar.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelPreliminar, dtpPreliminar.Value.Date, ""));

				if (dtpPreliminar.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpPreliminar.Value.Date;

				if (!dtpPreliminar.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region Definitiv
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitiv, true);

				if (dtpDefinitiv.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelDefinitiv, dtpDefinitiv.Value.Date, ""));

				if (dtpDefinitiv.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpDefinitiv.Value.Date;

				if (!dtpDefinitiv.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region SolutionareContestatii
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true);

				if (dtpSolutionareContestatii.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.SolutionareContestatii, dtpSolutionareContestatii.Value.Date, ""));

				if (dtpSolutionareContestatii.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpSolutionareContestatii.Value.Date;

				if (!dtpSolutionareContestatii.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region AdunareInitialaCreditori
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true);

				if (dtpAC.Checked && currentTermen.IsNull())
				{
					RadioButton rb = tpTermene.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.AdunareInitialaCreditori, dtpAC.Value, rb.Text));
				}

				// An existing meeting receives both the new date and time and the caption of the
				// checked location button.
				if (dtpAC.Checked && currentTermen.IsNotNull())
				{
					RadioButton rb = tpTermene.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpAC.Value;
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Locatie = rb.Text;
				}

				if (!dtpAC.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion

				// Written only for the two procedures whose layout shows this box.
				dp.LaCerereaDebitorului = cbLaCerereaDebitorului.Checked;
			}

			if (cbProcedura.Text == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment.GetDescription())
			{
				#region DepunereCreante
				Termen currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante, true);

				if (dtpDepunereCreante.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.DepunereCreante, dtpDepunereCreante.Value.Date, ""));

				if (dtpDepunereCreante.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpDepunereCreante.Value.Date;

				if (!dtpDepunereCreante.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region TabelSuplimentar
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelSuplimentar, true);

				if (dtpSuplimentar.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelSuplimentar, dtpSuplimentar.Value.Date, ""));

				if (dtpSuplimentar.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpSuplimentar.Value.Date;

				if (!dtpSuplimentar.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion

				// definitiv consolidat (suplimentar)
				#region DefinitivConsolidat
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.TabelDefinitivConsolidat, true);

				if (dtpDefinitivConsolidat.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.TabelDefinitivConsolidat, dtpDefinitivConsolidat.Value.Date, ""));

				if (dtpDefinitivConsolidat.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpDefinitivConsolidat.Value.Date;

				if (!dtpDefinitivConsolidat.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion

				#region DepunereContestatii
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereContestatii, true);

				if (dtpDepunereContestatii.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.DepunereContestatii, dtpDepunereContestatii.Value.Date, ""));

				if (dtpDepunereContestatii.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpDepunereContestatii.Value.Date;

				if (!dtpDepunereContestatii.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region SolutionareContestatii
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.SolutionareContestatii, true);

				if (dtpSolutionareContestatii.Checked && currentTermen.IsNull())
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.SolutionareContestatii, dtpSolutionareContestatii.Value.Date, ""));

				if (dtpSolutionareContestatii.Checked && currentTermen.IsNotNull())
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpSolutionareContestatii.Value.Date;

				if (!dtpSolutionareContestatii.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
				#region AdunareInitialaCreditori
				currentTermen = dp.DosarInstanta.GetTermen(Termen.EnumTipTermen.AdunareInitialaCreditori, true);

				if (dtpAC.Checked && currentTermen.IsNull())
				{
					RadioButton rb = tpTermene.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
					dp.DosarInstanta.Termene.Add(new Termen(Termen.EnumTipTermen.AdunareInitialaCreditori, dtpAC.Value, rb.Text));
				}

				if (dtpAC.Checked && currentTermen.IsNotNull())
				{
					RadioButton rb = tpTermene.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].DataOraMinut = dtpAC.Value;
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Locatie = rb.Text;
				}
				
				if (!dtpAC.Checked && currentTermen.IsNotNull())
				{
					dp.DosarInstanta.Termene[dp.DosarInstanta.Termene.IndexOf(currentTermen)].Delete();
					dp.DosarInstanta.Termene.RemoveAt(dp.DosarInstanta.Termene.IndexOf(currentTermen));
				}
				#endregion
			}

			// update termene in db
			foreach (Termen t in dp.DosarInstanta.Termene)
				t.Update();
			#endregion

			// adauga la baza de date
			dp.Update();

			// Same close-then-publish order as adding, without the licence count.
			Close();
			Globals.DosarPracticianCurent = dp;
			Globals.DosarPracticianCurent.Refresh();

			parent.ActualizeazaVizibilitateMeniuriV2();
		}
		
		#region Valitators/Help
		private void tb_Validating(object sender, CancelEventArgs e)
		{
			// Disabled text boxes carry no error; enabled ones go through
			// Validators.textBox_Empty, which reports on ep1.
			TextBox tb = (TextBox)sender;

			if (!tb.Enabled)
				ep1.SetError(tb, string.Empty);
			else
				Validators.textBox_Empty(ref tb, ref ep1);
		}

		private void cb_Validating(object sender, CancelEventArgs e)
		{
			// Disabled combos clear their error, so the appointment type is required only while
			// cbDosarPreluat is ticked. Enabled combos with no selection get the error.
			ComboBox cb = (ComboBox)sender;

			if (!cb.Enabled)
				ep1.SetError(cb, string.Empty);
			else if (cb.SelectedIndex == -1)
				ep1.SetError(cb, "Nu a fost făcută nicio selecție.");
			else
				ep1.SetError(cb, string.Empty);
		}

		/// <summary>
		/// Shows help for the control that gained focus or the pointer, since this handler is wired
		/// to both Enter and MouseEnter. Controls without a text below leave the panel empty.
		/// </summary>
		private void control_Enter(object sender, EventArgs e)
		{
			labelHelp.Text = string.Empty;

			Control parent;

			if (sender is Control)
				parent = sender as Control;
			else
				return;

			#region TabDosar
			if (parent.Equals(tbNrDosar))
				labelHelp.Text = "Numărul dosarului care urmează a fi înregistrat. De ex. 1153/1259/2010."
					+ Environment.NewLine + Environment.NewLine + "În urma completării numărului dosarului, tribunalul se va selecta automat";
			if (parent.Equals(cbInstanta))
				labelHelp.Text = "Tribunalul la care este înregistrat dosarul.";
			if (parent.Equals(cbComplet))
				labelHelp.Text = "Completul de judecată."
					+ Environment.NewLine + Environment.NewLine + "Pentru adăugarea, modificarea sau eliminarea unui complet de judecată se poate face click pe butonul alăturat.";
			if (parent.Equals(btnEditeazaComplet))
				labelHelp.Text = "Click pentru adăugarea, modificarea sau eliminarea unui complet de judecată.";
			if (parent.Equals(cbProcedura))
				labelHelp.Text = "Procedura în care se află dosarul.";
			if (parent.Equals(cbVerificaTermene))
				labelHelp.Text = "Se bifează pentru a activa căutarea termenelor noi pe portal."
					+ Environment.NewLine + Environment.NewLine + "Setarea este disponibilă doar pentru dosarele închise, la cele deschise termenele fiind căutate automat.";
			if (parent.Equals(cbTipHotarareProcedura))
				labelHelp.Text = "Tipul hotărârii corespunzătoare intrării în procedura selectată mai sus.";
			if (parent.Equals(tbNrHotarareProcedura))
				labelHelp.Text = "Numărul hotărârii corespunzătoare intrării în procedura selectată mai sus.";
			if (parent.Equals(dtpDataHotarareProcedura))
				labelHelp.Text = "Data hotărârii corespunzătoare intrării în procedura selectată mai sus.";
			if (parent.Equals(cbSediuProcesual))
				labelHelp.Text = "Sediul procesual ales pentru acest dosar. Se completează doar dacă e cazul, iar administrarea sediilor procesuale disponibile se face din meniul Utilitare - Preferințe sau click pe butonul alăturat.";
			if (parent.Equals(btnEditeazaSediuProcesual))
				labelHelp.Text = "Click pentru adăugarea, modificarea sau eliminarea unui sediu procesual.";
			if (parent.Equals(cbPractician))
				labelHelp.Text = "Reprezentantul desemnat pentru acest dosar. Administrarea practicienilor care vor fi disponibili aici se face din meniul Utilitare - Preferințe sau click pe butonul alăturat.";
			if (parent.Equals(btnEditeazaPractician))
				labelHelp.Text = "Click pentru adăugarea, modificarea sau eliminarea unui reprezentant.";
			if (parent.Equals(cbDosarPreluat))
				labelHelp.Text = "Se bifează dacă dosarul a fost preluat de la un alt practician, iar detaliile hotărârii de numire se pot completa în câmpurile alăturate.";
			if (parent.Equals(cbTipHotarareNumire))
				labelHelp.Text = "Tipul hotărârii prin care a fost preluat dosarul.";
			if (parent.Equals(tbNrHotarareNumire))
				labelHelp.Text = "Numărul hotărârii prin care s-a preluat dosarul.";
			if (parent.Equals(dtpDataHotarareNumire))
				labelHelp.Text = "Data hotărârii prin care s-a preluat dosarul.";
			if (parent.Equals(cbCreditoriIntroductivi))
				labelHelp.Text = "Se bifează dacă procedura s-a deschis la cererea creditorilor."
					+ Environment.NewLine + Environment.NewLine + "După bifare, dacă se dorește, pot fi introduși creditorii la cererea cărora a fost deschisă procedura.";
			#endregion
			#region TabDebitor
			if (parent.Equals(tbDenumire))
				labelHelp.Text = "Denumirea debitorului.";
			if (parent.Equals(listaAdrese))
				labelHelp.Text = "Dublu-click pe celula corespunzătoare locației pentru a adăuga sau modifica adresa.";
			if (parent.Equals(cbFaraDreptDeAdministrare))
				labelHelp.Text = "Se bifează dacă debitorului i s-a ridicat dreptul de administrare.";
			#endregion
		}

		/// <summary>
		/// Clears the help and trims the text of a plain TextBox. The exact-type test skips
		/// subclasses and all other controls. This handler is also wired to MouseLeave, so moving
		/// the pointer off a text box trims it as well.
		/// </summary>
		private void control_Leave(object sender, EventArgs e)
		{
			labelHelp.Text = string.Empty;

			Control parent = sender as Control;
			if (parent != null && parent.GetType() == typeof(TextBox))
			{
				TextBox tb = (TextBox)parent;
				tb.Text = tb.Text.Trim();
			}
		}
		#endregion

		/// <summary>
		/// The dialog opens with the creditors this form holds in Tag (the edited case's, or those
		/// chosen when the box was ticked). The label lists the names separated by ", ", and Tag
		/// holds the list that the save reads.
		/// </summary>
		private void btnListaCreditoriDeschidereProcedura_Click(object sender, EventArgs e)
		{
			// The dialog result is not checked: whatever list ci.Creditori holds when the dialog
			// closes is shown and kept.
			CreditoriInitiali ci = new CreditoriInitiali();

			if (lblCreditoriCareAuDeschisProcedura.Tag != null)
				ci.Creditori = (List<Persoana>)lblCreditoriCareAuDeschisProcedura.Tag;

			ci.ShowDialog();

			lblCreditoriCareAuDeschisProcedura.Text = "";
			foreach (Persoana p in ci.Creditori)
				lblCreditoriCareAuDeschisProcedura.Text += p.Denumire + ", ";

			if (lblCreditoriCareAuDeschisProcedura.Text.EndsWith(", "))
				lblCreditoriCareAuDeschisProcedura.Text = lblCreditoriCareAuDeschisProcedura.Text.Substring(0, lblCreditoriCareAuDeschisProcedura.Text.Length - 2);

			lblCreditoriCareAuDeschisProcedura.Tag = ci.Creditori;
		}

		private void cbProceduraDeschisaDeCreditor_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking opens the creditor dialog without a starting list and replaces the label and
			// Tag with its result. Unticking clears both, so the save stores an empty list.
			btnListaCreditoriDeschidereProcedura.Visible = cbCreditoriIntroductivi.Checked;
			if (cbCreditoriIntroductivi.Checked)
			{
				CreditoriInitiali ci = new CreditoriInitiali();
				ci.ShowDialog();

				lblCreditoriCareAuDeschisProcedura.Text = "";
				foreach (Persoana p in ci.Creditori)
					lblCreditoriCareAuDeschisProcedura.Text += p.Denumire + ", ";

				if (lblCreditoriCareAuDeschisProcedura.Text.EndsWith(", "))
					lblCreditoriCareAuDeschisProcedura.Text = lblCreditoriCareAuDeschisProcedura.Text.Substring(0, lblCreditoriCareAuDeschisProcedura.Text.Length - 2);

				lblCreditoriCareAuDeschisProcedura.Tag = ci.Creditori;
			}
			else
			{
				lblCreditoriCareAuDeschisProcedura.Text = "";
				lblCreditoriCareAuDeschisProcedura.Tag = null;
			}
		}
	}
}

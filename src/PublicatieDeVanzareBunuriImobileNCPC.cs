using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
	/// <summary>
	/// Publicatie de vanzare bunuri imobile Noua Procedura Civila
	/// </summary>
	public partial class PublicatieDeVanzareBunuriImobileNCPC : Form
	{
		#region Fields

		// variabile
		private MainWindow p;

		// text despre bun
		private string bunImobil = string.Empty;

		// textul special pt licitatiile 2,3 si urmatoarele
		private string paragrafSuplimentar = string.Empty;

		#endregion

		#region Constructor & Form Code

		/// <summary>
		/// The auction time starts at 00:00, so the user has to set the hour. In bankruptcy
		/// procedures the location option names the liquidator.
		/// </summary>
		public PublicatieDeVanzareBunuriImobileNCPC(MainWindow p)
		{
			// se retine fereastra parinte
			this.p = p;
			// se initializeaza form-ul
			InitializeComponent();

			// s-au corectat orele sa porneasca de la 00:00
			dtpDataL.Value = dtpDataL.Value.Date + new TimeSpan(0, 0, 0);

			// se seteaza textul radio button-ului pt faliment
			if (Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.SimplificataDeFaliment ||
				 Globals.DosarPracticianCurent.Procedura == StadiuDosar.EnumTipProcedura.GeneralaDeFaliment)
				radioButtonAdmin.Text = "sediul lichidatorului";

			// se incarca bunurile in grid
			citesteBunuriDinDB();
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Metoda apelata la apasarea butonului de acceptare date
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonAccepta_Click(object sender, EventArgs e)
		{
			// daca textbox-urile nu sunt goale
			// se valideaza textboxurile
			CancelEventArgs cea = new CancelEventArgs();
			// These validators are called directly because Validating fires only when focus leaves
			// a control. A field the user never visited would otherwise not be checked.
			this.textBoxEmpty_Validating(textBoxGarantie, cea);
			this.textBoxEmpty_Validating(textBoxTaxa, cea);
			this.dateTimePickerDataL_Validating(sender, cea);

			// se valideaza combobox-ul
			Validators.comboBox_Empty(ref cbTermen, ref errorProvider1);

			if (Validators.eroriValidatori(errorProvider1, dtpDataL, textBoxGarantie, textBoxTaxa, cbTermen) || niciunBunSelectat())
			{
				if (Validators.eroriValidatori(errorProvider1, dtpDataL, textBoxGarantie, textBoxTaxa))
					MessageBox.Show("Există erori în datele introduse.",
								 "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				else if (niciunBunSelectat())
					MessageBox.Show("Nu a fost selectat niciun bun.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				// se obtin datele bunului imobil
				// se opreste daca nu s-a introdus evaluarea si nu s-a ales niciun bun
				if (!creeazaBunImobilDoc()) return;

				// generare document
				string data = dtpDataAC.Text;
				// Date and hour come from the same picker and are placed in the document
				// separately.
				string data_licitatie = dtpDataL.Value.ToString("dd.MM.yyyy");
				string ora = dtpDataL.Value.ToString("HH:mm");
				// The document names the firm and the debtor with their addresses. The agenda
				// entry uses only a generic location text.
				string locatie = radioButtonAdmin.Checked ? Societate.Denumire + " situat în " + (string)Societate.Sediu :
					Globals.DosarPracticianCurent.Debitor.Denumire +
					" situat în " + (string)Globals.DosarPracticianCurent.Debitor.GetAdresa(Persoana.EnumTipAdresa.SediuSocial);
				string garantie = textBoxGarantie.Text;
				string taxa = textBoxTaxa.Text;

				// The law applied to the case picks the document class. Both receive the same
				// arguments in the same order.
				if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
				{
					PublicatieDeVanzareBunuriImobileNCPCDocL85 docL85 = new PublicatieDeVanzareBunuriImobileNCPCDocL85(data, data_licitatie, ora, locatie, garantie, taxa, paragrafSuplimentar, bunImobil);
					// The agenda entry and the price update happen only when the document was
					// generated. Otherwise the window stays open with its inputs.
					if (docL85.DocumentGenerat)
					{
						// This must run before the window closes and after creeazaBunImobilDoc,
						// because it reads bunImobil and dtpDataL.
						adaugaLicitatieInAgenda();

						// modifica preturile de pornire in BD
						modificaPretPornireBun();

						// se inchide fereastra
						this.Close();
					}
				}
				else
				{
					PublicatieDeVanzareBunuriImobileNCPCDoc doc = new PublicatieDeVanzareBunuriImobileNCPCDoc(data, data_licitatie, ora, locatie, garantie, taxa, paragrafSuplimentar, bunImobil);
					if (doc.DocumentGenerat)
					{
						adaugaLicitatieInAgenda();

						// modifica preturile de pornire in BD
						modificaPretPornireBun();

						// se inchide fereastra
						this.Close();
					}
				}

				// se updateaza agenda in mainwindow
				p.agendaReset();
			}
		}

		/// <summary>
		/// Metoda apelata la validarea data publicatiei
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dateTimePickerDataL_Validating(object sender, CancelEventArgs e)
		{
			Validators.dateTimePicker_Hour(dtpDataL, ref errorProvider1);
		}

		/// <summary>
		/// Metoda apelata la validarea controalelor cu campuri obligatorii
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void textBoxEmpty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This handler is shared by both text boxes, so the sender must always be a TextBox.
			TextBox tb = (TextBox)sender;
			Validators.textBox_Empty(ref tb, ref errorProvider1);
		}

		/// <summary>
		/// Metoda schimba datele despre bun in functie de checkbox-ul selectat
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewBunuri_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// daca randul este inafara, return
			if (e.RowIndex < 0) return;

			// pt a genera doar un bun
			// se "inchid" celelalte
			if (dgvBunuri.Rows.Count > 1)
			{
				for (int i = 0; i < dgvBunuri.Rows.Count; i++)
				{
					DataGridViewCheckBoxCell c1;

					c1 = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
					c1.FalseValue = false;
					c1.Value = c1.FalseValue;
				}
			}

			// se selecteaza celula respectiva si se deselecteaza checkboxul

			DataGridViewCheckBoxCell cell;

			cell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[e.RowIndex].Cells["checkBox"];
			cell.TrueValue = true;
			cell.FalseValue = false;
			// With more than one row, the loop above has already cleared this cell, so this test
			// is then always false and a click always leaves the row checked. Only with a single
			// row does a second click uncheck it.
			if ((bool)cell.Value)
				cell.Value = cell.FalseValue;
			else
			{
				cell.Value = cell.TrueValue;

				// se seteaza data A.C. cu ce este in BD
				BunImobil bun = (BunImobil)dgvBunuri.Rows[e.RowIndex].Cells["dgvcBunImobil"].Value;
				// A year of 1970 marks a stored approval date that is not set. In that case the
				// picker keeps its current value.
				if (bun.DataAprobarePret.Year != 1970)
					dtpDataAC.Value = bun.DataAprobarePret;
			}
		}

		/// <summary>
		/// Metoda apelata la Mouse_Enter sau Enter
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_Enter(object sender, EventArgs e)
		{
			// se reseteaza textul asociat
			labelHelp.Text = string.Empty;

			Control c = sender as Control;

			if (c.Equals(dtpDataAC))
				labelHelp.Text = "Data adunării creditorilor în care a fost aprobată " +
					"modalitatea de vânzare a bunului imobil din această publicație de vânzare.";

			if (c.Equals(dtpDataL))
				labelHelp.Text = "Data și ora la care va avea loc licitația " +
					"pentru vânzarea bunului din această publicație de vânzare.";

			if (c.Equals(radioButtonAdmin) || c.Equals(radioButtonDebitor))
				labelHelp.Text = "Locația unde va avea loc licitația" +
					" pentru vânzarea bunului din " +
					"această publicație de vânzare.";

			if (c.Equals(textBoxGarantie))
				labelHelp.Text = "Garanția de participare la licitație - procent din prețul de pornire.";

			if (c.Equals(textBoxTaxa))
				labelHelp.Text = "Taxa de participare la licitație.";

			if (c.Equals(cbTermen))
				labelHelp.Text = "Termenul licitației. În funcție de acesta se va stabili " +
					"prețul de pornire și condițiile de adjudecare a bunului.";

			if (c.Equals(dgvBunuri))
				labelHelp.Text = "Lista bunurilor imobile ale debitorului.";
		}

		/// <summary>
		/// Metoda apelata la Mouse_Leave sau Leave
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void control_Leave(object sender, EventArgs e)
		{
			// se reseteaza textul asociat
			labelHelp.Text = "Înainte de generarea publicației de vânzare este recomandat să se verifice dacă" +
							 " a fost completată valoarea de evaluare a bunurilor." +
							 "\n\n" +
							 "Dacă se dorește adăugarea, modificarea sau eliminarea unor bunuri din listă, " +
							 "se poate folosi butonul corespunzător din fereastra principală sau meniul " +
							 "Utilitare - Listă bunuri.";
		}

		#endregion

		#region Methods

		/// <summary>
		/// Metoda creeaza textul cu date despre bunul imobil selectat
		/// </summary>
		/// <returns></returns>
		private bool creeazaBunImobilDoc()
		{
			string bun = string.Empty;
			int locatie = -1;
			// The paragraph is reset on every run, so round one gets no extra text and never keeps
			// a paragraph left from an earlier round 2 or 3 attempt.
			paragrafSuplimentar = string.Empty;

			// se verifica bunul bifat
			for (int i = 0; i < dgvBunuri.Rows.Count; i++)
			{
				DataGridViewCheckBoxCell c;

				c = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
				c.TrueValue = true;
				c.FalseValue = false;
				if ((bool)c.Value)
				{
					locatie = i;
					break;
				}
			}
			// locatie stays -1 when no row is checked. The caller must first confirm a selection
			// with niciunBunSelectat.
			BunImobil b = (BunImobil)dgvBunuri.Rows[locatie].Cells["dgvcBunImobil"].Value;

			// Without any valuation there is no basis for a starting price. Returning false stops
			// the whole accept step, and the form stays open.
			if (b.EvaluareLei == 0 && b.EvaluareEuro == 0)
			{
				MessageBox.Show("Pentru bunul selectat nu a fost stabilită o valoare de evaluare. " +
					"Aceasta este necesară la determinarea prețului de pornire.", "Atenție!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			else
			{
				if (b.Adresa.Length > 0) bun += "situat în " + b.Adresa;
				// Example: address "X" and description "Y" give "situat în X, compus din Y,
				// valoare de evaluare ...".
				if (b.Descriere.Length > 0) bun += (bun.Length > 0 ? ", " : "") + "compus din " + b.Descriere + ", ";

				if (b.EvaluareLei != 0 || b.EvaluareEuro != 0)
				{
					bun += "valoare de evaluare ";
					if (b.EvaluareLei != 0 && b.EvaluareEuro == 0)
						bun += b.EvaluareLei.ToRomanianNumber() + " lei";
					if (b.EvaluareLei == 0 && b.EvaluareEuro != 0)
						bun += b.EvaluareEuro.ToRomanianNumber() + " euro";
					if (b.EvaluareLei != 0 && b.EvaluareEuro != 0)
						bun += b.EvaluareLei.ToRomanianNumber() + " lei (" + b.EvaluareEuro.ToRomanianNumber() + " euro)";

					bun += ". ";
				}

				// calculeaza pretul initial al licitatiei - se uita doar in lei
				if (b.EvaluareLei != 0)
					switch (cbTermen.SelectedIndex)
					{
						case 0:
							bun += "Licitația va porni de la prețul de " + b.EvaluareLei.ToRomanianNumber() + " lei " +
									 "reprezentând 100% din valoarea de evaluare;";
							break;
						case 1:
							// The product is taken before dividing. Writing EvaluareLei * (75 /
							// 100) would give zero, because 75 / 100 is integer division. Example:
							// 200000 lei gives a start of 150000 lei.
							bun += "Licitația va porni de la prețul de " + (b.EvaluareLei * 75 / 100).ToRomanianNumber() + " lei" +
									 " reprezentând 75% din valoarea de evaluare;";
							// The floor is 30% of the valuation. This equals 30% of the first
							// round's start, because that start is 100% of the valuation. Example:
							// 200000 lei gives 60000 lei.
							paragrafSuplimentar = "Dacă nu se obține prețul de începere a licitației și există cel puțin 2 licitatori, la același termen, bunul va fi vândut" +
								" la cel mai mare preț oferit, dar nu mai puțin de " + (b.EvaluareLei * 30 / 100).ToRomanianNumber() +
								" lei reprezentând 30% din prețul de pornire al primei" +
								" licitații. Vânzarea se va putea face chiar dacă se prezintă o " +
								"singură persoană care oferă prețul de la care începe licitația.";
							break;
						case 2:
							bun += "Licitația va porni de la prețul de " + (b.EvaluareLei * 50 / 100).ToRomanianNumber() + " lei" +
									 " reprezentând 50% din valoarea de evaluare;";
							paragrafSuplimentar = "Dacă nu se obține prețul de începere a licitației și există cel puțin 2 licitatori, la același termen, bunul va fi " +
									 "vândut la cel mai mare preț oferit. Vânzarea se va putea face chiar dacă se prezintă o singură persoană care oferă prețul de la care " +
									 "începe licitația.";
							break;
					}
				else
					// daca pretul este in euro
					switch (cbTermen.SelectedIndex)
					{
						case 0:
							bun += "Licitația va porni de la prețul de " + b.EvaluareEuro.ToRomanianNumber() + " euro " +
									 "reprezentând 100% din valoarea de evaluare;";
							break;
						case 1:
							bun += "Licitația va porni de la prețul de " + (b.EvaluareEuro * 75 / 100).ToRomanianNumber() + " euro" +
									 " reprezentând 75% din valoarea de evaluare;";
							paragrafSuplimentar = "Dacă nu se obține prețul de începere a licitației și există cel puțin 2 licitatori, la același termen, bunul va fi vândut" +
								" la cel mai mare preț oferit, dar nu mai puțin de " + (b.EvaluareEuro * 30 / 100).ToRomanianNumber() +
								" euro reprezentând 30% din prețul de pornire al primei" +
								" licitații. Vânzarea se va putea face chiar dacă se prezintă o " +
								"singură persoană care oferă prețul de la care începe licitația.";
							break;
						case 2:
							bun += "Licitația va porni de la prețul de " + (b.EvaluareEuro * 50 / 100).ToRomanianNumber() + " euro" +
									 " reprezentând 50% din valoarea de evaluare;";
							paragrafSuplimentar = "Dacă nu se obține prețul de începere a licitației și există cel puțin 2 licitatori, la același termen, bunul va fi " +
									 "vândut la cel mai mare preț oferit. Vânzarea se va putea face chiar dacă se prezintă o singură persoană care oferă prețul de la care " +
									 "începe licitația.";
							break;
					}

				// The stored text always begins with "bun imobil", followed by the parts built
				// above.
				bunImobil = "bun imobil " + bun;
				return true;
			}
		}

		/// <summary>
		/// Modifica preturile de pornire in BD
		/// </summary>
		private void modificaPretPornireBun()
		{
			// se verifica bunul bifat
			int poz = -1;
			for (int i = 0; i < dgvBunuri.Rows.Count; i++)
			{
				DataGridViewCheckBoxCell c;

				c = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
				c.TrueValue = true;
				c.FalseValue = false;
				if ((bool)c.Value)
				{
					poz = i;
					break;
				}
			}
			// This repeats the search in creeazaBunImobilDoc. It relies on the same row still
			// being checked when the document has been generated.
			BunImobil b = (BunImobil)dgvBunuri.Rows[poz].Cells["dgvcBunImobil"].Value;

			// Both currencies get a price when both valuations are nonzero. PretPornireProcent is
			// then set twice to the same percent. If no round is selected, no case matches and the
			// entity is saved unchanged.
			if (b.EvaluareLei != 0)
			{
				switch (cbTermen.SelectedIndex)
				{
					case 0:
						// L
						b.PretPornireLei = b.EvaluareLei.ToRomanianNumber();
						// The percent matches the round: 100, 75 or 50 for indexes 0, 1 and 2. It
						// must stay in step with the text built in creeazaBunImobilDoc.
						b.PretPornireProcent = 100;
						break;
					case 1:
						// L * 75 / 100
						b.PretPornireLei = (b.EvaluareLei * 75 / 100).ToRomanianNumber();
						b.PretPornireProcent = 75;
						break;
					case 2:
						// L * 50 / 100
						b.PretPornireLei = (b.EvaluareLei * 50 / 100).ToRomanianNumber();
						b.PretPornireProcent = 50;
						break;
				}
			}

			if (b.EvaluareEuro != 0)
			{
				switch (cbTermen.SelectedIndex)
				{
					case 0:
						// E
						b.PretPornireEuro = b.EvaluareEuro.ToRomanianNumber();
						b.PretPornireProcent = 100;
						break;
					case 1:
						// E * 75 / 100
						b.PretPornireEuro = (b.EvaluareEuro * 75 / 100).ToRomanianNumber();
						b.PretPornireProcent = 75;
						break;
					case 2:
						// E * 50 / 100
						b.PretPornireEuro = (b.EvaluareEuro * 50 / 100).ToRomanianNumber();
						b.PretPornireProcent = 50;
						break;
				}
			}

			b.Update();
		}

		/// <summary>
		/// Citeste si populeaza grid-ul cu bunuri din DB
		/// </summary>
		private void citesteBunuriDinDB()
		{
			// The grid is rebuilt from the case's list on every load, so rows are never
			// duplicated.
			dgvBunuri.Rows.Clear();

			foreach (BunImobil bun in Globals.DosarPracticianCurent.BunuriImobile)
			{
				string bunDB = string.Empty;
				bunDB = bun.Descriere;
				bunDB += bun.Adresa;

				if (bun.EvaluareLei != 0 || bun.EvaluareEuro != 0)
				{
					bunDB += ", v. eval. ";
					if (bun.EvaluareLei != 0 && bun.EvaluareEuro == 0)
						bunDB += bun.EvaluareLei.ToRomanianNumber() + " lei";
					if (bun.EvaluareLei == 0 && bun.EvaluareEuro != 0)
						bunDB += bun.EvaluareEuro.ToRomanianNumber() + " euro";
					if (bun.EvaluareLei != 0 && bun.EvaluareEuro != 0)
						bunDB += bun.EvaluareLei.ToRomanianNumber() + " lei (" + bun.EvaluareEuro.ToRomanianNumber() + " euro)";
				}

				dgvBunuri.Rows.Add();
				// The hidden column holds the entity object itself. The handlers cast it back to
				// BunImobil.
				dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["descriereBun"].Value = bunDB;
				dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["dgvcBunImobil"].Value = bun;

				// se schimba coloana pt checkbox
				DataGridViewCheckBoxCell cell;

				cell = (DataGridViewCheckBoxCell)dgvBunuri.Rows[dgvBunuri.Rows.Count - 1].Cells["checkBox"];
				cell.FalseValue = false;
				// A new check box cell holds null. The explicit false lets the (bool) casts
				// elsewhere succeed.
				cell.Value = cell.FalseValue;
			}

			// No row appears selected when the window opens. Selection is tracked only through the
			// check boxes.
			dgvBunuri.ClearSelection();
		}

		/// <summary>
		/// Verifica daca s-a selectat vreun bun din grid
		/// </summary>
		/// <returns></returns>
		private bool niciunBunSelectat()
		{
			for (int i = 0; i < dgvBunuri.Rows.Count; i++)
			{
				DataGridViewCheckBoxCell c;
				c = (DataGridViewCheckBoxCell)dgvBunuri.Rows[i].Cells["checkBox"];
				c.TrueValue = true;
				if ((bool)c.Value) return false;
			}
			return true;
		}

		/// <summary>
		/// Metoda formateaza sirul de caractere pentru a reda corect suma in format european
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private string stergeZero(string text)
		{
			// Example: "1.234,00" becomes "1.234", while "1.234,50" is returned unchanged.
			if (text.EndsWith(",00"))
				return text.Remove(text.Length - 3);
			else
				return text;
		}


		/// <summary>
		/// Metoda formateaza sirul de caractere pentru a reda corect suma in format romanesc
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private string separaMiile(string text)
		{
			// pentru formatul RO
			System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("ro-RO");

			// The text is parsed with ro-RO separators. Example: "1234,5" becomes "1.234,50". Text
			// that is not a number throws FormatException.
			double val = double.Parse(text, culture);
			return val.ToString("n2", culture.NumberFormat);
		}

		/// <summary>
		/// Adauga licitatia in agenda dosarului
		/// </summary>
		/// <returns></returns>
		private void adaugaLicitatieInAgenda()
		{
			// creaza detaliile termenului
			string locatie = radioButtonAdmin.Checked ? "sediul " + Globals.DosarPracticianCurent.StatutPractician.ToLower() + "ului judiciar" : "sediul debitorului";
			// This reuses the text built by creeazaBunImobilDoc, so that method must have run
			// successfully first.
			string detalii = bunImobil;

			// se adauga termenul in DB
			Entitati.Termen t = new Entitati.Termen(null, null);
			t.Tip = Entitati.Termen.EnumTipTermen.Licitatie;
			// The agenda keeps the full date and time in a single value.
			t.DataOraMinut = dtpDataL.Value;
			t.Locatie = locatie;
			t.Detalii = detalii;
			// The term is saved first. The court file is then saved with the term added to its
			// list.
			t.Update();
			Globals.DosarPracticianCurent.DosarInstanta.Termene.Add(t);
			Globals.DosarPracticianCurent.DosarInstanta.Update();
		}
		#endregion
	}
}

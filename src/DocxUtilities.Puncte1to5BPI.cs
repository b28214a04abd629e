/*
 * Builds Word body content for insolvency court documents with the Open XML SDK. One routine
 * appends the standard header paragraphs: case, court registry, debtor, an optional special
 * administrator, the practitioner firm, and an opening sentence that can put a bolded "Notifică"
 * or "Convoacă" verb in the middle. It reads shared state from Globals.DosarPracticianCurent and
 * Societate. The other routine appends one numbered paragraph per auction committee member. Both
 * add to the end of the given Body, so the order of calls sets the order in the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BravaZo.Entitati;
using DocumentFormat.OpenXml.Packaging;
using M = DocumentFormat.OpenXml.Math;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using DocumentFormat.OpenXml.Validation;
using System.Globalization;
using BravaZo.Extensions;

namespace BravaZo
{
	public static partial class DocxUtilities
	{
		/// <summary>
		/// Appends up to six paragraphs in a fixed order and appends temei to the end of sentence
		/// 5. Debitor.Denumire, Societate.Denumire, Societate.AdresaDeCorespondenta and
		/// SediuProcesual must be non-null, because ToLower or Length is called on them directly.
		/// </summary>
		public static void Puncte1to5BPI(Body b, string temei = "")
		{
			// ToTitleCase leaves words that are entirely upper case unchanged, so names are
			// lowercased first. For example, "ALFA CONSTRUCT SRL" becomes "alfa construct srl" and
			// then "Alfa Construct Srl".
			TextInfo t = new CultureInfo("en-US", false).TextInfo;

			Paragraph paragraph1 = new Paragraph();
			Run run1 = new Run();
			var textpar1 = new Text("1. Date privind dosarul: Număr dosar " + Globals.DosarPracticianCurent.DosarInstanta.NrDosar + "; " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie + "; Judecător sindic: " + Globals.DosarPracticianCurent.DosarInstanta.Complet.DocxJudecator) { Space = SpaceProcessingModeValues.Preserve };
			run1.Append(textpar1);
			paragraph1.Append(run1);

			Paragraph paragraph2 = new Paragraph();
			Run run2 = new Run();
			var textpar2 = new Text("2. Arhiva/registratura instanței: Adresă: " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.Adresa + "; Tel.: " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.Telefon + "; Program: " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.Program) { Space = SpaceProcessingModeValues.Preserve };
			run2.Append(textpar2);
			paragraph2.Append(run2);

			Paragraph paragraph3 = new Paragraph();
			Run run3 = new Run();
			var textpar3 = new Text() { Space = SpaceProcessingModeValues.Preserve };
			// The debtor is numbered 3.1 so that the special administrator can follow as 3.2. When
			// there is no administrator, the text is overwritten below with a plain "3." prefix.
			textpar3.Text = "3.1. Debitor: " + t.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) +
				"; CIF: " + Globals.DosarPracticianCurent.Debitor.Identificator +
				"; Nr. de ordine în Registrul Comerțului: " + Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru +
				"; Sediu: " + Globals.DosarPracticianCurent.Debitor.AdresaPrincipala;
			if (Globals.DosarPracticianCurent.AdministratorSpecial.IsNull())
				textpar3.Text = "3. Debitor: " + t.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) +
					"; CIF: " + Globals.DosarPracticianCurent.Debitor.Identificator +
					"; Nr. de ordine în Registrul Comerțului: " + Globals.DosarPracticianCurent.Debitor.NumarInregistrareRegistru +
					"; Sediu: " + Globals.DosarPracticianCurent.Debitor.AdresaPrincipala;
			run3.Append(textpar3);
			paragraph3.Append(run3);

			Paragraph paragraph4 = new Paragraph();
			Run run4 = new Run();
			// This paragraph is always built but is added to the body only when a special
			// administrator is present (see the check before the append).
			Text textpar4 = new Text("3.2. Administrator special: " + Globals.DosarPracticianCurent.AdministratorSpecial.Denumire) { Space = SpaceProcessingModeValues.Preserve };
			Run run5 = new Run();
			Text textpar5 = new Text() { Space = SpaceProcessingModeValues.Preserve };
			run4.Append(textpar4);
			paragraph4.Append(run4, run5);

			Paragraph paragraph5 = new Paragraph();
			Run run6 = new Run();
			Text textpar6 = new Text() { Space = SpaceProcessingModeValues.Preserve };
			textpar6.Text = "4. " + Globals.DosarPracticianCurent.StatutPractician + " judiciar: " + t.ToTitleCase(Societate.Denumire.ToLower()) + "; CIF: " +
					Societate.CIF + "; " + Societate.NrInregistrare + "; Sediu: " + Societate.Sediu;
			// Correspondence address and procedural seat are included only when non-empty. Telefon
			// and Fax go through IsNullOrEmpty, so they may also be null. E-mail is always
			// written, even when empty.
			if (Societate.AdresaDeCorespondenta.Length > 0)
				textpar6.Text += "; Adresa de corespondență: " + Societate.AdresaDeCorespondenta;
			if (Globals.DosarPracticianCurent.SediuProcesual.Length > 0)
				textpar6.Text += "; Sediu procesual: " + Globals.DosarPracticianCurent.SediuProcesual;
			if (!string.IsNullOrEmpty(Societate.Telefon))
				textpar6.Text += "; Tel.: " + Societate.Telefon;
			if (!string.IsNullOrEmpty(Societate.Fax))
				textpar6.Text += "; Fax: " + Societate.Fax;
			textpar6.Text += "; E-mail: " + Societate.Email;
			// The check is case-sensitive and needs the leading space, so "X IPURL" matches but "X
			// ipurl" or "XIPURL" does not.
			if ((Societate.Denumire.EndsWith(" IPURL")) || (Societate.Denumire.EndsWith(" SPRL")))
				textpar6.Text += "; Nume și prenume reprezentant " + Globals.DosarPracticianCurent.StatutPractician.ToLower() +
					" judiciar persoană juridică: " + Globals.DosarPracticianCurent.Practician.Nume;
			run6.Append(textpar6);
			paragraph5.Append(run6);

			Paragraph paragraph6 = new Paragraph();
			Run run7 = new Run();
			Run run8 = new Run();
			Run run9 = new Run();
			var textpar7 = new Text("5. Subscrisa " + t.ToTitleCase(Societate.Denumire.ToLower()) + " în calitate de " +
				Globals.DosarPracticianCurent.StatutPractician.ToLower() + " judiciar al debitorului " + t.ToTitleCase(Globals.DosarPracticianCurent.Debitor.Denumire.ToLower()) + " conform " +
				Globals.DosarPracticianCurent.ProceduraCurenta.Hotarare.Acorda("sentinței") + " pronunțată de " + Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " +
				Globals.DosarPracticianCurent.DosarInstanta.NrDosar) { Space = SpaceProcessingModeValues.Preserve };
			// The search is case-insensitive because it runs on the lowercased temei, and it
			// splits at the first occurrence of the verb. For example, ", prin prezenta notifică
			// creditorii" puts ", prin prezenta " into run7, a bold "Notifică" into run8, and "
			// creditorii" into run9. The +8 skips the eight characters of the verb. The bold word
			// is always capitalized, whatever case the input used.
			if (temei.ToLower().Contains("notifică"))
			{
				textpar7.Text += temei.Substring(0, temei.ToLower().IndexOf("notifică"));
				run8.Append(new RunProperties(new Bold()), new Text("Notifică"));
				run9.Append(new Text(temei.Substring(temei.ToLower().IndexOf("notifică") + 8)) { Space = SpaceProcessingModeValues.Preserve });
			}
			else if (temei.ToLower().Contains("convoacă"))
			{
				textpar7.Text += temei.Substring(0, temei.ToLower().IndexOf("convoacă"));
				run8.Append(new RunProperties(new Bold()), new Text("Convoacă"));
				run9.Append(new Text(temei.Substring(temei.ToLower().IndexOf("convoacă") + 8)) { Space = SpaceProcessingModeValues.Preserve });
			}
			else
				textpar7.Text += temei;
			run7.Append(textpar7);
			paragraph6.Append(run7, run8, run9);

			b.Append(paragraph1);
			b.Append(paragraph2);
			b.Append(paragraph3);
			if (Globals.DosarPracticianCurent.AdministratorSpecial.IsNotNull())
				b.Append(paragraph4);
			b.Append(paragraph5);
			b.Append(paragraph6);
		}

		/// <summary>
		/// Adds nothing for an empty list. Each member becomes a bold-name paragraph that refers to
		/// numbering instance 1 at level index 1, which the document's numbering part must define.
		/// </summary>
		public static void ProcesVerbalLicitatieComisie(Body b, List<ComisieLicitatie> comisie, bool afiseaza_statut = false)
		{
			foreach (ComisieLicitatie c in comisie)
			{
				Paragraph paragraph1 = new Paragraph();
				ParagraphProperties paragraphProperties1 = new ParagraphProperties();
				NumberingProperties numberingProperties1 = new NumberingProperties();
				NumberingLevelReference numberingLevelReference1 = new NumberingLevelReference() { Val = 1 };
				NumberingId numberingId1 = new NumberingId() { Val = 1 };
				numberingProperties1.Append(numberingLevelReference1, numberingId1);
				paragraphProperties1.Append(numberingProperties1);
				Run run1 = new Run();
				RunProperties runProperties1 = new RunProperties();
				runProperties1.Append(new Bold());
				Text text1 = new Text() { Space = SpaceProcessingModeValues.Preserve };
				text1.Text = c.Nume;
				run1.Append(runProperties1, text1);
				Run run2 = new Run();
				Text text2 = new Text() { Space = SpaceProcessingModeValues.Preserve };
				text2.Text = " - " + c.Statut;
				run2.Append(text2);
				paragraph1.Append(paragraphProperties1);
				paragraph1.Append(run1);
				// The " - Statut" run is always built but is attached only when afiseaza_statut is
				// true. In that mode an empty paragraph is also added after each member as
				// spacing.
				if (afiseaza_statut)
					paragraph1.Append(run2);
				b.Append(paragraph1);
				if (afiseaza_statut)
					b.Append(new Paragraph());
			}
		}
	}
}

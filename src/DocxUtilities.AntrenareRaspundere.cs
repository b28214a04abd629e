/*
 * Appends Romanian legal-text fragments that name a company's administrators to an Open XML Word
 * run. Each method takes a Run and a list of Reprezentant from the caller, adds Text elements at
 * the end of that run and returns nothing, so the caller decides where each fragment lands. Names
 * are joined as "A, B și C". The wording switches to feminine forms when an identifier starts with
 * "CNP 2". CerereAR2 also reads the debtor name and the applied law from
 * Globals.DosarPracticianCurent.
 */
using System;
using System.Collections.Generic;
using BravaZo.Entitati;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;

namespace BravaZo
{
	public static partial class DocxUtilities
	{
		#region Pagina 1

		/// <summary>
		/// Writes the opening "Împotriva ..." clause: a tab, then each administrator's name with
		/// optional address and identifier, then the request phrase. The defendant noun is singular
		/// or plural depending on how many administrators there are.
		/// </summary>
		public static void CerereAR1(Run r, List<Reprezentant> administratori)
		{
			//assume ca are cel putin 1 administrator si ca r este libera
			bool este = false;

			r.Append(new TabChar());
			r.Append(new Text("Împotriva ") { Space = SpaceProcessingModeValues.Preserve });

			for (int i = 0; i < administratori.Count; i++)
			{
				Reprezentant rep = administratori[i];
				string denumire = rep.Denumire;
				string doc = rep.DocxIdentificator;
				string adresa = rep.AdresaPrincipala;

				// The separator before the last name is " și " and before any middle name is ", ".
				// For three administrators A, B, C this gives "A, B și C"; for two it gives "A și
				// B".
				if (este)
				{
					if (i == administratori.Count - 1)
						r.Append(new Text(" și ") { Space = SpaceProcessingModeValues.Preserve });
					else
						r.Append(new Text(", ") { Space = SpaceProcessingModeValues.Preserve });
				}

				Text tDomnul = new Text() { Space = SpaceProcessingModeValues.Preserve, Text = "domnului " };
				Text tDenum = new Text() { Text = denumire };
				Text tDomic = new Text() { Space = SpaceProcessingModeValues.Preserve, Text = " domiciliat în " };
				Text tAdresa = new Text() { Text = adresa };
				Text tCNP = new Text() { Space = SpaceProcessingModeValues.Preserve, Text = ", " + doc };
				// Only the leading title and the participle change for the feminine form. The
				// name, address and identifier texts stay the same.
				if(doc.StartsWith("CNP 2"))
				{
					tDomnul.Text = "doamnei ";
					tDomic.Text = " domiciliată în ";
				}

				r.Append(tDomnul, tDenum);
				// An empty address or identifier is left out, so the sentence can read just
				// "domnului X" with no dangling comma.
				if(!string.IsNullOrEmpty(adresa))
					r.Append(tDomic, tAdresa);
				if (!string.IsNullOrEmpty(doc))
					r.Append(tCNP);

				este = true;
			}

			if (administratori.Count == 1)
				r.Append(new Text(" prin care solicităm obligarea pârâtului la plata sumei de ") { Space = SpaceProcessingModeValues.Preserve });
			else
				r.Append(new Text(" prin care solicităm obligarea pârâților la plata sumei de ") { Space = SpaceProcessingModeValues.Preserve });
		}
		/// <summary>
		/// Writes the clause saying the debtor, through its administrator or administrators, had to
		/// file documents. Here the names are bare Denumire values, without title, address or
		/// identifier.
		/// </summary>
		public static void CerereAR2(Run r, List<Reprezentant> administratori)
		{
			bool este = false;

			r.Append(new Text(" pe care debitorul " + Globals.DosarPracticianCurent.Debitor.Denumire) { Space = SpaceProcessingModeValues.Preserve });

			if (administratori.Count > 1)
				r.Append(new Text(" prin administratorii sociali ") { Space = SpaceProcessingModeValues.Preserve });
			else
				r.Append(new Text(" prin administratorul social ") { Space = SpaceProcessingModeValues.Preserve });

			for (int i = 0; i < administratori.Count; i++)
			{
				if (este)
				{
					if (i == administratori.Count - 1)
						r.Append(new Text(" și ") { Space = SpaceProcessingModeValues.Preserve });
					else
						r.Append(new Text(", ") { Space = SpaceProcessingModeValues.Preserve });
				}

				r.Append(new Text(administratori[i].Denumire) { Space = SpaceProcessingModeValues.Preserve });
				este = true;
			}

			// Only L852006 selects Law 85/2006; any other LegeAplicata value produces the Law
			// 85/2014 text.
			if (Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006)
                r.Append(new Text(" avea obligația să le depună conform Legii 85/2006, deși a fost notificat în ceea ce privește depunerea acestora conform dispozițiilor legale.") { Space = SpaceProcessingModeValues.Preserve });
			else
                r.Append(new Text(" avea obligația să le depună conform Legii 85/2014, deși a fost notificat în ceea ce privește depunerea acestora conform dispozițiilor legale.") { Space = SpaceProcessingModeValues.Preserve });
		}
        /// <summary>
        /// Writes the conclusion that the administrators' fault is proven. A single administrator
        /// gets a gendered title and "răspunzător" or "răspunzătoare". A longer list gives each
        /// name its own title and ends with the plural "răspunzători" whatever the genders.
        /// </summary>
        public static void CerereAR3(Run r, List<Reprezentant> administratori)
		{
			bool este = false;

			// A count of exactly 1 takes the singular branch. An empty list goes to the plural
			// branch and writes only the fixed opening and closing texts.
			if (administratori.Count == 1)
			{
				string denum = administratori[0].Denumire;
				string ident = administratori[0].DocxIdentificator;
				Text tAdminu = new Text() { Space = SpaceProcessingModeValues.Preserve, Text = "administratorului, având în vedere prevederile art. 73 lit. e) din Legea 31/1990 privind societățile comerciale, este pe deplin dovedită, domnul " };
				Text tDenu = new Text() { Text = denum };
				Text tFiind = new Text() { Space = SpaceProcessingModeValues.Preserve, Text = " fiind direct răspunzător de faptele reținute." };

				if(ident.StartsWith("CNP 2"))
				{
					tAdminu.Text = "administratorului, având în vedere prevederile art. 73 lit. e) din Legea 31/1990 privind societățile comerciale, este pe deplin dovedită, doamna ";
					tFiind.Text = " fiind direct răspunzătoare de faptele reținute.";
				}

                r.Append(tAdminu, tDenu, tFiind);
			}
			else
			{
				r.Append(new Text("administratorilor, având în vedere prevederile art. 73 lit. e) din Legea 31/1990 privind societățile comerciale, este pe deplin dovedită, ") { Space = SpaceProcessingModeValues.Preserve });

				for (int i = 0; i < administratori.Count; i++)
				{
					Reprezentant rep = administratori[i];
					string denum = rep.Denumire;
					string ident = rep.DocxIdentificator;
					if (este)
					{
						if (i == administratori.Count - 1)
							r.Append(new Text(" și ") { Space = SpaceProcessingModeValues.Preserve });
						else
							r.Append(new Text(", ") { Space = SpaceProcessingModeValues.Preserve });
					}

					// Because each name carries its own title, a mixed list reads like "domnul A
					// și doamna B".
					Text t = new Text() { Space = SpaceProcessingModeValues.Preserve, Text = "domnul " + denum };
					if (ident.StartsWith("CNP 2"))
						t.Text = "doamna " + denum;

					r.Append(t);
					este = true;
				}

				r.Append(new Text(" fiind direct răspunzători de faptele reținute.") { Space = SpaceProcessingModeValues.Preserve });
			}
		}

		#endregion
	}
}

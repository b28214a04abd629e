/*
 * Builds the closing report for a reorganization whose plan was carried out, with no dialog. It
 * reads the current case for the ruling, court, file number and debtor name, and writes three
 * chapters. The amounts paid per creditor category are left as placeholders. One date string
 * serves both the generation call and the closing block.
 */
using System;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 175 din Legea 85/2014 (numai în reorganizare), privind îndeplinirea
    /// planului de reorganizare confirmat și închiderea procedurii. Se generează fără fereastră, din
    /// datele dosarului, cu data zilei; sumele plătite pe categorii rămân de completat.
    /// </summary>
    public class RaportArt175Doc : RaportDoc
    {
        /// <summary>
        /// Field initializers run before the base constructor, so this date is already set when the
        /// constructor body starts generation. Being formatted once, the same day appears in the
        /// generation call and in Final.
        /// </summary>
        private readonly string data = DateTime.Now.ToString("dd.MM.yyyy");

        /// <summary>
        /// false is the law flag that the Legea 85/2006 subclasses elsewhere set to true, so this
        /// report uses the Legea 85/2014 wording.
        /// </summary>
        public RaportArt175Doc() : base(false)
        {
            Genereaza("Raport art. 175", data, "Salvare raport art. 175");
        }

        protected override void Continut(Body b)
        {
            // The last argument is where the other reports pass their filing date; it is left
            // empty here.
            TitluRaport(b, "RAPORT", "privind îndeplinirea planului de reorganizare și închiderea procedurii de reorganizare judiciară", "175", "");
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("", "175") + ", prezintă raportul privind îndeplinirea planului de reorganizare a activității debitorului."));

            Capitol(b, "I. Planul de reorganizare");
            b.Append(Aliniat("Prin " + Dosar.ProceduraCurenta.Hotarare + " pronunțată de " + Dosar.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + Dosar.DosarInstanta.NrDosar +
                " a fost confirmat planul de reorganizare a activității debitorului " + Dosar.Debitor.Denumire + ", activitatea acestuia desfășurându-se, pe durata executării planului, " +
                "sub supravegherea administratorului judiciar."));

            Capitol(b, "II. Îndeplinirea obligațiilor asumate prin plan");
            b.Append(Aliniat("Debitorul a executat obligațiile de plată asumate prin planul de reorganizare confirmat, potrivit programului de plăți, după cum urmează:"));
            // One paragraph per creditor category, four in all. Each shows the placeholder in
            // place of the amount paid.
            foreach (string categorie in new[] { "creanțe garantate", "creanțe salariale", "creanțe bugetare", "creanțe chirografare" })
                b.Append(Element(R(categorie + ": " + DocxUtilities.DefaultPlaceholder + " lei")));
            b.Append(Aliniat("Celelalte obligații asumate prin plan au fost îndeplinite după cum urmează: " + DocxUtilities.DefaultPlaceholder + "."));

            Capitol(b, "III. Propunerea administratorului judiciar");
            b.Append(Aliniat("Având în vedere îndeplinirea obligațiilor asumate prin planul de reorganizare confirmat, administratorul judiciar solicită judecătorului-sindic, în temeiul " +
                Art("", "175") + ", închiderea procedurii de reorganizare judiciară a debitorului " + Dosar.Debitor.Denumire + ", reintegrarea acestuia în activitatea comercială " +
                "și descărcarea administratorului judiciar de îndatoririle și responsabilitățile cu privire la procedură."));
            Final(b, data);
        }
    }
}

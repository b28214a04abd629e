/*
 * Writes the minutes in which the practitioner records posting the sale notice for one auction.
 * The constructor stores values the caller has already formatted and calls Genereaza with the
 * posting date. Continut then writes the case header, the certifying paragraph, one list item per
 * posting place and the signature.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal prin care practicianul constată afișarea publicației de vânzare pentru o
    /// licitație a dosarului, în locurile alese.
    /// </summary>
    public class ProcesVerbalAfisarePublicatieVanzareDoc : ConvocareProcesVerbalDoc
    {
        private string dataAfisare, dataLicitatie, oraLicitatie, locLicitatie, bunuri;
        private List<string> locuri;

        public ProcesVerbalAfisarePublicatieVanzareDoc(string dataAfisare, string dataLicitatie, string oraLicitatie, string locLicitatie, string bunuri, List<string> locuri)
        {
            this.dataAfisare = dataAfisare;
            this.dataLicitatie = dataLicitatie;
            this.oraLicitatie = oraLicitatie;
            this.locLicitatie = locLicitatie;
            this.bunuri = bunuri;
            this.locuri = locuri;
            Genereaza("Proces-verbal afisare publicatie de vanzare", dataAfisare, "Salvare proces-verbal de afișare a publicației de vânzare");
        }

        protected override void Continut(Body b)
        {
            AntetDosar(b);
            // An empty locLicitatie leaves out the ", la" clause, so the sentence goes straight
            // from the hour to "având ca obiect".
            b.Append(Centrat("PROCES-VERBAL DE AFIȘARE A PUBLICAȚIEI DE VÂNZARE"), Centrat("încheiat astăzi, " + dataAfisare, false), new Paragraph(),
                Aliniat(R("Subsemnatul " + Dosar.Practician.Nume + ", reprezentant al " + Societate.Denumire + ", în calitate de " + Dosar.StatutPractician.ToLower() +
                    " judiciar al debitorului " + Dosar.Debitor.Denumire + ", " + Desemnare() + ", am procedat astăzi, " + dataAfisare +
                    ", la afișarea publicației de vânzare privind licitația publică ce va avea loc în data de " + dataLicitatie + ", ora " + oraLicitatie +
                    (locLicitatie.Length > 0 ? ", la " + locLicitatie : "") + ", având ca obiect:")),
                Aliniat(R(bunuri)),
                Aliniat(R("Publicația de vânzare a fost afișată, potrivit " + Lege + " și Codului de procedură civilă, la:")));
            // Each place becomes its own numbered paragraph ending in a semicolon, in list order.
            // An empty list leaves the introductory sentence with no items.
            foreach (string loc in locuri)
                b.Append(new Paragraph(new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 3 }, new NumberingId() { Val = 1 })), R(loc + ";")));
            // Only one copy is stated, and it is for the court file.
            b.Append(Aliniat(R("Drept pentru care am încheiat prezentul proces-verbal într-un exemplar, pentru a fi depus la dosarul cauzei.")), new Paragraph());
            DocxUtilities.Semnatura(b);
        }
    }
}

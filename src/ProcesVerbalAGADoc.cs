/*
 * Builds the minutes of the debtor's general meeting that appoints the special administrator. The
 * constructor stores the meeting data and the attendee list, then calls Genereaza with a title,
 * the meeting date and a save caption. Continut sums the attendees' shares once and derives a
 * quorum flag from that sum and the debtor's legal form. That one flag decides both the quorum
 * finding and whether an appointment or a refusal paragraph is written. The same attendee list
 * also feeds the attendance table, the copy count and the signature block.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;
using BravaZo.Extensions;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al adunării generale a asociaților/acționarilor debitorului care desemnează
    /// administratorul special: asociații prezenți cu cotele lor, cvorumul, hotărârea și semnăturile.
    /// </summary>
    public class ProcesVerbalAGADoc : ConvocareProcesVerbalDoc
    {
        private string data, ora, locatie, administratorSpecial, remuneratie;
        private List<Reprezentant> prezenti;

        /// <summary>
        /// Fields are assigned before Genereaza is called, so anything that reads them during that
        /// call sees these values rather than nulls.
        /// </summary>
        public ProcesVerbalAGADoc(string data, string ora, string locatie, List<Reprezentant> prezenti, string administratorSpecial, string remuneratie)
        {
            this.data = data;
            this.ora = ora;
            this.locatie = locatie;
            this.prezenti = prezenti;
            this.administratorSpecial = administratorSpecial;
            this.remuneratie = remuneratie;
            Genereaza("Proces-verbal AGA", data, "Salvare proces-verbal adunarea generală a " + Utilities.AsociatiActionari("asociaților"));
        }

        /// <summary>
        /// Adunarea e legal întrunită când asociații prezenți dețin peste jumătate din părțile
        /// sociale; la societatea pe acțiuni ajunge un sfert din acțiuni (art. 112 din Legea 31/1990).
        /// </summary>
        protected override void Continut(Body b)
        {
            bool SA = Dosar.Debitor.FormaOrganizare == Persoana.EnumFormaOrganizare.SA;
            string asociati = Utilities.AsociatiActionari("asociați");
            decimal procent = 0;
            foreach (Reprezentant r in prezenti)
                procent += r.ProcentePS;
            // Quorum uses the summed ProcentePS of every attendee. Example: attendees holding 30
            // and 20 give 50, which is enough for an SA (50 >= 25) but not for other forms (50 is
            // not > 50). An empty list gives 0 and never reaches quorum.
            bool cvorum = SA ? procent >= 25 : procent > 50;

            AntetDosar(b);
            b.Append(Centrat("PROCES-VERBAL"), Centrat("AL ADUNĂRII GENERALE A " + Utilities.AsociatiActionari("asociaților").ToUpper() + " DEBITORULUI " + Dosar.Debitor.Denumire.ToUpper()), new Paragraph(),
                Aliniat(R("Încheiat astăzi, " + data + ", ora " + ora + ", la " + locatie + ", cu ocazia întrunirii adunării generale a " + Utilities.AsociatiActionari("asociaților") +
                    " debitorului " + Dosar.Debitor.Denumire + ", convocată de " + Practicianul + " în temeiul " + Art("18", "52") + ", în vederea desemnării administratorului special.")),
                new Paragraph(), P("I. ORDINEA DE ZI", true),
                P("Desemnarea administratorului special și stabilirea remunerației acestuia."),
                new Paragraph(), P("II. PREZENȚA ȘI CVORUMUL", true),
                Aliniat(R(prezenti.Count > 0 ? "La ședință s-au prezentat următorii " + asociati + ":" : "La ședință nu s-a prezentat niciun " + Utilities.AsociatiActionari("asociat") + ".")));
            DocxUtilities.ProcesVerbalListaActionari(b, prezenti);
            b.Append(Aliniat(R(Utilities.AsociatiActionari("Asociați") + "i prezenți dețin împreună " + procent.ToRomanianNumber(true) + "% din " + (SA ? "acțiuni" : "părțile sociale") +
                    ". " + Dosar.StatutPractician + "ul judiciar constată că adunarea " + (cvorum ? "este legal întrunită și se trece la discutarea ordinii de zi." :
                    "nu este legal întrunită, nefiind prezenți " + asociati + " care să dețină " + (SA ? "cel puțin un sfert din acțiuni" : "majoritatea părților sociale") + "."))),
                new Paragraph(), P("III. HOTĂRÂRE", true));
            // Only a meeting with quorum names the administrator. An empty remuneratie string
            // drops the monthly pay clause from that sentence.
            if (cvorum)
                b.Append(Aliniat(R("Cu votul " + Utilities.AsociatiActionari("asociaților") + " prezenți, adunarea generală desemnează în calitate de administrator special pe "), R(administratorSpecial, true),
                    R(", care va reprezenta interesele debitorului și ale " + Utilities.AsociatiActionari("asociaților") + " în procedura insolvenței" +
                    (remuneratie.Length > 0 ? ", cu o remunerație de " + remuneratie + " lei lunar" : "") + ".")));
            else
                b.Append(Aliniat(R("În lipsa cvorumului, administratorul special nu a putut fi desemnat.")));
            // Copies are one for the practitioner, one for the court file and one per attendee.
            // Three attendees give 5, and an empty list gives 2.
            b.Append(Aliniat(R("Prezentul proces-verbal a fost încheiat în " + (prezenti.Count + 2).ToString() + " exemplare, 1 exemplar pentru " + Practicianul +
                    ", 1 exemplar pentru a fi depus la dosarul cauzei și câte unul pentru fiecare " + Utilities.AsociatiActionari("asociat") + " prezent.")),
                new Paragraph());
            DocxUtilities.Semnatura(b);
            // Attendee signatures come after the practitioner's and are built from the same
            // prezenti list as the attendance table.
            DocxUtilities.ProcesVerbalSemnaturi(b, prezenti, Utilities.AsociatiActionari("Asociați") + "i");
        }
    }
}

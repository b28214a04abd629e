using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al ședinței comitetului creditorilor (Legea 85/2014): ordinea de zi,
    /// membrii prezenți, constatarea cvorumului și, în anexă, tabelul de semnături al membrilor
    /// prezenți. Geamănul ProcesVerbalCCDocL85 are formularea Legii 85/2006.
    /// </summary>
    public class ProcesVerbalCCDoc : ConvocareProcesVerbalDoc
    {
        /// <summary>
        /// prezenti is the attendance text and listaPrezenti feeds the annex. They are independent,
        /// so an empty text prints that no member came even when the list has entries.
        /// </summary>
        private string data, ora, locatie, prezenti, constatare, nrExemplare;
        private List<string> listaPrezenti, puncte;

        /// <summary>
        /// The public constructor fixes L85 to false. The protected overload lets a subclass pass
        /// true.
        /// </summary>
        public ProcesVerbalCCDoc(string data, string ora, string locatie, string prezenti, List<string> listaPrezenti, string constatare, string nrExemplare, List<string> puncte)
            : this(data, ora, locatie, prezenti, listaPrezenti, constatare, nrExemplare, puncte, false) { }

        protected ProcesVerbalCCDoc(string data, string ora, string locatie, string prezenti, List<string> listaPrezenti, string constatare, string nrExemplare, List<string> puncte, bool L85)
        {
            this.data = data;
            this.ora = ora;
            this.locatie = locatie;
            this.prezenti = prezenti;
            this.listaPrezenti = listaPrezenti;
            this.constatare = constatare;
            // nrExemplare comes from the caller as text and is not checked against attendance.
            this.nrExemplare = nrExemplare;
            this.puncte = puncte;
            // L85 is set before Genereaza so Continut runs with its final value.
            this.L85 = L85;
            Genereaza("Proces-verbal CC", data, "Salvare proces-verbal comitetul creditorilor");
        }

        protected override void Continut(Body b)
        {
            AntetDosar(b);
            b.Append(Centrat("PROCES-VERBAL AL ȘEDINȚEI COMITETULUI CREDITORILOR"), new Paragraph(),
                Aliniat(R("Încheiat astăzi, " + data + ", ora " + ora + ", la sediul " + locatie + ", cu ocazia întrunirii comitetului creditorilor debitorului " +
                    Dosar.Debitor.Denumire + ", convocat în conformitate cu prevederile " + Art("16 și urm.", "50 și urm.") + ".")),
                new Paragraph(), P("I. ORDINEA DE ZI", true));
            DocxUtilities.OrdineDeZi(b, puncte);
            b.Append(new Paragraph(), P("II. DESFĂȘURAREA ȘEDINȚEI", true),
                Aliniat(R("La ședința comitetului creditorilor din data de " + data + ", ora " + ora + (prezenti.Length > 0 ?
                    " s-au prezentat următorii membri: " + prezenti + (listaPrezenti.Count > 0 ? " (vezi Anexa 1)" : "") : " nu s-a prezentat niciun membru."))),
                Aliniat(R(constatare)),
                new Paragraph(), P("II.1. Discutarea ordinii de zi", true), P("__________________"),
                new Paragraph(), P("II.2. Hotărâri", true), P("__________________"), new Paragraph(),
                Aliniat(R("Prezentul proces-verbal a fost încheiat în " + nrExemplare + " exemplare, 1 exemplar pentru " + Practicianul +
                    ", 1 exemplar pentru a fi depus la dosarul cauzei și câte unul pentru fiecare membru prezent.")),
                new Paragraph());
            DocxUtilities.Semnatura(b);

            // The annex is built under the same Count > 0 test as the reference to Anexa 1, so the
            // two must change together.
            if (listaPrezenti.Count > 0)
            {
                // There is one width per header passed to Tabel, and the four sum to 10296.
                int[] latimi = { 2660, 3260, 2977, 1399 };
                Table t = Tabel(latimi, "Membrul comitetului creditorilor", "Numele și prenumele reprezentantului", "Calitatea reprezentantului", "Semnătura");
                DocxUtilities.ProcesVerbalCCTabel(t, listaPrezenti);
                // The page break starts the annex on a new page after the signature.
                b.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page })), Centrat("Anexa 1"),
                    Centrat("MEMBRII COMITETULUI CREDITORILOR PREZENȚI LA ȘEDINȚA DIN " + data + ", ORA " + ora), new Paragraph(), t, new Paragraph());
            }
        }
    }
}

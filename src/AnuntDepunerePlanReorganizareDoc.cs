/*
 * Builds the notice that a reorganisation plan was filed and calls the creditors' meeting that
 * will vote on it. The constructor stores the five values and then calls the base Genereaza with
 * the file name, the meeting date and the dialog title. Continut reads the stored fields, so they
 * are set before that call.
 */
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// Anunțul privind depunerea planului de reorganizare și convocarea adunării creditorilor
    /// pentru votarea lui, după legea dosarului (85/2014 sau 85/2006).
    /// </summary>
    public class AnuntDepunerePlanReorganizareDoc : AnuntPracticianDoc
    {
        private string cine, durataPlan, dataAC, oraAC, locatie;

        /// <summary>
        /// cine: "debitorul X", "administratorul judiciar" sau "creditorul Y"; durataPlan:
        /// "următorul an", "următorii 2 ani" ...; locatie: "sediul debitorului" ...
        /// </summary>
        public AnuntDepunerePlanReorganizareDoc(string cine, string durataPlan, string dataAC, string oraAC, string locatie)
        {
            this.cine = cine;
            this.durataPlan = durataPlan;
            this.dataAC = dataAC;
            this.oraAC = oraAC;
            this.locatie = locatie;
            Genereaza("Anunt depunere plan reorganizare", dataAC, "Salvare anunț depunere plan de reorganizare");
        }

        protected override void Continut(Body b)
        {
            // AdresaLocatie receives the place in lower case. Its result is added in brackets
            // after the place only when non-empty.
            string adresa = AdresaLocatie(locatie.ToLower());
            // Art gives one of two article numbers, chosen by the case's law. cine appears twice,
            // as the party that filed the plan and as its proposer in the agenda.
            b.Append(Centrat("ANUNȚ"), Centrat("privind depunerea planului de reorganizare", false), new Paragraph(),
                Aliniat(R(Subscrisa() + ", în temeiul " + Art("98", "138") + ", anunță că " + cine + " a depus la dosarul cauzei planul de reorganizare a activității debitorului, " +
                    "întocmit potrivit " + Art("94 și urm.", "132 și urm.") + ", care prevede reorganizarea activității debitorului în " + durataPlan + ".")),
                Aliniat(R("Planul de reorganizare poate fi consultat la dosarul cauzei, aflat pe rolul " + Dosar.DosarInstanta.Instanta.DenumireSiSectie +
                    ", precum și la sediul " + Practicianului + ": " + Contact() + ".")),
                Aliniat(R("Adunarea creditorilor pentru dezbaterea și votarea planului de reorganizare va avea loc în data de " + dataAC + ", ora " + oraAC + ", la " + locatie +
                    (adresa.Length > 0 ? " (" + adresa + ")" : "") + ", cu următoarea ordine de zi: prezentarea, dezbaterea și votarea planului de reorganizare propus de " + cine + ".")),
                Aliniat(R("Creditorii pot participa la adunare personal sau prin reprezentant cu procură specială și pot vota și prin corespondență, votul scris urmând a fi " +
                    "transmis " + Practicianului + " până la data ședinței.")),
                new Paragraph());
            // The signature block follows the closing empty paragraph.
            DocxUtilities.Semnatura(b);
        }
    }
}

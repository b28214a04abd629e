/*
 * Builds the Word body of a public auction notice. The public constructor serves the movable-goods
 * form and takes its law from the current case. The protected constructor also accepts a follow-up
 * paragraph and the ncpc and L85 flags from the immovable-property subclasses. Continut writes the
 * case header, title, announcement, the goods, the participation terms and the signature in a
 * fixed order. The mobile flag switches the wording, the list layout and the closing warning to
 * claimants.
 */
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Publicația de vânzare la licitație publică a bunurilor mobile (lista lor, cu prețurile de
    /// pornire) sau a unui bun imobil, cu data, ora și locul licitației, garanția și taxa de
    /// participare. Formele după noul Cod de procedură civilă (PublicatieDeVanzareBunuriImobileNCPCDoc
    /// și geamănul L85) folosesc același text, cu paragraful lor pentru licitațiile următoare.
    /// </summary>
    public class PublicatieDeVanzareDoc : AnuntPracticianDoc
    {
        /// <summary>
        /// These values are inserted verbatim as text. garantie is read as a percentage, so "10"
        /// prints as "10% din prețul de pornire", and taxa is read as an amount in lei.
        /// </summary>
        private string dataAC, dataLicitatie, ora, locatie, garantie, taxa, paragrafSuplimentar;
        private List<string> bunuri;
        private bool mobile, ncpc;

        /// <summary>
        /// bunuri: câte un text pentru fiecare bun mobil, sau textul bunului imobil (un singur
        /// element, "bun imobil situat în ..., preț de pornire ..."); garantie în procente din
        /// prețul de pornire, taxa în lei; legea este cea a dosarului.
        /// </summary>
        public PublicatieDeVanzareDoc(string dataAC, string dataLicitatie, string ora, string locatie, string garantie, string taxa, List<string> bunuri, bool mobile)
            : this(dataAC, dataLicitatie, ora, locatie, garantie, taxa, "", bunuri, mobile, false,
                   Globals.DosarPracticianCurent.LegeAplicata == DosarPractician.EnumLege.L852006) { }

        /// <summary>
        /// This is the subclass entry point. The public constructor forwards here with an empty
        /// extra paragraph and ncpc false, and sets L85 true only when the current case is under
        /// Law 85/2006.
        /// </summary>
        protected PublicatieDeVanzareDoc(string dataAC, string dataLicitatie, string ora, string locatie, string garantie, string taxa, string paragrafSuplimentar,
            List<string> bunuri, bool mobile, bool ncpc, bool L85)
        {
            this.dataAC = dataAC;
            this.dataLicitatie = dataLicitatie;
            this.ora = ora;
            this.locatie = locatie;
            this.garantie = garantie;
            this.taxa = taxa;
            this.paragrafSuplimentar = paragrafSuplimentar;
            this.bunuri = bunuri;
            this.mobile = mobile;
            this.ncpc = ncpc;
            this.L85 = L85;
            // Genereaza is called only after every field Continut reads, L85 included, has been
            // assigned. Its first argument uses "bunuri mobile" or "bun imobil" according to the
            // mobile flag.
            Genereaza("Publicatie de vanzare " + (mobile ? "bunuri mobile" : "bun imobil"), dataLicitatie, "Salvare publicație de vânzare");
        }

        protected override void Continut(Body b)
        {
            // The procedure-code clause is inserted only when ncpc is set, which the NCPC
            // immovable forms do. It goes between the legal basis and the auction details.
            b.Append(P("Dosar nr. " + Dosar.DosarInstanta.NrDosar), P(Dosar.DosarInstanta.Instanta.DenumireSiSectie), P("Debitor: " + Dosar.Debitor.Denumire), new Paragraph(),
                Centrat("PUBLICAȚIE DE VÂNZARE"), Centrat(mobile ? "bunuri mobile" : "bun imobil", false), new Paragraph(),
                Aliniat(R(Subscrisa() + ", în temeiul " + Art("116 și urm.", "154 și urm.") +
                    (ncpc ? ", cu aplicarea dispozițiilor Codului de procedură civilă privind vânzarea la licitație publică a bunurilor imobile" : "") +
                    ", anunță vânzarea prin licitație publică, în data de " + dataLicitatie + ", ora " + ora + ", la " + locatie + ", a " +
                    (mobile ? "următoarelor bunuri mobile aparținând debitorului:" : "următorului bun imobil aparținând debitorului:"))));
            // Each movable item gets a trailing semicolon before it is laid out as a dashed list,
            // so the items "strung" and "auto" become "strung;" and "auto;".
            if (mobile)
                DocxUtilities.ListToDashedList(b, bunuri.Select(bun => bun + ";").ToList(), TipDocument.PublicatieDeVanzareBunuriMobile);
            else
            {
                // Only the first element is read, so the list must hold at least one. Whitespace
                // is trimmed, then any run of trailing ';' and '.' characters: " bun imobil situat
                // în X;" becomes "bun imobil situat în X". The next line capitalises it and ends
                // it with a single period.
                string bun = bunuri[0].Trim().TrimEnd(';', '.');
                // An empty description yields a paragraph containing only ".".
                b.Append(Aliniat(R((bun.Length > 0 ? char.ToUpper(bun[0]) + bun.Substring(1) : "") + ".")));
            }
            // This paragraph is skipped for null or empty text, which includes every notice built
            // through the public constructor.
            if (!string.IsNullOrEmpty(paragrafSuplimentar))
                b.Append(Aliniat(R(paragrafSuplimentar)));
            b.Append(Aliniat(R("Vânzarea se face în condițiile regulamentului de vânzare aprobat de adunarea creditorilor din data de " + dataAC +
                    ", care poate fi consultat la sediul " + Practicianului + ". La prețul de adjudecare se adaugă TVA, dacă este cazul, potrivit legii.")),
                Aliniat(R("Pentru participarea la licitație, ofertanții vor depune la sediul " + Practicianului + ", cel mai târziu până la ora începerii licitației: " +
                    "dovada consemnării garanției de participare, în cuantum de " + garantie + "% din prețul de pornire; dovada achitării taxei de participare, în cuantum de " +
                    taxa + " lei; copia actului de identitate, pentru persoanele fizice, respectiv copia certificatului de înmatriculare și împuternicirea reprezentantului, " +
                    "pentru persoanele juridice.")),
                Aliniat(R("Garanția de participare se restituie ofertanților care nu au adjudecat " + (mobile ? "bunurile" : "bunul") +
                    ", iar adjudecatarului i se reține în contul prețului. Adjudecatarul achită diferența de preț în termenul prevăzut de regulamentul de vânzare, " +
                    "sub sancțiunea pierderii garanției.")));
            // The warning to third-party claimants is added only for immovable property.
            if (!mobile)
                b.Append(Aliniat(R("Somăm pe toți cei care pretind vreun drept asupra imobilului să îl anunțe " + Practicianului + " înainte de data stabilită pentru vânzare.")));
            // The notice ends with contact details, a blank spacer paragraph and the signature
            // block.
            b.Append(Aliniat(R("Informații suplimentare se pot obține de la sediul " + Practicianului + ": " + Contact() + ".")), new Paragraph());
            DocxUtilities.Semnatura(b);
        }
    }
}

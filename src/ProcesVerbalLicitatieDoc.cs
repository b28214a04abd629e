using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Textul comun al proceselor-verbale de licitație: bunuri imobile sau mobile, cu ofertanți
    /// (participanți, strigări, adjudecare) sau fără ofertanți, după Legea 85/2014 sau 85/2006.
    /// Cele opt clase ProcesVerbalLicitatieB*Doc* aleg doar varianta.
    /// </summary>
    public abstract class ProcesVerbalLicitatieDoc : ConvocareProcesVerbalDoc
    {
        private string data, locatie, adresa, dataAC, bunFaraPret;
        private List<ComisieLicitatie> comisie;
        private List<string> bunuri;
        private int participanti;
        private bool imobil;

        /// <summary>
        /// bunuri: textul bunului imobil (un singur element) sau câte un rând pentru fiecare bun
        /// mobil; bunFaraPret: bunul imobil fără prețul de pornire, pentru deschiderea strigărilor.
        /// </summary>
        protected ProcesVerbalLicitatieDoc(string data, string locatie, string adresa, string dataAC, List<ComisieLicitatie> comisie,
            List<string> bunuri, string bunFaraPret, int participanti, bool imobil, bool L85)
        {
            this.data = data;
            this.locatie = locatie;
            this.adresa = adresa;
            this.dataAC = dataAC;
            this.comisie = comisie;
            this.bunuri = bunuri;
            this.bunFaraPret = bunFaraPret;
            this.participanti = participanti;
            this.imobil = imobil;
            this.L85 = L85;
            Genereaza("Proces-verbal licitatie " + (imobil ? "bunuri imobile" : "bunuri mobile") + (participanti == 0 ? " fara ofertanti" : ""), data,
                "Salvare proces-verbal de licitație");
        }

        protected override void Continut(Body b)
        {
            AntetDosar(b);
            b.Append(Centrat("PROCES-VERBAL DE LICITAȚIE"), Centrat(imobil ? "pentru vânzarea bunului imobil" : "pentru vânzarea bunurilor mobile"), new Paragraph(),
                Aliniat(R("Încheiat astăzi, " + data + ", la " + locatie + (string.IsNullOrEmpty(adresa) ? "" : ", " + adresa) + ", de comisia de licitație formată din:")));
            DocxUtilities.ProcesVerbalLicitatieComisie(b, comisie, true);
            b.Append(Aliniat(R("întrunită în vederea vânzării prin licitație publică a " + (imobil ? "bunului imobil" : "bunurilor mobile") + " aparținând debitorului " +
                    Dosar.Debitor.Denumire + ", aflat în procedura " + Dosar.ProceduraString + " în dosarul nr. " + Dosar.DosarInstanta.NrDosar + " (" +
                    Dosar.DosarInstanta.Instanta.DenumireSiSectie + "), potrivit " + Art("116 și urm.", "154 și urm.") +
                    " și modalității de vânzare aprobate de adunarea creditorilor din data de " + dataAC + ".")),
                Aliniat(R("Obiectul licitației îl constituie " + (imobil ? "bunul imobil " + (bunuri.Count > 0 ? bunuri[0].TrimEnd(';', '.') + "." : "") : "următoarele bunuri mobile:"))));
            if (!imobil)
                foreach (string bun in bunuri)
                    b.Append(new Paragraph(new ParagraphProperties(new NumberingProperties(new NumberingLevelReference() { Val = 3 }, new NumberingId() { Val = 1 })), R(bun + ";")));
            b.Append(Aliniat(R("Licitația a fost anunțată prin publicația de vânzare, afișată și publicată potrivit legii.")));

            if (participanti == 0)
            {
                b.Append(Aliniat(R("Comisia constată că până la ora începerii licitației nu s-a prezentat niciun ofertant și nu a fost depusă nicio ofertă, motiv pentru care " +
                        "licitația nu s-a putut desfășura. Vânzarea va fi reluată la următorul termen stabilit prin publicația de vânzare, în condițiile aprobate de adunarea creditorilor.")),
                    Aliniat(R("Prezentul proces-verbal a fost încheiat în 2 exemplare, 1 exemplar pentru " + Practicianul + " și 1 exemplar pentru a fi depus la dosarul cauzei.")),
                    new Paragraph(), P("COMISIA DE LICITAȚIE:", true));
                for (int i = 0; i < comisie.Count; i++)
                    b.Append(new Paragraph(), P((i + 1).ToString() + ". " + comisie[i].Nume + "  _________________________"));
                return;
            }

            b.Append(Aliniat(R("La licitație s-au prezentat următorii ofertanți, care au depus dovada achitării taxei de participare și a garanției:")));
            DocxUtilities.ProcesVerbalLicitatieParticipanti(b, participanti);
            b.Append(Aliniat(R("Comisia constată îndeplinite condițiile de desfășurare a licitației și o declară deschisă pentru " +
                (imobil ? "bunul imobil " + (bunFaraPret ?? "").TrimEnd('.') : "bunurile mobile enumerate mai sus") + ", pornind de la prețul de pornire arătat mai sus. Strigările au fost următoarele:")));
            DocxUtilities.ProcesVerbalLicitatieStrigari(b, participanti);
            b.Append(new Paragraph(),
                Aliniat(R("În urma strigărilor, " + (imobil ? "bunul a fost adjudecat" : "bunurile au fost adjudecate") + " de ofertantul ________________________, " +
                    "la prețul de ________________________ lei, la care se adaugă TVA potrivit legii. Adjudecatarul va achita diferența de preț, după deducerea garanției, " +
                    "în termenul stabilit prin regulamentul de vânzare, în caz contrar pierzând garanția.")),
                Aliniat(R("Prezentul proces-verbal a fost încheiat în " + (participanti + 2).ToString() + " exemplare, 1 exemplar pentru " + Practicianul +
                    ", 1 exemplar pentru a fi depus la dosarul cauzei și câte unul pentru fiecare ofertant.")),
                new Paragraph());
            DocxUtilities.ProcesVerbalLicitatieSemnaturi(b, comisie, participanti);
        }
    }
}

/*
 * Shared body of the quarterly reorganization report for both laws; the two concrete subclasses
 * differ only in the L85 value they pass up. The constructor stores the inputs and calls Genereaza
 * last. Continut then writes the title, the plan's confirmation, the period's figures and the
 * progress list, and closes with Final.
 */
using System;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Raportul trimestrial din reorganizare asupra situației financiare a averii debitorului și a
    /// îndeplinirii planului (art. 144 din Legea 85/2014, art. 106 din Legea 85/2006): încasările,
    /// plățile și sumele distribuite creditorilor în perioadă, apoi stadiul îndeplinirii planului,
    /// dat în fereastră câte o măsură pe rând.
    /// </summary>
    public abstract class RaportArt106_144Doc : RaportDoc
    {
        private readonly string dataDepunere;
        private readonly DateTime perioadaDe;
        private readonly DateTime perioadaPana;
        private readonly decimal incasari;
        private readonly decimal plati;
        private readonly decimal distribuiri;
        private readonly string stadiu;

        /// <summary>
        /// L85 is handed to RaportDoc. Here it also picks "106" or "144" for the title passed to
        /// Genereaza and for its save caption.
        /// </summary>
        protected RaportArt106_144Doc(bool L85, string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, decimal incasari, decimal plati, decimal distribuiri, string stadiu) : base(L85)
        {
            this.dataDepunere = dataDepunere;
            this.perioadaDe = perioadaDe;
            this.perioadaPana = perioadaPana;
            this.incasari = incasari;
            this.plati = plati;
            this.distribuiri = distribuiri;
            this.stadiu = stadiu;
            Genereaza("Raport art. " + (L85 ? "106" : "144"), dataDepunere, "Salvare raport art. " + (L85 ? "106" : "144"));
        }

        protected override void Continut(Body b)
        {
            // Both dates print as dd.MM.yyyy joined by an en dash. The same string appears in the
            // title, the intro sentence and the chapter II heading.
            string perioada = perioadaDe.ToString("dd.MM.yyyy") + " – " + perioadaPana.ToString("dd.MM.yyyy");
            TitluRaport(b, "RAPORT TRIMESTRIAL", "asupra situației financiare a averii debitorului și a îndeplinirii planului de reorganizare în perioada " + perioada, L85 ? "106" : "144", dataDepunere);
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("106", "144") + ", prezintă raportul trimestrial asupra situației financiare a averii debitorului în perioada " + perioada + "."));

            Capitol(b, "I. Planul de reorganizare");
            b.Append(Aliniat("Prin " + Dosar.ProceduraCurenta.Hotarare + " pronunțată de " + Dosar.DosarInstanta.Instanta.DenumireSiSectie + " a fost confirmat planul de reorganizare a " +
                "activității debitorului " + Dosar.Debitor.Denumire + ", activitatea debitorului desfășurându-se sub supravegherea administratorului judiciar, potrivit planului confirmat."));

            Capitol(b, "II. Situația financiară a averii debitorului în perioada " + perioada);
            // The last line is incasari minus plati with no clamping, so 50,000 received and
            // 65,000 paid prints a difference of -15,000. Distributed sums are shown but not
            // subtracted from either figure.
            b.Append(Element(R("încasări: "), R(Lei(incasari), true)), Element(R("plăți: "), R(Lei(plati), true)),
                Element(R("sume distribuite creditorilor potrivit programului de plăți din plan: "), R(Lei(distribuiri), true)),
                Element(R("diferența dintre încasări și plăți: "), R(Lei(incasari - plati), true)));

            Capitol(b, "III. Stadiul îndeplinirii planului de reorganizare");
            // When Lista returns false for the progress text, a stock sentence stating that the
            // plan obligations were met is written instead.
            if (!Lista(b, stadiu))
                b.Append(Aliniat("În perioada de referință debitorul și-a îndeplinit obligațiile asumate prin planul de reorganizare, potrivit programului de plăți."));
            Final(b, dataDepunere);
        }
    }
}

using System;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Raportul lichidatorului asupra fondurilor obținute din lichidare și din încasarea de
    /// creanțe, cu planul de distribuție între creditori (art. 160 din Legea 85/2014, art. 122 din
    /// Legea 85/2006): sumele obținute și cheltuielile date în fereastră, suma rămasă de distribuit,
    /// apoi, pe A4 culcat, planul (creanțele din tabelul definitiv și cel suplimentar, pe categorii,
    /// scrise de DocxUtilities.RaportArt122PlanDistribuire).
    /// </summary>
    public abstract class RaportArt122_160Doc : RaportDoc
    {
        private readonly string dataDepunere;
        private readonly DateTime perioadaDe;
        private readonly DateTime perioadaPana;
        private readonly decimal sumeLichidare;
        private readonly decimal sumeCreante;
        private readonly decimal cheltuieli;
        private readonly decimal onorariu;

        protected RaportArt122_160Doc(bool L85, string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, decimal sumeLichidare, decimal sumeCreante, decimal cheltuieli, decimal onorariu) : base(L85)
        {
            this.dataDepunere = dataDepunere;
            this.perioadaDe = perioadaDe;
            this.perioadaPana = perioadaPana;
            this.sumeLichidare = sumeLichidare;
            this.sumeCreante = sumeCreante;
            this.cheltuieli = cheltuieli;
            this.onorariu = onorariu;
            Genereaza("Raport art. " + (L85 ? "122" : "160"), dataDepunere, "Salvare raport art. " + (L85 ? "122" : "160"));
        }

        protected override void Continut(Body b)
        {
            string perioada = perioadaDe.ToString("dd.MM.yyyy") + " – " + perioadaPana.ToString("dd.MM.yyyy");
            // Worked example: 100,000 from liquidation plus 20,000 from receivables gives 120,000
            // obtained. With 30,000 in expenses and a 10,000 fee, disponibil is 80,000.
            decimal obtinute = sumeLichidare + sumeCreante;
            // This can be zero or negative when expenses and fee exceed the funds; chapter III and
            // the plan heading both handle that case.
            decimal disponibil = obtinute - cheltuieli - onorariu;
            TitluRaport(b, "RAPORT", "asupra fondurilor obținute din lichidare și din încasarea de creanțe și planul de distribuție între creditori", L85 ? "122" : "160", dataDepunere);
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("122", "160") + ", prezintă raportul asupra fondurilor obținute din lichidare și din încasarea de creanțe în perioada " + perioada +
                ", precum și planul de distribuție a acestora între creditori."));

            Capitol(b, "I. Fondurile obținute în perioada " + perioada);
            b.Append(Element(R("din lichidarea bunurilor debitorului: "), R(Lei(sumeLichidare), true)), Element(R("din încasarea creanțelor debitorului: "), R(Lei(sumeCreante), true)),
                P("Total fonduri obținute: " + Lei(obtinute), true));

            Capitol(b, "II. Cheltuielile procedurii");
            b.Append(Element(R("cheltuieli aferente procedurii (conservare, administrare, valorificare, publicitate și altele asemenea): "), R(Lei(cheltuieli), true)),
                Element(R("onorariul lichidatorului judiciar: "), R(Lei(onorariu), true)), P("Total cheltuieli: " + Lei(cheltuieli + onorariu), true));

            Capitol(b, "III. Sumele de distribuit");
            // Only a strictly positive amount leads to the distribution wording. Zero, or a
            // shortfall such as 25,000 obtained against 30,000 in costs (-5,000), leads to the
            // costs-only sentence.
            if (disponibil > 0)
                b.Append(Aliniat("După plata cheltuielilor procedurii, suma de " + Lei(disponibil) + " urmează a fi distribuită creditorilor în ordinea de preferință prevăzută de " +
                    Art("121 și art. 123", "159 și art. 161") + ", pe categoriile de creanțe din planul de distribuție de mai jos, proporțional cu creanțele admise în cadrul fiecărei categorii."));
            else
                b.Append(Aliniat("Fondurile obținute în perioada de referință acoperă numai cheltuielile procedurii, neexistând sume disponibile pentru distribuire către creditori."));
            b.Append(Aliniat("Debitorul și creditorii pot formula contestații împotriva prezentului raport și a planului de distribuție în condițiile " + Art("122", "160") + "."));

            // The plan table's column widths total 15,419, more than the 9,747 of the portrait
            // tables in the article 117 report. Everything appended after this call goes into the
            // landscape section.
            SectiuneNouaLandscape(b);
            // Math.Max keeps a shortfall from printing as a negative amount, so the -5,000 case
            // shows 0.
            b.Append(Centrat("IV. PLANUL DE DISTRIBUȚIE"), Centrat("Suma de distribuit: " + Lei(Math.Max(disponibil, 0)), false), new Paragraph());
            // The nine widths match the nine headers one to one.
            Table t = Tabel(new[] { 527, 3010, 1981, 1838, 1981, 1839, 1556, 990, 1697 }, "Nr. crt.", "Creditor", "Creanța admisă (lei)", "Sume distribuite anterior (lei)",
                "Suma propusă spre distribuire (lei)", "Total sume distribuite (lei)", "Creanța rămasă (lei)", "Pondere (%)", "Rang de prioritate");
            // Only the table is passed, so its rows are written without any of this report's
            // amounts. The heading above is the only place disponibil appears in this section.
            DocxUtilities.RaportArt122PlanDistribuire(t);
            b.Append(t);
            // Final receives the filing date after the landscape table, so the closing comes last
            // in the document.
            Final(b, dataDepunere);
        }
    }
}

/*
 * Writes the report on the causes of insolvency from the current case. It covers debtor
 * identification, then associates and administrators when representatives are recorded, then a
 * financial chapter built from the debtor's balance sheets. With at least one balance sheet, a
 * figures table and an Altman risk chapter come before the causes. Without any, one stock
 * paragraph replaces both and the later chapters move up by one number. The causes, liability and
 * reorganization chapters end in placeholders for the practitioner to fill.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Raportul asupra cauzelor și împrejurărilor care au dus la apariția insolvenței (art. 97 din
    /// Legea 85/2014, art. 59 din Legea 85/2006): datele debitorului, asociații și administratorii,
    /// bilanțurile înregistrate pentru debitor, analiza Altman, apoi cauzele, persoanele cărora le-ar
    /// fi imputabilă insolvența și posibilitatea reorganizării, de completat de practician.
    /// </summary>
    public abstract class RaportArt59_97Doc : RaportDoc
    {
        private readonly string dataDepunere;

        protected RaportArt59_97Doc(bool L85, string dataDepunere) : base(L85)
        {
            this.dataDepunere = dataDepunere;
            // L85 selects article 59 of Legea 85/2006 or 97 of Legea 85/2014 for the generation
            // and save captions, as it does for the title in Continut.
            Genereaza("Raport art. " + (L85 ? "59" : "97"), dataDepunere, "Salvare raport art. " + (L85 ? "59" : "97"));
        }

        protected override void Continut(Body b)
        {
            Persoana debitor = Dosar.Debitor;
            TitluRaport(b, "RAPORT", "asupra cauzelor și împrejurărilor care au dus la apariția stării de insolvență a debitorului " + debitor.Denumire, L85 ? "59" : "97", dataDepunere);
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("59 alin. (1)", "97 alin. (1)") + ", prezintă raportul asupra cauzelor și împrejurărilor care au dus la apariția insolvenței debitorului, cu menționarea " +
                "persoanelor cărora le-ar fi imputabilă și a existenței premiselor angajării răspunderii acestora, precum și asupra posibilității reale de reorganizare efectivă " +
                "a activității debitorului ori a motivelor care nu permit reorganizarea."));

            Capitol(b, "I. Date de identificare a debitorului");
            b.Append(P("Denumire: " + debitor.Denumire), P("Cod de identificare fiscală: " + debitor.Identificator),
                P("Nr. de ordine în Registrul Comerțului: " + debitor.NumarInregistrareRegistru), P("Sediu: " + debitor.AdresaPrincipala));
            if (debitor.Reprezentanti.Count > 0)
            {
                b.Append(P(Utilities.AsociatiActionari("Asociați") + " și administratori:"));
                DocxUtilities.RaportAdministratoriAsociati(b);
            }

            Capitol(b, "II. Situația economico-financiară a debitorului");
            List<Bilant> bilanturi = debitor.Bilanturi;
            if (bilanturi.Count > 0)
            {
                // Years are joined in list order with a comma and a space between them. A single
                // balance sheet yields its year alone, with no separator.
                string ani = "";
                foreach (Bilant bilant in bilanturi)
                    ani += (ani.Length > 0 ? ", " : "") + bilant.An;
                b.Append(Aliniat("Situația economico-financiară a debitorului a fost analizată pe baza situațiilor financiare anuale depuse de acesta pentru exercițiile financiare " +
                    ani + ". Principalii indicatori (în lei) sunt următorii:"), new Paragraph());
                Table t = new Table();
                // The utility fills the empty table. The Altman analysis below also comes from
                // DocxUtilities and appears only in this branch, as chapter III.
                DocxUtilities.RaportArt59_97TabelBilanturi(t);
                b.Append(t);
                Capitol(b, "III. Analiza riscului de faliment");
                DocxUtilities.RaportArt59_97AnalizaAltman(b);
            }
            else
                b.Append(Aliniat("Debitorul nu a depus situații financiare anuale la organul fiscal, iar documentele contabile nu au fost puse la dispoziția " + Practicianul +
                    ", astfel încât analiza economico-financiară nu a putut fi efectuată."));

            // Numbering with balance sheets: causes IV, persons V, reorganization VI. Without
            // them: III, IV and V, because the risk chapter is absent.
            Capitol(b, (bilanturi.Count > 0 ? "IV" : "III") + ". Cauzele și împrejurările care au dus la apariția stării de insolvență");
            b.Append(Aliniat("Din analiza documentelor puse la dispoziție și a informațiilor obținute, cauzele care au condus la apariția stării de insolvență a debitorului sunt următoarele: " +
                DocxUtilities.DefaultPlaceholder + "."));

            Capitol(b, (bilanturi.Count > 0 ? "V" : "IV") + ". Persoanele cărora le-ar fi imputabilă apariția stării de insolvență");
            // An empty string from GetAdministratori drops the parentheses, leaving only the
            // generic phrase about the management bodies.
            string administratori = Dosar.GetAdministratori();
            b.Append(Aliniat("Membrii organelor de conducere ai debitorului" + (administratori.Length > 0 ? " (" + administratori + ")" : "") + " au fost analizați sub aspectul săvârșirii " +
                "vreuneia dintre faptele prevăzute de " + Art("138", "169") + ". Concluziile " + Practicianului + " privind existența premiselor " +
                "angajării răspunderii acestora sunt următoarele: " + DocxUtilities.DefaultPlaceholder + "."));

            Capitol(b, (bilanturi.Count > 0 ? "VI" : "V") + ". Posibilitatea reală de reorganizare a activității debitorului");
            b.Append(Aliniat("Cu privire la posibilitatea reală de reorganizare efectivă a activității debitorului, respectiv motivele care nu permit reorganizarea, " +
                Practicianul + " apreciază următoarele: " + DocxUtilities.DefaultPlaceholder + "."));
            Final(b, dataDepunere);
        }
    }
}

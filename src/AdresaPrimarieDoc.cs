/*
 * Builds the letter asking a town hall's local tax office about the debtor's taxed property,
 * transfers in a period and local budget debts. The public constructor fixes the law at 85/2014,
 * and the protected one lets a subclass pass another. Unlike the OCPI and SPCRPCIV letters, the
 * wording follows this field and not the open case's law. Fields are stored before saving because
 * the content callback reads them.
 */
using DocumentFormat.OpenXml.Packaging;
using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Adresa către primărie (Legea 85/2014): dacă debitorul figurează cu bunuri în evidențele
    /// fiscale locale și dacă le-a înstrăinat în perioada calculată de formular, plus obligațiile
    /// restante la bugetul local. Geamănul AdresaPrimarieDocL85 are formularea Legii 85/2006.
    /// </summary>
    public class AdresaPrimarieDoc
    {
        public bool DocumentGenerat { get; set; } = true;

        private readonly string primarie, perioada;
        private readonly EnumLege lege;

        public AdresaPrimarieDoc(string primarie, string perioada) : this(primarie, perioada, EnumLege.L852014) { }

        protected AdresaPrimarieDoc(string primarie, string perioada, EnumLege lege)
        {
            this.primarie = primarie;
            this.perioada = perioada;
            this.lege = lege;
            // The same base name is passed for every town hall, since the primarie value is not
            // part of it.
            DocumentGenerat = DocxUtilities.SalveazaDocument(DocxUtilities.NumeFisierAdresa("Adresa primarie"), "Salvare adresă primărie", CreatePackage);
        }

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, GenerateMainDocumentPart1Content);
        }

        private void GenerateMainDocumentPart1Content(MainDocumentPart mainDocumentPart1)
        {
            // If the case has no claim-filing term, creante is null and the closing sentence ends
            // after the case number with no deadline.
            Termen creante = Globals.DosarPracticianCurent.DosarInstanta.GetTermen(Termen.EnumTipTermen.DepunereCreante);
            DocxUtilities.ScrieAdresa(mainDocumentPart1, lege, primarie, "În atenția: Serviciul de impozite și taxe locale",
                DocxUtilities.CerereInformatiiBunuri(lege, "clădiri, terenuri sau mijloace de transport înregistrate în scopul stabilirii impozitelor și taxelor locale", perioada),
                true, b => b.Append(DocxUtilities.ParagrafAdresa("De asemenea, vă rugăm să ne comunicați dacă debitorul înregistrează obligații restante față de bugetul local. " +
                    "Creanțele născute înainte de deschiderea procedurii se înscriu la masa credală în baza cererii de admitere a creanței, depusă la " +
                    Globals.DosarPracticianCurent.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + Globals.DosarPracticianCurent.DosarInstanta.NrDosar +
                    (creante.IsNotNull() ? " până la data de " + creante.DataString : "") + ".")));
        }
    }
}

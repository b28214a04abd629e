using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    public partial class ProcesVerbalACDocL85
    {
        /// <summary>
        /// Aceleași date ca la ProcesVerbalACDoc: ședința, ordinea de zi, convocatorul, cvorumul,
        /// tabelul creditorilor, numele tabelului de creanțe și numărul de exemplare.
        /// </summary>
        private string dataPV, oraPV, locatie;
        private List<string> oz;
        private string convocatorulAdunarii, cvorum;
        private List<DocxUtilities.TabelCreditoriPVAC> tabel_creditori;
        private string tabel, nrExemplare;

        /// <summary>
        /// Pe lângă antete, prima secțiune a acestui document trimite și la subsolul rId9 al
        /// primei pagini.
        /// </summary>
        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, m =>
            {
                m.AddNewPart<FooterPart>("rId9").Footer = new Footer(new Paragraph());
                ConvocareProcesVerbalDoc.StiluriSiNumerotare(m);
                GenerateMainDocumentPart1Content(m);
                ConvocareProcesVerbalDoc.OrdineSchema(m.Document.Body);
            });
        }
    }
}

using System.Collections.Generic;

namespace BravaZo
{
    public partial class ProcesVerbalACDoc
    {
        /// <summary>
        /// Data, ora și locul ședinței, ordinea de zi, cine a convocat-o, textul cvorumului, tabelul
        /// creditorilor prezenți cu procentele lor și numele tabelului de creanțe după care s-au
        /// calculat, și numărul de exemplare (participanți + 2), toate date de constructor.
        /// </summary>
        private string dataPV, oraPV, locatie;
        private List<string> oz;
        private string convocatorulAdunarii, cvorum;
        private List<DocxUtilities.TabelCreditoriPVAC> tabel_creditori;
        private string tabel, nrExemplare;

        private void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, m =>
            {
                ConvocareProcesVerbalDoc.StiluriSiNumerotare(m);
                GenerateMainDocumentPart1Content(m);
                ConvocareProcesVerbalDoc.OrdineSchema(m.Document.Body);
            });
        }
    }
}

using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    public partial class RaportArt167Doc
    {
        #region Variabile
        string dataRaport;
        /// <summary>
        /// Tabelul preliminar, respectiv cel definitiv, se află în procedura generală (altfel în faliment).
        /// </summary>
        bool TPinPG;
        bool TDinPG;
        bool administratorVinovat;
        /// <summary>
        /// 1: onorariul lichidatorului este lunar (luniL × onorariuL); 2: o sumă pentru toată procedura.
        /// </summary>
        int tipS35a;
        string sumaRamasa;
        string perioadaA;
        string perioadaL;
        string onorariuA;
        string onorariuL;
        string luniA;
        string luniL;
        string procent;
        #endregion

        /// <summary>
        /// Scrie raportul la filePath: pachetul cu antetul societății, stilurile și numerotarea
        /// listelor, apoi corpul din GenerateMainDocumentPart1Content.
        /// </summary>
        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, parte =>
            {
                RaportDoc.StiluriSiNumerotare(parte);
                GenerateMainDocumentPart1Content(parte);
            });
        }
    }
}

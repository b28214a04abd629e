using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Raportul final pe art. 129 din Legea 85/2006 (corpul în RaportArt129DocL85.cs), geamănul
    /// raportului pe art. 167 din Legea 85/2014.
    /// </summary>
    public partial class RaportArt129DocL85
    {
        #region Variabile
        public bool DocumentGenerat { get; set; } = true;
        Dictionary<string, string> sume = new Dictionary<string, string>();
        Dictionary<string, string> creditoriAnexa = new Dictionary<string, string>();
        string dataRaport;
        /// <summary>
        /// Tabelul preliminar, respectiv cel definitiv, se află în procedura generală (altfel în faliment).
        /// </summary>
        bool TPinPG;
        bool TDinPG;
        bool administratorVinovat;
        string sumaRamasa;
        string perioadaA;
        string perioadaL;
        string onorariuA;
        string onorariuL;
        string luniA;
        string luniL;
        string procent;
        #endregion

        #region Metode
        /// <summary>
        /// Construiește și scrie raportul; la previzualizare (temporary_file) îl scrie într-un
        /// fișier temporar și îl deschide. tipS35a (fel de calcul al onorariului lichidatorului)
        /// e deja cuprins în sume["s35a"]. RaportArt12985 dă al doilea starea butonului
        /// radioButtonTPinPG și al treilea pe a lui radioButtonTDinPG (variabilele lui locale au
        /// numele inversate), deci TPinPG/TDinPG ajung ca în RaportArt167Doc.
        /// </summary>
        public RaportArt129DocL85(string dataRaport, bool TPinPG, bool TDinPG, bool administratorVinovat, int tipS35a,
        Dictionary<string, string> sume, string sumaRamasa, string perioadaA, string onorariuA, string luniA, string perioadaL,
        string onorariuL, string luniL, string procent, bool temporary_file = false)
        {
            this.dataRaport = dataRaport;
            this.TPinPG = TPinPG;
            this.TDinPG = TDinPG;
            this.administratorVinovat = administratorVinovat;
            this.sume = sume;
            this.sumaRamasa = sumaRamasa;
            this.perioadaA = perioadaA;
            this.perioadaL = perioadaL;
            this.onorariuA = onorariuA;
            this.onorariuL = onorariuL;
            this.luniA = luniA;
            this.luniL = luniL;
            this.procent = procent;

            string sFileName = "Raport art. 129 " + Utilities.DenumireSimplificata(Globals.DosarPracticianCurent.Debitor.Denumire) + " " + dataRaport.Replace('/', '.') + ".docx";
            DocumentGenerat = DocxUtilities.SalveazaDocument(sFileName, "Salvare raport art. 129", CreatePackage, temporary_file);
        }

        void CreatePackage(string filePath)
        {
            DocxUtilities.CreeazaPachet(filePath, parte =>
            {
                RaportDoc.StiluriSiNumerotare(parte);
                GenerateMainDocumentPart1Content(parte);
            });
        }
        #endregion
    }
}

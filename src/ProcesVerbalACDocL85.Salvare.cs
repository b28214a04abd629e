/*
 * Asks the user where to save the creditors' meeting minutes and stores the meeting details on the
 * instance. If the chosen file is writable, it writes the Word package there and makes its paths
 * relative. DocumentGenerat tells the caller whether a file was produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo
{
    public partial class ProcesVerbalACDocL85
    {
        /// <summary>
        /// Starts true and is set false when the dialog is cancelled or the chosen file is open or
        /// read-only, so callers check it right after construction.
        /// </summary>
        public bool DocumentGenerat { get; set; } = true;

        public ProcesVerbalACDocL85(string data, string ora, string locatie, List<string> oz, string convocatorulAdunarii, string cvorum, List<DocxUtilities.TabelCreditoriPVAC> tabel_creditori, string tabel, int numar_participanti)
        {
            // Slashes in the date become dots, and MakeValidFileName then cleans the whole
            // suggested name.
            string numeFisier = "Proces-verbal al adunarii creditorilor " + Utilities.DenumireSimplificata(Globals.DosarPracticianCurent.Debitor.Denumire) + " " + data.Replace('/', '.') + ".docx";
            numeFisier = Utilities.MakeValidFileName(numeFisier);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Document Word (*.docx)|*.docx";
            sfd.Title = "Salvare PV adunare creditori";
            sfd.FileName = numeFisier;
            this.dataPV = data;
            this.oraPV = ora;
            this.locatie = locatie;
            this.oz = oz;
            this.convocatorulAdunarii = convocatorulAdunarii;
            this.cvorum = cvorum;
            this.tabel_creditori = tabel_creditori;
            this.tabel = tabel;
            // Participants plus two, as text: 5 participants gives "7".
            this.nrExemplare = (numar_participanti + 2).ToString();
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fisier = Path.GetFullPath(sfd.FileName);
                if (DocxUtilities.IsFileOpenOrReadOnly(ref fisier))
                {
                    MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DocumentGenerat = false;
                }
                else
                {
                    // OpenFile creates or truncates the file, and closing the stream at once frees
                    // the path so CreatePackage can write to it by name.
                    FileStream stream = (FileStream)sfd.OpenFile();
                    numeFisier = stream.Name;
                    stream.Close();
                    CreatePackage(numeFisier);
                    DocxUtilities.MakeRelativePaths(numeFisier);
                }
            }
            else
                DocumentGenerat = false;
        }
    }
}

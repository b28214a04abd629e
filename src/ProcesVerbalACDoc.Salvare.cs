/*
 * Builds the creditors' meeting minutes as a Word file. The constructor stores the meeting details
 * in fields, asks the user for a save path, then writes the document with CreatePackage and
 * rewrites its paths with MakeRelativePaths. DocumentGenerat starts true and is set false when the
 * dialog is cancelled or the chosen file is in use or read-only.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using Ionic.Zip;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using System.IO;

namespace BravaZo
{
    public partial class ProcesVerbalACDoc
    {
        /// <summary>
        /// Stays true only when a file was written, because the constructor clears it on each path
        /// that stops early.
        /// </summary>
        public Boolean DocumentGenerat { get; set; } = true;

        public ProcesVerbalACDoc(string data, string ora, string locatie, List<string> oz, string convocatorulAdunarii, string cvorum, List<DocxUtilities.TabelCreditoriPVAC> tabel_creditori, string tabel, int numar_participanti)
        {
            // Slashes in the date become dots because a slash would split the path;
            // MakeValidFileName then cleans the rest of the name.
            string file_name = "Proces-verbal al Adunarii Creditorilor " + Utilities.DenumireSimplificata(Globals.DosarPracticianCurent.Debitor.Denumire) + " " + data.Replace('/', '.') + ".docx";
            file_name = Utilities.MakeValidFileName(file_name);
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Document Word (*.docx)|*.docx";
            saveFileDialog1.Title = "Salvare proces-verbal adunare creditori";
            saveFileDialog1.FileName = file_name;
            dataPV = data;
            oraPV = ora;
            this.locatie = locatie;
            this.oz = oz;
            this.convocatorulAdunarii = convocatorulAdunarii;
            this.cvorum = cvorum;
            this.tabel_creditori = tabel_creditori;
            this.tabel = tabel;
            // The copy count is the number of participants plus two, stored as text; for 5
            // participants it is "7".
            this.nrExemplare = (numar_participanti + 2).ToString();
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string document_path = Path.GetFullPath(saveFileDialog1.FileName);
                if (DocxUtilities.IsFileOpenOrReadOnly(ref document_path))
                {
                    MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DocumentGenerat = false;
                    return;
                }
                else
                {
                    // OpenFile creates or truncates the chosen file. The stream is closed at once
                    // so that CreatePackage can write to the same path.
                    var fileStream = (System.IO.FileStream)saveFileDialog1.OpenFile();
                    file_name = fileStream.Name;
                    fileStream.Close();
                    CreatePackage(file_name);

                    DocxUtilities.MakeRelativePaths(file_name);
                }
            }
            else
                DocumentGenerat = false;
        }
    }
}

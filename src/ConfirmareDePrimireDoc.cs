/*
 * Builds a receipt-confirmation Word document from the given list, asking the user where to save
 * it. The constructor shows a save dialog, stops if the chosen file is open elsewhere or
 * read-only, then creates the file and hands its path to CreatePackage, followed by
 * DocxUtilities.MakeRelativePaths. documentGenerat reports whether those steps ran.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Ionic.Zip;

namespace BravaZo
{
    public partial class ConfirmareDePrimireDoc
    {
        List<ConfirmareDePrimire> confirmari_de_primire = new List<ConfirmareDePrimire>();
        bool blank = false;

        /// <summary>
        /// Set to false when the dialog is cancelled or the target file is locked or read-only, so
        /// callers can check it after construction.
        /// </summary>
        public bool documentGenerat = true;

        public ConfirmareDePrimireDoc(List<ConfirmareDePrimire> c)
        {
            confirmari_de_primire = c;

            // The singular name is used only for exactly one confirmation; zero or several get the
            // plural name.
            string initialFileName = c.Count == 1 ? "Confirmare de primire.docx" : "Confirmari de primire.docx";

            initialFileName = Utilities.MakeValidFileName(initialFileName);

            SaveFileDialog myDialog = new SaveFileDialog();
            myDialog.Filter = "Document Word (*.docx)|*.docx";
            myDialog.Title = "Salvare confirmare de primire";
            myDialog.FileName = initialFileName;

            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = Path.GetFullPath(myDialog.FileName);
                // The check runs before OpenFile, so a locked or read-only target is rejected
                // without being created or truncated.
                if (DocxUtilities.IsFileOpenOrReadOnly(ref fileName) == true)
                {
                    MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    documentGenerat = false;
                    return;
                }

                // OpenFile creates or overwrites the file. The stream's name supplies the final
                // path, and closing it releases the handle before CreatePackage uses that path.
                FileStream selectedFile = (FileStream)myDialog.OpenFile();

                fileName = selectedFile.Name;
                selectedFile.Close();

                CreatePackage(fileName);
                DocxUtilities.MakeRelativePaths(fileName);
            }
            else
                documentGenerat = false;
        }
    }
}

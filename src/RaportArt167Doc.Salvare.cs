/*
 * Builds an article 167 report as a .docx file when constructed. The constructor stores the report
 * inputs in fields and derives a file name from the debtor's name and the report date. It then
 * either writes to a uniquely named temporary file and opens it, or saves to a path the user
 * picks. Each path that writes first creates or touches the file, closes it, then has
 * CreatePackage fill it and DocxUtilities.MakeRelativePaths rewrite it.
 */
using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using System.IO;
using System.Windows.Forms;
using BravaZo.Properties;
using System.Web;

namespace BravaZo
{
    public partial class RaportArt167Doc
    {
        #region Variabile
        /// <summary>
        /// Starts true and is cleared only in the save-dialog path, when the user cancels or the
        /// chosen file is in use or read-only.
        /// </summary>
        public bool DocumentGenerat { get; set; } = true;
        /// <summary>
        /// The constructor replaces this instance with the dictionary it receives.
        /// </summary>
        Dictionary<string, string> sume = new Dictionary<string, string>();
        Dictionary<string, string> creditoriAnexa = new Dictionary<string, string>();
        #endregion

        #region Metode
        public RaportArt167Doc(string dataRaport, bool TPinPG, bool TDinPG, bool administratorVinovat, int tipS35a,
        Dictionary<string, string> sume, string sumaRamasa, string perioadaA, string onorariuA, string luniA, string perioadaL,
        string onorariuL, string luniL, string procent, bool temporary_file = false)
        {
            this.dataRaport = dataRaport;
            this.TPinPG = TPinPG;
            this.TDinPG = TDinPG;
            this.administratorVinovat = administratorVinovat;
            this.tipS35a = tipS35a;
            this.sume = sume;
            this.sumaRamasa = sumaRamasa;
            this.perioadaA = perioadaA;
            this.perioadaL = perioadaL;
            this.onorariuA = onorariuA;
            this.onorariuL = onorariuL;
            this.luniA = luniA;
            this.luniL = luniL;
            this.procent = procent;

            // Slashes in the date become dots so the date cannot add path separators, and
            // MakeValidFileName then cleans the rest of the name.
            string sFileName = @"Raport art. 167 " + Utilities.DenumireSimplificata (Globals.DosarPracticianCurent.Debitor.Denumire) + " " + dataRaport.Replace ('/', '.') + ".docx";
            sFileName = Utilities.MakeValidFileName(sFileName);
            if (temporary_file)
            {
                // A new GUID is inserted before the extension so repeated temporary reports get
                // distinct names.
                sFileName = Path.GetTempPath() + sFileName.Replace(".docx", " " + Guid.NewGuid().ToString() + ".docx");
                // The path is passed by ref, so the helper may change which file is written.
                if (DocxUtilities.IsFileOpenOrReadOnly(ref sFileName))
                    MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // OpenOrCreate creates the file if it is absent, and FS.Name yields its full
                    // path. The stream is closed before CreatePackage writes the file.
                    FileStream FS = new FileStream(sFileName, FileMode.OpenOrCreate);
                    sFileName = FS.Name;
                    FS.Close();
                    CreatePackage(sFileName);
                    DocxUtilities.MakeRelativePaths(sFileName);
                }
                // Opens the path through the shell with whatever application is associated with
                // .docx.
                System.Diagnostics.ProcessStartInfo ps = new System.Diagnostics.ProcessStartInfo(sFileName);
                System.Diagnostics.Process.Start(ps);
            }
            else
            {
                SaveFileDialog SaveFile = new SaveFileDialog();
                SaveFile.Filter = "Document Word (*.docx)|*.docx";
                SaveFile.Title = "Salvare raport art. 167";
                SaveFile.FileName = sFileName;
                if (SaveFile.ShowDialog() == DialogResult.OK)
                {
                    sFileName = Path.GetFullPath(SaveFile.FileName);
                    if (DocxUtilities.IsFileOpenOrReadOnly(ref sFileName))
                    {
                        DocumentGenerat = false;
                        MessageBox.Show("Fișierul nu a putut fi salvat deoarece este utilizat de o altă aplicație sau este Read Only.", "Eroare",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // SaveFileDialog.OpenFile creates or truncates the chosen file. It is
                        // closed again before the package is written.
                        FileStream FS = (FileStream)SaveFile.OpenFile();
                        sFileName = FS.Name;
                        FS.Close();
                        CreatePackage(sFileName);
                        DocxUtilities.MakeRelativePaths(sFileName);
                    }
                }
                else
                    DocumentGenerat = false;
            }
        }
        #endregion
    }
}

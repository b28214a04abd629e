/*
 * Checks whether a file can be opened exclusively, rewrites the relationship parts of a .docx
 * package so their absolute Target paths become relative, and appends signature paragraphs to a
 * Word body. MakeRelativePaths retries only the IO errors that IsFileLocked classifies as locks
 * and rethrows the rest. Semnatura reads the current practitioner from
 * Globals.DosarPracticianCurent and the company from Entitati.Societate. It appends its paragraphs
 * at the end of the body, after whatever content is already there.
 */
using System;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;
using System.IO.Packaging;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BravaZo
{
    public static partial class DocxUtilities
    {
        /// <summary>
        /// Returns false when the file does not exist. Returns true when the file has the read-only
        /// attribute or cannot be opened exclusively. The ref parameter is never reassigned.
        /// Exceptions other than IOException, such as access denied, reach the caller.
        /// </summary>
        public static bool IsFileOpenOrReadOnly(ref string file)
        {
            bool functionReturnValue = false;
            if ((File.Exists(file) == true))
            {
                try {
                    if ((File.GetAttributes(file) & FileAttributes.ReadOnly) != FileAttributes.ReadOnly) {
                        // FileShare.None makes the open fail while another process holds the file.
                        // For an empty file ReadByte returns -1 without throwing, so the result
                        // stays false.
                        FileStream fileObj = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Read, FileShare.None);
                        try {
                            fileObj.ReadByte();
                            functionReturnValue = false;
                            //if the control goes this far, the file is accesible
                        } catch (IOException) {
                            functionReturnValue = true;
                            //Occurs when the file is already open
                        } finally {
                            fileObj.Close();
                            fileObj.Dispose();
                        }
                    } else {
                        functionReturnValue = true;
                        //Occurs when you only have read-only access to the file
                    }
                } catch (IOException) {
                    functionReturnValue = true;
                    //Occurs when the file is already open
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Keeps retrying while the file is locked. The counter reaches 11 on the eleventh locked
        /// failure, after ten one-second sleeps, and only then shows the message and rethrows.
        /// </summary>
        public static void MakeRelativePaths(string filepath)
        {
            int ioErrCount = 0;
            while (true) {
                try {

                    Uri documentRelativeUri = new Uri("/word/_rels/document.xml.rels", UriKind.Relative);
                    Uri wordDocumentRelativeUri = new Uri("/_rels/.rels", UriKind.Relative);
                    Package package = Package.Open(filepath, FileMode.Open, FileAccess.ReadWrite);
                    XmlTextReader xtreader;
                    XmlTextWriter xtwriter;
                    string sXML = string.Empty;

                    //---------_RELS/.RELS--------//
                    xtreader = new XmlTextReader(package.GetPart(wordDocumentRelativeUri).GetStream());
                    // Skips the XML declaration so that ReadOuterXml returns only the root
                    // Relationships element, and the declaration is then written back by hand.
                    xtreader.MoveToContent();
                    sXML = xtreader.ReadOuterXml();
                    // Makes root targets package-relative, for example Target="/word/document.xml"
                    // becomes Target="word/document.xml".
                    sXML = sXML.Replace("Target=\"/", "Target=\"");
                    // GetStream() without a mode does not truncate the part, so bytes beyond the
                    // new, shorter text stay in place. The trailing spaces take up part of that
                    // space as whitespace after the root element.
                    sXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sXML + "          ";
                    xtreader.Close();
                    xtwriter = new XmlTextWriter(package.GetPart(wordDocumentRelativeUri).GetStream(), System.Text.Encoding.UTF8);
                    xtwriter.WriteRaw(sXML);
                    xtwriter.Flush();
                    xtwriter.Close();

                    //---------WORD/_RELS/DOCUMENT.XML.RELS--------//
                    xtreader = new XmlTextReader(package.GetPart(documentRelativeUri).GetStream());
                    xtreader.MoveToContent();
                    sXML = xtreader.ReadOuterXml();
                    // Makes targets relative to the word folder that holds document.xml, for
                    // example Target="/word/media/image1.png" becomes Target="media/image1.png".
                    sXML = sXML.Replace("Target=\"/word/", "Target=\"");
                    sXML = "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + sXML + "                                                                        ";
                    xtreader.Close();
                    // Unlike the root part, this stream is truncated with FileMode.Create, so the
                    // trailing spaces only end up at the end of the part.
                    xtwriter = new XmlTextWriter(package.GetPart(documentRelativeUri).GetStream(FileMode.Create, FileAccess.Write), System.Text.Encoding.UTF8);
                    xtwriter.WriteRaw(sXML);
                    xtwriter.Flush();
                    xtwriter.Close();

                    package.Close();
                } catch (IOException ioEx) {
                    // Non-lock IO errors propagate immediately without retrying.
                    if (!IsFileLocked(ioEx))
                        throw;
                    ioErrCount += 1;
                    if (ioErrCount > 10) {
                        MessageBox.Show("Fișierul este blocat pentru prea mult timp:\n" + ioEx.Message);
                        throw;
                    }
                    Thread.Sleep(1000);
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// The low 16 bits of the HRESULT hold the Win32 error code, 32 for a sharing violation or
        /// 33 for a lock violation. For example, 0x80070020 masked with 0xFFFF gives 0x20, which is
        /// 32.
        /// </summary>
        static bool IsFileLocked(IOException exception)
        {
            int errorCode = Marshal.GetHRForException(exception) & ((1 << 16) - 1);
            return errorCode == 32 || errorCode == 33;
        }

        /// <summary>
        /// With BPI set, the signature is a single paragraph, centred only when center is true.
        /// Otherwise it is two left-aligned paragraphs, or four for IPURL and SPRL companies.
        /// </summary>
        public static void Semnatura(Body b, bool BPI = false, bool center = false)
        {
            if ((BPI)) {
                // The name is lower-cased first so that ToTitleCase also changes all-caps words,
                // for example "ALFA IPURL" becomes "Alfa Ipurl".
                TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
                Text txtNume = new Text(Globals.DosarPracticianCurent.StatutPractician + " judiciar " + myTI.ToTitleCase(Entitati.Societate.Denumire.ToLower()));
                // The suffix test runs on the original name, not the title-cased one, and is
                // case-sensitive.
                if ((Entitati.Societate.Denumire.EndsWith(" IPURL") || Entitati.Societate.Denumire.EndsWith(" SPRL"))) {
                    //BII
                    Text txtNume2 = txtNume;
                    txtNume2.Text = txtNume2.Text + " prin " + Globals.DosarPracticianCurent.Practician.Statut.ToLower() + " " + Globals.DosarPracticianCurent.Practician.Nume;
                }
                Paragraph paragraph1 = new Paragraph();
                // Without center, no ParagraphProperties are added and the paragraph keeps its
                // default alignment.
                if ((center))
                    paragraph1.Append(new ParagraphProperties(new Justification() { Val = JustificationValues.Center }));
                paragraph1.Append(new Run(txtNume));

                b.Append(paragraph1);
            } else {
                Paragraph paragraph1 = new Paragraph();

                ParagraphProperties paragraphProperties1 = new ParagraphProperties();
                Justification justification1 = new Justification() { Val = JustificationValues.Left };

                paragraphProperties1.Append(justification1);

                Run run1 = new Run();
                Text txtNume = new Text();
                txtNume.Text = Globals.DosarPracticianCurent.StatutPractician + " judiciar";

                run1.Append(txtNume);

                paragraph1.Append(paragraphProperties1);
                paragraph1.Append(run1);

                Paragraph paragraph2 = new Paragraph();

                ParagraphProperties paragraphProperties2 = new ParagraphProperties();
                Justification justification2 = new Justification() { Val = JustificationValues.Left };

                paragraphProperties2.Append(justification2);

                Run run2 = new Run();

                Text txtFirma1 = new Text();
                txtFirma1.Text = Entitati.Societate.Denumire;

                run2.Append(txtFirma1);

                paragraph2.Append(paragraphProperties2);
                paragraph2.Append(run2);

                b.Append(paragraph1);

                b.Append(paragraph2);

                // The non-short-circuit | evaluates both EndsWith calls but gives the same result
                // as ||.
                if ((Entitati.Societate.Denumire.EndsWith(" IPURL") | Entitati.Societate.Denumire.EndsWith(" SPRL"))) {
                    //SPRL
                    Paragraph paragraph3 = new Paragraph();
                    ParagraphProperties paragraphProperties3 = new ParagraphProperties();
                    Justification justification3 = new Justification() { Val = JustificationValues.Left };

                    paragraphProperties3.Append(justification3);

                    Run run3 = new Run();

                    Text txtFirma2 = new Text();
                    txtFirma2.Space = SpaceProcessingModeValues.Preserve;
                    txtFirma2.Text = "prin " + Globals.DosarPracticianCurent.Practician.Statut.ToLower();

                    run3.Append(txtFirma2);

                    paragraph3.Append(paragraphProperties3);
                    paragraph3.Append(run3);

                    Paragraph paragraph4 = new Paragraph();
                    ParagraphProperties paragraphProperties4 = new ParagraphProperties();
                    Justification justification4 = new Justification() { Val = JustificationValues.Left };

                    paragraphProperties4.Append(justification4);

                    Run run4 = new Run();

                    Text txtFirma3 = new Text();
                    txtFirma3.Text = Globals.DosarPracticianCurent.Practician.Nume;

                    run4.Append(txtFirma3);

                    paragraph4.Append(paragraphProperties4);
                    paragraph4.Append(run4);

                    // The final order is status line, company name, "prin" plus the practitioner's
                    // status, then the practitioner's name.
                    b.Append(paragraph3);
                    b.Append(paragraph4);
                }
            }
        }

    }
}

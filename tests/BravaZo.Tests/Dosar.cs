using System;
using System.IO;
using System.Linq;
using BravaZo.Entitati;
using DocumentFormat.OpenXml.Packaging;

namespace BravaZo.Tests
{
    /// <summary>
    /// The case the document tests work on: a debtor company before Tribunalul București in general
    /// bankruptcy under Law 85/2014, saved through the entities' own Update and opened as the
    /// program opens a case (Globals.DosarPracticianCurent). The practitioner firm is filled in too.
    /// </summary>
    static class Dosar
    {
        static object id;

        public static DosarPractician Deschide(StadiuDosar.EnumTipProcedura procedura = StadiuDosar.EnumTipProcedura.GeneralaDeFaliment,
            DosarPractician.EnumLege lege = DosarPractician.EnumLege.L852014)
        {
            BazaDeDate.Conecteaza();
            if (id == null)
                Ui.Run(() => id = Creeaza());
            DosarPractician dosar = new DosarPractician(id);
            dosar.LegeAplicata = lege;
            dosar.StadiiDosar.Last().Procedura = procedura;
            Globals.DosarPracticianCurent = dosar;
            return dosar;
        }

        static object Creeaza()
        {
            Societate.Initialize();
            // As Preferinte stores a firm of practitioners.
            Societate.Tip = "S.P.";
            Societate.Denumire = "Lichidator Expert IPURL";
            Societate.CIF_C.Cod = "31726489";
            Societate.NrInregistrare = "RFO II-0001";
            Societate.Telefon = "0212345678";
            Societate.Email = "office@lichidator.example";
            Societate.Update();

            DosarPractician dosar = Nou("ALFA CONSTRUCT SRL", "14593870", "1234/3/2023");
            CompletDeJudecata complet = new CompletDeJudecata();
            complet.InstantaId = dosar.DosarInstanta.Instanta.Id;
            complet.Denumire = "Complet 7 faliment";
            complet.Judecator = "Ionescu Maria";
            complet.Ora = "09:00";
            complet.Update();
            dosar.DosarInstanta.Complet = complet;
            dosar.Practician = Societate.Practicieni.FirstOrDefault() ?? dosar.Practician;
            dosar.LegeAplicata = DosarPractician.EnumLege.L852014;
            StadiuDosar stadiu = new StadiuDosar();
            stadiu.Procedura = StadiuDosar.EnumTipProcedura.GeneralaDeFaliment;
            stadiu.TipHotarare = StadiuDosar.EnumTipHotarare.Sentinta;
            stadiu.NrHotarare = "512";
            stadiu.DataHotarare = new DateTime(2026, 11, 20);
            dosar.StadiiDosar.Add(stadiu);
            dosar.Update();
            return dosar.Id;
        }

        /// <summary>A new, unsaved case of a company debtor before Tribunalul București.</summary>
        public static DosarPractician Nou(string debitor, string cui, string nrDosar)
        {
            DosarPractician dosar = new DosarPractician();
            dosar.Debitor.TipPersoana = Persoana.EnumTipPersoana.PersoanaJuridica;
            dosar.Debitor.Denumire = debitor;
            dosar.Debitor.TipIdentificator = Persoana.EnumTipIdentificator.CUI;
            dosar.Debitor.Identificator = cui;
            dosar.DosarInstanta.NrDosar = nrDosar;
            dosar.DosarInstanta.TipDosar = DosarInstanta.EnumTipDosar.Principal;
            dosar.DosarInstanta.Instanta = new Instanta("Tribunalul București");
            return dosar;
        }

        /// <summary>The text of every paragraph of a .docx, one line each.</summary>
        public static string Text(string fisier)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open(fisier, false))
                return string.Join("\n", doc.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().Select(p => p.InnerText));
        }

        /// <summary>A new path for a document to be saved to.</summary>
        public static string FisierNou()
        {
            return Path.Combine(Path.GetTempPath(), "bravazo-" + Guid.NewGuid().ToString("N") + ".docx");
        }
    }
}

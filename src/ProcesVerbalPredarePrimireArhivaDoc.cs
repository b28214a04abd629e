using System;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal de predare-primire a arhivei debitorului. Se generează fără fereastră, din
    /// datele dosarului; primitorul, data și documentele predate rămân de completat de mână.
    /// </summary>
    public class ProcesVerbalPredarePrimireArhivaDoc : ConvocareProcesVerbalDoc
    {
        public ProcesVerbalPredarePrimireArhivaDoc()
        {
            Genereaza("Proces-verbal predare-primire arhiva", DateTime.Now.ToString("dd.MM.yyyy"), "Salvare proces-verbal de predare-primire a arhivei");
        }

        protected override void Continut(Body b)
        {
            AntetDosar(b);
            b.Append(Centrat("PROCES-VERBAL DE PREDARE-PRIMIRE A ARHIVEI"), Centrat("încheiat astăzi, ____________________", false), new Paragraph(),
                P("Între:"),
                Aliniat(R("1. " + Societate.Denumire, true), R(", în calitate de " + Dosar.StatutPractician.ToLower() + " judiciar al debitorului " + Dosar.Debitor.Denumire + ", " +
                    Desemnare() + ", reprezentată prin " + Dosar.Practician.Nume + ", în calitate de "), R("predător", true), R(", și")),
                Aliniat(R("2. ________________________________________", true), R(", cu sediul/domiciliul în ________________________________________, reprezentat prin " +
                    "____________________, în calitate de "), R("primitor", true), R(",")));
            b.Append(Aliniat(R("s-a procedat la predarea-primirea arhivei debitorului " + Dosar.Debitor.Denumire + ", CIF " + Dosar.Debitor.Identificator +
                    ", nr. de ordine în Registrul Comerțului " + Dosar.Debitor.NumarInregistrareRegistru + ", în vederea păstrării ei potrivit Legii Arhivelor Naționale nr. 16/1996, " +
                    "conform prevederilor " + Lege + ". S-au predat următoarele documente:")),
                new Paragraph());

            int[] latimi = { 700, 3700, 1700, 1500, 2100 };
            Table t = Tabel(latimi, "Nr. crt.", "Denumirea documentelor", "Perioada", "Nr. dosare/file", "Observații");
            for (int i = 1; i <= 10; i++)
                t.Append(RandTabel(latimi, false, i.ToString() + "."));
            b.Append(t, new Paragraph(),
                Aliniat(R("Primitorul a verificat documentele predate și declară că le-a primit în starea și numărul arătate mai sus.")),
                Aliniat(R("Prezentul proces-verbal a fost încheiat în 3 exemplare, câte unul pentru fiecare parte și unul pentru a fi depus la dosarul cauzei.")),
                new Paragraph(), new Paragraph(R("PREDĂTOR,", true), new Run(new TabChar(), new TabChar(), new TabChar(), new TabChar(), new TabChar(), new TabChar()), R("PRIMITOR,", true)),
                new Paragraph(R(Societate.Denumire), new Run(new TabChar(), new TabChar(), new TabChar(), new TabChar()), R("________________________")),
                new Paragraph(R("prin " + Dosar.Practician.Nume)));
        }
    }
}

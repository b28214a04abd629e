using System;
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Comanda fermă către un cotidian pentru publicarea notificării de deschidere a procedurii
    /// generale de insolvență (DPGI), a procedurii simplificate (DPSF) sau a falimentului (DPGF),
    /// cu persoana pe numele căreia se emite factura. Cele șase clase ComandaFermaDP*(L85) aleg doar procedura și legea.
    /// </summary>
    public abstract class ComandaFermaDoc : AnuntPracticianDoc
    {
        private string cotidian, persoanaContact, tipNotificare;

        /// <summary>
        /// persoanaContact: "debitor" sau "lichidator" (practicianul, oricare i-ar fi calitatea);
        /// tipNotificare: "DPGI", "DPSF" sau "DPGF", ca în DocxUtilities.ComandaFermaNotificare.
        /// </summary>
        protected ComandaFermaDoc(string cotidian, string persoanaContact, string tipNotificare, bool L85)
        {
            this.cotidian = cotidian;
            this.persoanaContact = persoanaContact;
            this.tipNotificare = tipNotificare;
            this.L85 = L85;
            Genereaza("Comanda ferma " + cotidian, "", "Salvare comandă fermă");
        }

        protected override void Continut(Body b)
        {
            bool faliment = tipNotificare == "DPGF";
            Persoana debitor = Dosar.Debitor;
            string factura = persoanaContact == "debitor"
                ? "debitorului " + debitor.Denumire + (debitor.DocxIdentificator.Length > 0 ? ", " + debitor.DocxIdentificator : "") +
                  (debitor.AdresaPrincipala.Length > 0 ? ", cu sediul în " + debitor.AdresaPrincipala : "")
                : Societate.Denumire + ", CIF " + Societate.CIF + (string.IsNullOrEmpty(Societate.NrInregistrare) ? "" : ", " + Societate.NrInregistrare) +
                  (Societate.Sediu.Length > 0 ? ", cu sediul în " + Societate.Sediu : "");

            b.Append(Dreapta("Nr. __________ din " + DateTime.Now.ToString("dd.MM.yyyy")), new Paragraph(),
                new Paragraph(R("Către: ", true), R("cotidianul " + cotidian)), new Paragraph(),
                Centrat("COMANDĂ FERMĂ"),
                Centrat("pentru publicarea notificării privind " + (faliment ? "deschiderea procedurii falimentului" : "deschiderea procedurii insolvenței"), false), new Paragraph(),
                Aliniat(R("Subscrisa " + Subscrisa() + ", în temeiul " + (faliment ? Art("109", "146") : Art("61", "100")) +
                    ", vă transmite prezenta comandă fermă pentru publicarea în cotidianul " + cotidian + ", într-o singură apariție și în cel mai scurt timp, a notificării de mai jos.")),
                Aliniat(R("Contravaloarea publicării va fi achitată în baza facturii emise pe numele " + factura + ".")),
                Aliniat(R("Vă rugăm să ne comunicați data apariției și să ne transmiteți un exemplar al ziarului în care a fost publicată notificarea, la adresa " + Contact() + ".")),
                new Paragraph(), P("Textul notificării:", true), new Paragraph());
            DocxUtilities.ComandaFermaNotificare(b, tipNotificare);
            b.Append(new Paragraph());
            DocxUtilities.Semnatura(b);
        }
    }
}

using System.Linq;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Partea comună a anunțurilor practicianului (comanda fermă către cotidian, publicațiile de
    /// vânzare, anunțurile de depunere a planului și a raportului de evaluare): cine anunță și
    /// unde poate fi găsit.
    /// </summary>
    public abstract class AnuntPracticianDoc : ConvocareProcesVerbalDoc
    {
        /// <summary>
        /// "lichidatorului judiciar" sau "administratorului judiciar".
        /// </summary>
        protected static string Practicianului { get { return Dosar.StatutPractician.ToLower() + "ului judiciar"; } }

        /// <summary>
        /// "Societatea, cu sediul în ..., CIF ..., în calitate de lichidator judiciar al debitorului
        /// ..., CUI ..., cu sediul în ..., desemnată prin ... pronunțată de ... în dosarul nr. ...".
        /// </summary>
        protected static string Subscrisa()
        {
            Persoana debitor = Dosar.Debitor;
            return Societate.Denumire + (Societate.Sediu.Length > 0 ? ", cu sediul în " + Societate.Sediu : "") + ", CIF " + Societate.CIF + ", în calitate de " + Dosar.StatutPractician.ToLower() +
                " judiciar al debitorului " + debitor.Denumire + (debitor.DocxIdentificator.Length > 0 ? ", " + debitor.DocxIdentificator : "") +
                (debitor.AdresaPrincipala.Length > 0 ? ", cu sediul în " + debitor.AdresaPrincipala : "") + ", desemnată prin " + Dosar.HotarareNumire.Hotarare +
                " pronunțată de " + Dosar.DosarInstanta.Instanta.DenumireSiSectie + " în dosarul nr. " + Dosar.DosarInstanta.NrDosar;
        }

        /// <summary>
        /// Adresa de corespondență a practicianului (sediul, când nu are), cu telefonul și e-mailul.
        /// </summary>
        protected static string Contact()
        {
            string adresa = Societate.AdresaDeCorespondenta.Length > 0 ? (string)Societate.AdresaDeCorespondenta : (string)Societate.Sediu;
            return string.Join(", ", new[] { adresa, string.IsNullOrEmpty(Societate.Telefon) ? "" : "telefon " + Societate.Telefon,
                string.IsNullOrEmpty(Societate.Email) ? "" : "e-mail " + Societate.Email }.Where(parte => parte.Length > 0));
        }
    }
}

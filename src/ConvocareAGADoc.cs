/*
 * Builds the convocation of the debtor's general meeting of partners or shareholders, with naming
 * the special administrator as its only agenda point. The constructor stores its inputs, then
 * calls Genereaza, which asks for the file and calls Continut from those fields before the
 * constructor returns.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// Convocarea adunării generale a asociaților/acționarilor debitorului pentru desemnarea
    /// administratorului special (Legea 85/2014); geamănul ConvocareAGADocL85 are formularea Legii 85/2006.
    /// </summary>
    public class ConvocareAGADoc : ConvocareProcesVerbalDoc
    {
        private string data, ora, asociati, locatie;

        public ConvocareAGADoc(string data, string ora, string asociati, string locatie)
            : this(data, ora, asociati, locatie, false) { }

        /// <summary>
        /// L85 is set after the base initializer has read the dossier's law, so the constructor
        /// decides the wording. The public constructor passes false.
        /// </summary>
        protected ConvocareAGADoc(string data, string ora, string asociati, string locatie, bool L85)
        {
            this.data = data;
            this.ora = ora;
            this.asociati = asociati;
            this.locatie = locatie;
            this.L85 = L85;
            Genereaza("Convocare AGA", data, "Salvare convocare adunarea generală a " + Utilities.AsociatiActionari("asociaților"));
        }

        protected override void Continut(Body b)
        {
            List<string> puncte = new List<string>();
            puncte.Add("desemnarea administratorului special care să reprezinte interesele debitorului și ale " + Utilities.AsociatiActionari("asociaților") +
                " în procedura insolvenței și stabilirea remunerației acestuia");
            // Art gives art. 18 under Legea 85/2006 and art. 52 under 85/2014. Continut always
            // uses the dossier form with no extra information.
            ScrieConvocare(b, "adunarea generală a " + Utilities.AsociatiActionari("asociaților"), Art("18", "52"), data, ora, locatie, puncte, "", false,
                asociati + ", în calitate de " + Utilities.AsociatiActionari("asociați") + " ai debitorului " + Dosar.Debitor.Denumire);
        }
    }
}

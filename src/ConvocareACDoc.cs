using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// Convocarea adunării creditorilor (Legea 85/2014, forma pentru dosar). Geamănele pentru BPI
    /// și pentru Legea 85/2006 trec prin constructorul protejat și scriu același text.
    /// </summary>
    public class ConvocareACDoc : ConvocareProcesVerbalDoc
    {
        private string data, ora, loc, informatii;
        private List<string> puncte;
        private bool BPI;

        public ConvocareACDoc(string data, string ora, List<string> puncte, string loc, string informatii)
            : this(data, ora, puncte, loc, informatii, false, false) { }

        /// <summary>
        /// BPI picks both the template name and the " (BPI)" suffix of the save title. L85 only
        /// sets the inherited field, so the BPI and 2006-law variants differ from this form only
        /// through these two flags.
        /// </summary>
        protected ConvocareACDoc(string data, string ora, List<string> puncte, string loc, string informatii, bool BPI, bool L85)
        {
            this.data = data;
            this.ora = ora;
            this.puncte = puncte;
            this.loc = loc;
            this.informatii = informatii;
            this.BPI = BPI;
            this.L85 = L85;
            Genereaza(BPI ? "Convocare AC BPI" : "Convocare AC", data, "Salvare convocare adunarea creditorilor" + (BPI ? " (BPI)" : ""));
        }

        protected override void Continut(Body b)
        {
            // The recipient line names every creditor of the debtor at once, using only the debtor
            // name from the case.
            ScrieConvocare(b, "adunarea creditorilor", Art("13 și urm.", "47 și urm."), data, ora, loc, puncte, informatii, BPI,
                "toți creditorii debitorului " + Dosar.Debitor.Denumire);
        }
    }
}

/*
 * Builds the creditors' committee convocation from the date, time, place, agenda and extra text
 * that the caller supplies. The protected constructor stores every field, including the BPI and
 * L85 switches, before Genereaza runs, because Continut reads them while the file is written.
 */
using System.Collections.Generic;
using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// Convocarea comitetului creditorilor (Legea 85/2014, forma pentru dosar), adresată membrilor
    /// comitetului din dosar. Geamănele pentru BPI și pentru Legea 85/2006 trec prin constructorul
    /// protejat.
    /// </summary>
    public class ConvocareCCDoc : ConvocareProcesVerbalDoc
    {
        private string data, ora, locatie, informatii;
        private List<string> puncte;
        private bool BPI;

        public ConvocareCCDoc(string data, string ora, string locatie, List<string> puncte, string informatii)
            : this(data, ora, locatie, puncte, informatii, false, false) { }

        protected ConvocareCCDoc(string data, string ora, string locatie, List<string> puncte, string informatii, bool BPI, bool L85)
        {
            this.data = data;
            this.ora = ora;
            this.locatie = locatie;
            this.puncte = puncte;
            this.informatii = informatii;
            this.BPI = BPI;
            this.L85 = L85;
            // The BPI form gets its own file name and save title, such as "Convocare CC BPI"
            // instead of "Convocare CC".
            Genereaza(BPI ? "Convocare CC BPI" : "Convocare CC", data, "Salvare convocare comitetul creditorilor" + (BPI ? " (BPI)" : ""));
        }

        protected override void Continut(Body b)
        {
            // The recipients are the distinct committee members in alphabetical order. With no
            // members the label alone is still printed, and the BPI form leaves the recipients
            // out.
            ScrieConvocare(b, "comitetul creditorilor", Art("16 și urm.", "50 și urm."), data, ora, locatie, puncte, informatii, BPI,
                "membrii comitetului creditorilor: " + string.Join(", ", MembriComitet()));
        }
    }
}

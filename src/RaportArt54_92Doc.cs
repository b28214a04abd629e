/*
 * Writes the observation-period proposal. One proposal phrase, chosen by simplificata, appears in
 * the title, the opening and the last chapter. The case's opening ruling, debtor details,
 * appointed practitioner and right of administration fill the situation chapter. Reasons come from
 * the dialog text; when Lista adds none, a stock reason matching the proposal is used. The L85
 * flag picks article 54 or 92.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Raportul administratorului judiciar din perioada de observație prin care propune fie
    /// intrarea în procedura simplificată a falimentului, fie continuarea perioadei de observație
    /// în cadrul procedurii generale (art. 92 din Legea 85/2014, art. 54 din Legea 85/2006), cu
    /// motivele date în fereastră câte unul pe rând.
    /// </summary>
    public abstract class RaportArt54_92Doc : RaportDoc
    {
        private readonly string dataDepunere;
        private readonly bool simplificata;
        private readonly string motive;

        protected RaportArt54_92Doc(bool L85, string dataDepunere, bool proceduraSimplificata, string motive) : base(L85)
        {
            this.dataDepunere = dataDepunere;
            this.simplificata = proceduraSimplificata;
            this.motive = motive;
            Genereaza("Raport art. " + (L85 ? "54" : "92"), dataDepunere, "Salvare raport art. " + (L85 ? "54" : "92"));
        }

        protected override void Continut(Body b)
        {
            // One phrase is reused in three places, so the title, the opening and the final
            // proposal always name the same outcome.
            string propunere = simplificata ? "intrarea debitorului în procedura simplificată a falimentului" : "continuarea perioadei de observație în cadrul procedurii generale";
            TitluRaport(b, "RAPORT", "prin care se propune " + propunere, L85 ? "54" : "92", dataDepunere);
            b.Append(Aliniat(Calitate + "în temeiul " +
                Art("54", "92") + ", prezintă raportul prin care propune " + propunere + "."));

            Capitol(b, "I. Situația procedurii");
            // DreptDeAdministrare true means the debtor kept the right of administration; false
            // yields the sentence that it was removed.
            b.Append(Aliniat("Prin " + Dosar.HotarareNumire.Hotarare + " s-a dispus deschiderea procedurii generale de insolvență împotriva debitorului " + Dosar.Debitor.Denumire +
                ", CIF " + Dosar.Debitor.Identificator + ", cu sediul în " + Dosar.Debitor.AdresaPrincipala + ", fiind desemnat administrator judiciar " + Societate.Denumire + ". " +
                (Dosar.DreptDeAdministrare ? "Debitorului nu i-a fost ridicat dreptul de administrare." : "Debitorului i-a fost ridicat dreptul de administrare.")));

            Capitol(b, "II. Motivele propunerii");
            // The fallback follows the proposal. For the simplified procedure it states that there
            // is no real possibility of reorganization; otherwise it states that the premises of a
            // plan exist.
            if (!Lista(b, motive))
                b.Append(Aliniat(simplificata
                    ? "Din documentele analizate rezultă că debitorul nu are posibilitatea reală de reorganizare a activității, neîndeplinind condițiile necesare propunerii unui plan de reorganizare."
                    : "Din documentele analizate rezultă că activitatea debitorului poate fi reorganizată, existând premisele propunerii unui plan de reorganizare."));

            Capitol(b, "III. Propunerea administratorului judiciar");
            // The simplified branch adds dissolution, removal of the right of administration and
            // appointment of a liquidator. The other branch asks for the time to propose a plan.
            b.Append(Aliniat("Față de cele arătate, administratorul judiciar propune judecătorului-sindic " + propunere + (simplificata
                ? ", dizolvarea debitorului și ridicarea dreptului de administrare al acestuia, urmând a fi desemnat un lichidator judiciar."
                : ", în vederea propunerii unui plan de reorganizare în condițiile legii.")));
            Final(b, dataDepunere);
        }
    }
}

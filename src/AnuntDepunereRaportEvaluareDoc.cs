using DocumentFormat.OpenXml.Wordprocessing;

namespace BravaZo
{
    /// <summary>
    /// Anunțul privind depunerea la dosarul cauzei a raportului de evaluare a bunurilor
    /// debitorului (Legea 85/2014, art. 61), spre publicare în BPI.
    /// </summary>
    public class AnuntDepunereRaportEvaluareDoc : AnuntPracticianDoc
    {
        private string dataDepunere, evaluator, bunuri;

        /// <summary>
        /// bunuri: ce s-a evaluat, la genitiv ("bunurilor mobile", "bunurilor imobile" ...).
        /// </summary>
        public AnuntDepunereRaportEvaluareDoc(string dataDepunere, string evaluator, string bunuri)
        {
            this.dataDepunere = dataDepunere;
            this.evaluator = evaluator;
            this.bunuri = bunuri;
            Genereaza("Anunt depunere raport evaluare", dataDepunere, "Salvare anunț depunere raport de evaluare");
        }

        protected override void Continut(Body b)
        {
            b.Append(Centrat("ANUNȚ"), Centrat("privind depunerea raportului de evaluare", false), new Paragraph(),
                Aliniat(R(Subscrisa() + ", în temeiul art. 61 din Legea nr. 85/2014, anunță depunerea la dosarul cauzei, în data de " + dataDepunere +
                    ", a raportului de evaluare a " + bunuri + " aparținând debitorului, întocmit de evaluatorul autorizat " + evaluator + ".")),
                Aliniat(R("Raportul de evaluare poate fi consultat la dosarul cauzei, aflat pe rolul " + Dosar.DosarInstanta.Instanta.DenumireSiSectie +
                    ", precum și la sediul " + Practicianului + ": " + Contact() + ".")),
                new Paragraph());
            DocxUtilities.Semnatura(b);
        }
    }
}

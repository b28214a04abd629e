using System.Collections.Generic;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al licitației pentru bunuri mobile la care nu s-a prezentat niciun ofertant (Legea 85/2006).
    /// </summary>
    public class ProcesVerbalLicitatieBMFaraOfertantiDocL85 : ProcesVerbalLicitatieDoc
    {
        public ProcesVerbalLicitatieBMFaraOfertantiDocL85(string data, string locatie, string adresa, string dataAC, List<ComisieLicitatie> comisie, List<string> bunuri)
            : base(data, locatie, adresa, dataAC, comisie, bunuri, "", 0, false, true) { }
    }
}

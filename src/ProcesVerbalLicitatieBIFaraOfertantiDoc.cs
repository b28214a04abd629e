using System.Collections.Generic;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al licitației pentru un bun imobil la care nu s-a prezentat niciun ofertant (Legea 85/2014).
    /// </summary>
    public class ProcesVerbalLicitatieBIFaraOfertantiDoc : ProcesVerbalLicitatieDoc
    {
        public ProcesVerbalLicitatieBIFaraOfertantiDoc(string data, string locatie, string adresa, string dataAC, List<ComisieLicitatie> comisie, string bunImobil)
            : base(data, locatie, adresa, dataAC, comisie, new List<string> { bunImobil }, "", 0, true, false) { }
    }
}

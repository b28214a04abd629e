using System.Collections.Generic;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al licitației pentru bunuri mobile, cu ofertanți (Legea 85/2006).
    /// </summary>
    public class ProcesVerbalLicitatieBMDocL85 : ProcesVerbalLicitatieDoc
    {
        public ProcesVerbalLicitatieBMDocL85(string data, string locatie, string adresa, string dataAC, List<ComisieLicitatie> comisie, int participanti, List<string> bunuri)
            : base(data, locatie, adresa, dataAC, comisie, bunuri, "", participanti, false, true) { }
    }
}

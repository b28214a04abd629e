using System.Collections.Generic;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al licitației pentru bunuri mobile, cu ofertanți (Legea 85/2014).
    /// </summary>
    public class ProcesVerbalLicitatieBMDoc : ProcesVerbalLicitatieDoc
    {
        public ProcesVerbalLicitatieBMDoc(string data, string locatie, string adresa, string dataAC, List<ComisieLicitatie> comisie, int participanti, List<string> bunuri)
            : base(data, locatie, adresa, dataAC, comisie, bunuri, "", participanti, false, false) { }
    }
}

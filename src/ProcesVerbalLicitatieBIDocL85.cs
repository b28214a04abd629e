using System.Collections.Generic;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al licitației pentru un bun imobil, cu ofertanți (Legea 85/2006).
    /// </summary>
    public class ProcesVerbalLicitatieBIDocL85 : ProcesVerbalLicitatieDoc
    {
        public ProcesVerbalLicitatieBIDocL85(string data, string locatie, string adresa, string dataAC, List<ComisieLicitatie> comisie, string bunImobil, string bunImobilFaraLicitatie, int participanti)
            : base(data, locatie, adresa, dataAC, comisie, new List<string> { bunImobil }, bunImobilFaraLicitatie, participanti, true, true) { }
    }
}

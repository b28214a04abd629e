using System;

namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 122 din Legea 85/2006, cu planul de distribuție (RaportArt122_160Doc).
    /// </summary>
    public class RaportArt122DocL85 : RaportArt122_160Doc
    {
        public RaportArt122DocL85(string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, decimal sumeLichidare, decimal sumeCreante, decimal cheltuieli, decimal onorariu)
            : base(true, dataDepunere, perioadaDe, perioadaPana, sumeLichidare, sumeCreante, cheltuieli, onorariu)
        {
        }
    }
}

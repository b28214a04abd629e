using System;

namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 160 din Legea 85/2014, cu planul de distribuție (RaportArt122_160Doc).
    /// </summary>
    public class RaportArt160Doc : RaportArt122_160Doc
    {
        public RaportArt160Doc(string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, decimal sumeLichidare, decimal sumeCreante, decimal cheltuieli, decimal onorariu)
            : base(false, dataDepunere, perioadaDe, perioadaPana, sumeLichidare, sumeCreante, cheltuieli, onorariu)
        {
        }
    }
}

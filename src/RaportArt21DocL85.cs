using System;

namespace BravaZo
{
    /// <summary>
    /// Raportul lunar de activitate pe art. 21 din Legea 85/2006 (RaportArt21_59Doc).
    /// </summary>
    public class RaportArt21DocL85 : RaportArt21_59Doc
    {
        public RaportArt21DocL85(string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, string activitati)
            : base(true, dataDepunere, perioadaDe, perioadaPana, activitati)
        {
        }
    }
}

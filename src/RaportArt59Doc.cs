using System;

namespace BravaZo
{
    /// <summary>
    /// Raportul lunar de activitate pe art. 59 din Legea 85/2014 (RaportArt21_59Doc).
    /// </summary>
    public class RaportArt59Doc : RaportArt21_59Doc
    {
        public RaportArt59Doc(string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, string activitati)
            : base(false, dataDepunere, perioadaDe, perioadaPana, activitati)
        {
        }
    }
}

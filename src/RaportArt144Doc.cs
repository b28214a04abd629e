/*
 * Builds the quarterly article 144 report by passing its period, receipts, payments, distributions
 * and stage unchanged to RaportArt106_144Doc, with false as the leading flag.
 */
using System;

namespace BravaZo
{
    /// <summary>
    /// Raportul trimestrial pe art. 144 din Legea 85/2014 (RaportArt106_144Doc).
    /// </summary>
    public class RaportArt144Doc : RaportArt106_144Doc
    {
        /// <summary>
        /// This class adds no fields or logic; the shared base does all the work.
        /// </summary>
        public RaportArt144Doc(string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, decimal incasari, decimal plati, decimal distribuiri, string stadiu)
            : base(false, dataDepunere, perioadaDe, perioadaPana, incasari, plati, distribuiri, stadiu)
        {
        }
    }
}

/*
 * Fixes the Law 85/2006 variant of the quarterly reorganization report by passing true as the
 * first base argument and forwarding every other value unchanged.
 */
using System;

namespace BravaZo
{
    /// <summary>
    /// Raportul trimestrial pe art. 106 din Legea 85/2006 (RaportArt106_144Doc).
    /// </summary>
    public class RaportArt106DocL85 : RaportArt106_144Doc
    {
        public RaportArt106DocL85(string dataDepunere, DateTime perioadaDe, DateTime perioadaPana, decimal incasari, decimal plati, decimal distribuiri, string stadiu)
            : base(true, dataDepunere, perioadaDe, perioadaPana, incasari, plati, distribuiri, stadiu)
        {
        }
    }
}

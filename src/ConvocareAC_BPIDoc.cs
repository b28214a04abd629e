using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Convocarea adunării creditorilor în forma pentru Buletinul procedurilor de insolvență (Legea 85/2014).
    /// </summary>
    public class ConvocareAC_BPIDoc : ConvocareACDoc
    {
        public ConvocareAC_BPIDoc(string data, string ora, List<string> puncte, string loc, string informatii)
            : base(data, ora, puncte, loc, informatii, true, false) { }
    }
}

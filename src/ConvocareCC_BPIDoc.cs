using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Convocarea comitetului creditorilor în forma pentru Buletinul procedurilor de insolvență (Legea 85/2014).
    /// </summary>
    public class ConvocareCC_BPIDoc : ConvocareCCDoc
    {
        public ConvocareCC_BPIDoc(string data, string ora, string locatie, List<string> puncte, string informatii)
            : base(data, ora, locatie, puncte, informatii, true, false) { }
    }
}

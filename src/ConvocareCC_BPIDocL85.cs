using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Convocarea comitetului creditorilor pentru BPI, în formularea Legii 85/2006.
    /// </summary>
    public class ConvocareCC_BPIDocL85 : ConvocareCCDoc
    {
        public ConvocareCC_BPIDocL85(string data, string ora, string locatie, List<string> puncte, string informatii)
            : base(data, ora, locatie, puncte, informatii, true, true) { }
    }
}

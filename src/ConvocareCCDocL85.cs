using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Convocarea comitetului creditorilor, forma pentru dosar, în formularea Legii 85/2006.
    /// </summary>
    public class ConvocareCCDocL85 : ConvocareCCDoc
    {
        public ConvocareCCDocL85(string data, string ora, string locatie, List<string> puncte, string informatii)
            : base(data, ora, locatie, puncte, informatii, false, true) { }
    }
}

using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Convocarea adunării creditorilor pentru BPI, în formularea Legii 85/2006.
    /// </summary>
    public class ConvocareAC_BPIDocL85 : ConvocareACDoc
    {
        public ConvocareAC_BPIDocL85(string data, string ora, List<string> puncte, string loc, string informatii)
            : base(data, ora, puncte, loc, informatii, true, true) { }
    }
}

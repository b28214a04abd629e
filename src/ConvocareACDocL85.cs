using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Convocarea adunării creditorilor, forma pentru dosar, în formularea Legii 85/2006.
    /// </summary>
    public class ConvocareACDocL85 : ConvocareACDoc
    {
        public ConvocareACDocL85(string data, string ora, List<string> puncte, string loc, string informatii)
            : base(data, ora, puncte, loc, informatii, false, true) { }
    }
}

using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Procesul-verbal al ședinței comitetului creditorilor în formularea Legii 85/2006.
    /// </summary>
    public class ProcesVerbalCCDocL85 : ProcesVerbalCCDoc
    {
        public ProcesVerbalCCDocL85(string data, string ora, string locatie, string prezenti, List<string> listaPrezenti, string decizie, string numarExemplare, List<string> puncte)
            : base(data, ora, locatie, prezenti, listaPrezenti, decizie, numarExemplare, puncte, true) { }
    }
}

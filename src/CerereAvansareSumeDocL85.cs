namespace BravaZo
{
    /// <summary>
    /// Cererea de avansare a sumelor în formularea Legii 85/2006.
    /// </summary>
    public class CerereAvansareSumeDocL85 : CerereAvansareSumeDoc
    {
        public CerereAvansareSumeDocL85(string creditori, string data, string suma)
            : base(creditori, data, suma, Entitati.DosarPractician.EnumLege.L852006) { }
    }
}

namespace BravaZo
{
    /// <summary>
    /// Cererea de închidere a procedurii falimentului în formularea Legii 85/2006.
    /// </summary>
    public class CerereInchidereFDocL85 : CerereInchidereFDoc
    {
        public CerereInchidereFDocL85(string data, int opcResiduala)
            : base(data, opcResiduala, Entitati.DosarPractician.EnumLege.L852006) { }
    }
}

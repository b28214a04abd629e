using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Adresa către primărie cu formularea Legii 85/2006; textul este al lui AdresaPrimarieDoc.
    /// </summary>
    public class AdresaPrimarieDocL85 : AdresaPrimarieDoc
    {
        public AdresaPrimarieDocL85(string primarie, string perioada) : base(primarie, perioada, EnumLege.L852006) { }
    }
}

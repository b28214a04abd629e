using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Adresa către ITM cu formularea Legii 85/2006; textul este al lui AdresaITMDoc.
    /// </summary>
    public class AdresaITMDocL85 : AdresaITMDoc
    {
        public AdresaITMDocL85() : base(EnumLege.L852006) { }
    }
}

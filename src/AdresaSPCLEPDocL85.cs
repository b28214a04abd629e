using BravaZo.Entitati;
using EnumLege = BravaZo.Entitati.DosarPractician.EnumLege;

namespace BravaZo
{
    /// <summary>
    /// Adresa către SPCLEP cu formularea Legii 85/2006; textul este al lui AdresaSPCLEPDoc.
    /// </summary>
    public class AdresaSPCLEPDocL85 : AdresaSPCLEPDoc
    {
        public AdresaSPCLEPDocL85(string judet, Reprezentant persoana, string hotarare) : base(judet, persoana, hotarare, EnumLege.L852006) { }
    }
}

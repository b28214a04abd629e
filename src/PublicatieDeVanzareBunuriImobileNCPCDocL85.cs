namespace BravaZo
{
    /// <summary>
    /// Publicația de vânzare a unui bun imobil după noul Cod de procedură civilă, în formularea
    /// Legii 85/2006.
    /// </summary>
    public class PublicatieDeVanzareBunuriImobileNCPCDocL85 : PublicatieDeVanzareBunuriImobileNCPCDoc
    {
        public PublicatieDeVanzareBunuriImobileNCPCDocL85(string data, string dataLicitatie, string ora, string locatie, string garantie, string taxa,
            string paragrafSuplimentar, string bunImobil)
            : base(data, dataLicitatie, ora, locatie, garantie, taxa, paragrafSuplimentar, bunImobil, true) { }
    }
}

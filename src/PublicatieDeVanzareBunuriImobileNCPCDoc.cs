using System.Collections.Generic;

namespace BravaZo
{
    /// <summary>
    /// Publicația de vânzare a unui bun imobil după noul Cod de procedură civilă (Legea 85/2014):
    /// bunImobil are prețul de pornire al termenului de licitație, iar paragrafSuplimentar
    /// condițiile de adjudecare de la al doilea termen (PublicatieDeVanzareDoc).
    /// </summary>
    public class PublicatieDeVanzareBunuriImobileNCPCDoc : PublicatieDeVanzareDoc
    {
        public PublicatieDeVanzareBunuriImobileNCPCDoc(string data, string dataLicitatie, string ora, string locatie, string garantie, string taxa,
            string paragrafSuplimentar, string bunImobil)
            : this(data, dataLicitatie, ora, locatie, garantie, taxa, paragrafSuplimentar, bunImobil, false) { }

        protected PublicatieDeVanzareBunuriImobileNCPCDoc(string data, string dataLicitatie, string ora, string locatie, string garantie, string taxa,
            string paragrafSuplimentar, string bunImobil, bool L85)
            : base(data, dataLicitatie, ora, locatie, garantie, taxa, paragrafSuplimentar, new List<string>() { bunImobil }, false, true, L85) { }
    }
}

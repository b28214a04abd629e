namespace BravaZo
{
    /// <summary>
    /// Adresa către OCPI: județul oficiului și perioada înstrăinărilor (AdresaInstitutieJudet);
    /// scrisoarea este AdresaOCPIDoc.
    /// </summary>
    public class AdresaOCPI : AdresaInstitutieJudet
    {
        public AdresaOCPI() : base("Adresă OCPI", "oficiului de cadastru și publicitate imobiliară")
        {
            this.Name = "AdresaOCPI";
        }

        protected override bool Genereaza(string judet, string perioada)
        {
            return new AdresaOCPIDoc(judet, perioada).DocumentGenerat;
        }
    }
}

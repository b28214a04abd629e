namespace BravaZo
{
    /// <summary>
    /// Adresa către SPCRPCIV: județul serviciului și perioada înstrăinărilor (AdresaInstitutieJudet);
    /// scrisoarea este AdresaSPCRPCIVDoc.
    /// </summary>
    public class AdresaSPCRPCIV : AdresaInstitutieJudet
    {
        public AdresaSPCRPCIV() : base("Adresă SPCRPCIV", "serviciului de permise de conducere și înmatriculare a vehiculelor")
        {
            this.Name = "AdresaSPCRPCIV";
        }

        protected override bool Genereaza(string judet, string perioada)
        {
            return new AdresaSPCRPCIVDoc(judet, perioada).DocumentGenerat;
        }
    }
}

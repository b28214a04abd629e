namespace BravaZo
{
    /// <summary>
    /// Publicația de vânzare a bunurilor mobile ale dosarului: se bifează oricâte bunuri, fiecare
    /// cu prețul de pornire din lista bunurilor (PublicatieDeVanzareBunuri).
    /// </summary>
    public class PublicatieDeVanzareBunuriMobile : PublicatieDeVanzareBunuri
    {
        public PublicatieDeVanzareBunuriMobile(MainWindow p) : base(p, true)
        {
            this.Name = "PublicatieDeVanzareBunuriMobile";
        }
    }
}

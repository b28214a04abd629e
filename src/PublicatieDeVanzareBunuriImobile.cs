namespace BravaZo
{
    /// <summary>
    /// Publicația de vânzare a unui bun imobil al dosarului, la prețul de pornire din lista
    /// bunurilor (PublicatieDeVanzareBunuri); varianta după noul Cod de procedură civilă este
    /// PublicatieDeVanzareBunuriImobileNCPC.
    /// </summary>
    public class PublicatieDeVanzareBunuriImobile : PublicatieDeVanzareBunuri
    {
        public PublicatieDeVanzareBunuriImobile(MainWindow p) : base(p, false)
        {
            this.Name = "PublicatieDeVanzareBunuriImobile";
        }
    }
}

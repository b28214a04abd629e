namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 97 din Legea 85/2014 (RaportArt59_97Doc).
    /// </summary>
    public class RaportArt97Doc : RaportArt59_97Doc
    {
        public RaportArt97Doc(string dataDepunere)
            : base(false, dataDepunere)
        {
        }
    }
}

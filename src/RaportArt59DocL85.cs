namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 59 din Legea 85/2006 (RaportArt59_97Doc).
    /// </summary>
    public class RaportArt59DocL85 : RaportArt59_97Doc
    {
        public RaportArt59DocL85(string dataDepunere)
            : base(true, dataDepunere)
        {
        }
    }
}

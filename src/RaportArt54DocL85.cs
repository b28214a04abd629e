namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 54 din Legea 85/2006 (RaportArt54_92Doc).
    /// </summary>
    public class RaportArt54DocL85 : RaportArt54_92Doc
    {
        public RaportArt54DocL85(string dataDepunere, bool proceduraSimplificata, string motive)
            : base(true, dataDepunere, proceduraSimplificata, motive)
        {
        }
    }
}

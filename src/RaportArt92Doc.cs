namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 92 din Legea 85/2014 (RaportArt54_92Doc).
    /// </summary>
    public class RaportArt92Doc : RaportArt54_92Doc
    {
        public RaportArt92Doc(string dataDepunere, bool proceduraSimplificata, string motive)
            : base(false, dataDepunere, proceduraSimplificata, motive)
        {
        }
    }
}

namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 122 din Legea 85/2006, cu planul de distribuție (meniul Legii 85/2006):
    /// aceeași fereastră ca RaportArt160, care alege documentul după legea dosarului.
    /// </summary>
    public class RaportArt12285 : RaportArt160
    {
    }
}

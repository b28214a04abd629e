namespace BravaZo
{
    /// <summary>
    /// Raportul pe art. 54 din Legea 85/2006 (meniul Legii 85/2006): aceeași fereastră ca
    /// RaportArt92, care alege documentul după legea dosarului.
    /// </summary>
    public class RaportArt5485 : RaportArt92
    {
    }
}

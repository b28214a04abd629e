namespace BravaZo
{
    /// <summary>
    /// Comanda fermă de publicare a notificării privind deschiderea procedurii simplificate a falimentului,
    /// după Legea 85/2006 (ComandaFermaDoc).
    /// </summary>
    public class ComandaFermaDPSFL85 : ComandaFermaDoc
    {
        public ComandaFermaDPSFL85(string cotidian, string persoanaContact)
            : base(cotidian, persoanaContact, "DPSF", true) { }
    }
}

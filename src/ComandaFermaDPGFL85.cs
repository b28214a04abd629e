namespace BravaZo
{
    /// <summary>
    /// Comanda fermă de publicare a notificării privind deschiderea procedurii falimentului,
    /// după Legea 85/2006 (ComandaFermaDoc).
    /// </summary>
    public class ComandaFermaDPGFL85 : ComandaFermaDoc
    {
        public ComandaFermaDPGFL85(string cotidian, string persoanaContact)
            : base(cotidian, persoanaContact, "DPGF", true) { }
    }
}

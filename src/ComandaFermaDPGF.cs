namespace BravaZo
{
    /// <summary>
    /// Comanda fermă de publicare a notificării privind deschiderea procedurii falimentului,
    /// după Legea 85/2014 (ComandaFermaDoc).
    /// </summary>
    public class ComandaFermaDPGF : ComandaFermaDoc
    {
        public ComandaFermaDPGF(string cotidian, string persoanaContact)
            : base(cotidian, persoanaContact, "DPGF", false) { }
    }
}

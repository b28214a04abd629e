namespace BravaZo
{
    /// <summary>
    /// Comanda fermă de publicare a notificării privind deschiderea procedurii generale de insolvență,
    /// după Legea 85/2006 (ComandaFermaDoc).
    /// </summary>
    public class ComandaFermaDPGIL85 : ComandaFermaDoc
    {
        public ComandaFermaDPGIL85(string cotidian, string persoanaContact)
            : base(cotidian, persoanaContact, "DPGI", true) { }
    }
}

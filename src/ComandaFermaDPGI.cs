namespace BravaZo
{
    /// <summary>
    /// Comanda fermă de publicare a notificării privind deschiderea procedurii generale de insolvență,
    /// după Legea 85/2014 (ComandaFermaDoc).
    /// </summary>
    public class ComandaFermaDPGI : ComandaFermaDoc
    {
        public ComandaFermaDPGI(string cotidian, string persoanaContact)
            : base(cotidian, persoanaContact, "DPGI", false) { }
    }
}

namespace BravaZo
{
    /// <summary>
    /// Comanda fermă de publicare a notificării privind deschiderea procedurii simplificate a falimentului,
    /// după Legea 85/2014 (ComandaFermaDoc).
    /// </summary>
    public class ComandaFermaDPSF : ComandaFermaDoc
    {
        public ComandaFermaDPSF(string cotidian, string persoanaContact)
            : base(cotidian, persoanaContact, "DPSF", false) { }
    }
}

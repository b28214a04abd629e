namespace BravaZo
{
    /// <summary>
    /// Convocarea adunării generale a asociaților/acționarilor în formularea Legii 85/2006.
    /// </summary>
    public class ConvocareAGADocL85 : ConvocareAGADoc
    {
        public ConvocareAGADocL85(string data, string ora, string asociati, string locatie)
            : base(data, ora, asociati, locatie, true) { }
    }
}

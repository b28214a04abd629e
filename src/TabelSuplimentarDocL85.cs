namespace BravaZo
{
    /// <summary>
    /// Tabelul suplimentar al creanțelor în formularea Legii 85/2006 (TabelCreanteDoc).
    /// </summary>
    public class TabelSuplimentarDocL85 : TabelCreanteDoc
    {
        public TabelSuplimentarDocL85(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.Suplimentar, true, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

namespace BravaZo
{
    /// <summary>
    /// Tabelul definitiv al creanțelor în formularea Legii 85/2006 (TabelCreanteDoc).
    /// </summary>
    public class TabelDefinitivDocL85 : TabelCreanteDoc
    {
        public TabelDefinitivDocL85(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.Definitiv, true, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

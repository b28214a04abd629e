namespace BravaZo
{
    /// <summary>
    /// Tabelul definitiv consolidat al creanțelor în formularea Legii 85/2006 (TabelCreanteDoc).
    /// </summary>
    public class TabelDefinitivConsolidatDocL85 : TabelCreanteDoc
    {
        public TabelDefinitivConsolidatDocL85(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.DefinitivConsolidat, true, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

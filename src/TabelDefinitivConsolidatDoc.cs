namespace BravaZo
{
    /// <summary>
    /// Tabelul definitiv consolidat al creanțelor în formularea Legii 85/2014 (TabelCreanteDoc).
    /// </summary>
    public class TabelDefinitivConsolidatDoc : TabelCreanteDoc
    {
        public TabelDefinitivConsolidatDoc(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.DefinitivConsolidat, false, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

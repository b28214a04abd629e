namespace BravaZo
{
    /// <summary>
    /// Tabelul definitiv al creanțelor în formularea Legii 85/2014 (TabelCreanteDoc).
    /// </summary>
    public class TabelDefinitivDoc : TabelCreanteDoc
    {
        public TabelDefinitivDoc(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.Definitiv, false, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

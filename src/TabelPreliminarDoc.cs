namespace BravaZo
{
    /// <summary>
    /// Tabelul preliminar al creanțelor în formularea Legii 85/2014 (TabelCreanteDoc).
    /// </summary>
    public class TabelPreliminarDoc : TabelCreanteDoc
    {
        public TabelPreliminarDoc(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.Preliminar, false, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

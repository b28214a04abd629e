namespace BravaZo
{
    /// <summary>
    /// Tabelul preliminar al creanțelor în formularea Legii 85/2006 (TabelCreanteDoc).
    /// </summary>
    public class TabelPreliminarDocL85 : TabelCreanteDoc
    {
        public TabelPreliminarDocL85(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.Preliminar, true, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

namespace BravaZo
{
    /// <summary>
    /// Tabelul suplimentar al creanțelor în formularea Legii 85/2014 (TabelCreanteDoc).
    /// </summary>
    public class TabelSuplimentarDoc : TabelCreanteDoc
    {
        public TabelSuplimentarDoc(string dataDepunere, string termen, string sufix, bool temporary_file)
            : base(TipTabel.Suplimentar, false, dataDepunere, termen, sufix, temporary_file)
        {
        }
    }
}

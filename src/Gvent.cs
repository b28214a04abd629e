using System;

namespace BravaZo
{
    /// <summary>
    /// One row of the agenda: a court date or another term of a case, with what the main window
    /// shows about it (type, debtor, case number, panel, court, place, details).
    /// </summary>
    public class Gvent : IComparable<Gvent>
    {
        public object Id { get; set; }
        public object DosarPracticianId { get; set; }
        public DateTime Start { get; set; }
        public string Tip { get; set; } = string.Empty;
        public string Societate { get; set; } = string.Empty;
        public string NrDosar { get; set; } = string.Empty;
        public string DetaliiDosar { get; set; } = string.Empty;
        public string Complet { get; set; } = string.Empty;
        public string Instanta { get; set; } = string.Empty;
        public string Locatie { get; set; } = string.Empty;
        public string Detalii { get; set; } = string.Empty;

        public int CompareTo(Gvent other)
        {
            return Start.CompareTo(other.Start);
        }
    }
}

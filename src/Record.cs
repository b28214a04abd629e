using System;

namespace BravaZo
{
    /// <summary>
    /// One row shown in a ListBox or ComboBox: the text shown (Denumire), the id of what it stands for
    /// and up to three more values (R3 is the kind of the row, e.g. "Persoana" or "Instanta").
    /// Two rows are equal when all their values are equal, so an empty row means "nothing selected".
    /// </summary>
    public class Record : IEquatable<Record>
    {
        public string Denumire { get; }
        public string ID { get; }
        public string R3 { get; }
        public string R4 { get; }
        public string R5 { get; }

        public Record(string denumire, string id, string r3, string r4, string r5)
        {
            Denumire = denumire;
            ID = id;
            R3 = r3;
            R4 = r4;
            R5 = r5;
        }

        public bool Equals(Record other)
        {
            return other != null && Denumire == other.Denumire && ID == other.ID && R3 == other.R3 && R4 == other.R4 && R5 == other.R5;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Record);
        }

        public override int GetHashCode()
        {
            return (Denumire ?? "").GetHashCode() ^ (ID ?? "").GetHashCode();
        }

        public override string ToString()
        {
            return Denumire;
        }
    }
}

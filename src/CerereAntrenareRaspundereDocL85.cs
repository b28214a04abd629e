using System.Collections.Generic;
using BravaZo.Entitati;

namespace BravaZo
{
    /// <summary>
    /// Cererea de antrenare a răspunderii administratorilor sociali în formularea Legii 85/2006.
    /// </summary>
    public class CerereAntrenareRaspundereDocL85 : CerereAntrenareRaspundereDoc
    {
        public CerereAntrenareRaspundereDocL85(List<Reprezentant> administratoriSociali, string reprezentantCarePrezinta, string numarBPI, string dataTDC, string anulSauAniIndicati)
            : base(administratoriSociali, reprezentantCarePrezinta, numarBPI, dataTDC, anulSauAniIndicati, DosarPractician.EnumLege.L852006) { }
    }
}

/*
 * Enumerations nested in Persoana for person type, identifier kind, register, address kind and
 * legal form, each member carrying a Description text identical to its label in the matching
 * dictDescriere table. No values are set explicitly, so the first member of each is the default a
 * field holds before assignment; a loaded person whose row is not found keeps PersoanaFizica, CUI,
 * AlteRegistreEvidente and SA.
 */
using System.ComponentModel;

namespace BravaZo.Entitati
{
    public partial class Persoana
    {
        /// <summary>
        /// The Docx address properties treat both legal-person members alike, and likewise both
        /// natural-person members.
        /// </summary>
        public enum EnumTipPersoana
        {
            [Description("Persoană fizică")]
            PersoanaFizica,

            [Description("Persoană juridică")]
            PersoanaJuridica,

            [Description("Persoană fizică străină")]
            PersoanaFizicaStraina,

            [Description("Persoană juridică străină")]
            PersoanaJuridicaStraina
        }

        public enum EnumTipIdentificator
        {
            [Description("CUI")]
            CUI,

            [Description("CNP")]
            CNP,

            [Description("NIF")]
            NIF
        }

        public enum EnumTipRegistru
        {
            [Description("Alte registre/evidențe")]
            AlteRegistreEvidente,

            [Description("Registrul Societăților Profesionale")]
            RegistrulSocietatilorProfesionale,

            [Description("Tabloul UNPIR")]
            TabloulUNPIR,

            [Description("Registrul Comerțului")]
            RegistrulComertului,

            [Description("Registrul Societăților Agricole")]
            RegistrulSocietatilorAgricole,

            [Description("Registrul Asociațiilor și Fundațiilor")]
            RegistrulAsociatiilorSiFundatiilor
        }

        /// <summary>
        /// AdresaDeCorespondenta ranks AdresaDeCorespondenta first; both principal-address
        /// properties then rank SediuSocial, SediuAles and Domiciliu. The remaining kinds count
        /// only as the first-listed fallback.
        /// </summary>
        public enum EnumTipAdresa
        {
            [Description("Sediu social")]
            SediuSocial,

            [Description("Adresă de corespondență")]
            AdresaDeCorespondenta,

            [Description("Sediu ales")]
            SediuAles,

            [Description("Domiciliu")]
            Domiciliu,

            [Description("Punct de lucru")]
            PunctDeLucru,

            [Description("Reședință")]
            Resedinta,

            [Description("Fost sediu social")]
            FostSediuSocial,

            [Description("Fost domiciliu")]
            FostDomiciliu
        }

        /// <summary>
        /// GetFormaOrganizareFromDenumire infers these members from name suffixes and falls back to
        /// Alta.
        /// </summary>
        public enum EnumFormaOrganizare
        {
            [Description("SA - Societate pe Acțiuni")]
            SA,

            [Description("SCA - Societate în Comandită pe Acțiuni")]
            SCA,

            [Description("SNC - Societate în Nume Colectiv")]
            SNC,

            [Description("SCS - Societate în Comandită Simplă")]
            SCS,

            [Description("SRL - Societate cu Răspundere Limitată")]
            SRL,

            [Description("SRL-D - Societate cu Răspundere Limitată - Debutant")]
            SRLD,

            [Description("GIE - Grup de Interes Economic")]
            GIE,

            [Description("SN - Societate Națională")]
            SN,

            [Description("CN - Companie Națională")]
            CN,

            [Description("RA - Regie Autonomă")]
            RA,

            [Description("CA - Cooperativă Agricolă")]
            CA,

            [Description("SC - Societate Cooperativă")]
            SC,

            [Description("OCM - Organizație Cooperatistă Meșteșugărească")]
            OCM,

            [Description("OCR - Organizație Cooperatistă de Credit")]
            OCR,

            [Description("OCC - Organizație Cooperatistă de Consum")]
            OCC,

            [Description("PFA - Persoană Fizică Autorizată")]
            PFA,

            [Description("ÎI - Întreprindere Individuală")]
            II,

            [Description("AF - Asociație Familială")]
            AF,

            [Description("ÎF - Întreprindere Familială")]
            IF,

            [Description("Alta")]
            Alta
        }
    }
}

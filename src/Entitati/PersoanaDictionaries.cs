/*
 * Static lookup tables that translate between the texts stored in the database and the nested
 * enums, plus display labels keyed by the same texts. The dictX tables map a stored key such as
 * "SRLD" to its enum. Persoana inverts them with ToDictionary whenever it writes an enum back, so
 * each enum value must appear once. The dictDescriereX tables map the same keys to Romanian labels
 * and are inverted by the string setters, so their labels must stay distinct too.
 */
using System.Collections.Generic;

namespace BravaZo.Entitati
{
    partial class Persoana
    {
        /// <summary>
        /// Keys are the exact texts of the tip_persoana column; a stored text missing here makes
        /// Initialize throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, EnumTipPersoana> dictTipPersoana =
            new Dictionary<string, EnumTipPersoana>
                {
                    {"PersoanaFizica", EnumTipPersoana.PersoanaFizica},
                    {"PersoanaJuridica", EnumTipPersoana.PersoanaJuridica},
                    {"PersoanaFizicaStraina", EnumTipPersoana.PersoanaFizicaStraina},
                    {"PersoanaJuridicaStraina", EnumTipPersoana.PersoanaJuridicaStraina}
                };

        public static Dictionary<string, EnumTipIdentificator> dictTipIdentificator =
            new Dictionary<string, EnumTipIdentificator> {{"CUI", EnumTipIdentificator.CUI},
                                                          {"CNP", EnumTipIdentificator.CNP},
                                                          {"NIF", EnumTipIdentificator.NIF}};

        /// <summary>
        /// An enum member with no key here makes Update throw, since it looks the member up in the
        /// inverted dictionary.
        /// </summary>
        public static Dictionary<string, EnumTipRegistru> dictTipRegistru =
            new Dictionary<string, EnumTipRegistru>
                {
                    {"AlteRegistreEvidente", EnumTipRegistru.AlteRegistreEvidente},
                    {"RegistrulSocietatilorProfesionale", EnumTipRegistru.RegistrulSocietatilorProfesionale},
                    {"TabloulUNPIR", EnumTipRegistru.TabloulUNPIR},
                    {"RegistrulComertului", EnumTipRegistru.RegistrulComertului},
                    {"RegistrulSocietatilorAgricole", EnumTipRegistru.RegistrulSocietatilorAgricole},
                    {"RegistrulAsociatiilorSiFundatiilor", EnumTipRegistru.RegistrulAsociatiilorSiFundatiilor},
                };

        /// <summary>
        /// Used in both directions: reading persoana_adresa_maps.tip_adresa and, inverted, writing
        /// it back from tip_adresa.
        /// </summary>
        public static Dictionary<string, EnumTipAdresa> dictTipAdresa =
            new Dictionary<string, EnumTipAdresa>
                {
                    {"SediuSocial", EnumTipAdresa.SediuSocial},
                    {"AdresaDeCorespondenta", EnumTipAdresa.AdresaDeCorespondenta},
                    {"SediuAles", EnumTipAdresa.SediuAles},
                    {"Domiciliu", EnumTipAdresa.Domiciliu},
                    {"PunctDeLucru", EnumTipAdresa.PunctDeLucru},
                    {"Resedinta", EnumTipAdresa.Resedinta},
                    {"FostSediuSocial", EnumTipAdresa.FostSediuSocial},
                    {"FostDomiciliu", EnumTipAdresa.FostDomiciliu},
                };

        /// <summary>
        /// Keys are the enum member names, so "SRLD" is stored for SRL-D; the dash form appears
        /// only in the label.
        /// </summary>
        public static Dictionary<string, EnumFormaOrganizare> dictFormaOrganizare =
            new Dictionary<string, EnumFormaOrganizare>
                {
                    {"SA", EnumFormaOrganizare.SA},
                    {"SCA", EnumFormaOrganizare.SCA},
                    {"SNC", EnumFormaOrganizare.SNC},
                    {"SCS", EnumFormaOrganizare.SCS},
                    {"SRL", EnumFormaOrganizare.SRL},
                    {"SRLD", EnumFormaOrganizare.SRLD},
                    {"GIE", EnumFormaOrganizare.GIE},
                    {"SN", EnumFormaOrganizare.SN},
                    {"CN", EnumFormaOrganizare.CN},
                    {"RA", EnumFormaOrganizare.RA},
                    {"CA", EnumFormaOrganizare.CA},
                    {"SC", EnumFormaOrganizare.SC},
                    {"OCM", EnumFormaOrganizare.OCM},
                    {"OCR", EnumFormaOrganizare.OCR},
                    {"OCC", EnumFormaOrganizare.OCC},
                    {"PFA", EnumFormaOrganizare.PFA},
                    {"II", EnumFormaOrganizare.II},
                    {"AF", EnumFormaOrganizare.AF},
                    {"IF", EnumFormaOrganizare.IF},
                    {"Alta", EnumFormaOrganizare.Alta}
                };
        /// <summary>
        /// Labels keyed by the same texts as dictTipPersoana. The TipPersoanaString setter looks a
        /// label up by value, so each label must be unique and match what callers pass.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipPersoana =
            new Dictionary<string, string>
                {
                    {"PersoanaFizica", "Persoană fizică"},
                    {"PersoanaJuridica", "Persoană juridică"},
                    {"PersoanaFizicaStraina", "Persoană fizică străină"},
                    {"PersoanaJuridicaStraina", "Persoană juridică străină"}
                };
        public static Dictionary<string, string> dictDescriereTipIdentificator =
            new Dictionary<string, string> {{"CUI", "CUI"}, {"CNP", "CNP"}, {"NIF", "NIF"}};

        /// <summary>
        /// DocxNumarInregistrare reads these labels by key to name the register in documents.
        /// </summary>
        public static Dictionary<string, string> dictDescriereTipRegistru =
            new Dictionary<string, string>
                {
                    {"AlteRegistreEvidente", "Alte registre/evidențe"},
                    {"RegistrulSocietatilorProfesionale", "Registrul Societăților Profesionale"},
                    {"TabloulUNPIR", "Tabloul UNPIR"},
                    {"RegistrulComertului", "Registrul Comerțului"},
                    {"RegistrulSocietatilorAgricole", "Registrul Societăților Agricole"},
                    {"RegistrulAsociatiilorSiFundatiilor", "Registrul Asociațiilor și Fundațiilor"}
                };
        public static Dictionary<string, string> dictDescriereTipAdresa =
            new Dictionary<string, string>
                {
                    {"SediuSocial", "Sediu social"},
                    {"AdresaDeCorespondenta", "Adresă de corespondență"},
                    {"SediuAles", "Sediu ales"},
                    {"Domiciliu", "Domiciliu"},
                    {"PunctDeLucru", "Punct de lucru"},
                    {"Resedinta", "Reședință"},
                    {"FostSediuSocial", "Fost sediu social"},
                    {"FostDomiciliu", "Fost domiciliu"}
                };
        /// <summary>
        /// The FormaOrganizareString setter accepts exactly these labels, so "SRL - Societate cu
        /// Răspundere Limitată" yields SRL while the bare "SRL" throws.
        /// </summary>
        public static Dictionary<string, string> dictDescriereFormaOrganizare =
            new Dictionary<string, string>
                {
                    {"SA", "SA - Societate pe Acțiuni"},
                    {"SCA", "SCA - Societate în Comandită pe Acțiuni"},
                    {"SNC", "SNC - Societate în Nume Colectiv"},
                    {"SCS", "SCS - Societate în Comandită Simplă"},
                    {"SRL", "SRL - Societate cu Răspundere Limitată"},
                    {"SRLD", "SRL-D - Societate cu Răspundere Limitată - Debutant"},
                    {"GIE", "GIE - Grup de Interes Economic"},
                    {"SN", "SN - Societate Națională"},
                    {"CN", "CN - Companie Națională"},
                    {"RA", "RA - Regie Autonomă"},
                    {"CA", "CA - Cooperativă Agricolă"},
                    {"SC", "SC - Societate Cooperativă"},
                    {"OCM", "OCM - Organizație Cooperatistă Meșteșugărească"},
                    {"OCR", "OCR - Organizație Cooperatistă de Credit"},
                    {"OCC", "OCC - Organizație Cooperatistă de Consum"},
                    {"PFA", "PFA - Persoană Fizică Autorizată"},
                    {"II", "ÎI - Întreprindere Individuală"},
                    {"AF", "AF - Asociație Familială"},
                    {"IF", "ÎF - Întreprindere Familială"},
                    {"Alta", "Alta"}
                };
    }
}

/*
 * Pins down the helpers the documents and forms depend on: reading the legal form from a company
 * name, Romanian number formatting, cleaning file names and counting working days. Each test calls
 * one static helper with fixed input and compares the result with the expected value.
 */
using System;
using BravaZo.Entitati;
using BravaZo.Extensions;
using Xunit;

namespace BravaZo.Tests
{
    /// <summary>The plain rules the documents and forms rest on.</summary>
    public class RegulaTests
    {
        [Theory]
        [InlineData("Alfa Construct S.R.L.", Persoana.EnumFormaOrganizare.SRL)]
        [InlineData("beta srl-d", Persoana.EnumFormaOrganizare.SRLD)]
        [InlineData("Gama Prod SA", Persoana.EnumFormaOrganizare.SA)]
        [InlineData("COOPERATIVA AGRICOLĂ Delta", Persoana.EnumFormaOrganizare.CA)]
        [InlineData("Popescu Ion Întreprindere Individuală", Persoana.EnumFormaOrganizare.II)]
        public void FormaDeOrganizareDupaDenumire(string denumire, Persoana.EnumFormaOrganizare forma)
        {
            // Matching ignores case, dots and diacritics, and the form may sit at either end of
            // the name, as the cooperative and sole-trader rows show.
            Assert.Equal(forma, Persoana.GetFormaOrganizareFromDenumire(denumire));
        }

        [Fact]
        public void NumereInFormatRomanesc()
        {
            Assert.Equal("1.234,50", 1234.5m.ToRomanianNumber());
            Assert.Equal("1.234", 1234m.ToRomanianNumber());
            // Zero prints as empty unless the flag is passed, in which case it prints as 0.
            Assert.Equal(string.Empty, 0m.ToRomanianNumber());
            Assert.Equal("0", 0m.ToRomanianNumber(true));
            Assert.Equal("1.500", 1500.ToRomanianNumber());
        }

        [Fact]
        public void NumeDeFisierFaraDiacriticeSiSemne()
        {
            Assert.Equal("Raport art. 167 Stefan Tanase Ana SRL .docx", Utilities.MakeValidFileName("Raport art. 167 Ştefan Țănase & Ana \"SRL\" .docx"));
            Assert.Equal("ALFA", Utilities.DenumireSimplificata("ALFA SRL"));
        }

        [Fact]
        public void ZileLucratoare()
        {
            Assert.Equal(5, Utilities.GetBusinessDays(new DateTime(2026, 12, 7), new DateTime(2026, 12, 14)));
            Assert.Equal(1, Utilities.GetBusinessDays(new DateTime(2026, 12, 11), new DateTime(2026, 12, 14)));
            // The start day counts and the end day does not, so a Saturday start to the next
            // Friday gives only Monday to Thursday, which is four.
            Assert.Equal(4, Utilities.GetBusinessDays(new DateTime(2026, 12, 12), new DateTime(2026, 12, 18)));
        }
    }
}

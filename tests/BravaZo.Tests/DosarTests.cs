/*
 * Reopens the case that Dosar saved and checks that the debtor's name, the court case number and
 * the procedure come back as they were set.
 */
using BravaZo.Entitati;
using Xunit;

namespace BravaZo.Tests
{
    public class DosarTests
    {
        [Fact]
        public void DosarulSalvatSeRedeschide()
        {
            DosarPractician dosar = Dosar.Deschide();
            Assert.Equal("ALFA CONSTRUCT SRL", dosar.Debitor.Denumire);
            Assert.Equal("1234/3/2023", dosar.DosarInstanta.NrDosar);
            Assert.Equal(StadiuDosar.EnumTipProcedura.GeneralaDeFaliment, dosar.Procedura);
        }
    }
}

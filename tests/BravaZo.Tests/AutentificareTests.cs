/*
 * Checks login through the login window. A first login as sa answers yes to initialising the
 * database and leaves a superuser connection, and a later start logs in silently from the
 * remembered settings. A wrong password is refused with one message, and the license stays demo
 * with three included cases.
 */
using System.Linq;
using BravaZo.Entitati;
using Xunit;

namespace BravaZo.Tests
{
    public class AutentificareTests
    {
        [Fact]
        public void PrimaAutentificareCreeazaBazaSiUrmatoareaIntraCaSuperuser()
        {
            using (StandIn server = StandIn.SqlServer("Sa.Parola.9"))
            {
                // The "Yes" answers the offer to initialise the empty database.
                BazaDeDate.Autentifica(server.Server, "sa", "Sa.Parola.9", "Yes");
                Assert.True(Autentificare.autentificat);
                Assert.Contains("Baza de date nu este inițializată", string.Join("|", Ui.Mesaje));
                Assert.Contains("UID=superuser", Globals.connectionString);

                // The next start reads the remembered login and gets in without any question.
                Autentificare.autentificat = false;
                // All-null arguments keep every value the window read, so only the remembered
                // login is used.
                Ui.Run(() => Ui.Arata(new Autentificare(), f => BazaDeDate.Completeaza(f, null, null, null)));
                Assert.True(Autentificare.autentificat);
                Assert.Empty(Ui.Mesaje);
                Assert.Equal("superuser", Globals.currentUser);
            }
        }

        [Fact]
        public void ParolaGresitaEsteRefuzata()
        {
            // Uses the shared, already initialised server.
            StandIn server = BazaDeDate.Server;
            BazaDeDate.Autentifica(server.Server, "superuser", "gresita");
            Assert.False(Autentificare.autentificat);
            Assert.Contains("Numele de utilizator și/sau parola sunt incorecte", Ui.Mesaje.Single());
        }

        [Fact]
        public void LicentaRamaneDemo()
        {
            BazaDeDate.Autentifica(BazaDeDate.Server.Server, "superuser", "cheie1234");
            Licenta.Initialize();
            Assert.True(Licenta.Demo);
            Assert.Equal(3, Licenta.DosareIncluse);
            Assert.False(Licenta.ValideazaCodActivare(Licenta.Valoare, "", "0000-0000"));
        }
    }
}

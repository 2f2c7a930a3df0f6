/*
 * Drives the running site over HTTP through its login flows. A patient registers with a photo,
 * follows the mailed confirmation link and logs in, and an administrator logs in and then out. It
 * also checks the messages shown for wrong, empty or invalid input. All tests share the "site"
 * collection's SiteFixture, so the users they create stay in one database for the whole run.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace LanneRix.Tests
{
    /// <summary>
    /// Joining this collection hands the class the shared SiteFixture through its constructor, and
    /// xUnit does not run the collection's classes in parallel with each other.
    /// </summary>
    [Collection("site")]
    public class LoginTest
    {
        private readonly SiteFixture site;

        public LoginTest(SiteFixture site) { this.site = site; }

        [Fact]
        public void PatientRegistersWithPhotoConfirmsByMailAndLogsIn()
        {
            Browser browser = site.NewBrowser();
            // The registration page must offer the role selector that the post below fills as
            // Selected.
            Assert.Contains("name=\"Selected\"", browser.Get("/Login/Registrar"));
            // The multipart post sends the photo under "foto" and the role "Pacient" in Selected.
            // Because redirects are followed, LastUrl shows the confirmation page the site ends
            // on.
            browser.PostFile("/Login/Registrar", "foto", "foto.png", Images.Png,
                "Nif", "11111111R", "Contrasenya", "secret", "Nom", "Laia", "Cognom1", "Serra", "Cognom2", "Pons",
                "Nacionalitat", "Catalana", "Email", "laia@clinic.example", "Telefon1", "600000001", "Telefon2", "930000001",
                "DataNaixement", "02/03/1990", "Pais", "Catalunya", "Ciutat", "Girona", "Carrer", "Major 1",
                "Selected", "Pacient", "Estatura", "170", "Pes", "60", "Alergies", "cap", "Observacions", "-", "Seguiment", "no");
            Assert.Equal("/Login/Confirmar", browser.LastUrl);

            // The site writes its mails to App_Data/mail.log. Group 1 captures the path and the id
            // without the token, while the full match keeps the token, so the two requests below
            // compare the link with and without it.
            Match link = Regex.Match(site.MailLog(), @"http://[^\s]+(/Login/Verificar\?id=\d+)&token=\w+");
            Assert.True(link.Success, site.MailLog());
            // The id alone, without the link's token, confirms nothing.
            Assert.Contains("El compte d'usuari no és vàlid", browser.Get(link.Groups[1].Value));
            // Only the full link, reduced to path and query so it goes to the browser's base
            // address, shows the success message.
            Assert.Contains("satisfactoriament", browser.Get(new System.Uri(link.Value).PathAndQuery));

            // Logging in after confirmation sends a patient to /Pacient.
            browser.Post("/Login/Login", "Nif", "11111111R", "Contrasenya", "secret");
            Assert.Equal("/Pacient", browser.LastUrl);
        }

        [Fact]
        public void AdministratorLandsOnAdminIndexAndLogsOutHome()
        {
            // Logs in as the administrator that the schema seeds, and the redirect lands on
            // /Admin.
            Browser browser = site.LogIn(SiteFixture.AdminNif, SiteFixture.AdminPassword);
            Assert.Equal("/Admin", browser.LastUrl);
            browser.Get("/Login/Logout");
            Assert.Equal("/", browser.LastUrl);
        }

        [Fact]
        public void LoginErrorsShowTheirMessages()
        {
            Browser browser = site.NewBrowser();
            // A wrong password for an existing NIF shows the login error. Both fields empty must
            // then show both required-field messages in one page.
            Assert.Contains("Dades del login incorrectes!", browser.Post("/Login/Login", "Nif", SiteFixture.AdminNif, "Contrasenya", "wrong"));
            string empty = browser.Post("/Login/Login", "Nif", "", "Contrasenya", "");
            Assert.Contains("El nif és obligatori.", empty);
            Assert.Contains("La contrasenya és obligatoria.", empty);
            // A non-numeric id and a numeric id with no user behind it produce two different
            // messages.
            Assert.Contains("El compte d'usuari no és vàlid", browser.Get("/Login/Verificar?id=x1"));
            Assert.Contains("torni ha registrar-se", browser.Get("/Login/Verificar?id=999999"));
            // An anonymous request to /Admin gets the not-allowed message and the login form in
            // place of the admin page.
            string admin = browser.Get("/Admin");
            Assert.Contains("operació no permesa", admin);
            Assert.Contains("name=\"Contrasenya\"", admin);
            Assert.DoesNotContain("Crear usuari", admin);
        }
    }
}

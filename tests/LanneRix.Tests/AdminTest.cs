/*
 * Administrator tests that drive the site over HTTP through Browser sessions from the shared
 * SiteFixture. Each test logs in with Admin() and creates records through the site's forms or
 * through grid Update posts with oper add, edit or del. It then checks the result by reading the
 * grid's JSON list with Search or by viewing public pages. Values come from Flows.NewNif and
 * Flows.NewName, and the tests depend on these being distinct across runs, because searches expect
 * Single or Empty results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace LanneRix.Tests
{
    /// <summary>
    /// xUnit runs test classes of the same collection one after another and passes them that
    /// collection's fixture, here SiteFixture, through the constructor.
    /// </summary>
    [Collection("site")]
    public class AdminTest
    {
        private readonly SiteFixture site;

        public AdminTest(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Field names of the administrator's own profile form, in the order they are posted back;
        /// each is sent with the value read from the form, except Carrer.
        /// </summary>
        private static readonly string[] Perfil = { "Nif", "Contrasenya", "Nom", "Cognom1", "Cognom2", "Nacionalitat", "Email",
            "Telefon1", "Telefon2", "DataNaixement", "Pais", "Ciutat", "Carrer" };

        /// <summary>
        /// Starts a new logged-in session each time it is called, so a later call can confirm that
        /// a change was persisted rather than only shown in the current session.
        /// </summary>
        private Browser Admin() { return site.LogIn(SiteFixture.AdminNif, SiteFixture.AdminPassword); }

        /// <summary>The rows of a grid's JSON action for jqGrid's search "field oper value".</summary>
        private static List<string[]> Search(Browser admin, string list, string field, string oper, string value)
        {
            // Asks for page 1 of at most 15 rows, sorted ascending by the searched field; for
            // example, field Nif, oper eq and value X send
            // searchField=Nif&searchOper=eq&searchString=X, with the value URL-escaped so
            // characters like & survive.
            return Flows.Rows(admin.Get(list + "?_search=true&page=1&rows=15&sidx=" + field + "&sord=asc&searchField=" + field
                + "&searchOper=" + oper + "&searchString=" + Uri.EscapeDataString(value)));
        }

        [Fact]
        public void AdministratorCreatesAUserOfEachProfileFindsPagesEditsAndDeletesThemInTheGrid()
        {
            Browser admin = Admin();
            string speciality = Flows.Speciality(site).ToString();
            var rows = new List<string[]>();
            // Every profile is posted with the fields of all profiles (Carrec, SelectedEspec,
            // Estatura, Pes and so on), and Selected decides which of them count.
            foreach (string profile in new[] { "Empleat", "Especialista", "Pacient" })
            {
                string nif = Flows.NewNif();
                Assert.Contains("name=\"SelectedEspec\"", admin.Get("/Usuari/Create"));
                // A successful create ends on the grid page, which is why the response must
                // contain the grid element rather than the form again.
                Assert.Contains("id=\"grid\"", admin.PostFile("/Usuari/Create", "foto", "foto.png", Images.Png,
                    "Nif", nif, "Contrasenya", "secret", "Nom", "Jordi", "Cognom1", "Roca", "Cognom2", "Soler",
                    "Nacionalitat", "Catalana", "Email", "jordi@clinic.example", "Telefon1", "600000003", "Telefon2", "930000003",
                    "DataNaixement", "05/06/1975", "Pais", "Catalunya", "Ciutat", "Vic", "Carrer", "Nou 3", "Selected", profile,
                    "Carrec", "Zelador", "SelectedEspec", speciality, "Estatura", "180", "Pes", "80", "Alergies", "cap",
                    "Observacions", "cap", "Seguiment", "no"));
                // Logging in as the new user must land on the page named after the profile, which
                // shows both the profile and the password were stored.
                Assert.Equal("/" + profile, site.LogIn(nif, "secret").LastUrl);
                rows.Add(Search(admin, "/Usuari/List", "Nif", "eq", nif).Single());
                // Cell 0 is the row id, used later as Id_user; cells 1 to 4 are Nif, Nom,
                // Contrasenya and Cognom1, and the password cell comes back empty.
                Assert.Equal(new[] { nif, "Jordi", "", "Roca" }, rows.Last().Skip(1).Take(4));
            }

            // Page 2 of one row holds the second row of the sorted list; records counts them all.
            string firstTwo = admin.Get("/Usuari/List?_search=false&page=1&rows=2&sidx=Nif&sord=desc");
            // With sidx=Nif and sord=desc, the second row of a two-row first page must equal the
            // only row of page 2 at one row per page.
            string second = admin.Get("/Usuari/List?_search=false&page=2&rows=1&sidx=Nif&sord=desc");
            Assert.Equal(Flows.Rows(firstTwo)[1], Flows.Rows(second).Single());
            string records = Regex.Match(firstTwo, "\"records\":(\\d+)").Groups[1].Value;
            // At least four records: the three users created above plus the administrator.
            Assert.True(int.Parse(records) >= 4, firstTwo);
            // With one row per page, the page count (total) equals the record count; for example,
            // 7 records give total 7.
            Assert.Contains("\"total\":" + records + ",\"page\":2,", second);

            // The grid's edit posts the row's cells with the key Id_user (the password left empty keeps it;
            // a birth date emptied keeps the user in the grid); its delete the key alone.
            string[] names = { "Id_user", "Nif", "Nom", "Contrasenya", "Cognom1", "Cognom2", "Nacionalitat", "Email",
                "Telefon1", "Telefon2", "Data_naixement", "Pais", "Ciutat", "Carrer" };
            // Pairs each name with cell i of the first created row, in the same column order as
            // the list, so index 12 is Ciutat. Ciutat becomes Manresa and Data_naixement is sent
            // empty; the password cell is already empty from the list.
            Assert.Equal("true", admin.Post("/Usuari/Update", names.SelectMany((n, i) => new[] { n, n == "Ciutat" ? "Manresa" : n == "Data_naixement" ? "" : rows[0][i] })
                .Concat(new[] { "oper", "edit" }).ToArray()));
            Assert.Equal("Manresa", Search(admin, "/Usuari/List", "Nif", "eq", rows[0][1]).Single()[12]);
            // The employee can still log in with the old password after the edit, and still lands
            // on the Empleat page.
            Assert.Equal("/Empleat", site.LogIn(rows[0][1], "secret").LastUrl);
            // Deletes the third created user (the Pacient) by its id cell.
            Assert.Equal("true", admin.Post("/Usuari/Update", "oper", "del", "Id_user", rows[2][0]));
            Assert.Empty(Search(admin, "/Usuari/List", "Nif", "eq", rows[2][1]));
        }

        [Fact]
        public void SpecialityIsCreatedSearchedEditedAndDeleted()
        {
            Browser admin = Admin();
            // Three fresh names: one created through the form, one added through the grid, and the
            // new name that the grid row is renamed to.
            string name = Flows.NewName(), added = Flows.NewName(), renamed = Flows.NewName();
            Assert.Contains("name=\"TextInformatiu\"", admin.Get("/Especialitats/Create"));
            admin.Post("/Especialitats/Create", "Nom", name, "TextInformatiu", "Cures");
            Assert.Equal("/Especialitats/ListInit", admin.LastUrl);
            // bw is jqGrid's "begins with" operator; cell 2 of a speciality row is the informative
            // text.
            Assert.Equal("Cures", Search(admin, "/Especialitats/List", "Nom", "bw", name).Single()[2]);

            // jqGrid sends _empty as the id of a row being added.
            Assert.Equal("true", admin.Post("/Especialitats/Update", "oper", "add", "Id_especialitat", "_empty", "Nom", added, "Text_informatiu", "Grid"));
            string[] row = Search(admin, "/Especialitats/List", "Nom", "eq", added).Single();
            Assert.Equal("true", admin.Post("/Especialitats/Update", "oper", "edit", "Id_especialitat", row[0], "Nom", renamed, "Text_informatiu", "Noves cures"));
            // The old name no longer matches, so the edit changed the existing row instead of
            // adding another one.
            Assert.Empty(Search(admin, "/Especialitats/List", "Nom", "eq", added));
            row = Search(admin, "/Especialitats/List", "Nom", "eq", renamed).Single();
            Assert.Equal("Noves cures", row[2]);
            Assert.Equal("true", admin.Post("/Especialitats/Update", "oper", "del", "Id_especialitat", row[0]));
            Assert.Empty(Search(admin, "/Especialitats/List", "Nom", "eq", renamed));
        }

        [Fact]
        public void ContentWithImageIsShownPubliclyEditedAndDeleted()
        {
            Browser admin = Admin(), visitor = site.NewBrowser();
            // The text holds >, & and < and the file name an apostrophe, so the raw page checks
            // below can see how they are HTML-encoded.
            string text = "Vacunació " + Flows.NewName() + " > 65 & < 5 anys", file = "l'" + Flows.NewName() + ".png", edited = text + " oberta";
            admin.PostFile("/GestioContinguts/Create", "fitxer", file, Images.Png, "TextInfo", text);
            Assert.Equal("/GestioContinguts/ListInit", admin.LastUrl);
            string id = Search(admin, "/GestioContinguts/List", "Text_info", "eq", text).Single()[0];
            byte[] thumbnail = admin.GetBytes("/GestioContinguts/ObtenirImatgecontingut/" + id);
            using (var image = new Bitmap(new MemoryStream(thumbnail)))
                Assert.Equal(100, image.Width);

            string view = visitor.Get("/View/Index");
            Assert.Equal("text/html; charset=utf-8", visitor.LastContentType);
            Assert.Contains("<h3>" + text + "</h3>", view);
            Assert.Contains("src='/Fotos/" + file + "'", view);
            // The raw bytes show the encoding: > as &gt;, & as &amp;, < as &lt; and the apostrophe
            // in the file name as &#39;.
            string raw = Encoding.UTF8.GetString(visitor.GetBytes("/View/Index"));
            Assert.Contains(" &gt; 65 &amp; &lt; 5 anys</h3>", raw);
            Assert.Contains("src='/Fotos/l&#39;", raw);
            // The file saved under Fotos and the file served from /Fotos are both byte for byte
            // the 100-pixel thumbnail, not the uploaded image.
            Assert.Equal(thumbnail, File.ReadAllBytes(Path.Combine(site.Root, "Fotos", file)));
            Assert.Equal(thumbnail, visitor.GetBytes("/Fotos/" + file));

            Assert.Equal("true", admin.Post("/GestioContinguts/Update", "oper", "edit", "Id_contingut", id, "Text_info", edited));
            // The page is fetched again into view, so the next assertion checks the same response
            // for the edited text.
            Assert.DoesNotContain("<h3>" + text + "</h3>", view = visitor.Get("/View/Index"));
            Assert.Contains("<h3>" + edited + "</h3>", view);
            // The id is looked up again by the edited text before the row is deleted.
            id = Search(admin, "/GestioContinguts/List", "Text_info", "eq", edited).Single()[0];
            Assert.Equal("true", admin.Post("/GestioContinguts/Update", "oper", "del", "Id_contingut", id));
            Assert.DoesNotContain(edited, visitor.Get("/View/Index"));

            // A content added in the grid has no image: its row shows the default picture.
            Assert.Equal("true", admin.Post("/GestioContinguts/Update", "oper", "add", "Id_contingut", "_empty", "Text_info", text));
            id = Search(admin, "/GestioContinguts/List", "Text_info", "eq", text).Single()[0];
            // A content created through the grid has no uploaded image, so its image action
            // returns the default Imatges/close.png.
            Assert.Equal(File.ReadAllBytes(Path.Combine(site.Root, "Imatges", "close.png")), admin.GetBytes("/GestioContinguts/ObtenirImatgecontingut/" + id));
        }

        [Fact]
        public void AdministratorChangesOwnProfile()
        {
            // NIF and password stay as they are: the other tests log in with them.
            Browser admin = Admin();
            string form = admin.Get("/Usuari/ModificarAdmin"), street = "Carrer " + Flows.NewName();
            Assert.Equal(SiteFixture.AdminNif, Browser.Field(form, "Nif"));
            admin.PostFile("/Usuari/ModificarAdmin", "foto", "foto.png", Images.Png,
                Perfil.SelectMany(n => new[] { n, n == "Carrer" ? street : Browser.Field(form, n) }).ToArray());
            Assert.Equal("/Admin", admin.LastUrl);
            // A fresh login reads the form again, which shows the street was saved.
            Assert.Equal(street, Browser.Field(Admin().Get("/Usuari/ModificarAdmin"), "Carrer"));
        }

        [Fact]
        public void InvalidFormsShowTheirMessagesAndSearchesWithoutMatchGiveNoRows()
        {
            Browser admin = Admin();
            // An empty Nif, a first name containing a digit and no chosen profile must give their
            // messages and show the form again with the profile select.
            string user = admin.PostFile("/Usuari/Create", "foto", "foto.png", Images.Png, "Nif", "", "Nom", "J0rdi", "Selected", "Seleccionar un perfil...");
            Assert.Contains("El nif és obligatori.", user);
            Assert.Contains("No estan acceptat números i caràcters especials", user);
            Assert.Contains("name=\"Selected\"", user);
            string nif = Flows.NewNif();
            // A patient with an empty Estatura gives the generic error, and the form keeps the
            // posted Nif.
            user = admin.PostFile("/Usuari/Create", "foto", "foto.png", Images.Png, "Nif", nif, "Contrasenya", "secret", "Nom", "Jordi",
                "Cognom1", "Roca", "Cognom2", "Soler", "DataNaixement", "05/06/1975", "Selected", "Pacient", "Estatura", "", "Pes", "80");
            Assert.Contains("Dades d'usuari incorrectes!", user);
            Assert.Equal(nif, Browser.Field(user, "Nif"));

            // A speciality name containing a digit and an empty informative text each give their
            // own message.
            string speciality = admin.Post("/Especialitats/Create", "Nom", "Neur0", "TextInformatiu", "");
            Assert.Contains("No estan acceptat números i caràcters especials", speciality);
            Assert.Contains("El text informatiu és obligatori.", speciality);
            Assert.Contains("El text informatiu és obligatori.", admin.PostFile("/GestioContinguts/Create", "fitxer", "a.png", Images.Png, "TextInfo", ""));

            // An eq search that matches nothing must give an empty row list rather than an error,
            // in each of the three grids.
            Assert.Empty(Search(admin, "/Usuari/List", "Nif", "eq", "Cap"));
            Assert.Empty(Search(admin, "/Especialitats/List", "Nom", "eq", "Cap"));
            Assert.Empty(Search(admin, "/GestioContinguts/List", "Text_info", "eq", "Cap"));
        }
    }
}

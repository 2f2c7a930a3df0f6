/*
 * Runs the employee role end to end over HTTP. Each test builds its own visit and users through
 * Flows and logs in a new employee. The employee finds the visit with a jqGrid search, either by
 * patient name or by patient NIF. Posting the chosen row opens the upload page, and the employee
 * uploads a PDF that the patient then downloads byte for byte. Upload reads the hidden fields of
 * the page that Choose returns, so Choose must run first. A third test edits the employee's own
 * profile and reads it back after a new login.
 */
using System.Linq;
using System.Text;
using Xunit;

namespace LanneRix.Tests
{
    [Collection("site")]
    public class EmpleatTest
    {
        /// <summary>
        /// Given by xUnit from the "site" collection; the tests use it to log users in, and Flows
        /// uses it to register them.
        /// </summary>
        private readonly SiteFixture site;

        public EmpleatTest(SiteFixture site) { this.site = site; }

        /// <summary>
        /// A small body with a PDF header and end marker; the tests compare each download with
        /// these exact bytes.
        /// </summary>
        private static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<<>>endobj\ntrailer<<>>\n%%EOF\n");

        /// <summary>
        /// An equality search (searchOper=eq) on the first page of 15 rows. Callers append the
        /// field name and then "&amp;searchString=" with the value, so searchField must stay the
        /// last parameter.
        /// </summary>
        private const string Search = "?page=1&rows=15&sidx=&sord=asc&_search=true&searchOper=eq&searchField=";

        /// <summary>A visit whose specialist has requested an analysis, and a new employee logged in.</summary>
        private Browser AnalysisRequested(out Visit visit)
        {
            visit = Flows.NewVisit(site);
            // The specialist requests an analysis ("Sang" by default), which gives the visit an
            // analysis row that a file can be attached to.
            Flows.RequestAnalysis(site.LogIn(visit.SpecialistNif, Flows.Password), visit.Patient, visit.Id);
            string nif = Flows.NewNif();
            Flows.Register(site, "Empleat", nif);
            Browser employee = site.LogIn(nif, Flows.Password);
            // A new "Empleat" login must land on /Empleat, which shows the account got the
            // employee profile.
            Assert.Equal("/Empleat", employee.LastUrl);
            return employee;
        }

        /// <summary>Chooses the grid row (posts its cells as the grid page does) and opens CarregarPDF.</summary>
        private static string Choose(Browser employee, string action, string[] names, string[] cells)
        {
            // Pairs each name with the cell at the same index. For example, names
            // {"Id_pacient","Nif"} and cells {"7","30000001T"} give
            // {"Id_pacient","7","Nif","30000001T"}. There must be at least as many cells as names;
            // extra cells are ignored.
            string page = employee.Post("/Empleat/" + action, names.SelectMany((n, i) => new[] { n, cells[i] }).ToArray());
            // The answer must hold the upload form's file input, because Upload later reads that
            // page's hidden fields.
            Assert.Contains("type=\"file\"", page);
            return page;
        }

        /// <summary>Uploads the file from the CarregarPDF page with its hidden fields.</summary>
        private static void Upload(Browser employee, string page, string fileName)
        {
            // The visit, patient and specialist ids come from the page's hidden fields, not from
            // the Visit object, so the file reaches the right analysis only if the page filled
            // them in.
            employee.PostFile("/Empleat/CarregarPDF", "Fitxer", fileName, Pdf,
                "idVisita", Browser.Field(page, "idVisita"), "idpacient", Browser.Field(page, "idpacient"),
                "IdEspecialista", Browser.Field(page, "IdEspecialista"));
        }

        /// <summary>The document attached to the visit's analysis, from the patient's analyses grid (0: none).</summary>
        private long Document(Browser patient, Visit visit)
        {
            // Takes the single row of the patient's first analyses page whose second cell is the
            // visit id and parses its third cell. Single fails if the visit has no analysis row or
            // more than one.
            return long.Parse(Flows.Rows(patient.Get("/Pacient/ConsultarAnalisis" + Flows.FirstPage)).Single(r => r[1] == visit.Id.ToString())[2]);
        }

        [Fact]
        public void EmployeeFindsPatientByNameAndAttachesTheAnalysisPdf()
        {
            Visit visit;
            Browser employee = AnalysisRequested(out visit);
            // The search page must refer to the CercadorPacients grid action that is queried
            // below.
            Assert.Contains("CercadorPacients", employee.Get("/Empleat/CercadorPacientInit"));
            Browser patient = site.LogIn(visit.PatientNif, Flows.Password);
            // The name comes from the patient's own form; NewName never repeats within a run, so
            // it matches this one patient.
            string nom = Browser.Field(patient.Get("/Usuari/ModificarPacient"), "Nom");

            // Single then requires exactly one matching row.
            var rows = Flows.Rows(employee.Get("/Empleat/CercadorPacients" + Search + "Nom&searchString=" + nom));
            string[] row = Assert.Single(rows);
            // The first three cells are patient id, NIF and name, and cell 5 is the visit id, in
            // the order of the names that Choose posts.
            Assert.Equal(new[] { visit.Patient.ToString(), visit.PatientNif, nom }, row.Take(3));
            Assert.Equal(visit.Id.ToString(), row[5]);
            string page = Choose(employee, "ConsultaPacient", new[] { "Id_pacient", "Nif", "Nom", "Cognom1", "Cognom2", "Id_visita", "Id_especialista" }, row);
            // Register always uses the surnames "Vila" and "Puig".
            Assert.Contains(nom + " Vila Puig", page);
            Assert.Equal(visit.Id.ToString(), Browser.Field(page, "idVisita"));

            // A file that is not a PDF is not stored.
            Upload(employee, page, "analisi.txt");
            // Zero in the document cell means the analysis has no file attached.
            Assert.Equal(0, Document(patient, visit));

            // The same page is reused, so its hidden fields point this upload at the same
            // analysis.
            Upload(employee, page, "analisi.pdf");
            long document = Document(patient, visit);
            Assert.NotEqual(0, document);
            // The download must equal Pdf exactly.
            Assert.Equal(Pdf, patient.GetBytes("/Pacient/Get?id_document=" + document));
        }

        [Fact]
        public void EmployeeFindsTheVisitAndAttachesTheAnalysisPdf()
        {
            Visit visit;
            Browser employee = AnalysisRequested(out visit);
            Assert.Contains("CercadorVisites", employee.Get("/Empleat/CercadorVisitesInit"));

            // Searches by NIF; every visit has a new patient, so one row matches.
            string[] row = Assert.Single(Flows.Rows(employee.Get("/Empleat/CercadorVisites" + Search + "Nif&searchString=" + visit.PatientNif)));
            Assert.Equal(visit.Id.ToString(), row[0]);
            // This grid starts with the visit id and has nine columns, unlike the patient search.
            string page = Choose(employee, "ConsultaVisites", new[] { "Id_visita", "Nif", "Nom", "Cognom1", "Cognom2", "Hora", "Observacions", "Id_pacient", "Id_especialista" }, row);
            Assert.Equal(visit.Patient.ToString(), Browser.Field(page, "idpacient"));
            // ConsultaVisites leaves the visit for CarregarPDF's own page too.
            Assert.Equal(visit.Id.ToString(), Browser.Field(employee.Get("/Empleat/CarregarPDF"), "idVisita"));

            // An upper-case extension must still count as a PDF.
            Upload(employee, page, "ANALISI.PDF");
            Browser patient = site.LogIn(visit.PatientNif, Flows.Password);
            Assert.Equal(Pdf, patient.GetBytes("/Pacient/Get?id_document=" + Document(patient, visit)));
        }

        [Fact]
        public void EmployeeChangesOwnProfile()
        {
            string nif = Flows.NewNif();
            Flows.Register(site, "Empleat", nif);
            Browser browser = site.LogIn(nif, Flows.Password);
            string form = browser.Get("/Usuari/ModificarEmpleat");
            // Register posts Carrec "Infermera", so the form starts with that post.
            Assert.Equal("Infermera", Browser.Field(form, "CarrecProfessional"));

            // Posts the form as the browser fills it, with a new name and post.
            string[] names = { "Nif", "Contrasenya", "Nom", "Cognom1", "Cognom2", "Nacionalitat", "Email", "Telefon1", "Telefon2",
                "DataNaixement", "Pais", "Ciutat", "Carrer", "CarrecProfessional" };
            // Every field keeps the value the form shows, except Nom and CarrecProfessional, so
            // only those two change.
            var fields = names.SelectMany(name => new[] { name,
                name == "Nom" ? "Marta" : name == "CarrecProfessional" ? "Recepcio" : Browser.Field(form, name) }).ToArray();
            browser.PostFile("/Usuari/ModificarEmpleat", "foto", "foto.png", Images.Png, fields);
            // A successful save redirects to the employee's home.
            Assert.Equal("/Empleat", browser.LastUrl);

            // A new login reads the saved values back from the site.
            form = site.LogIn(nif, Flows.Password).Get("/Usuari/ModificarEmpleat");
            Assert.Equal("Marta", Browser.Field(form, "Nom"));
            Assert.Equal("Recepcio", Browser.Field(form, "CarrecProfessional"));
        }
    }
}

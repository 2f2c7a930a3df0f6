/*
 * Drives the patient's pages end to end over HTTP. A patient books a visit by choosing a
 * speciality, specialist, day and hour, and lists their own visits, with details once a specialist
 * has saved them. They also list their analyses, download the PDF an employee attached, and edit
 * their profile. The file also checks the empty answers for a day or speciality that offers
 * nothing. Flows creates new NIFs and names on every call, because all tests share the one site
 * and database of the "site" collection.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace LanneRix.Tests
{
    [Collection("site")]
    public class PacientTest
    {
        private readonly SiteFixture site;

        public PacientTest(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Today is in day/month/year form, the way the site prints dates, so it prefixes the hour
        /// strings compared below.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");

        [Fact]
        public void PatientPicksSpecialitySpecialistDayAndHourAndBooks()
        {
            string name = Flows.NewName(), specialistNif = Flows.NewNif(), patientNif = Flows.NewNif();
            long speciality = Flows.Speciality(site, name);
            // Register returns the new user's id. The specialist then opens hours from 10:00 to
            // 12:00 today.
            long specialistId = Flows.Register(site, "Especialista", specialistNif, speciality);
            Browser specialist = site.LogIn(specialistNif, Flows.Password);
            Flows.Schedule(specialist, "10:00", "12:00");
            Flows.Register(site, "Pacient", patientNif);
            Browser patient = site.LogIn(patientNif, Flows.Password);

            // The booking page lists the new speciality as an option whose value is its id.
            Assert.Contains("<option value=\"" + speciality + "\">" + name + "</option>", patient.Get("/Pacient/SolicitarHorari"));
            // The JSON holds exactly one specialist, with its id and full name. The first name
            // carries a generated suffix, which \w+ matches.
            Assert.Matches("^\\[\\{\"Id_especialista\":" + specialistId + ",\"NomCognoms\":\"Nom\\w+ Vila Puig\"\\}\\]$",
                patient.Get("/Pacient/GetEspecialistatxEspecialitat?Id_especialitat=" + speciality));
            // Each free hour is a pair: the slot id at [0] and the time text at [1]. The span
            // 10:00 to 12:00 yields 10:00 and 11:00.
            var hours = Flows.FreeHours(patient, specialistId, DateTime.Today);
            Assert.Equal(new[] { Today + " 10:00:00", Today + " 11:00:00" }, hours.Select(h => h[1]));

            // Books the first slot by posting its id, the specialist and the time. The answer
            // links to the visits list, and the 10:00 slot leaves the free list.
            string answer = patient.Post("/Pacient/SolicitaVisita", "IdHora", hours[0][0], "IdEsp", specialistId.ToString(),
                "Hora", hours[0][1], "Observacio", "Dolor al pit");
            Assert.Contains("/Pacient/ConsultarVisites", answer);
            Assert.Equal(new[] { Today + " 11:00:00" }, Flows.FreeHours(patient, specialistId, DateTime.Today).Select(h => h[1]));
            // The pending grid joins the visit with its HorariVisite.
            Assert.Contains(Flows.Rows(specialist.Get("/Especialista/CercaVisitesPendents" + Flows.FirstPage)),
                r => r[1] == patientNif && r[5] == Today + " 10:00:00" && r[6] == "Dolor al pit");
        }

        [Fact]
        public void PatientSeesOwnVisitsAndTheDetailsOnceSaved()
        {
            Visit visit = Flows.NewVisit(site);
            Browser patient = site.LogIn(visit.PatientNif, Flows.Password);
            // The init page links to the grid's data URL.
            Assert.Contains("/Pacient/ConsultarVisites", patient.Get("/Pacient/ConsultarVisitesInit"));
            // In a visit row, [0] is the visit id, [4] the observation and [5] the specialist id.
            // Column [3] is checked below against the speciality in the details.
            string[] row = Flows.Rows(patient.Get("/Pacient/ConsultarVisites" + Flows.FirstPage)).Single();
            Assert.Equal(new[] { visit.Id.ToString(), "Mal de cap", visit.Specialist.ToString() }, new[] { row[0], row[4], row[5] });
            // Until the specialist saves the visit, the details have no carried-out row.
            Assert.DoesNotContain("Realitzada", patient.Post("/Pacient/InfoVisita", "SelectedId", visit.Id.ToString()));

            Browser specialist = site.LogIn(visit.SpecialistNif, Flows.Password);
            // The specialist must accept the visit before opening and saving it.
            Flows.Accept(specialist, visit.Id);
            Flows.SaveVisit(specialist, Flows.OpenVisit(specialist, visit.Id), "Observacions", "Res greu", "Allergies", "Pols",
                "Seguiment", "Anual", "AltresObservacions", "Cap");
            string info = patient.Post("/Pacient/InfoVisita", "SelectedId", visit.Id.ToString());
            Assert.Contains("<td>Especialitat</td><td>" + row[3] + "</td>", info);
            Assert.Contains("<td>Realitzada</td><td>" + Today, info);
            Assert.Contains("<td>Res greu</td>", info);
            Assert.Contains("<td>Pols</td>", info);
            // After a second booking, SecondOfTwo, given the list URL and the Id_visita column,
            // must yield the newer visit's row.
            long second = Flows.Book(patient, visit.Specialist);
            Assert.Equal(second.ToString(), Flows.SecondOfTwo(patient, "/Pacient/ConsultarVisites", "Id_visita")[0]);
        }

        [Fact]
        public void PatientSeesOwnAnalysesAndDownloadsTheAttachedPdf()
        {
            Visit visit = Flows.NewVisit(site);
            Browser specialist = site.LogIn(visit.SpecialistNif, Flows.Password);
            Flows.Accept(specialist, visit.Id);
            Flows.RequestAnalysis(specialist, visit.Patient, visit.Id, "Glucosa");

            string employeeNif = Flows.NewNif();
            Flows.Register(site, "Empleat", employeeNif);
            // A minimal PDF ending with the visit id, so the download below can be compared byte
            // for byte with what was uploaded.
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n1 0 obj<<>>endobj\ntrailer<<>>\n%%EOF " + visit.Id + "\n");
            // An employee uploads the file under field Fitxer, tied to the visit by idVisita.
            site.LogIn(employeeNif, Flows.Password).PostFile("/Empleat/CarregarPDF", "Fitxer", "analisi.pdf", pdf, "idVisita", visit.Id.ToString());

            Browser patient = site.LogIn(visit.PatientNif, Flows.Password);
            Assert.Contains("/Pacient/ConsultarAnalisis", patient.Get("/Pacient/ConsultarAnalisisInit"));
            // In an analysis row, [0] is the analysis id, [1] the visit id, [2] the document id
            // and [4] the test type.
            string[] row = Flows.Rows(patient.Get("/Pacient/ConsultarAnalisis" + Flows.FirstPage)).Single();
            Assert.Equal(new[] { visit.Id.ToString(), "Glucosa" }, new[] { row[1], row[4] });
            string details = patient.Get("/Pacient/VeureAnalisis?id_analisi=" + row[0]);
            Assert.Contains("<td>Glucosa</td>", details);
            // Get would decode the entities, so this check reads the raw bytes as UTF-8 to see the
            // encoded text the page actually sends.
            Assert.Contains("<td>En dej&#250; &gt; 8 h</td>", Encoding.UTF8.GetString(patient.GetBytes("/Pacient/VeureAnalisis?id_analisi=" + row[0])));
            string link = Regex.Match(details, "href='(/Pacient/Get\\?id_document=\\d+)").Groups[1].Value;
            // The document link must carry the row's document id, and downloading it returns the
            // uploaded bytes unchanged.
            Assert.Equal("/Pacient/Get?id_document=" + row[2], link);
            Assert.Equal(pdf, patient.GetBytes(link));

            // Another patient gets neither the analysis nor its document.
            string otherNif = Flows.NewNif();
            Flows.Register(site, "Pacient", otherNif);
            Browser other = site.LogIn(otherNif, Flows.Password);
            // For another patient the details page shows an error. GetByteArrayAsync throws on a
            // non-success status, so the document request fails.
            Assert.Contains("S'ha produit un error", other.Get("/Pacient/VeureAnalisis?id_analisi=" + row[0]));
            Assert.ThrowsAny<Exception>(() => other.GetBytes(link));
            // A second analysis for the same visit must come out as the second of the two rows.
            Flows.RequestAnalysis(specialist, visit.Patient, visit.Id, "Orina");
            Assert.Equal("Orina", Flows.SecondOfTwo(patient, "/Pacient/ConsultarAnalisis", "Id_analisi")[4]);
        }

        [Fact]
        public void PatientChangesOwnProfile()
        {
            string nif = Flows.NewNif();
            Flows.Register(site, "Pacient", nif);
            Browser patient = site.LogIn(nif, Flows.Password);
            string form = patient.Get("/Usuari/ModificarPacient");
            // Field reads an input's value attribute. Flows registers patients with height 170.
            Assert.Equal("170", Browser.Field(form, "Estatura"));

            // The form repeats every user and patient field along with a new photo, and success
            // redirects to /Pacient.
            patient.PostFile("/Usuari/ModificarPacient", "foto", "foto.png", Images.Png,
                "Nif", nif, "Contrasenya", Flows.Password, "Nom", "Pere", "Cognom1", "Font", "Cognom2", "Gil",
                "Nacionalitat", "Catalana", "Email", "pere@clinic.example", "Telefon1", "633333333", "Telefon2", "944444444",
                "DataNaixement", "06/07/1985", "Pais", "Catalunya", "Ciutat", "Reus", "Carrer", "Sol 4",
                "Estatura", "182", "Pes", "75", "Allergies", "Gramínies", "AltresObservacions", "Cap", "Seguiment", "Anual");
            Assert.Equal("/Pacient", patient.LastUrl);
            form = patient.Get("/Usuari/ModificarPacient");
            Assert.Equal(new[] { "Pere", "182", "75" }, new[] { "Nom", "Estatura", "Pes" }.Select(f => Browser.Field(form, f)));
            // The allergies come back inside a textarea, on the line after its opening tag.
            Assert.Contains(">\nGramínies</textarea>", form);
        }

        [Fact]
        public void EmptyDayAndSpecialityWithoutSpecialistsAnswerEmpty()
        {
            string nif = Flows.NewNif();
            Flows.Register(site, "Pacient", nif);
            Browser patient = site.LogIn(nif, Flows.Password);
            // A blank day answers with a JSON empty string, and a speciality without specialists
            // answers with an empty JSON array.
            Assert.Equal("\"\"", patient.Get("/Pacient/GetHorarixDia?ids=1&dias="));
            Assert.Equal("[]", patient.Get("/Pacient/GetEspecialistatxEspecialitat?Id_especialitat=" + Flows.Speciality(site)));
        }
    }
}

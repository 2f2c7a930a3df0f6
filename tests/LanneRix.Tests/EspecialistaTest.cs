/*
 * Drives the specialist's pages end to end over HTTP, using users and visits that Flows creates.
 * It covers the weekly schedule and the free hours it offers patients, and moving a visit between
 * pending and accepted. It opens an accepted visit to request and delete an analysis and to
 * prescribe and remove a medicine, then saves and deletes the visit. Further tests cover profile
 * editing and the messages shown for empty selections. Grid answers are read with Flows.Rows and
 * form values with Browser.Field. Schedule slots are created for the day they are saved, so dates
 * are compared with Today.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace LanneRix.Tests
{
    [Collection("site")]
    public class EspecialistaTest
    {
        private readonly SiteFixture site;

        public EspecialistaTest(SiteFixture site) { this.site = site; }

        /// <summary>
        /// Today's date in the site's dd/MM/yyyy form, as schedule fields and visit details show
        /// it.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");

        [Fact]
        public void SpecialistSavesWeekScheduleAndFreeHoursAppearForBooking()
        {
            string nif = Flows.NewNif();
            // The specialist is registered under a new speciality the administrator creates; the
            // returned id is the one patients query free hours by.
            long specialistId = Flows.Register(site, "Especialista", nif, Flows.Speciality(site));
            Browser specialist = site.LogIn(nif, Flows.Password);
            // A new specialist has no schedule, so the Monday start field is empty.
            Assert.Equal("", Browser.Field(specialist.Get("/Especialista/ActualitzarHoraris"), "Dillinit"));

            // Saves 09:00 to 12:00 for Monday to Friday; the answer is the schedule form again.
            string form = Flows.Schedule(specialist, "09:00", "12:00");
            Assert.Equal("/Especialista/ActualitzarHoraris", specialist.LastUrl);
            // Saved times come back as today's date plus the time with seconds.
            Assert.Equal(Today + " 09:00:00", Browser.Field(form, "Dillinit"));
            Assert.Equal(Today + " 12:00:00", Browser.Field(form, "Divfi"));
            // Saturday is never posted, so it stays empty.
            Assert.Equal("", Browser.Field(form, "Dissinit"));
            // Each saved day gets a positive id in an IdHorari field, which the second save posts
            // back.
            Assert.Matches("^[1-9][0-9]*$", Browser.Field(form, "IdHorari1"));

            string patientNif = Flows.NewNif();
            Flows.Register(site, "Pacient", patientNif);
            Browser patient = site.LogIn(patientNif, Flows.Password);
            // 09:00 to 12:00 gives the hours 09, 10 and 11; 12:00 is the end and is not offered.
            string[] hours = { Today + " 09:00:00", Today + " 10:00:00", Today + " 11:00:00" };
            // The second entry of each FreeHours pair is the hour text, and the order must match.
            Assert.Equal(hours, Flows.FreeHours(patient, specialistId, DateTime.Today).Select(h => h[1]));

            // The form saved again as shown, Friday cleared: the day is gone and no hour is offered twice.
            string[] names = { "Dillinit", "Dillfi", "Dimartsinit", "Dimartsfi", "Diminit", "Dimfi", "Dijinit", "Dijfi" };
            // Builds name/value pairs: eight Monday-to-Thursday fields, then IdHorari1 to
            // IdHorari14 from Enumerable.Range(1, 14), then Friday's start and end as empty
            // strings; weekend fields are not sent.
            var fields = names.SelectMany(n => new[] { n, Browser.Field(form, n) })
                .Concat(Enumerable.Range(1, 14).SelectMany(i => new[] { "IdHorari" + i, Browser.Field(form, "IdHorari" + i) }))
                .Concat(new[] { "Divinit", "", "Divfi", "" });
            form = specialist.Post("/Especialista/ActualitzarHorarisParametres", fields.ToArray());
            Assert.Equal("", Browser.Field(form, "Divinit"));
            Assert.Equal(Today + " 09:00:00", Browser.Field(form, "Dijinit"));
            // The same three hours are expected as before the second save.
            Assert.Equal(hours, Flows.FreeHours(patient, specialistId, DateTime.Today).Select(h => h[1]));
        }

        [Fact]
        public void BookedVisitShowsPendingIsAcceptedAndMovedBack()
        {
            Visit visit = Flows.NewVisit(site);
            Browser specialist = site.LogIn(visit.SpecialistNif, Flows.Password);
            // The accept page must refer to the pending grid action.
            Assert.Contains("/Especialista/CercaVisitesPendents", specialist.Get("/Especialista/AcceptarVisites"));
            // listed reloads the grid's first page on every call, so each assertion sees the
            // current state. A row matches when cell 0 is the visit id and cell 1 is the patient's
            // NIF.
            Func<string, bool> listed = action => Flows.Rows(specialist.Get("/Especialista/" + action + Flows.FirstPage))
                .Any(r => r[0] == visit.Id.ToString() && r[1] == visit.PatientNif);
            Assert.True(listed("CercaVisitesPendents"));
            Assert.False(listed("CercaVisitesAceptades"));

            // Accepting moves the visit from the pending grid to the accepted one.
            Flows.Accept(specialist, visit.Id);
            Assert.False(listed("CercaVisitesPendents"));
            Assert.True(listed("CercaVisitesAceptades"));

            // Removing an accepted visit answers with a page referring to the accepted grid and
            // returns the visit to pending.
            Assert.Contains("/Especialista/CercaVisitesAceptades", specialist.Post("/Especialista/UpdateTreureVisita", "SelectedIdGrid", visit.Id.ToString()));
            Assert.True(listed("CercaVisitesPendents"));
            Assert.False(listed("CercaVisitesAceptades"));

            // A second pending visit: page 2 of one row holds one of the two.
            long second = Flows.Book(site.LogIn(visit.PatientNif, Flows.Password), visit.Specialist);
            // SecondOfTwo asserts the pending grid counts exactly two records, which are this new
            // specialist's two visits.
            string[] onPage2 = Flows.SecondOfTwo(specialist, "/Especialista/CercaVisitesPendents", "Id_visita");
            Assert.Contains(onPage2[0], new[] { visit.Id.ToString(), second.ToString() });
            // Page 1 at one row must hold the other visit, so the two pages do not overlap.
            Assert.DoesNotContain(Flows.Rows(specialist.Get("/Especialista/CercaVisitesPendents?page=1&rows=1")), r => r[0] == onPage2[0]);
        }

        [Fact]
        public void SpecialistOpensVisitManagesAnalysesAndMedicinesSavesAndDeletesIt()
        {
            Visit visit = Flows.NewVisit(site);
            Browser specialist = site.LogIn(visit.SpecialistNif, Flows.Password);
            // OpenVisit looks the visit up in GestioVisites/List, so the visit is accepted first.
            Flows.Accept(specialist, visit.Id);
            Assert.Contains("/GestioVisites/List", specialist.Get("/GestioVisites/ListInit"));
            string page = Flows.OpenVisit(specialist, visit.Id);
            // The visit page carries its ids in hidden fields ending in 1, which refresh and
            // SaveVisit post back.
            Assert.Equal(visit.Id.ToString(), Browser.Field(page, "Id_visita1"));
            Assert.Equal(visit.Patient.ToString(), Browser.Field(page, "Id_pacient1"));
            Assert.Equal(visit.PatientNif, Browser.Field(page, "Nif"));
            string patientId = visit.Patient.ToString();
            // refresh posts the "Actualitzar" button for a given patient id and returns the
            // reloaded visit page, where analyses and prescribed medicines are read.
            Func<string, string> refresh = patient => specialist.Post("/GestioVisites/ModificarVisita", "button", "Actualitzar",
                "Id_especialista1", visit.Specialist.ToString(), "Id_pacient1", patient, "Id_visita1", visit.Id.ToString());

            Assert.Equal("S'ha realitzat correctament la solicitut", Flows.RequestAnalysis(specialist, visit.Patient, visit.Id, "Orina"));
            // Finds the Orina cell and then the nearest "id_analisi: n" after it; the lazy match
            // stops at the first id.
            Match analysis = Regex.Match(refresh(patientId), "<td>Orina</td>[\\s\\S]*?id_analisi: (\\d+)");
            Assert.True(analysis.Success);
            Assert.Equal("S'ha eliminat correctament l'anàlisi", specialist.Post("/GestioVisites/BorrarAnalisi", "id_analisi", analysis.Groups[1].Value));
            // After deletion, the Orina row must be gone.
            Assert.DoesNotContain("<td>Orina</td>", refresh(patientId));

            // Another patient takes the same medicine first: removing it from this patient leaves theirs.
            string medicine = Regex.Match(page, "<option value=\"(\\d+)\">Paracetamol</option>").Groups[1].Value;
            // Register returns the new patient's id.
            string other = Flows.Register(site, "Pacient", Flows.NewNif()).ToString();
            // The other patient gets the medicine first, then this visit's patient.
            foreach (string patient in new[] { other, patientId })
                Assert.Equal("S'ha associat el medicament.", specialist.Post("/GestioVisites/AdjuntarMedicament", "id_pacient", patient, "id_medicament", medicine));
            // prescribed returns the inner HTML of the MedicamentsReceptats select after a refresh
            // for that patient; Singleline lets the match span lines.
            Func<string, string> prescribed = patient => Regex.Match(refresh(patient),
                "name=\"MedicamentsReceptats\">(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
            Assert.Contains("<option value=\"" + medicine + "\">Paracetamol</option>", prescribed(patientId));
            Assert.Equal("S'ha eliminat correctament el medicament associat.", specialist.Post("/GestioVisites/BorrarMedicamentAssociat",
                "id_pacient", patientId, "id_medicament", medicine));
            // Removal applies only to the patient it names.
            Assert.DoesNotContain("Paracetamol", prescribed(patientId));
            Assert.Contains("Paracetamol", prescribed(other));

            // The extra fields are name/value pairs added after the ids that SaveVisit copies from
            // the page.
            Flows.SaveVisit(specialist, page, "Observacions", "Repos", "Allergies", "Penicil·lina", "Seguiment", "Cada mes", "AltresObservacions", "Cap");
            Assert.Equal("/GestioVisites", specialist.LastUrl);
            // The patient's view of the visit must show status Realitzada with today's date, plus
            // the saved allergies and follow-up.
            string info = site.LogIn(visit.PatientNif, Flows.Password).Post("/Pacient/InfoVisita", "SelectedId", visit.Id.ToString());
            Assert.Contains("<td>Realitzada</td><td>" + Today, info);
            Assert.Contains("<td>Penicil·lina</td>", info);
            Assert.Contains("<td>Cada mes</td>", info);
            Assert.Contains("Cada mes", Flows.OpenVisit(specialist, visit.Id));

            // A second accepted visit leaves two visits in this specialist's list.
            long second = Flows.Book(site.LogIn(visit.PatientNif, Flows.Password), visit.Specialist);
            Flows.Accept(specialist, second);
            string[] row = Flows.SecondOfTwo(specialist, "/GestioVisites/List", "Id_visita");
            // Sorted by Id_visita ascending, page 2 holds the second visit; cell 7 is Id_pacient,
            // as in the names OpenVisit posts.
            Assert.Equal(new[] { second.ToString(), visit.Patient.ToString() }, new[] { row[0], row[7] });

            // The grid's delete call answers "true".
            Assert.Equal("true", specialist.Post("/GestioVisites/Delete", "oper", "del", "Id_visita", visit.Id.ToString()));
            Assert.DoesNotContain(Flows.Rows(specialist.Get("/GestioVisites/List" + Flows.FirstPage)), r => r[0] == visit.Id.ToString());
        }

        [Fact]
        public void SpecialistChangesOwnProfile()
        {
            string nif = Flows.NewNif();
            long id = Flows.Register(site, "Especialista", nif, Flows.Speciality(site));
            // A second speciality to move the specialist to.
            long other = Flows.Speciality(site);
            Browser specialist = site.LogIn(nif, Flows.Password);
            Assert.Equal(nif, Browser.Field(specialist.Get("/Usuari/ModificarEspecialista"), "Nif"));

            // Posts a full profile with a photo, a new name and city, and SelectedEspec set to the
            // new speciality.
            specialist.PostFile("/Usuari/ModificarEspecialista", "foto", "foto.png", Images.Png,
                "Nif", nif, "Contrasenya", Flows.Password, "Nom", "Berta", "Cognom1", "Roca", "Cognom2", "Mas",
                "Nacionalitat", "Catalana", "Email", "berta@clinic.example", "Telefon1", "611111111", "Telefon2", "922222222",
                "DataNaixement", "04/05/1975", "Pais", "Catalunya", "Ciutat", "Lleida", "Carrer", "Nou 3", "SelectedEspec", other.ToString());
            Assert.Equal("/Especialista", specialist.LastUrl);
            string form = specialist.Get("/Usuari/ModificarEspecialista");
            Assert.Equal("Berta", Browser.Field(form, "Nom"));
            Assert.Equal("Lleida", Browser.Field(form, "Ciutat"));
            // The form must show the new speciality as the selected option.
            Assert.Contains("<option selected=\"selected\" value=\"" + other + "\">", form);
            // The specialist must now be listed under the new speciality with id and full name,
            // Nom plus both surnames, e.g. "Berta Roca Mas".
            Assert.Contains("\"Id_especialista\":" + id + ",\"NomCognoms\":\"Berta Roca Mas\"",
                specialist.Get("/Pacient/GetEspecialistatxEspecialitat?Id_especialitat=" + other));
        }

        [Fact]
        public void SpecialistErrorsShowTheirMessages()
        {
            string nif = Flows.NewNif();
            Flows.Register(site, "Especialista", nif, Flows.Speciality(site));
            Browser specialist = site.LogIn(nif, Flows.Password);
            // Empty selections answer with these messages as the whole body.
            Assert.Equal("Té de seleccionar una visita", specialist.Post("/Especialista/UpdateAcceptarVisita", "SelectedId", ""));
            Assert.Equal("Té de seleccionar una visita pendent", specialist.Post("/Especialista/UpdateTreureVisita", "SelectedIdGrid", ""));
            // A medicine id of 0 counts as no selection, both for adding and for removing.
            Assert.Equal("Ha de seleccionar algún medicament.", specialist.Post("/GestioVisites/AdjuntarMedicament", "id_pacient", "1", "id_medicament", "0"));
            Assert.Equal("Ha de seleccionar algún medicament.", specialist.Post("/GestioVisites/BorrarMedicamentAssociat", "id_pacient", "1", "id_medicament", "0"));
            // Posting ModificarVisita with no visit ids must end on the specialist's home page.
            specialist.Post("/GestioVisites/ModificarVisita", "button", "ModificarVisita");
            Assert.Equal("/Especialista", specialist.LastUrl);
        }
    }
}

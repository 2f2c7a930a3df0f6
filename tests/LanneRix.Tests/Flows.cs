using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace LanneRix.Tests
{
    /// <summary>A visit booked by a new patient with a new specialist (Flows.NewVisit).</summary>
    public class Visit
    {
        public long Speciality, Specialist, Patient, Id;
        public string SpecialistNif, PatientNif;
    }

    /// <summary>
    /// The steps that several tests share, each done over HTTP as its page does it. Every call makes
    /// its own users and names, so the tests can share one database and run in any order.
    /// </summary>
    public static class Flows
    {
        public const string Password = "secret";

        /// <summary>jqGrid's request for the first page of a grid action.</summary>
        public const string FirstPage = "?page=1&rows=15&sidx=&sord=asc&_search=false";

        private static int next = 30000000;

        /// <summary>A NIF that no other call gives.</summary>
        public static string NewNif() { return Interlocked.Increment(ref next) + "T"; }

        /// <summary>A name of letters only (the forms refuse digits) that no other call gives.</summary>
        public static string NewName()
        {
            int n = Interlocked.Increment(ref next);
            string name = "";
            for (; n > 0; n /= 26)
                name += (char)('a' + n % 26);
            return "Nom" + name;
        }

        /// <summary>The administrator creates a speciality (Especialitats/Create); returns its id.</summary>
        public static long Speciality(SiteFixture site, string name = null)
        {
            name = name ?? NewName();
            Browser admin = site.LogIn(SiteFixture.AdminNif, SiteFixture.AdminPassword);
            admin.Post("/Especialitats/Create", "Nom", name, "TextInformatiu", "Especialitat " + name);
            Match option = Regex.Match(admin.Get("/Login/Registrar"), "<option value=\"(\\d+)\">" + name + "</option>");
            Assert.True(option.Success, name);
            return long.Parse(option.Groups[1].Value);
        }

        /// <summary>
        /// Registers a user of the profile ("Empleat", "Especialista" or "Pacient") through
        /// Login/Registrar with the password Flows.Password, opens the Verificar link of the mail and
        /// returns the user's id (the link's id).
        /// </summary>
        public static long Register(SiteFixture site, string profile, string nif, long speciality = 0)
        {
            Browser browser = site.NewBrowser();
            string email = nif.ToLowerInvariant() + "@clinic.example";
            browser.PostFile("/Login/Registrar", "foto", "foto.png", Images.Png,
                "Nif", nif, "Contrasenya", Password, "Nom", NewName(), "Cognom1", "Vila", "Cognom2", "Puig",
                "Nacionalitat", "Catalana", "Email", email, "Telefon1", "600000002", "Telefon2", "930000002",
                "DataNaixement", "02/03/1980", "Pais", "Catalunya", "Ciutat", "Girona", "Carrer", "Major 2",
                "Selected", profile, "Carrec", "Infermera", "SelectedEspec", speciality.ToString(),
                "Estatura", "170", "Pes", "60", "Alergies", "cap", "Observacions", "cap", "Seguiment", "no");
            Assert.Equal("/Login/Confirmar", browser.LastUrl);
            Match link = Regex.Match(site.MailLog(), "To: " + Regex.Escape(email) + "[\\s\\S]*?(/Login/Verificar\\?id=(\\d+)&token=\\w+)");
            Assert.True(link.Success, email);
            Assert.Contains("satisfactoriament", browser.Get(link.Groups[1].Value));
            return long.Parse(link.Groups[2].Value);
        }

        /// <summary>
        /// The specialist saves the schedule form (ActualitzarHorarisParametres): from..to on Monday to
        /// Friday, nothing at the weekend. The slots are made for the day it is saved on.
        /// </summary>
        public static string Schedule(Browser specialist, string from = "09:00", string to = "13:00")
        {
            var fields = new List<string>();
            foreach (string day in new[] { "Dill", "Dimarts", "Dim", "Dij", "Div" })
                fields.AddRange(new[] { day + "init", from, day + "fi", to });
            return specialist.Post("/Especialista/ActualitzarHorarisParametres", fields.ToArray());
        }

        /// <summary>The free hours of the specialist on the day (Pacient/GetHorarixDia): {id_horadisponible, Column1}.</summary>
        public static List<string[]> FreeHours(Browser patient, long specialist, DateTime day)
        {
            string json = patient.Get("/Pacient/GetHorarixDia?ids=" + specialist + "&dias=" + day.ToString("dd/MM/yyyy"));
            return Regex.Matches(json, "\"Column1\":\"([^\"]*)\",\"id_horadisponible\":(\\d+)").Cast<Match>()
                .Select(m => new[] { m.Groups[2].Value, m.Groups[1].Value }).ToList();
        }

        /// <summary>The patient books the first free hour of today (Pacient/SolicitaVisita); returns the visit's id.</summary>
        public static long Book(Browser patient, long specialist, string observacio = "Mal de cap")
        {
            string[] hour = FreeHours(patient, specialist, DateTime.Today).First();
            patient.Post("/Pacient/SolicitaVisita", "IdHora", hour[0], "IdEsp", specialist.ToString(), "Hora", hour[1], "Observacio", observacio);
            return Rows(patient.Get("/Pacient/ConsultarVisites" + FirstPage)).Max(r => long.Parse(r[0]));
        }

        /// <summary>A new speciality, specialist with the week's schedule, and patient who books a visit today.</summary>
        public static Visit NewVisit(SiteFixture site)
        {
            var visit = new Visit { SpecialistNif = NewNif(), PatientNif = NewNif() };
            visit.Speciality = Speciality(site);
            visit.Specialist = Register(site, "Especialista", visit.SpecialistNif, visit.Speciality);
            visit.Patient = Register(site, "Pacient", visit.PatientNif);
            Schedule(site.LogIn(visit.SpecialistNif, Password));
            visit.Id = Book(site.LogIn(visit.PatientNif, Password), visit.Specialist);
            return visit;
        }

        /// <summary>The specialist accepts the pending visit (Especialista/UpdateAcceptarVisita).</summary>
        public static void Accept(Browser specialist, long visit)
        {
            specialist.Post("/Especialista/UpdateAcceptarVisita", "SelectedId", visit.ToString());
        }

        /// <summary>
        /// The specialist chooses the accepted visit's row in the grid of GestioVisites/List, which posts
        /// the row's cells to EnviaModificarVisita; returns the ModificarVisita page.
        /// </summary>
        public static string OpenVisit(Browser specialist, long visit)
        {
            string[] cells = Rows(specialist.Get("/GestioVisites/List" + FirstPage)).First(r => r[0] == visit.ToString());
            string[] names = { "Id_visita", "Nif", "Nom", "Cognom1", "Cognom2", "Hora", "Observacions", "Id_pacient", "Id_especialista" };
            return specialist.Post("/GestioVisites/EnviaModificarVisita", names.SelectMany((n, i) => new[] { n, cells[i] }).ToArray());
        }

        /// <summary>Saves the open visit (the button "ModificarVisita") with the fields given, e.g. Observacions, Allergies, Seguiment.</summary>
        public static string SaveVisit(Browser specialist, string visitPage, params string[] fields)
        {
            var all = new List<string> { "button", "ModificarVisita" };
            foreach (string id in new[] { "Id_especialista1", "Id_pacient1", "Id_visita1" })
                all.AddRange(new[] { id, Browser.Field(visitPage, id) });
            all.AddRange(fields);
            return specialist.Post("/GestioVisites/ModificarVisita", all.ToArray());
        }

        /// <summary>The specialist requests an analysis for the visit (GestioVisites/CrearAnalisi); returns the answer.</summary>
        public static string RequestAnalysis(Browser specialist, long patient, long visit, string type = "Sang")
        {
            return specialist.Post("/GestioVisites/CrearAnalisi", "id_pacient", patient.ToString(), "id_visita", visit.ToString(),
                "Id_text", type, "Id_obs", "En dejú > 8 h");
        }

        /// <summary>Page 2 of a grid action at one row a page, sorted by sidx: asserts that two rows are counted and returns the page's one row.</summary>
        public static string[] SecondOfTwo(Browser browser, string action, string sidx)
        {
            string json = browser.Get(action + "?page=2&rows=1&sidx=" + sidx + "&sord=asc&_search=false");
            Assert.Contains("\"total\":2,\"page\":2,\"records\":2,", json);
            return Rows(json).Single();
        }

        /// <summary>The cells of the rows of a grid action's JSON answer, as text (rows left null are skipped).</summary>
        public static List<string[]> Rows(string json)
        {
            return Regex.Matches(json, "\"cell\":[\\[{](.*?)[\\]}]\\}").Cast<Match>()
                .Select(m => Regex.Matches(m.Groups[1].Value, "(?:\"\\w+\":)?(?:\"((?:[^\"\\\\]|\\\\.)*)\"|([^,\"]+))").Cast<Match>()
                    .Select(c => c.Groups[1].Success ? Regex.Unescape(c.Groups[1].Value) : c.Groups[2].Value).ToArray())
                .ToList();
        }
    }
}

/*
 * Exercises LanneRixManager directly against its own freshly built database. It covers users of
 * each role being created, read, changed and deleted, schedule slots and bookings, and visit
 * updates. It also covers a grid table refilled and filtered by JqSearchIn, concurrent logging,
 * and specialists listed by speciality. ManagerDatabase runs once for the "manager" collection, so
 * every test writes into the same database and uses its own NIFs and names instead of expecting
 * empty tables. Tests build their data through NewUser, NewEspecialitat and NewEspecialista before
 * calling the methods under test.
 */
using System;
using System.Linq;
using System.Linq.Dynamic;
using LanneRix.Controllers;
using LanneRix.Managers;
using LanneRix.Models;
using Xunit;

namespace LanneRix.Tests
{
    /// <summary>A fresh database lannerix_manager (App.config) with the schema, for the manager's tests.</summary>
    public class ManagerDatabase
    {
        /// <summary>
        /// Recreates the database with --fresh before any test in the collection runs. A non-zero
        /// exit makes Run throw, which fails the whole collection.
        /// </summary>
        public ManagerDatabase()
        {
            SiteFixture.Run(SiteFixture.FindRepo(), "scripts/db.sh lannerix_manager --fresh", null);
        }
    }

    [CollectionDefinition("manager")]
    public class ManagerCollection : ICollectionFixture<ManagerDatabase> { }

    /// <summary>The manager's method families, as the controllers call them, against PostgreSQL.</summary>
    [Collection("manager")]
    public class ManagerTest
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own manager.
        /// </summary>
        private readonly LanneRixManager manager = new LanneRixManager();

        /// <summary>
        /// The date strings below are in day/month/year form and are parsed under this culture. The
        /// thread's default culture could read them otherwise.
        /// </summary>
        public ManagerTest()
        {
            // The site's culture (Web.config's globalization), in which the code reads its dates.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ca-ES");
        }

        /// <summary>
        /// Every user shares the password "pw", and the email is derived from the NIF, so each
        /// user's email differs.
        /// </summary>
        private static Usuari NewUser(string nif, string nom)
        {
            return new Usuari { Nif = nif, Contrasenya = "pw", Nom = nom, Cognom1 = "Roca", Cognom2 = "Mas", Email = nif + "@clinic.example" };
        }

        /// <summary>
        /// Returns the specialist's user id, read back by NIF and password. The tests then use it
        /// as Id_especialista, and the speciality listing below confirms that the two ids are
        /// equal.
        /// </summary>
        private long NewEspecialista(string nif, long idEspecialitat)
        {
            var esp = new Especialista { Usuari = NewUser(nif, "Metge"), Id_especialitat = idEspecialitat };
            Assert.True(manager.CreateEspecialista(esp));
            return manager.GetUser(nif, "pw").Id_user;
        }

        /// <summary>
        /// Speciality ids come from the database, so the new row is found again by name. Single
        /// throws if that name already exists.
        /// </summary>
        private long NewEspecialitat(string nom)
        {
            Assert.True(manager.CreateEspecialitat(new Especialitat { Nom = nom, Text_informatiu = "info" }));
            return manager.GetAllEspecialitat().Single(e => e.Nom == nom).Id_especialitat;
        }

        [Fact]
        public void UserWithRoleIsCreatedFoundModifiedAndDeleted()
        {
            Assert.True(manager.CreatePacient(new Pacient { Usuari = NewUser("M1", "Pere"), Estatura = 1.8, Pes = 80 }));
            Assert.True(manager.IsValidUserByNifPassword("M1", "pw"));
            Assert.False(manager.IsValidUserByNifPassword("M1", "other"));
            long id = manager.GetUser("M1", "pw").Id_user;
            // The user id doubles as the patient id. GetEspecialista returns null for a user
            // without that role.
            Assert.Equal(80, manager.GetPacient(id).Pes);
            Assert.Null(manager.GetEspecialista(id));

            // Only some patient fields are set here. The read-back checks the allergies that were
            // stored.
            Assert.True(manager.ModifyPacient(new Pacient { Id_pacient = id, Pes = 75, Al_lergies = "pol·len" }));
            Assert.Equal("pol·len", manager.GetPacient(id).Al_lergies);
            Usuari user = manager.GetUser(id);
            user.Ciutat = "Lleida";
            user.Fotografia = new byte[] { 1, 2 };
            Assert.True(manager.ModifyUser(user));
            Assert.Equal("Lleida", manager.GetUser(id).Ciutat);
            // A form without a new photo keeps the stored one.
            user.Fotografia = null;
            Assert.True(manager.ModifyUser(user));
            Assert.Equal(new byte[] { 1, 2 }, manager.GetUser(id).Fotografia);

            Assert.True(manager.CreateAdministrador(new Administrador { Usuari = NewUser("M6", "Cap") }));
            long idAdm = manager.GetUser("M6", "pw").Id_user;
            // Re-saving an administrator with its current user data must still succeed.
            Assert.True(manager.ModifyAdministrador(new Administrador { Usuari = manager.GetUser(idAdm) }));
            Assert.NotNull(manager.GetAdministrador(idAdm));

            // Deleting the user also removes its patient row, so both lookups below return null.
            Assert.True(manager.DeleteUser(user));
            Assert.Null(manager.GetUser("M1", "pw"));
            Assert.Null(manager.GetPacient(id));
        }

        [Fact]
        public void ScheduleSlotsBookingAndVisitUpdatesGoThroughTheFunctionImports()
        {
            long idEsp = NewEspecialista("M2", NewEspecialitat("Cardiologia"));
            Assert.True(manager.CreatePacient(new Pacient { Usuari = NewUser("M3", "Anna") }));
            long idPac = manager.GetUser("M3", "pw").Id_user;

            // A three-hour span from 09:00 to 12:00 gives three slots, and the earliest one starts
            // at 09:00.
            manager.PosiblesHoresVisites("04/05/2026 09:00:00", "04/05/2026 12:00:00", idEsp);
            var hores = manager.GetHoresVisita("04/05/2026", (int)idEsp);
            Assert.Equal(3, hores.Count);
            // Column1 holds the slot time as text and is parsed under the culture set in the
            // constructor. Ordering by id_horadisponible picks the first slot created.
            Assert.Equal(new DateTime(2026, 5, 4, 9, 0, 0), DateTime.Parse(hores.OrderBy(h => h.id_horadisponible).First().Column1));

            // Changing a slot's state drops it from the free list, which goes from three slots to
            // two.
            Assert.True(manager.CanviEstatHorariPosible(hores[0].id_horadisponible));
            Assert.Equal(2, manager.GetHoresVisita("04/05/2026", (int)idEsp).Count);

            var horari = new HorariVisite { id_especialista = idEsp, horari = new DateTime(2026, 5, 4, 9, 0, 0) };
            // After the save, Id_horari is read from the same object, so CreateHorariVisita must
            // fill in the generated key.
            Assert.True(manager.CreateHorariVisita(horari));
            var visita = new Visite { Id_especialista = idEsp, Id_pacient = idPac, Id_horari_visita = horari.Id_horari, Pendent = true, Observacions = "dolor" };
            Assert.True(manager.CreateVisita(visita));
            // The flag selects pending visits when true and the others when false.
            Assert.Single(manager.GetAllVisitesByIdEspecialista(idEsp, true));

            // Clearing Pendent moves the visit out of the pending list into the other one, and its
            // observations are kept.
            Assert.True(manager.UpdateVisitaPendent(visita.Id_visita, idEsp, false));
            Assert.Empty(manager.GetAllVisitesByIdEspecialista(idEsp, true));
            Assert.Equal("dolor", manager.GetAllVisitesByIdEspecialista(idEsp, false).Single().Observacions);

            var realitzat = new DateTime(2026, 5, 4, 9, 30, 0);
            // Stores new observations and the time the visit was carried out. The patient's list
            // reflects the same change.
            Assert.True(manager.ModifyVisitaUpdate(new Visite { Id_visita = visita.Id_visita, Id_especialista = idEsp, Id_horari_visita = horari.Id_horari, Pendent = false, Observacions = "fet", DiaHoraRealitzat = realitzat }));
            Visite desada = manager.GetVisita(visita.Id_visita);
            Assert.Equal("fet", desada.Observacions);
            Assert.Equal(realitzat, desada.DiaHoraRealitzat);
            Assert.Equal("fet", manager.GetAllVisitesbyIdPacient(idPac).Single().Observacions);

            // ModifyVisita keeps the visit's id, its date and its analyses.
            Assert.True(manager.CreateAnàlisis(new Anàlisis { Id_visita = visita.Id_visita, Id_pacient = idPac, Id_especialista_origen = idEsp, Tipus_d_prova = "Sang" }));
            Assert.True(manager.ModifyVisita(new Visite { Id_visita = visita.Id_visita, Id_especialista = idEsp, Id_horari_visita = horari.Id_horari, Pendent = false, Observacions = "revisat" }));
            desada = manager.GetVisita(visita.Id_visita);
            Assert.Equal("revisat", desada.Observacions);
            Assert.Equal(realitzat, desada.DiaHoraRealitzat);
            Assert.Single(manager.GetAnàlisisByIdvisita(visita.Id_visita));

            // Deletion succeeds while the analysis is still attached, and GetVisita then returns
            // null.
            Assert.True(manager.DeleteVisita(visita));
            Assert.Null(manager.GetVisita(visita.Id_visita));
        }

        [Fact]
        public void GridTableIsRefilledSortedWithEntitySqlAndFilteredByJqSearchIn()
        {
            // Creates five specialities, Grid0 to Grid4.
            for (int i = 0; i < 5; i++)
                NewEspecialitat("Grid" + i);
            // Refilled twice through the same manager, as one grid reload after another.
            manager.GetAllEspecialitatInquery();
            // The second refill must not duplicate rows, because the assertion below expects each
            // name exactly once.
            manager.GetAllEspecialitatInquery();
            // Keeps names that begin with "Grid" and do not contain "3", which drops Grid3.
            var si = new JqSearchIn { _search = true, filters = "{\"groupOp\":\"AND\",\"rules\":[{\"field\":\"Nom\",\"op\":\"bw\",\"data\":\"Grid\"},{\"field\":\"Nom\",\"op\":\"nc\",\"data\":\"3\"}]}" };
            WhereClause wc = si.GenerateWhereClause(typeof(AllEspecialitatEF));
            // Sorts with a string ordering on "it", then applies the generated clause. Descending
            // names give Grid4, Grid2, Grid1, Grid0.
            var trobades = manager.Getco().AllEspecialitatEFs.OrderBy("it.Nom desc").Where(wc.Clause, wc.FormatObjects).ToList();
            Assert.Equal(new[] { "Grid4", "Grid2", "Grid1", "Grid0" }, trobades.Select(e => e.Nom));
        }

        [Fact]
        public void LogTakesConcurrentWriters()
        {
            // Runs 200 writers in parallel, each with its own manager. The test passes if no call
            // throws.
            System.Threading.Tasks.Parallel.For(0, 200, i => new LanneRixManager().Log("concurrent " + i));
        }

        [Fact]
        public void SpecialistsAreListedBySpeciality()
        {
            long idEspecialitat = NewEspecialitat("Dermatologia");
            long idEsp = NewEspecialista("M4", idEspecialitat);
            var llista = manager.GetAllEspecialistesxEspecialitat(idEspecialitat);
            Assert.Equal(idEsp, llista.Single().Id_especialista);
            // NomCognoms is the first name and both surnames joined by single spaces, "Metge Roca
            // Mas" for the helper's user.
            Assert.Equal("Metge Roca Mas", llista.Single().NomCognoms);
            // A speciality that has a specialist is edited in place.
            Assert.True(manager.ModifyEspecialitat(new Especialitat { Id_especialitat = idEspecialitat, Nom = "Dermatologia i venereologia", Text_informatiu = "info" }));
            Assert.Equal("Dermatologia i venereologia", manager.GetEspecialitat(idEspecialitat).Nom);
            Assert.Equal(idEsp, manager.GetAllEspecialistesxEspecialitat(idEspecialitat).Single().Id_especialista);
            // A speciality without specialists yields an empty list, not null.
            Assert.Empty(manager.GetAllEspecialistesxEspecialitat(NewEspecialitat("Buida")));
        }
    }
}

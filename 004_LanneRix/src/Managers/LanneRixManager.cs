/*
 * Runs create, read, update and delete operations for users and their role records
 * (administrators, centre staff, specialists, patients), visits, visit and staff schedules,
 * analyses, content items, specialties, PDF documents, medicines and prescriptions against the
 * LanneRixData entity context. Most methods open a fresh context in a using block, do one query or
 * change, and report failure by returning false or null after writing the inner exception to a
 * text log. Some list and lookup methods have no catch, so their exceptions reach the caller. The
 * methods named with "Iquery" or "Inquery" first read rows, then empty a matching *EF table and
 * refill it with what they read. Some of them do this through the long-lived context in the field
 * co, whose SaveChanges also commits anything else pending on it. Almost every call writes an init
 * or in line and an out line through Log, which appends to one file under a shared lock.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using LanneRix.Models;
using static LanneRix.Models.ClassView;
using System;
using System.IO;
using System.Web.Services;
using System.Web.Mvc;
using System.Net.Mail;
using System.Globalization;
using System.Reflection;

namespace LanneRix.Managers
{
    /// <summary>
    /// Instance state is limited to the shared context co and the log folder _path. Apart from
    /// those two fields, each public method stands alone and needs no earlier call.
    /// </summary>
    public class LanneRixManager
    {
        #region conectionDB
        /// <summary>
        /// A context created with the manager that lives as long as the instance. Getco, Omplir and
        /// PosiblesHoresVisites use it, while every other method opens and disposes its own
        /// context. Any change queued on it by a caller through Getco is committed by the next
        /// SaveChanges these methods run.
        /// </summary>
        LanneRixData co = new LanneRixData();
       #region LetsGo
        #region Gets
       
        /// <summary>
        /// Returns the shared context itself, not a new one. Entities loaded through it stay
        /// tracked by the same context that Omplir and PosiblesHoresVisites save.
        /// </summary>
        public LanneRixData Getco()
        {
            return co;
        }
        #endregion
       #endregion
        #endregion
        #region Administrador
        #region CreateAdministrador
        /// <summary>
        /// Inserts a new user and its administrator record. e.Usuari must hold the user to create.
        /// Returns true once both rows are stored, and false after logging if the save throws.
        /// </summary>
        public bool CreateAdministrador(Administrador e)
        {
            #region CreateAdministrador
            try
            {
                Log("init CreateAdministrador()...");
                using (var co = new LanneRixData())
                {

                    // The user is queued before the role record. Both objects share the context,
                    // so the relation between them travels with the insert.
                    co.Usuaris.AddObject(e.Usuari);
                    co.Administradors.AddObject(e);
                    // One SaveChanges sends both inserts inside a single transaction, so a failure
                    // in either leaves neither row in the database.
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only ex.InnerException is formatted. String.Format prints a null argument as an
                // empty string, so an exception with no inner exception logs nothing after "ex:".
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                // Runs after the return in the try block as well as after the catch, so each call
                // leaves a matching init/out pair in the log.
                Log("out CreateAdministrador()...");
            }
            #endregion
        }
        #endregion
        #region DeleteAdministrador
        /// <summary>
        /// Looks up the user whose Id_user equals e.Usuari.Id_user and removes both that user and
        /// its administrator record in one save. If no user has that id, First throws
        /// InvalidOperationException, which is logged and turned into false.
        /// </summary>
        public bool DeleteAdministrador(Administrador e)
        {
            #region DeleteAdministrador
            try
            {
                Log("init DeleteAdministrador()...");
                using (var co = new LanneRixData())
                {
                  // The lookup goes through Usuaris, not Administradors, so the administrator to
                  // delete is reached through the user's Administrador navigation property.
                  var ed = co.Usuaris.First(i => i.Id_user == e.Usuari.Id_user);
                  co.Usuaris.DeleteObject(ed);
                  co.Administradors.DeleteObject(ed.Administrador);
                  // Both deletions are committed by this single SaveChanges, so they are stored
                  // together or not at all.
                  co.SaveChanges();
                }
                
            	return true;
            }
            catch (Exception ex)
            {
            	Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
            	return false;
            }
            finally
            {
                Log("out DeleteAdministrador()...");
            }
            #endregion
        }
        #endregion
        #region ModifyAdministrador
	/// <summary>
	/// Replaces the administrator matched by Nif with a fresh Administrador object. The delete and
	/// the add are committed in one save. The replacement is built from scratch with only
	/// Id_administrador copied from the stored row, so every other column is written with its
	/// type's default value and nothing else from e is stored.
	/// </summary>
	public bool ModifyAdministrador(Administrador e) {
            #region ModifyAdministrador
            try
            {
                Log("init ModifyAdministrador()...");
                using (var co = new LanneRixData())
                {
                    // Matching is by the user's Nif alone. If several administrators share a Nif,
                    // First takes whichever row the database returns first. If none matches, the
                    // method returns false.
                    var c = co.Administradors.First(i => i.Usuari.Nif == e.Usuari.Nif &&
                        i.Usuari.Nif == e.Usuari.Nif);
                    var entityToSave = new Administrador


                    {
                        Id_administrador = c.Id_administrador
                    };

                    // The stored row is marked deleted and the replacement added on the same
                    // context. The following SaveChanges sends both as one unit.
                    co.Administradors.DeleteObject(c);
                    co.Administradors.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyAdministrador()...");
            }
            #endregion
        }
         #endregion
	#region GetAdministrador
	/// <summary>
	/// Finds an administrator whose Id_administrador equals idUser. Returns null both when no row
	/// matches and when the query throws, so a caller cannot tell the two cases apart from the
	/// result.
	/// </summary>
	public Administrador GetAdministrador(long idUser) {
            #region GetAdministrador
            try
            {
                Log("init GetAdministrador()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Administradors.FirstOrDefault(o => o.Id_administrador == idUser);
                    // The entity is returned from inside the using block. The finally block still
                    // logs the exit after the context has been disposed.
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idUser.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetAdministrador()...");
            }
            // Reached only after the catch block. A successful lookup has already returned from
            // inside the using block.
            return null;
            #endregion
        }
        #endregion
        #endregion
        #region Empleat_del_centre
        #region CreateEmpleat
	/// <summary>
	/// Inserts a new user together with its centre staff record (Empleat_del_centre) in one
	/// SaveChanges, so both rows are stored or neither is. e.Usuari must carry the user to insert.
	/// </summary>
	public bool CreateEmpleat(Empleat_del_centre e) {
            #region CreateEmpleat
            try
            {
                Log("init CreateEmpleat()...");
                using (var co = new LanneRixData())
                {

                    co.Usuaris.AddObject(e.Usuari);
                    co.Empleat_del_centre.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateEmpleat()...");
            }
            #endregion
        }
        #endregion
        #region DeleteEmpleat
	/// <summary>
	/// Finds the staff record whose linked user has e.Usuari.Id_user and deletes both the user and
	/// the staff record. Returns false after logging if no record matches or the save fails.
	/// </summary>
	public bool DeleteEmpleat(Empleat_del_centre e) {
            #region DeleteEmpleat
            try
            {
                Log("init DeleteEmpleat()...");
                using (var co = new LanneRixData())
                {
                    // The match follows the Usuari navigation inside the query, so the id is
                    // compared in the database against the joined user row.
                    var ed = co.Empleat_del_centre.First(i => i.Usuari.Id_user == e.Usuari.Id_user);
                    co.Usuaris.DeleteObject(ed.Usuari);
                    co.Empleat_del_centre.DeleteObject(ed);
                    // Both deletions are committed by this one SaveChanges.
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteEmpleat()...");
            }
            #endregion
        }
        #endregion
        #region ModifyEmpleat
	/// <summary>
	/// Looks up the staff record by Id_Empleat and swaps it for a new object. The new object holds
	/// the stored Id_Empleat and the Carrec_profesional passed in e. Any other column, including
	/// the link to the user, is not set on the new object, so it is written with its default value.
	/// </summary>
	public bool ModifyEmpleat(Empleat_del_centre e) {
            #region ModifyEmpleat
            try
            {
                Log("init ModifyEmpleat()...");
                using (var co = new LanneRixData())
                {
                    // First throws if no row has e.Id_Empleat, which ends in the catch and a false
                    // result.
                    var c = co.Empleat_del_centre.First(i => i.Id_Empleat == e.Id_Empleat);
                    var entityToSave = new Empleat_del_centre


                    {
                        Id_Empleat = c.Id_Empleat,
                        Carrec_profesional = e.Carrec_profesional
                    };

                    // Delete and add are committed together by the SaveChanges below.
                    co.Empleat_del_centre.DeleteObject(c);
                    co.Empleat_del_centre.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyEmpleat()...");
            }
            #endregion
        }
         #endregion
	#region GetEmpleat
	/// <summary>
	/// Returns the staff record whose Id_Empleat equals idUser, or null when none exists or the
	/// query fails.
	/// </summary>
	public Empleat_del_centre GetEmpleat(long idUser) {
            #region GetEmpleat
            try
            {
                Log("init GetEmpleat()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Empleat_del_centre.FirstOrDefault(o => o.Id_Empleat == idUser);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idUser.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetEmpleat()...");
            }
            return null;
            #endregion
        }
        #endregion
        #endregion
        #region Especialista
        #region CreateEspecialista
	/// <summary>
	/// Inserts a new user and its specialist record (Especialista) in one SaveChanges, so the pair
	/// is stored together or not at all.
	/// </summary>
	public bool CreateEspecialista(Especialista e) {
            #region CreateEspecialista
            try
            {
                Log("init CreateEspecialista()...");
                using (var co = new LanneRixData())
                {

                    co.Usuaris.AddObject(e.Usuari);
                    co.Especialistas.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateEspecialista()...");
            }
            #endregion
        }
        #endregion
        #region DeleteEspecialista
	/// <summary>
	/// Finds the specialist through its user's Id_user, then deletes the user and the specialist
	/// record in one save. If no specialist matches, First throws and the method returns false.
	/// </summary>
	public bool DeleteEspecialista(Especialista e) {
            #region DeleteEspecialista
            try
            {
                Log("init DeleteEspecialista()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Especialistas.First(i => i.Usuari.Id_user == e.Usuari.Id_user);
                    co.Usuaris.DeleteObject(ed.Usuari);
                    co.Especialistas.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteEspecialista()...");
            }
            #endregion
        }
        #endregion
        #region ModifyEspecialista
	/// <summary>
	/// Replaces the specialist matched by Id_especialista with a new object. The new object keeps
	/// the stored id and takes Id_especialitat from e, so this call can move a specialist to
	/// another specialty. Columns not set here are written with their defaults.
	/// </summary>
	public bool ModifyEspecialista(Especialista e) {
            #region ModifyEspecialista
            try
            {
                Log("init ModifyEspecialista()...");
                using (var co = new LanneRixData())
                {
                    // An unknown Id_especialista makes First throw, which ends in the catch and a
                    // false result.
                    var c = co.Especialistas.First(i => i.Id_especialista == e.Id_especialista);
                    var entityToSave = new Especialista


                    {
                        Id_especialista = c.Id_especialista,
                        Id_especialitat = e.Id_especialitat
                    };

                    // The old row is deleted and the replacement added on the same context, then
                    // both are saved in one call.
                    co.Especialistas.DeleteObject(c);
                    co.Especialistas.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyEspecialista()...");
            }
            #endregion
        }
         #endregion
	#region GetEspecialista
	/// <summary>
	/// Returns the specialist whose Id_especialista equals idUser, or null if there is none or the
	/// query throws.
	/// </summary>
	public Especialista GetEspecialista(long idUser) {
            #region GetEspecialista
            try
            {
                Log("init GetEspecialista()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Especialistas.FirstOrDefault(o => o.Id_especialista == idUser);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idUser.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetEspecialista()...");
            }
            return null;
            #endregion
        }
        #endregion
        #endregion
        #region Pacient
        #region CreatePacient
	/// <summary>
	/// Inserts the patient's user row and the Pacient row in one SaveChanges. Returns false after
	/// logging if that save throws.
	/// </summary>
	public bool CreatePacient(Pacient e) {
            #region CreatePacient
            try
            {
                Log("init CreatePacient()...");
                using (var co = new LanneRixData())
                {

                    co.Usuaris.AddObject(e.Usuari);
                    co.Pacients.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreatePacient()...");
            }
            #endregion
        }
        #endregion
        #region DeletePacient
	/// <summary>
	/// Finds the patient by its user's Id_user and passes only that Usuari entity to DeleteObject.
	/// The Pacient row itself is not passed to DeleteObject here. No match makes First throw and
	/// the method return false.
	/// </summary>
	public bool DeletePacient(Pacient e) {
            #region DeletePacient
            try
            {
                Log("init DeletePacient()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Pacients.First(i => i.Usuari.Id_user == e.Usuari.Id_user);
                    co.Usuaris.DeleteObject(ed.Usuari);
                    // A single SaveChanges commits the user deletion.
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeletePacient()...");
            }
            #endregion
        }
        #endregion
        #region ModifyPacient
	/// <summary>
	/// Swaps the stored patient for a new object. The new object keeps the stored Id_pacient and
	/// takes the allergies, other observations, height, weight and follow-up values from e. Columns
	/// not listed in the initializer are written with their defaults.
	/// </summary>
	public bool ModifyPacient(Pacient e) {
            #region ModifyPacient
            try
            {
                Log("init ModifyPacient()...");
                using (var co = new LanneRixData())
                {
                    // Matching is by Id_pacient. An unknown id throws here and the method returns
                    // false.
                    var c = co.Pacients.First(i => i.Id_pacient == e.Id_pacient);
                    var entityToSave = new Pacient


                    {
                        Al_lergies = e.Al_lergies,
                        Altres_observacions = e.Altres_observacions,
                        Estatura = e.Estatura,
                        Pes = e.Pes,
                        Seguiment = e.Seguiment,
                        Id_pacient = c.Id_pacient
                    };

                    // Delete and add are committed as one unit by the SaveChanges below.
                    co.Pacients.DeleteObject(c);
                    co.Pacients.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Usuari.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyPacient()...");
            }
            #endregion
        }
         #endregion

        #region GetAllPacients
        /// <summary>
        /// Lists one row per visit, carrying the visit id, its specialist id and the patient's Nif
        /// and names. Patients with no visit do not appear because the joins are inner joins. For
        /// example, a patient with three visits yields three rows. Returns null after logging if
        /// the query fails.
        /// </summary>
        public List<AllPacients> GetAllPacients()
        {
            try
            {
                Log("init GetAllPacients()...");
                using (var co = new LanneRixData())
                {
                    // The user row is joined on the visit's Id_pacient, so this relies on a
                    // patient's id being equal to its user's Id_user.
                    var c = from pacients in co.Pacients
                            join visites in co.Visites on pacients.Id_pacient equals visites.Id_pacient
                            join usuaris in co.Usuaris on visites.Id_pacient equals usuaris.Id_user
                            select new AllPacients()
                                       {
                                           Id_pacient = pacients.Id_pacient,
                                           Id_visita = visites.Id_visita,
                                           Id_especialista = (long)visites.Id_especialista,
                                           Cognom1 = usuaris.Cognom1,
                                           Cognom2 = usuaris.Cognom2,
                                           Nif = usuaris.Nif,
                                           Nom = usuaris.Nom
                                       };

                    // ToList runs the deferred query while the context is still open. Returning
                    // the query itself would fail once the using block disposes the context.
                    var entityList = c.ToList();

                    return entityList;
                }
            }
            catch (Exception)
            {
                Log(String.Format("Error en GetAllPacients."));

            }
            finally
            {
                Log("out GetAllPacients()...");
            }
            return null;
        }

        #endregion
        #region GetAllPacientsIquery
        /// <summary>
        /// Builds the same per-visit list as GetAllPacients, then rewrites the AllPacientsEFs table
        /// with one row per patient. Each of the two table steps has its own catch that only logs,
        /// so a failed refill still returns the list.
        /// </summary>
        public List<AllPacients> GetAllPacientsIquery()
        {
            try
            {
                Log("init GetAllPacientsIquery()...");
                using (var co = new LanneRixData())
                {
                    var c = from pacients in co.Pacients
                            join visites in co.Visites on pacients.Id_pacient equals visites.Id_pacient
                            join usuaris in co.Usuaris on visites.Id_pacient equals usuaris.Id_user
                            select new AllPacients()
                            {
                                Id_pacient = pacients.Id_pacient,
                                Id_visita = visites.Id_visita,
                                Id_especialista = (long)visites.Id_especialista,
                                Cognom1 = usuaris.Cognom1,
                                Cognom2 = usuaris.Cognom2,
                                Nif = usuaris.Nif,
                                Nom = usuaris.Nom
                            };

                    // The join result is materialized first, because the grouping below runs in
                    // memory over this list.
                    var entityList = c.ToList();

                    #region exist
                    // The deletions are only queued here. They reach the database together with
                    // the inserts at the SaveChanges below, so if building the new rows throws
                    // first, the old rows stay in the table.
                    try
                    {
                        foreach (var b in co.AllPacientsEFs.ToList())
                        { // with ToList, the collection is a copy.
                            co.AllPacientsEFs.DeleteObject(b);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllPacientsIquery ex: {0}", ex.InnerException));
                    }
                    #endregion

                    #region inQuery
                    // If the deletion loop failed, this block still runs on the same context.
                    try
                    {
                        // The grouping runs over the in-memory list. For example, patient 7 with
                        // visits 10 and 12 gives a single table row with Id_visita 12.
                        foreach (var entity in entityList.GroupBy(p => p.Id_pacient).Select(g => g.OrderBy(p => p.Id_visita).Last())) // una fila per pacient (la clau), amb la darrera visita
                        {
                            var addContingut = new AllPacientsEF()
                            {
                                Id_pacient = entity.Id_pacient,
                                Nif = entity.Nif,
                                Nom = entity.Nom,

                                Cognom1 = entity.Cognom1,
                                Cognom2 = entity.Cognom2,
                                Id_especialista = entity.Id_especialista,
                                Id_visita = entity.Id_visita
                            };
                            co.AllPacientsEFs.AddObject(addContingut);
                        }
                        // A single SaveChanges commits the queued deletions and all inserts. If it
                        // fails, the table keeps its previous contents and the error is only
                        // logged.
                        co.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllPacientsIquery ex: {0}", ex.InnerException));
                    }
                    #endregion
                    // Returns the ungrouped list with one entry per visit, not the one-per-patient
                    // rows just written to the table.
                    return entityList;
                }
            }
            catch (Exception)
            {
                // This catch covers failures of the join query itself, since the table steps above
                // catch their own errors.
                Log(String.Format("Error en GetAllPacients."));

            }
            finally
            {
                Log("out GetAllPacientsIquery()...");
            }
            return null;
        }

        #endregion
        #region GetAllVisites
        /// <summary>
        /// Lists all visits with the patient's Nif and names, the slot time and the observations,
        /// using the shared projection in ConsultaVisites. Returns null after logging if the query
        /// fails.
        /// </summary>
        public List<AllVisites> GetAllVisites()
        {
            try
            {
                Log("init GetAllVisites()...");
                using (var co = new LanneRixData())
                {
                    // ToList must run inside the using block. The query from ConsultaVisites is
                    // deferred and needs the context open to execute.
                    return ConsultaVisites(co, co.Visites).ToList();
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en GetAllVisites ex: {0}", ex.InnerException));
            }
            finally
            {
                Log("out GetAllVisites()...");
            }
            return null;
        }

        /// <summary>
        /// Reads all visits and writes them into the AllVisitesEFs table through the shared
        /// context. There is no try here. If GetAllVisites returned null after an error, the Select
        /// in OmplirAllVisitesEF throws ArgumentNullException to the caller. A failed save in
        /// Omplir also reaches the caller.
        /// </summary>
        public List<AllVisites> GetAllVisitesIquery()
        {
            var entityList = GetAllVisites();
            OmplirAllVisitesEF(entityList);
            return entityList;
        }

        /// <summary>
        /// Lists the visits of one specialist whose Pendent flag equals pendent. Passing false
        /// lists the visits with Pendent false and leaves out the pending ones. Uses the same
        /// projection and null-on-error behaviour as GetAllVisites.
        /// </summary>
        public List<AllVisites> GetAllVisitesByIdEspecialista(long id, bool pendent)
        {
            try
            {
                Log("init GetAllVisitesByIdEspecialista()...");
                using (var co = new LanneRixData())
                {
                    // The filter is composed onto the query before ConsultaVisites adds its joins,
                    // so the whole query runs in the database as one statement.
                    var visites = co.Visites.Where(v => v.Id_especialista == id && v.Pendent == pendent);
                    return ConsultaVisites(co, visites).ToList();
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en GetAllVisitesByIdEspecialista {0} ex: {1}", id, ex.InnerException));
            }
            finally
            {
                Log("out GetAllVisitesByIdEspecialista()...");
            }
            return null;
        }

        /// <summary>
        /// Runs the specialist filter, then replaces the contents of the AllVisitesEFs table with
        /// that filtered list through the shared context. Exceptions from the refill are not caught
        /// here.
        /// </summary>
        public List<AllVisites> GetAllVisitesByIdEspecialistaInquery(long id, bool pendent)
        {
            var entityList = GetAllVisitesByIdEspecialista(id, pendent);
            OmplirAllVisitesEF(entityList);
            return entityList;
        }

        /// <summary>
        /// Joins any visit query, filtered or not, with the patient's user row and the visit slot,
        /// and projects the result into AllVisites. The result is deferred, so callers must
        /// materialize it before disposing co. Visits without a matching user or slot row drop out
        /// because both joins are inner joins.
        /// </summary>
        private static IQueryable<AllVisites> ConsultaVisites(LanneRixData co, IQueryable<Visite> visites)
        {
            return from visita in visites
                   join usuari in co.Usuaris on visita.Id_pacient equals usuari.Id_user
                   join horari in co.HorariVisites on visita.Id_horari_visita equals horari.Id_horari
                   select new AllVisites()
                              {
                                  // Hora comes from the slot row, not from the visit. Id_pacient
                                  // and Id_especialista are cast from the visit's nullable columns
                                  // to long.
                                  Id_visita = visita.Id_visita,
                                  Nif = usuari.Nif,
                                  Nom = usuari.Nom,
                                  Cognom1 = usuari.Cognom1,
                                  Cognom2 = usuari.Cognom2,
                                  Hora = (DateTime)horari.horari,
                                  Observacions = visita.Observacions,
                                  Id_pacient = (long)visita.Id_pacient,
                                  Id_especialista = (long)visita.Id_especialista
                              };
        }

        /// <summary>
        /// Turns the visit rows into AllVisitesEF objects and hands them to Omplir, which empties
        /// and refills the table on the shared context co rather than on a fresh one.
        /// </summary>
        private void OmplirAllVisitesEF(List<AllVisites> entityList)
        {
            Omplir(co.AllVisitesEFs, entityList.Select(entity => new AllVisitesEF()
                                               {
                                                   Id_visita = entity.Id_visita,
                                                   Nif = entity.Nif,
                                                   Nom = entity.Nom,
                                                   Cognom1 = entity.Cognom1,
                                                   Cognom2 = entity.Cognom2,
                                                   Hora = entity.Hora,
                                                   Observacions = entity.Observacions,
                                                   Id_pacient = entity.Id_pacient,
                                                   Id_especialista = entity.Id_especialista
                                               }));
        }

        /// <summary>
        /// Buida la taula de la graella i la torna a omplir amb les files donades.
        /// </summary>
        private void Omplir<T>(ObjectSet<T> taula, IEnumerable<T> files) where T : class
        {
            // The current rows are copied into a list first, so marking them deleted does not
            // change the sequence being looped over.
            foreach (var b in taula.ToList())
                taula.DeleteObject(b);
            // files is a lazy sequence from the caller, so its projection runs here, one row at a
            // time, as each new object is queued.
            foreach (var fila in files)
                taula.AddObject(fila);
            // One SaveChanges commits the deletions and the inserts together, plus anything else
            // already pending on the shared context. There is no catch here, so a failure
            // propagates to the calling Iquery method.
            co.SaveChanges();
        }
        #endregion

        #region GetAllVisitesbyIdPacient
        /// <summary>
        /// Lists one patient's visits with the slot time, the specialist's full name, the specialty
        /// name and the visit observations. Visits lacking any joined row drop out because every
        /// join is an inner join. Returns null after logging if the query fails.
        /// </summary>
        public List<VisitesPacient> GetAllVisitesbyIdPacient(long id)
        {
            try
            {
                Log("init GetAllVisitesbyIdPacient()...");
                using (var co = new LanneRixData())
                {
                    // The specialist's user row is joined on Id_especialista equals Id_user, so a
                    // specialist's id must match its user's id.
                    var c = from visita in co.Visites
                            where visita.Id_pacient == id
                            join horari in co.HorariVisites on visita.Id_horari_visita equals horari.Id_horari
                            join especialista in co.Especialistas on visita.Id_especialista equals especialista.Id_especialista
                            join usuari in co.Usuaris on especialista.Id_especialista equals usuari.Id_user
                            join especialitat in co.Especialitats on especialista.Id_especialitat equals especialitat.Id_especialitat
                            select new VisitesPacient()
                                       {
                                           // NomEspecialista joins name and both surnames with
                                           // single spaces. For example, Nom "A", Cognom1 "B" and
                                           // Cognom2 "C" give "A B C".
                                           Id_visita = visita.Id_visita,
                                           Hora = (DateTime)horari.horari,
                                           NomEspecialista = usuari.Nom + " " + usuari.Cognom1 + " " + usuari.Cognom2,
                                           NomEspecialitat = especialitat.Nom,
                                           Observacions = visita.Observacions,
                                           Id_especialista = especialista.Id_especialista
                                       };
                    return c.ToList();
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en GetAllVisitesbyIdPacient {0} ex: {1}", id, ex.InnerException));
            }
            finally
            {
                Log("out GetAllVisitesbyIdPacient()...");
            }
            return null;
        }

        /// <summary>
        /// Reads one patient's visits and replaces the VisitesPacientsEFs table with them through
        /// the shared context. A null list from an earlier error makes the Select throw
        /// ArgumentNullException, and save errors in Omplir are not caught here.
        /// </summary>
        public List<VisitesPacient> GetAllVisitesbyIdPacientIquery(long id)
        {
            var entityList = GetAllVisitesbyIdPacient(id);
            Omplir(co.VisitesPacientsEFs, entityList.Select(entity => new VisitesPacientsEF()
                                                    {
                                                        Id_visita = entity.Id_visita,
                                                        Hora = entity.Hora,
                                                        NomEspecialista = entity.NomEspecialista,
                                                        NomEspecialitat = entity.NomEspecialitat,
                                                        Observacions = entity.Observacions,
                                                        Id_especialista = entity.Id_especialista
                                                    }));
            return entityList;
        }
        #endregion

        #region GetAllAnalisibyIdPacient
        /// <summary>
        /// Lists the analyses of one patient together with the full name and specialty of the
        /// specialist who ordered them, found through Id_especialista_origen. Returns null after
        /// logging if the query fails.
        /// </summary>
        public List<AnalisiPacient> GetAllAnalisibyIdPacient(long id)
        {
            try
            {
                Log("init GetAllAnalisibyIdPacient()...");
                using (var co = new LanneRixData())
                {
                    // where is applied before the joins, so only this patient's analyses are
                    // joined. Analyses whose ordering specialist, user row or specialty row is
                    // missing drop out.
                    var c = from analisi in co.Anàlisis
                            where analisi.Id_pacient == id
                            join especialista in co.Especialistas on analisi.Id_especialista_origen equals especialista.Id_especialista
                            join usuari in co.Usuaris on especialista.Id_especialista equals usuari.Id_user
                            join especialitat in co.Especialitats on especialista.Id_especialitat equals especialitat.Id_especialitat
                            select new AnalisiPacient()
                                       {
                                           // Nullable columns get fixed defaults in the
                                           // projection. For example, an analysis with no visit
                                           // gets Id_visita 0, one with no attached document gets
                                           // Id_document 0, and one not yet performed gets
                                           // DiaHoraRealitzat DateTime.MinValue.
                                           Id_analisi = analisi.Id_analisi,
                                           Id_visita = analisi.Id_visita ?? 0,
                                           Id_document = analisi.Documents_Adjunts ?? 0,
                                           DiaHoraRealitzat = analisi.DiaHoraRealitzat ?? DateTime.MinValue,
                                           Tipus_d_prova = analisi.Tipus_d_prova,
                                           Observacions = analisi.Observacions,
                                           Id_especialista = especialista.Id_especialista,
                                           NomEspecialista = usuari.Nom + " " + usuari.Cognom1 + " " + usuari.Cognom2,
                                           NomEspecialitat = especialitat.Nom
                                       };
                    return c.ToList();
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en GetAllAnalisibyIdPacient {0} ex: {1}", id, ex.InnerException));
            }
            finally
            {
                Log("out GetAllAnalisibyIdPacient()...");
            }
            return null;
        }

        /// <summary>
        /// Reads one patient's analyses and replaces the AllAnàlisisEF table with them on the
        /// shared context. The table's Id_especialista_origen is filled from the projected
        /// Id_especialista. Errors from a null list or from the save reach the caller.
        /// </summary>
        public List<AnalisiPacient> GetAllAnalisibyIdPacientIquery(long id)
        {
            var entityList = GetAllAnalisibyIdPacient(id);
            Omplir(co.AllAnàlisisEF, entityList.Select(entity => new AllAnàlisisEF()
                                               {
                                                   Id_analisi = entity.Id_analisi,
                                                   Id_visita = entity.Id_visita,
                                                   Id_document = entity.Id_document,
                                                   DiaHoraRealitzat = entity.DiaHoraRealitzat,
                                                   Tipus_d_prova = entity.Tipus_d_prova,
                                                   Observacions = entity.Observacions,
                                                   Id_especialista_origen = entity.Id_especialista,
                                                   NomEspecialista = entity.NomEspecialista,
                                                   NomEspecialitat = entity.NomEspecialitat
                                               }));
            return entityList;
        }
        #endregion

        #region GetAllEspecialistesxEspecialitat
        /// <summary>
        /// Lists the specialists of one specialty as id plus "name surname1 surname2". Returns an
        /// empty list when the specialty has none, and null after logging on a query error.
        /// </summary>
        public List<EspecialitatEspecialista> GetAllEspecialistesxEspecialitat(long id)
        {
            try
            {
                Log("init GetAllEspecialistesxEspecialitat()...");
                using (var co = new LanneRixData())
                {
                    var c = from especialista in co.Especialistas
                            where especialista.Id_especialitat == id
                            join usuari in co.Usuaris on especialista.Id_especialista equals usuari.Id_user
                            select new EspecialitatEspecialista()
                                       {
                                           Id_especialista = especialista.Id_especialista,
                                           NomCognoms = usuari.Nom + " " + usuari.Cognom1 + " " + usuari.Cognom2
                                       };
                    return c.ToList();
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en GetAllEspecialistesxEspecialitat {0} ex: {1}", id, ex.InnerException));
            }
            finally
            {
                Log("out GetAllEspecialistesxEspecialitat()...");
            }
            return null;
        }
        #endregion
        #region GetPacient
        /// <summary>
        /// Returns the patient whose Id_pacient equals idUser. Returns null when no patient matches
        /// or the query throws.
        /// </summary>
        public Pacient GetPacient(long idUser)
        {
            #region GetPacient
            try
            {
                Log("init GetPacient()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Pacients.FirstOrDefault(o => o.Id_pacient == idUser);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idUser.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetPacient()...");
            }
            return null;
            #endregion
        }
        #endregion

        #region GetAllUsersInquery
        /// <summary>
        /// Loads every user ordered by name, descending, and rewrites the AllUsuariEFs table with a
        /// copy of each one. The copy includes Contrasenya but not Fotografia. Each table step only
        /// logs its own failure, so the list is still returned.
        /// </summary>
        public List<Usuari> GetAllUsersInquery()
        {
            try
            {
                Log("init GetAllUsersInquery()...");
                using (var co = new LanneRixData())
                {
                    var c = from entities in co.Usuaris
                            orderby entities.Nom descending
                            select entities;

                    // Materialized before the table is touched, so the returned list does not
                    // depend on the refill succeeding.
                    var entityList = c.ToList();

                    #region exist
                    // The deletions are queued only. If the insert loop throws before its
                    // SaveChanges, they are never sent and the old rows remain.
                    try
                    {
                        foreach (var b in co.AllUsuariEFs.ToList())
                        { // with ToList, the collection is a copy.
                            co.AllUsuariEFs.DeleteObject(b);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllUsersInquery ex: {0}", ex.InnerException));
                    }
                    #endregion

                    #region inQuery
                    try
                    {
                        foreach (var entity in entityList)
                        {
                            var addContingut = new AllUsuariEF()
                            {
                                Id_user = entity.Id_user,
                                Nif = entity.Nif,
                                Nom = entity.Nom,
                                Contrasenya = entity.Contrasenya,
                                Cognom1 = entity.Cognom1,
                                Cognom2 = entity.Cognom2,
                                Nacionalitat = entity.Nacionalitat,
                                Email = entity.Email,
                                Telefon1 = entity.Telefon1,
                                Telefon2 = entity.Telefon2,
                                Data_naixement = entity.Data_naixement,
                                Pais = entity.Pais,
                                Ciutat = entity.Ciutat,
                                Carrer = entity.Carrer

                            };
                            co.AllUsuariEFs.AddObject(addContingut);
                        }
                        // Deletions and inserts are committed together by this SaveChanges.
                        co.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllUsersInquery ex: {0}", ex.InnerException));
                    }
                    #endregion
                    // Returns the tracked Usuari entities of a context that is disposed when the
                    // using block ends.
                    return entityList;
                }
            }
            catch (Exception)
            {
                Log(String.Format("Error en GetAllUsersInquery."));

            }
            finally
            {
                Log("out GetAllUsersInquery()...");
            }
            return null;
        }

        #endregion
        #region GetAllUsers
        /// <summary>
        /// Returns all users ordered by name, descending. There is no catch, so a database error
        /// propagates to the caller after the finally block logs the exit.
        /// </summary>
        public List<Usuari> GetAllUsers()
        {
            Log("in GetAllUsers()...");

            try
            {
                using (var co = new LanneRixData())
                {

                    var c = from entities in co.Usuaris
                            orderby entities.Nom descending
                            select entities;

                    // Count and Take are two separate queries. For example, 5 users give num 5 and
                    // Take(5) returns all 5. A row added between the two queries would fall
                    // outside the taken count.
                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GetAllUsers()...");
            }
        }

        #endregion
        #region GetUser
        /// <summary>
        /// Returns the user with this Id_user, or null if none exists. There is no catch, so query
        /// errors reach the caller.
        /// </summary>
        public Usuari GetUser(long idUser)
        {
            #region GetUser
            Log("in GetUser()...");
            try
            {
                using (var co = new LanneRixData())
                {
                    var e = co.Usuaris.FirstOrDefault(o => o.Id_user == idUser);
                    return e;
                }
            }
            finally
            {
                Log("out GetUser()...");
            }
            #endregion
        }
        /// <summary>
        /// Returns the user whose Nif and Contrasenya both equal the arguments, or null when no
        /// user matches. The comparison runs in the database, so case sensitivity follows its
        /// collation. There is no catch, so query errors propagate.
        /// </summary>
        public Usuari GetUser(string nif, string passw)
        {
            #region GetUser
            Log("in GetUser()...");
            try
            {
                using (var co = new LanneRixData())
                {
                    var e = co.Usuaris.FirstOrDefault(o => o.Nif == nif && o.Contrasenya == passw);
                    return e;
                }
            }
            finally
            {
                Log("out GetUser()...");
            }
            
            #endregion
        }

        #endregion
        #region ModifyUser
        /// <summary>
        /// Loads the tracked user by Id_user and overwrites its fields in place, so only the
        /// columns that actually change are updated on save. Returns false after logging if the
        /// user does not exist or the save fails.
        /// </summary>
        public bool ModifyUser(Usuari e)
        {
            #region ModifyUser
            try
            {
                Log("init ModifyUser()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Usuaris.First(i => i.Id_user == e.Id_user);

                    ed.Carrer = e.Carrer;
                    ed.Ciutat = e.Ciutat;
                    ed.Cognom1 = e.Cognom1;
                    ed.Cognom2 = e.Cognom2;
                    // An empty or null password in e keeps the stored one. For example, an edit
                    // form that leaves the password blank does not wipe it.
                    ed.Contrasenya = string.IsNullOrEmpty(e.Contrasenya) ? ed.Contrasenya : e.Contrasenya;
                    ed.Data_naixement = e.Data_naixement;
                    ed.Email = e.Email;
                    // A null photo keeps the stored one. Every other field, including Nif, is
                    // copied from e even when e leaves it null.
                    ed.Fotografia = e.Fotografia ?? ed.Fotografia;
                    ed.Nacionalitat = e.Nacionalitat;
                    ed.Nif = e.Nif;
                    ed.Nom = e.Nom;
                    ed.Pais = e.Pais;
                    ed.Telefon1 = e.Telefon1;
                    ed.Telefon2 = e.Telefon2;
                    co.SaveChanges();
                }

                return true;

            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyUser()...");
            }
            #endregion
        }
        #endregion
        #region DeleteUser
        /// <summary>
        /// Deletes only the Usuari row matched by e.Id_user. Returns false after logging when no
        /// such user exists or the delete cannot be saved.
        /// </summary>
        public bool DeleteUser(Usuari e)
        {
            #region DeleteUser
            try
            {
                Log("init DeleteUser()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Usuaris.First(i => i.Id_user == e.Id_user);
                    co.Usuaris.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteUser()...");
            }
            #endregion
        }
        #endregion
        #region IsValidUserByNifPassword
        /// <summary>
        /// Returns true when some user has exactly this Nif and password. Returns false when none
        /// matches and also when the query throws, so an unreachable database reads as invalid
        /// credentials.
        /// </summary>
        public bool IsValidUserByNifPassword(string nif, string password)
        {
            try
            {
                Log("init IsValidUserByNifPassword()...");
                using (var co = new LanneRixData())
                {
                    if (co.Usuaris.Any(u => u.Contrasenya == password && u.Nif == nif))
                        return true;

                    else return false;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event nif {0}ex: {1}", nif, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out IsValidUserByNifPassword()...");
            }
        }

        #endregion


        #endregion
        #region Anàlisis
        #region CreateAnàlisis
        /// <summary>
        /// Inserts one analysis exactly as given. The failure log identifies it by Id_pacient,
        /// because a new analysis may not have its own id yet.
        /// </summary>
        public bool CreateAnàlisis(Anàlisis e)
        {
            #region CreateAnàlisis
            try
            {
                Log("init CreateAnàlisis()...");
                using (var co = new LanneRixData())
                {
                    co.Anàlisis.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_pacient, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateAnàlisis()...");
            }
            #endregion
        }
        #endregion
        #region DeleteAnàlisis
        /// <summary>
        /// Deletes the analysis with this Id_analisi. An unknown id makes First throw, which is
        /// logged and returns false.
        /// </summary>
        public bool DeleteAnàlisis(long id)
        {
            #region DeleteAnàlisis
            try
            {
                Log("init DeleteAnàlisis()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Anàlisis.First(i =>  i.Id_analisi == id);
                    co.Anàlisis.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteAnàlisis()...");
            }
            #endregion
        }
        #endregion
        #region ModifyAnàlisis
        /// <summary>
        /// Replaces the stored analysis with a new object in one save. Id_analisi, Id_pacient,
        /// Id_visita and Observacions come from the stored row. The attached documents, staff
        /// member, ordering specialist, test type and performed date come from e. A different
        /// Observacions value in e is therefore not written by this method.
        /// </summary>
        public bool ModifyAnàlisis(Anàlisis e)
        {
            #region ModifyAnàlisis
            try
            {
                Log("init ModifyAnàlisis()...");
                using (var co = new LanneRixData())
                {
                    // Matching is by Id_analisi. No match throws here and the method returns
                    // false.
                    var c = co.Anàlisis.First(i => i.Id_analisi == e.Id_analisi);
                    var entityToSave = new Anàlisis


                    {
                        Documents_Adjunts = e.Documents_Adjunts,

                        Id_analisi = c.Id_analisi,
                        Id_Empleat = e.Id_Empleat,
                        Id_especialista_origen = e.Id_especialista_origen,

                        Id_pacient = c.Id_pacient,
                        Tipus_d_prova = e.Tipus_d_prova,
                        Id_visita = c.Id_visita,
                        Observacions = c.Observacions,
                        DiaHoraRealitzat = e.DiaHoraRealitzat

                    };

                    // Delete and add are committed by one SaveChanges, so the swap either happens
                    // fully or not at all.
                    co.Anàlisis.DeleteObject(c);
                    co.Anàlisis.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_pacient, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyAnàlisis()...");
            }
            #endregion

        }
        #endregion

        #region GetAnàlisisByIdvisita
        /// <summary>
        /// Returns every analysis of one visit, newest id first. Gives an empty list when the visit
        /// has none, and null after logging if the query fails.
        /// </summary>
        public List<Anàlisis> GetAnàlisisByIdvisita(long id)
        {
            #region GetAnàlisis
            try
            {
                Log("init GetAnàlisisByIdvisita()...");
                using (var co = new LanneRixData())
                {
                    var c = from entities in co.Anàlisis
                            where entities.Id_visita == id
                            orderby entities.Id_analisi descending
                            select entities;

                    var entityList = c.ToList();
                    return entityList;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetAnàlisisByIdvisita()...");
            }
            return null;
            #endregion
        }
        /// <summary>
        /// Returns the analysis with this Id_analisi, or null when none exists or the query throws.
        /// </summary>
        public Anàlisis GetAnalisis(long id)
        {
            #region GetAnàlisis
            try
            {
                Log("init GetAnalisis()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Anàlisis.FirstOrDefault(o => o.Id_analisi == id);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetAnalisis()...");
            }
            return null;
            #endregion
        }
        /// <summary>
        /// Returns one analysis of the given visit, or null. The query has no ordering, so when a
        /// visit has several analyses, which one is returned is left to the database.
        /// </summary>
        public Anàlisis GetAnàlisisByIdvisitaEntitat(long id)
        {
            #region GetAnàlisis
            try
            {
                Log("init GetAnàlisisByIdvisitaEntitat()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Anàlisis.FirstOrDefault(o => o.Id_visita == id);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetAnàlisisByIdvisitaEntitat()...");
            }
            return null;
            #endregion
        }

        #endregion

        #region GetAllAnàlisisByPacientAndEspecialista
        /// <summary>
        /// Returns the analyses of one patient that were ordered by one specialist, sorted by the
        /// patient's user name, descending. There is no catch, so errors propagate after the exit
        /// is logged.
        /// </summary>
        public List<Anàlisis> GetAllAnàlisisByPacientAndEspecialista(long idPacient, long idEspecialista)
        {
            Log("in GetAllAnàlisisByPacientAndEspecialista()...");

            try
            {
                using (var co = new LanneRixData())
                {

                    // The sort follows the Pacient and Usuari navigation properties inside the
                    // query, so it becomes a join in the database. Placing orderby before where
                    // does not change the result.
                    var c = from entities in co.Anàlisis
                            orderby entities.Pacient.Usuari.Nom descending
                            where entities.Id_pacient == idPacient && idEspecialista == entities.Id_especialista_origen
                            select entities;

                    // Count followed by Take(num) runs two queries and returns every matching row,
                    // the same set as calling ToList directly.
                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GetAllAnàlisisByPacientAndEspecialista()...");
            }
        }
        #endregion
        #region GetAllAnàlisisByPacient
        /// <summary>
        /// Returns every analysis of one patient, sorted by the patient's name, descending. Errors
        /// reach the caller because there is no catch.
        /// </summary>
        public List<Anàlisis> GetAllAnàlisisByPacient(long idPacient)
        {
            Log("in GetAllAnàlisisByPacient()...");

            try
            {
                using (var co = new LanneRixData())
                {

                    var c = from entities in co.Anàlisis
                            orderby entities.Pacient.Usuari.Nom descending
                            where entities.Id_pacient == idPacient
                            select entities;

                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GetAllAnàlisisByPacient()...");
            }
        }
        #endregion

        #region GetAllAnàlisisByIdEspecialista
        /// <summary>
        /// Returns every analysis ordered by one specialist across all patients, sorted by patient
        /// name, descending. Errors propagate.
        /// </summary>
        public List<Anàlisis> GetAllAnàlisisByIdEspecialista(long idEspecialista)
        {
            Log("in GetAllAnàlisisByIdEspecialista()...");

            try
            {
                using (var co = new LanneRixData())
                {

                    var c = from entities in co.Anàlisis
                            orderby entities.Pacient.Usuari.Nom descending
                            where entities.Id_especialista_origen == idEspecialista
                            select entities;

                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GetAllAnàlisisByIdEspecialista()...");
            }
        }
        #endregion

        #endregion
        #region Contingut
        #region CreateContingut
        /// <summary>
        /// Inserts one content item as given. The failure log identifies it by Text_info.
        /// </summary>
        public bool CreateContingut(Contingut e)
        {
            #region CreateContingut
            try
            {
                Log("init CreateContingut()...");
                using (var co = new LanneRixData())
                {
                    co.Continguts.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Text_info, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateContingut()...");
            }
            #endregion
        }
        #endregion
        #region DeleteContingut
        /// <summary>
        /// Deletes the content item with e.Id_contingut. An unknown id throws inside First and
        /// yields false.
        /// </summary>
        public bool DeleteContingut(Contingut e)
        {
            #region DeleteContingut
            try
            {
                Log("init DeleteContingut()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Continguts.First(i => i.Id_contingut == e.Id_contingut);
                    co.Continguts.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Text_info, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteContingut()...");
            }
            #endregion
        }
        #endregion
        #region ModifyContingut
        /// <summary>
        /// Replaces the stored content item with a new object. The new object keeps the stored
        /// image, file name and content type and takes only Text_info from e. An image sent in e is
        /// therefore not stored by this method.
        /// </summary>
        public bool ModifyContingut(Contingut e)
        {
            #region ModifyContingut
            try
            {
                Log("init ModifyContingut()...");
                using (var co = new LanneRixData())
                {
                    // Matching is by Id_contingut. No match throws and the method returns false.
                    var c = co.Continguts.First(i => i.Id_contingut == e.Id_contingut);
                    var entityToSave = new Contingut


                    {
                        Id_contingut = c.Id_contingut,
                        Text_info = e.Text_info,
                        Imatge = c.Imatge,
                        NameFile = c.NameFile,
                        ContentType = c.ContentType
                    };

                    // Delete and add are saved together by one SaveChanges.
                    co.Continguts.DeleteObject(c);
                    co.Continguts.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Text_info, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyContingut()...");
            }
            #endregion
        }
        #endregion

        #region GetContingut
        /// <summary>
        /// Returns the content item with this id, or null. Unlike most methods here it writes no
        /// entry or exit log line, only an error line when the query throws.
        /// </summary>
        public Contingut GetContingut(long idCont)
        {
            #region GetContingut
            try
            {
                using (var co = new LanneRixData())
                {
                    var e = co.Continguts.FirstOrDefault(o => o.Id_contingut == idCont);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idCont.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
            }
            return null;
            #endregion
        }
        #endregion
        #region GetAllContingutsInquery
        /// <summary>
        /// Loads all content items, newest id first, and rewrites the AllContingutEFs table with
        /// their id and Text_info only. Errors in the refill are logged and the list is still
        /// returned.
        /// </summary>
        public List<Contingut> GetAllContingutsInquery()
        {
            try
            {
                Log("init GetAllContingutsInquery()...");
                using (var co = new LanneRixData())
                {
                    var c = from entities in co.Continguts
                            orderby entities.Id_contingut descending
                            select entities;

                    var entityList = c.ToList();

                    #region exist
                    // These deletions are sent only by the SaveChanges in the next block. If that
                    // block fails before saving, the table keeps its previous rows.
                    try
                    {
                        foreach (var b in co.AllContingutEFs.ToList())
                        { // with ToList, the collection is a copy.
                            co.AllContingutEFs.DeleteObject(b);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllContingutsInquery ex: {0}", ex.InnerException));
                    }
                    #endregion

                    #region inQuery
                    try
                    {
                        foreach (var entity in entityList)
                        {
                            var addContingut = new AllContingutEF()
                            {
                                Id_contingut = entity.Id_contingut,
                                Text_info = entity.Text_info
                            };
                            co.AllContingutEFs.AddObject(addContingut);
                        }
                        // Commits the queued deletions and the new rows in one call.
                        co.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllContingutsInquery ex: {0}", ex.InnerException));
                    }
                    #endregion
                    return entityList;
                }
            }
            catch (Exception)
            {
                Log(String.Format("Error en GetAllContingutsInquery."));

            }
            finally
            {
                Log("out GetAllContingutsInquery()...");
            }
            return null;
        }

        #endregion
        #region GetAllContinguts
        /// <summary>
        /// Returns all content items, newest id first, without logging. There is no catch, so
        /// errors reach the caller. The finally block is empty.
        /// </summary>
        public List<Contingut> GetAllContinguts()
        {

            try
            {
                using (var co = new LanneRixData())
                {

                   var c = from entities in co.Continguts
                            orderby entities.Id_contingut descending
                            select entities;

                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                
            }
        }

        #endregion
        #endregion
        #region Especialitat
        #region CreateEspecialitat
	/// <summary>
	/// Inserts one specialty as given. Returns false after logging the specialty's name if the save
	/// fails.
	/// </summary>
	public bool CreateEspecialitat(Especialitat e) {
            #region CreateEspecialitat
            try
            {
                Log("init CreateEspecialitat()...");
                using (var co = new LanneRixData())
                {
                    co.Especialitats.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateEspecialitat()...");
            }
            #endregion
        }
        #endregion
        #region DeleteEspecialitat
	/// <summary>
	/// Deletes the specialty with e.Id_especialitat. No match, or a save the database rejects,
	/// yields false after logging.
	/// </summary>
	public bool DeleteEspecialitat(Especialitat e) {
            #region DeleteEspecialitat
            try
            {
                Log("init DeleteEspecialitat()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Especialitats.First(i => i.Id_especialitat == e.Id_especialitat);
                    co.Especialitats.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteEspecialitat()...");
            }
            #endregion
        }
        #endregion
        #region ModifyEspecialitat
	/// <summary>
	/// Updates the tracked specialty in place with the name and informative text from e, so no row
	/// is deleted or re-inserted.
	/// </summary>
	public bool ModifyEspecialitat(Especialitat e) {
            #region ModifyEspecialitat
            try
            {
                Log("init ModifyEspecialitat()...");
                using (var co = new LanneRixData())
                {
                    // Matching is by Id_especialitat. An unknown id throws and the method returns
                    // false.
                    var c = co.Especialitats.First(i => i.Id_especialitat == e.Id_especialitat);

                    c.Nom = e.Nom;
                    c.Text_informatiu = e.Text_informatiu;

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Nom, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyEspecialitat()...");
            }
            #endregion
        }
         #endregion
        #region GetAllEspecialitat

        /// <summary>
        /// Returns all specialties sorted by name, descending. There is no catch, so errors
        /// propagate after the exit is logged.
        /// </summary>
        public List<Especialitat> GetAllEspecialitat()
        {
            Log("in GetAllEspecialitat()...");

            try
            {
                using (var co = new LanneRixData())
                {

                    var c = from entities in co.Especialitats
                            orderby entities.Nom descending
                            select entities;

                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GetAllEspecialitat()...");
            }
        }
        #endregion
        #region GetAllEspecialitatInquery
        /// <summary>
        /// Loads all specialties sorted by name, descending, and rewrites the AllEspecialitatEFs
        /// table with their id, text and name. Refill errors are only logged, so the list is still
        /// returned.
        /// </summary>
        public List<Especialitat> GetAllEspecialitatInquery()
        {
            try
            {
                Log("init GetAllEspecialitatInquery()...");
                using (var co = new LanneRixData())
                {
                    var c = from entities in co.Especialitats
                            orderby entities.Nom descending
                            select entities;

                    var entityList = c.ToList();

                    #region exist
                    // Only queues the deletions. The SaveChanges in the next block sends them
                    // together with the inserts.
                    try
                    {
                        foreach (var b in co.AllEspecialitatEFs.ToList())
                        { // with ToList, the collection is a copy.
                            co.AllEspecialitatEFs.DeleteObject(b);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllEspecialitatInquery ex: {0}", ex.InnerException));
                    }
                    #endregion

                    #region inQuery
                    try
                    {
                        foreach (var entity in entityList)
                        {
                            var addEspecialitat = new AllEspecialitatEF()
                            {
                                Id_especialitat = entity.Id_especialitat,
                                Text_informatiu = entity.Text_informatiu,
                                Nom = entity.Nom
                            };
                            co.AllEspecialitatEFs.AddObject(addEspecialitat);
                        }
                        // One save commits the emptied table and the new rows together.
                        co.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        Log(String.Format("Error en GetAllEspecialitatInquery ex: {0}", ex.InnerException));
                    }
                    #endregion
                    return entityList;
                }
            }
            catch (Exception)
            {
                Log(String.Format("Error en GetAllEspecialitatInquery."));

            }
            finally
            {
                Log("out GetAllEspecialitatInquery()...");
            }
            return null;
        }

        #endregion
        #region GetEspecialitat
        /// <summary>
        /// Returns the specialty with this id, or null when none exists or the query throws.
        /// </summary>
        public Especialitat GetEspecialitat(long idEspecialitat)
        {
            #region GetEspecialitat
            try
            {
                Log("init GetEspecialista()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Especialitats.FirstOrDefault(o => o.Id_especialitat == idEspecialitat);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idEspecialitat.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetEspecialitat()...");
            }
            return null;
            #endregion
        }
        #endregion
        #endregion
        #region Visita
        #region CreateVisita
        /// <summary>
        /// Inserts one visit as given. The failure log identifies it by Id_pacient.
        /// </summary>
        public bool CreateVisita(Visite e)
        {
            #region CreateVisita
            try
            {
                Log("init CreateVisita()...");
                using (var co = new LanneRixData())
                {
                    co.Visites.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_pacient,  ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateVisita()...");
            }
            #endregion
        }
        #endregion
        #region DeleteVisita
        /// <summary>
        /// Deletes the visit with e.Id_visita and then the slot it points to through
        /// Id_horari_visita, using two separate saves.
        /// </summary>
        public bool DeleteVisita(Visite e)
        {
            #region DeleteVisita
            try
            {
                Log("init DeleteVisita()...");
                using (var co = new LanneRixData())
                {
                    var ed  = co.Visites.First(i => i.Id_visita == e.Id_visita);


                    // The slot is read before anything is deleted. A visit whose slot row is
                    // missing makes First throw here, so nothing is deleted and the method returns
                    // false.
                    var horari = co.HorariVisites.First(i => i.Id_horari == ed.Id_horari_visita);

                    co.Visites.DeleteObject(ed);
                    // The visit is saved as deleted first, so no stored visit still refers to the
                    // slot when the slot is removed.
                    co.SaveChanges();

                    co.HorariVisites.DeleteObject(horari);
                    // This is a second transaction. If it fails, the visit stays deleted while the
                    // slot remains, and the method returns false.
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_pacient, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteVisita()...");
            }
            #endregion
        }
        #endregion
        #region ModifyVisita
        /// <summary>
        /// Updates the tracked visit in place with specialist, slot, pending flag and observations
        /// from e. The visit's patient is never changed here.
        /// </summary>
        public bool ModifyVisita(Visite e)
        {
            #region ModifyVisita
            try
            {
                Log("init ModifyVisita()...");
                using (var co = new LanneRixData())
                {
                    // An unknown Id_visita throws here and the method returns false.
                    var c = co.Visites.First(i => i.Id_visita == e.Id_visita);

                    c.Id_especialista = e.Id_especialista;
                    c.Id_horari_visita = e.Id_horari_visita;//es pot modificar
                    c.Pendent = e.Pendent;
                    c.Observacions = e.Observacions;

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_visita, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyVisita()...");
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// Passes the visit id, the second id and the pending flag to the context's
        /// UpdateVisitaPendent function. No SaveChanges is called here, so the outcome is whatever
        /// that function performs. Returns false after logging if it throws.
        /// </summary>
        public bool UpdateVisitaPendent(long Id_visita, long idEspecialitat, bool pendent)
        {
            try
            {
                Log("init UpdateVisitaPendent()...");
                using (var co = new LanneRixData())
                {
                    co.UpdateVisitaPendent(Id_visita,idEspecialitat,pendent);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", Id_visita, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out UpdateVisitaPendent()...");
            }
        }

        #region ModifyVisitaUpdate
        /// <summary>
        /// Checks that the visit exists, then calls the context's UpdateVisita function. Id_visita
        /// and Id_pacient come from the stored row, and specialist, slot, pending flag,
        /// observations and performed date come from e.
        /// </summary>
        public bool ModifyVisitaUpdate(Visite e)
        {
            #region ModifyVisita
            try
            {
                Log("init ModifyVisitaUpdate()...");
                using (var co = new LanneRixData())
                {
                    // First throws for an unknown Id_visita, so the function is only called for
                    // existing visits.
                    var visita = co.Visites.First(i => i.Id_visita == e.Id_visita);

                    var idRet = co.UpdateVisita(visita.Id_visita, visita.Id_pacient, e.Id_especialista,
                        e.Id_horari_visita, e.Pendent, e.Observacions,e.DiaHoraRealitzat);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_visita, ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyVisitaUpdate()...");
            }
            #endregion
        }
        /// <summary>
        /// Returns the visit with this Id_visita, or null when none exists or the query throws.
        /// </summary>
        public Visite GetVisita(long idvisita)
        {
            #region GetVisita
            try
            {
                Log("init GetVisita()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Visites.FirstOrDefault(o => o.Id_visita == idvisita);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", idvisita.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetVisita()...");
            }
            return null;
            #endregion
        }
        #endregion
        #endregion

        #region Documents_PDF
        #region CreateDocumentPDF
        /// <summary>
        /// Inserts one PDF document as given. Returns false after logging its id if the save fails.
        /// </summary>
        public bool CreateDocumentPDF(Documents_PDF e)
        {
            #region CreateDocumentPDF
            try
            {
                Log("init CreateDocumentPDF()...");
                using (var co = new LanneRixData())
                {
                    co.Documents_PDF.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_document.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateDocumentPDF()...");
            }
            #endregion
        }
        #endregion
        #region DeleteDocumentPDF
        /// <summary>
        /// Deletes the document with e.Id_document. An unknown id makes First throw, which yields
        /// false.
        /// </summary>
        public bool DeleteDocumentPDF(Documents_PDF e)
        {
            #region DeleteDocumentPDF
            try
            {
                Log("init DeleteDocumentPDF()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Documents_PDF.First(i => i.Id_document == e.Id_document);
                    co.Documents_PDF.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_document.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteDocumentPDF()...");
            }
            #endregion
        }
        #endregion
        #region ModifyDocumentPDF
        /// <summary>
        /// Updates only the stored file content, Fitxer_adjunt, of the tracked document in place.
        /// </summary>
        public bool ModifyDocumentPDF(Documents_PDF e)
        {
            #region ModifyDocumentPDF
            try
            {
                Log("init ModifyDocumentPDF()...");
                using (var co = new LanneRixData())
                {
                    // No document with this id throws here and the method returns false.
                    var c = co.Documents_PDF.First(i => i.Id_document == e.Id_document);

                    c.Fitxer_adjunt = e.Fitxer_adjunt;

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_document.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyDocumentPDF()...");
            }
            #endregion
        }
        #endregion
            #region GetDocumentPDF
        /// <summary>
        /// Returns the document with this id, or null when it does not exist or the query throws.
        /// </summary>
        public Documents_PDF GetDocumentPDF(long id)
        {
            #region GetDocumentPDF
            try
            {
                Log("init GetDocumentPDF()...");
                using (var co = new LanneRixData())
                {
                    var e = co.Documents_PDF.FirstOrDefault(o => o.Id_document==id);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetDocumentPDF()...");
            }
            return null;
            #endregion
        }
        #endregion
        #endregion
        #region Medicament
        #region CreateMedicaments
        /// <summary>
        /// Inserts one medicine as given. The failure log shows its id_medicament.
        /// </summary>
        public bool CreateMedicaments(Medicament e)
        {
            #region CreateMedicaments
            try
            {
                Log("init CreateMedicaments()...");
                using (var co = new LanneRixData())
                {
                    co.Medicaments.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.id_medicament.ToString(CultureInfo.InvariantCulture),ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateMedicaments()...");
            }
            #endregion
        }
        #endregion

        #region GetAllMedicamentsByIdpacient
        /// <summary>
        /// Lists the medicines linked to one patient through the Medicaments_Pacients table, as id
        /// and name. Returns null after logging if the query fails.
        /// </summary>
        public List<MedicamentsPacient> GetAllMedicamentsByIdpacient(long id)
        {
            #region GetAllMedicamentsByIdpacient
            try
            {
                Log("init GetAllMedicamentsByIdpacient()...");
                using (var co = new LanneRixData())
                {

                    // The join runs through the link table, so a medicine linked twice to the same
                    // patient appears twice.
                    var c = from medicaments in co.Medicaments
                            join pacientsmedicaments in co.Medicaments_Pacients on medicaments.id_medicament equals pacientsmedicaments.Id_Medicament
                            where pacientsmedicaments.Id_Pacient == id
                            select new MedicamentsPacient()
                            {
                                Id_medicament = medicaments.id_medicament,
                                Nom = medicaments.Nom
                            };

                    // c.Count() runs as its own query first. Take with that count then returns
                    // every matching row.
                    var entityList = c.Take(c.Count());

                    return entityList.ToList();
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetAllMedicamentsByIdpacient()...");
            }
            return null;
            #endregion
        }
        #endregion


        #region GetAllMedicaments
        /// <summary>
        /// Returns all medicines sorted by name, descending. Errors propagate because there is no
        /// catch.
        /// </summary>
        public List<Medicament> GetAllMedicaments()
        {
            Log("in GetAllMedicaments()...");

            try
            {
                using (var co = new LanneRixData())
                {
                    var c = from entities in co.Medicaments
                            orderby entities.Nom descending
                            select entities;

                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GetAllMedicaments()...");
            }
        }

        #endregion



        #endregion
        #region HorariVisita
        #region CreateHorariVisita
	/// <summary>
	/// Inserts one visit slot as given. Returns false after logging its Id_horari if the save
	/// fails.
	/// </summary>
	public bool CreateHorariVisita(HorariVisite e) {
            #region CreateHorariVisita
            try
            {
                Log("init CreateHorariVisita()...");
                using (var co = new LanneRixData())
                {
                    co.HorariVisites.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_horari.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateHorariVisita()...");
            }
            #endregion
        }
        #endregion
        #region DeleteHorariVisita
	/// <summary>
	/// Deletes the slot with e.Id_horari. This fails with false if no slot has that id or the
	/// database rejects the delete.
	/// </summary>
	public bool DeleteHorariVisita(HorariVisite e) {
            #region DeleteHorariVisita
            try
            {
                Log("init DeleteHorariVisita()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.HorariVisites.First(i => i.Id_horari == e.Id_horari);
                    co.HorariVisites.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_horari.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteHorariVisita()...");
            }
            #endregion
        }
        #endregion
        #region ModifyHorariVisita
	/// <summary>
	/// Updates the tracked slot in place with the specialist and the time from e.
	/// </summary>
	public bool ModifyHorariVisita(HorariVisite e) {
            #region ModifyHorariVisita
            try
            {
                Log("init ModifyHorariVisita()...");
                using (var co = new LanneRixData())
                {
                    // An unknown Id_horari throws here and the method returns false.
                    var c = co.HorariVisites.First(i => i.Id_horari == e.Id_horari);

                    c.id_especialista = e.id_especialista;
                    c.horari = e.horari;

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_horari.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyHorariVisita()...");
            }
            #endregion
        }
         #endregion
	#region GetHorariVisita
	/// <summary>
	/// Returns the slot with this Id_horari, or null when none exists or the query throws.
	/// </summary>
	public HorariVisite GetHorariVisita(long id) {
            #region GetHorariVisita
            try
            {
                Log("init GetHorariVisita()...");
                using (var co = new LanneRixData())
                {
                    var e = co.HorariVisites.FirstOrDefault(o => o.Id_horari==id);
                    return e;
                }
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
            }
            finally
            {
                Log("out GetHorariVisita()...");
            }
            return null;
            #endregion
        }
        #endregion
        #region CanviEstatHorariPosible
        /// <summary>
        /// Marks an available-hours row as active by deleting it and adding a copy with Actiu set
        /// to 1. The copy has the same specialist, start and end, and both changes are committed in
        /// one save. Returns true on success. On any exception, including an unknown id, it returns
        /// false without logging.
        /// </summary>
        public bool CanviEstatHorariPosible(long id)
        {
            try
            {

                using (var co = new LanneRixData())
                {
                    var HorariPosibles = co.HoresDisponiblesEspecialistas.First(i => i.id_horadisponible == id);

                    // The copy does not set id_horadisponible, so the stored row's id is not
                    // carried over to the new object.
                    var hores = new HoresDisponiblesEspecialista
                                    {
                                        id_especialista = HorariPosibles.id_especialista,
                                        Actiu = 1,
                                        startdate = HorariPosibles.startdate,
                                        enddate = HorariPosibles.enddate
                                    };

                    co.HoresDisponiblesEspecialistas.DeleteObject(HorariPosibles);
                    co.HoresDisponiblesEspecialistas.AddObject(hores);
                    co.SaveChanges();

                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            } 

        }
        #endregion

        #region GetHoresVisita
        /// <summary>
        /// Calls the context's GetHorariIdEspecialista function with the date text and specialist
        /// id and returns its rows as a list. ToList runs before the context is disposed. There is
        /// no catch, so errors reach the caller.
        /// </summary>
        public List<GetHorariIdEspecialista_Result> GetHoresVisita(string date, int id)
        {
            using (var co = new LanneRixData())
            {
                var Horaris = co.GetHorariIdEspecialista(date,id);

                return Horaris.ToList();
            }

        }
        #endregion

        #region PosiblesHoresVisites
        /// <summary>
        /// Adds an inactive available-hours row for the given specialist for each schedule entry
        /// from GetHorarisEspecialista between the two dates. Entries whose start date that
        /// specialist already has are skipped. The local context only runs the function, while the
        /// existence check and the inserts go through the shared field co.
        /// </summary>
        public void PosiblesHoresVisites(string dataseleccionaInit, string dataseleccionaEnd, long id)
        {
            // DateTime.Parse reads the text in the current culture. Text it cannot parse throws
            // FormatException, which this method does not catch.
            DateTime d = DateTime.Parse(dataseleccionaInit);
            DateTime d2 = DateTime.Parse(dataseleccionaEnd);
            using (var co = new LanneRixData())
            {
                var Horaris = co.GetHorarisEspecialista(d, d2);

                // A slot counts as already present when a row with the same specialist and the
                // same startdate exists, whatever its end date or Actiu value. New rows start with
                // Actiu 0 until CanviEstatHorariPosible activates them.
                var tasks = Horaris.Where(h => !this.co.HoresDisponiblesEspecialistas.Any(x => x.id_especialista == id && x.startdate == h.startdate)).Select(getHorarisEspecialistaResult => 
            
                    new HoresDisponiblesEspecialista()
                    {
                        enddate = getHorarisEspecialistaResult.enddate,
                        startdate = getHorarisEspecialistaResult.startdate,
                        id_especialista = id,
                        Actiu = 0
                    });


                foreach (var n in tasks)
                {
                    // Each row is added and saved on its own. If one save fails, the rows saved
                    // before it stay, and the exception leaves the method.
                    this.co.HoresDisponiblesEspecialistas.AddObject(n);
                    this.co.SaveChanges();
                }

            }

         }
        #endregion
        #endregion
        #region HorariEmpleat
        #region CreateHorariEmpleat
        /// <summary>
        /// Inserts one staff schedule row as given. Returns false after logging its Id_horari if
        /// the save fails.
        /// </summary>
        public bool CreateHorariEmpleat(HorariEmpleat e)
        {
            #region CreateHorariEmpleat
            try
            {
                Log("init CreateHorariEmpleat()...");
                using (var co = new LanneRixData())
                {
                    co.HorariEmpleats.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_horari.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateHorariEmpleat()...");
            }
            #endregion
        }
        #endregion
        #region DeleteHorariEmpleat
        /// <summary>
        /// Deletes the staff schedule row with e.Id_horari. An unknown id ends in the catch and a
        /// false result.
        /// </summary>
        public bool DeleteHorariEmpleat(HorariEmpleat e)
        {
            #region DeleteHorariEmpleat
            try
            {
                Log("init DeleteHorariEmpleat()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.HorariEmpleats.First(i => i.Id_horari == e.Id_horari);
                    co.HorariEmpleats.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_horari.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteHorariEmpleat()...");
            }
            #endregion
        }
        #endregion
        #region ModifyHorariEmpleat
        /// <summary>
        /// Replaces the stored staff schedule row with a new object whose id, staff member, time
        /// and day all come from e. The delete and the insert are saved in one call.
        /// </summary>
        public bool ModifyHorariEmpleat(HorariEmpleat e)
        {
            #region ModifyHorariEmpleat
            try
            {
                Log("init ModifyHorariEmpleat()...");
                using (var co = new LanneRixData())
                {
                    // Matching is by Id_horari. No match throws and the method returns false.
                    var c = co.HorariEmpleats.First(i => i.Id_horari == e.Id_horari);
                    var entityToSave = new HorariEmpleat


                    {
                        Id_horari = e.Id_horari,
                        Id_empleat = e.Id_empleat,
                        horari = e.horari,
                        Dia = e.Dia
                    };

                    co.HorariEmpleats.DeleteObject(c);
                    co.HorariEmpleats.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0}ex: {1}", e.Id_horari.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyHorariEmpleat()...");
            }
            #endregion
        }
        #endregion

        #region GeAllthorariEmpleat

        /// <summary>
        /// Returns every schedule row of one staff member, in the database's order. Errors reach
        /// the caller because there is no catch.
        /// </summary>
        public List<HorariEmpleat> GeAllthorariEmpleat(long idEmpleat)
        {
            Log("in GeAllthorariEmpleat()...");

            try
            {

                using (var co = new LanneRixData())
                {

                    var c = from entities in co.HorariEmpleats
                            where entities.Id_empleat == idEmpleat
                            select entities;

                    int num = c.Count();
                    var entityList = c.Take(num);
                    return entityList.ToList();
                }
            }
            finally
            {
                Log("out GeAllthorariEmpleat()...");
            }
        }

        #endregion
        #endregion
        #region Medicament_Pacient
        #region CreateReceptes
        /// <summary>
        /// Inserts one prescription row linking a medicine to a visit. The failure log shows both
        /// ids.
        /// </summary>
        public bool CreateReceptes(Recepte e)
        {
            #region CreateMedicamentsPacients
            try
            {
                Log("init CreateReceptes()...");
                using (var co = new LanneRixData())
                {
                    co.Receptes.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event Receptes {0} {1} ex: {2}", e.Id_medicament.ToString(CultureInfo.InvariantCulture), e.Id_visita.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateReceptes()...");
            }
            #endregion
        }
        #endregion
        #region DeleteReceptes
        /// <summary>
        /// Deletes the prescription identified by the pair of medicine id and visit id. A pair with
        /// no row makes First throw and the method return false.
        /// </summary>
        public bool DeleteReceptes(Recepte e)
        {
            #region DeleteMedicamentsPacients
            try
            {
                Log("init DeleteReceptes()...");
                using (var co = new LanneRixData())
                {
                    var ed = co.Receptes.First(i => i.Id_medicament == e.Id_medicament && i.Id_visita == e.Id_visita);
                    co.Receptes.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event Id_medicament {0} and Id_vista {1} ex: {2}", e.Id_medicament.ToString(CultureInfo.InvariantCulture), e.Id_visita.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteReceptes()...");
            }
            #endregion
        }
        #endregion

        #region ModifyReceptes
        /// <summary>
        /// Replaces the prescription found by its medicine and visit ids with a new object holding
        /// the same pair and the Nom from e. Delete and add are saved together.
        /// </summary>
        public bool ModifyReceptes(Recepte e)
        {
            #region ModifyMedicamentsPacients
            try
            {
                Log("init ModifyReceptes()...");
                using (var co = new LanneRixData())
                {
                    // Both ids must match. Changing either one is not possible through this
                    // method, because the replacement reuses the ids from e.
                    var c = co.Receptes.First(i => i.Id_medicament == e.Id_medicament && i.Id_visita == e.Id_visita);
                    var entityToSave = new Recepte


                    {
                        Id_visita = e.Id_visita,
                        Id_medicament = e.Id_medicament,
                        Nom = e.Nom,
                    };

                    co.Receptes.DeleteObject(c);
                    co.Receptes.AddObject(entityToSave);

                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event name {0} id_visita {1}, ex: {2}", e.Id_medicament.ToString(CultureInfo.InvariantCulture), e.Id_visita.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out ModifyReceptes()...");
            }
            #endregion
        }
        #endregion
        #endregion

        #region Medicaments_Pacients
        #region CreateMedicamentsPacients
        /// <summary>
        /// Inserts one patient–medicine link as given. The failure log shows the medicine and
        /// patient ids.
        /// </summary>
        public bool CreateMedicamentsPacients(Medicaments_Pacients e)
        {
            #region CreateMedicamentsPacients
            try
            {
                Log("init CreateMedicamentsPacients()...");
                using (var co = new LanneRixData())
                {
                    co.Medicaments_Pacients.AddObject(e);
                    co.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event Receptes {0} {1} ex: {2}", e.Id_Medicament.ToString(CultureInfo.InvariantCulture), e.Id_Pacient.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out CreateMedicamentsPacients()...");
            }
            #endregion
        }
        #endregion
        #region DeleteMedicamentsPacients
        /// <summary>
        /// Deletes the link between medicine id and patient idPacient. No such link makes First
        /// throw and the method return false.
        /// </summary>
        public bool DeleteMedicamentsPacients(long id, long idPacient)
        {
            #region DeleteMedicamentsPacients
            try
            {
                Log("init DeleteMedicamentsPacients()...");
                using (var co = new LanneRixData())
                {
                    // Both conditions are required, so other patients' links to the same medicine
                    // stay untouched.
                    var ed = co.Medicaments_Pacients.First(i => i.Id_Medicament == id && i.Id_Pacient == idPacient);
                    co.Medicaments_Pacients.DeleteObject(ed);
                    co.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log(String.Format("Error en Event Id_medicament {0} and ex  {1} ", id.ToString(CultureInfo.InvariantCulture), ex.InnerException));
                return false;
            }
            finally
            {
                Log("out DeleteMedicamentsPacients()...");
            }
            #endregion
        }
        #endregion
        #endregion
        #region Log
        /// <summary>
        /// The folder of the running assembly. Its CodeBase URI is turned into a local file path
        /// before taking its directory. It is computed once per manager instance.
        /// </summary>
        readonly string _path = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        /// <summary>
        /// Static, so every manager instance in the process serialises its writes to the shared log
        /// file through this one lock.
        /// </summary>
        static readonly object LogLock = new object();
        /// <summary>
        /// Appends one line with a UTC timestamp and the given text to Logs/LanneRixManager.txt
        /// under the assembly folder. The file and its folder are created when missing.
        /// </summary>
        public void Log(string texto)
        {
            // An empty message is dropped before the lock is taken.
            if (texto == "") return;
            lock (LogLock)
            {
                var uri = new Uri(this._path);
                // The path is rebuilt on every call from _path, so all instances write to the same
                // file.
                var rutaArxiu = Path.Combine(uri.LocalPath, "Logs", "LanneRixManager.txt");
                // CreateDirectory returns without change when the folder already exists, so it can
                // run before every write.
                Directory.CreateDirectory(Path.GetDirectoryName(rutaArxiu));
                if (rutaArxiu == "") return;
                DateTime dtime = DateTime.UtcNow;
                // A new file gets a first line stamped with only the short date.
                // ToString(InvariantCulture) on a string returns it unchanged, so the date follows
                // the current culture.
                if (!File.Exists(rutaArxiu))
                {
                    var sw = File.CreateText(rutaArxiu);
                    using (sw)
                    {
                        sw.WriteLine(dtime.ToShortDateString().ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + texto);
                        sw.Close();
                    }
                }
                else
                {
                    var sw = File.AppendText(rutaArxiu);
                    using (sw)
                    {
                        // Later lines use the full UTC date and time, formatted by the current
                        // culture through string concatenation.
                        sw.WriteLine(dtime + " " + texto);
                        sw.Close();
                    }



                }
            }
        }

        #endregion


    }
}

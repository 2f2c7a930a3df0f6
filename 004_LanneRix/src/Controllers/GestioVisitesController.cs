/*
 * Serves a specialist's visit screens and the grid calls behind them. Index and the GET form of
 * Create render pages for signed-in users only. EnviaModificarVisita builds the edit model by
 * merging posted fields with the stored user and patient records, and ModificarVisita either saves
 * that model or reloads its lists. Small actions create or delete analyses and link or unlink
 * medicines, and answer with plain text. ListInit and List return visits in the jqGrid row shape,
 * and every data call builds a fresh LanneRixManager instead of sharing one.
 */
using System;
using LanneRix.DataAnnotation;
using LanneRix.Models;
using System.Data.Objects;
using System.Linq.Dynamic;
using System.Linq;
using System.Web.Mvc;
using static LanneRix.Models.ClassView;
using LanneRix.DataAnnotation;
using LanneRix.Managers;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using LanneRix.Models;

namespace LanneRix.Controllers
{
    /// <summary>
    /// It derives from ManagerController, which supplies GetUser and LoadIdUser. ViewData["User"]
    /// is filled before each view so the layout can show the current user, and LoadIdUser must
    /// return a numeric id because several actions pass it to long.Parse.
    /// </summary>
    public class GestioVisitesController : ManagerController
    {
        public ActionResult Index()
        {
            // A visitor who is not signed in gets the login view rendered in place, with an error
            // under the "*" key, rather than a redirect, so the URL stays on this controller.
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }
            ViewData["User"] = GetUser();

            return View("Index");
        }

        public ActionResult Create()
        {
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }
            ViewData["User"] = GetUser();

            return View("Create");
        }

        /// <summary>
        /// This POST overload does not repeat the authentication check of the GET form.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(AnnotationVisita visita)
        {
            try
            {
                ViewData["User"] = GetUser();
                // An invalid model is shown again with its validation errors. If the binder
                // produced no model at all, the code goes on to the null check below instead.
                if (!ModelState.IsValid)
                {
                    if (visita != null)
                    {
                        return View(visita);
                    }
                }
                if (visita != null)
                {
                    // Only Id_visita and Observacions are copied into the Visite entity. Any other
                    // field of the posted annotation model is not saved here.
                    var visite = new Visite
                                     {
                                         Id_visita= visita.Id_visita,
                                            Observacions = visita.Observacions
                                        };

                    var ok = new LanneRixManager().CreateVisita(visite);
                    // On success the browser goes to the list. A false result from the manager
                    // shows the same form again with what the user typed.
                    if (ok)
                    {
                        return RedirectToAction("ListInit");
                    }
                    // No es possible fer l'insert desde la llibreria
                    return View(visita);

                }
            }
            catch
            {
                // The empty key puts the message at model level, so the view's validation summary
                // shows it and no single field does.
                ModelState.AddModelError("", "Dades de la visita incorrectes!");
                return View(visita);
            }
            return null;
        }

        [HttpPost]
        public ActionResult EnviaModificarVisita(AnnotationVisita visita, FormCollection formCollection)
        {
            try
            {
                 // Each raw field is read from the request and stripped of commas, so "1,234"
                 // becomes "1234" before long.Parse. Free text such as Nom, the surnames and
                 // Observacions also loses its commas. A missing field makes ToString throw, and
                 // the catch below then returns the list.
                 var Nom = Request["Nom"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Cognom1 = Request["Cognom1"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Cognom2 = Request["Cognom2"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Id_visita = Request["Id_visita"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Id_especialista = Request["Id_especialista"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Id_pacient = Request["Id_pacient"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Observacions = Request["Observacions"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 
                visita.Id_pacient = long.Parse(Id_pacient);
                visita.Id_visita = long.Parse(Id_visita);
                visita.Id_especialista = long.Parse(Id_especialista);
                visita.Observacions = Observacions;

                // ModificarVisita reads its ids back from request fields named Id_pacient1,
                // Id_especialista1 and Id_visita1, and builds the saved Visite from these copies,
                // so the two sets must hold the same values.
                visita.Id_pacient1 = visita.Id_pacient;
                visita.Id_especialista1 = visita.Id_especialista;
                visita.Id_visita1 = visita.Id_visita;


                var user = new LanneRixManager().GetUser(visita.Id_pacient);

                // When no user exists for the patient id, only the ids and Observacions are set
                // and the lists below stay empty. Names come from the form, while the Nif,
                // nationality and address come from the stored user.
                if (user != null)
                {
                    visita.NomPacient = Nom;
                    
                    visita.Nif = user.Nif ?? "";
                    visita.CognomPrimer = Cognom1;
                    visita.CognomSegon = Cognom2;
                    visita.Nacionalitat = user.Nacionalitat ?? "";

                    visita.Carrer = user.Carrer ?? "";
                    visita.Ciutat = user.Ciutat ?? "";
                    if (user.Data_naixement != null)
                        visita.DataNaixement = user.Data_naixement.Value;

                    var pacient = new LanneRixManager().GetPacient(visita.Id_pacient);

                    // A missing weight or height is shown as 0 rather than left empty.
                    visita.Pes = Convert.ToDouble(pacient.Pes == null ? 0 : pacient.Pes);
                    visita.Estatura = Convert.ToDouble(pacient.Estatura == null ? 0 : pacient.Estatura);

                    visita.Allergies = pacient.Al_lergies ?? "";
                    visita.AltresObservacions = pacient.Altres_observacions ?? "";
                    visita.Seguiment = pacient.Seguiment ?? "";
                    visita.Observacions = visita.Observacions ?? "";

                    // dades de contacte
                    visita.Pais = user.Pais != null ? user.Pais : "";
                    visita.Nacionalitat = user.Nacionalitat != null ? user.Nacionalitat : "";
                    visita.Telefon1 = user.Telefon1 != null ? user.Telefon1: "";
                    visita.Telefon2 = user.Telefon2 != null ? user.Telefon2 : "";

                    // The analyses, the full medicine catalogue and the patient's current
                    // medicines feed the edit screen. The patient's links are projected into
                    // Medicament objects holding only the id and the name.
                    var analisisRealitzats = new LanneRixManager().GetAnàlisisByIdvisita(visita.Id_visita);
                    if (analisisRealitzats != null)
                        visita.AnalisisRealitzats = analisisRealitzats;

                    var medicamentsTots = new LanneRixManager().GetAllMedicaments();
                    if (medicamentsTots != null)
                        visita.TotsMedicaments = medicamentsTots;

                    var medicamentActuals = new LanneRixManager().GetAllMedicamentsByIdpacient(visita.Id_pacient1);
                    List<Medicament> medicamentAssociats = medicamentActuals.Select(medicamentsPacient => new Medicament { id_medicament = medicamentsPacient.Id_medicament, Nom = medicamentsPacient.Nom }).ToList();
                    visita.MedicamentsReceptats = medicamentAssociats ?? new List<Medicament>();
                }
                
                // A visit id of 0 or less cannot be edited, so the list is built and returned
                // instead.
                return visita.Id_visita > 0 ? View("ModificarVisita", visita) : ListInit();
                
                
            }
            catch (Exception )
            {
                return ListInit();
            }
        }
        
        /// <summary>
        /// This handles a background request and returns a text message instead of a view. The
        /// origin specialist is the signed-in user, taken from LoadIdUser, and not any id sent with
        /// the request.
        /// </summary>
        public ActionResult CrearAnalisi(string id_pacient, string id_visita, string Id_text, string Id_obs)
        {
            ViewData["User"] = GetUser();
            var Id_especialista = long.Parse(LoadIdUser());
            long id_Pacient = long.Parse(id_pacient);
            long id_Visita = long.Parse(id_visita);
            // Every literal "NaN" is removed from both texts, so "NaN" becomes an empty string and
            // "Sang NaN" becomes "Sang ".
            Id_text = Id_text.Replace("NaN", "");
            Id_obs = Id_obs.Replace("NaN", "");
            var analisis = new Anàlisis
            {
                Tipus_d_prova = Id_text,
                Observacions = Id_obs,
                Id_especialista_origen = Id_especialista,
                Id_pacient = id_Pacient,
                Id_visita = id_Visita


            };

            var resultat = new LanneRixManager().CreateAnàlisis(analisis);
            // The reply is only a message string, so the caller learns the outcome by reading its
            // text.
            return Content(resultat == false
                               ? "S'ha produit un error en la creacio de l'analisis."
                               : "S'ha realitzat correctament la solicitut");



        }
        public ActionResult BorrarAnalisi(string id_analisi)
        {
            ViewData["User"] = GetUser();
            
            // A non-numeric id throws here, because no try block wraps this action.
            long id_analisi_real = long.Parse(id_analisi);
            var resultat = new LanneRixManager().DeleteAnàlisis(id_analisi_real);
            
            return Content(resultat == false
                               ? "S'ha produit un error en la eliminació de l'anàlisis."
                               : "S'ha eliminat correctament l'anàlisi");
            
            
        }


        public ActionResult AdjuntarMedicament(string id_pacient, string id_medicament)
        {
            ViewData["User"] = GetUser();
            long id_Paciento = long.Parse(id_pacient);
            long id_medicamento = long.Parse(id_medicament);

            // A medicine id of 0 means nothing was picked, so the message returns before any
            // record is built.
            if (id_medicamento == 0)
                return Content("Ha de seleccionar algún medicament.");


            var medicPac = new Medicaments_Pacients
            {
                Id_Medicament = id_medicamento,
                Id_Pacient = id_Paciento


            };

            // The link row only pairs the medicine with the patient. No visit id is stored on it.
            var resultat = new LanneRixManager().CreateMedicamentsPacients(medicPac);

            

            return Content(resultat == false ? "S'ha produit un error al associar el medicament." : "S'ha associat el medicament.");
        }
        public ActionResult BorrarMedicamentAssociat(string id_pacient, string id_medicament)
        {
            ViewData["User"] = GetUser();
            long id_Paciento = long.Parse(id_pacient);
            long id_medicamento_real = long.Parse(id_medicament);
            // As in AdjuntarMedicament, an id of 0 stops the action early with the same message.
            if (id_medicamento_real == 0)
                return Content("Ha de seleccionar algún medicament.");

            // The link is found by the medicine id and the patient id together.
            var resultat = new LanneRixManager().DeleteMedicamentsPacients(id_medicamento_real, id_Paciento);

            
            return Content(resultat == false
                               ? "S'ha produit un error en la eliminació del medicament asocciat."
                               : "S'ha eliminat correctament el medicament associat.");
        }


        /// <summary>
        /// The value of the submit button chooses the path. "ModificarVisita" saves the visit and
        /// the patient notes, and any other value reloads the analysis and medicine lists for the
        /// same model.
        /// </summary>
        public ActionResult ModificarVisita(string button, AnnotationVisita visita, FormCollection formCollection)
        {
            try
            {
                 // These ids come from the Id_*1 fields that EnviaModificarVisita copied, with
                 // commas stripped as there.
                 var Id_especialista = Request["Id_especialista1"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Id_pacient = Request["Id_pacient1"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 var Id_visita = Request["Id_visita1"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
                 

                visita.Id_pacient = long.Parse(Id_pacient);
                visita.Id_visita = long.Parse(Id_visita);
                visita.Id_especialista = long.Parse(Id_especialista);

                if (button == "ModificarVisita")
                {
                    if (visita.Id_visita > 0)
                    {
                        // The stored visit is read first so that its schedule slot and Pendent
                        // flag carry over. The rebuilt entity would otherwise overwrite them with
                        // default values.
                        var visitaEF = new LanneRixManager().GetVisita(visita.Id_visita);

                        var visite = new Visite
                        {
                            Id_visita = visita.Id_visita,
                            Observacions = visita.Observacions,
                            Id_especialista = visita.Id_especialista1,
                            Id_pacient = visita.Id_pacient1,
                            DiaHoraRealitzat = DateTime.Now,
                            Id_horari_visita = visitaEF.Id_horari_visita,
                            Pendent=visitaEF.Pendent
                        };

                        var pacient = new LanneRixManager().GetPacient(visita.Id_pacient);

                        pacient.Seguiment = visita.Seguiment;
                        pacient.Al_lergies = visita.Allergies;
                        pacient.Altres_observacions = visita.AltresObservacions;
                        
                        // The patient is saved before the visit. The visit update runs only when
                        // the patient update succeeds.
                        var okPacient = new LanneRixManager().ModifyPacient(pacient);
                        if (okPacient)
                        {
                            var ok = new LanneRixManager().ModifyVisitaUpdate(visite);
                            if (ok)
                            {
                                return RedirectToAction("Index", "GestioVisites");
                            }
                        }

                        // After a failed save the default view is rendered with no model.
                        return View();




                    }

                }
                else
                {
                    // This non-saving path is used to refresh the page after the lists change, for
                    // example after an analysis is added or a medicine is linked.
                    var analisisRealitzats = new LanneRixManager().GetAnàlisisByIdvisita(visita.Id_visita);
                    if (analisisRealitzats != null)
                        visita.AnalisisRealitzats = analisisRealitzats;

                    var medicamentsTots = new LanneRixManager().GetAllMedicaments();
                    if (medicamentsTots != null)
                        visita.TotsMedicaments = medicamentsTots;

                    var medicamentActuals = new LanneRixManager().GetAllMedicamentsByIdpacient(visita.Id_pacient1);
                    List<Medicament> medicamentAssociats = medicamentActuals.Select(medicamentsPacient => new Medicament { id_medicament = medicamentsPacient.Id_medicament, Nom = medicamentsPacient.Nom }).ToList();
                    visita.MedicamentsReceptats = medicamentAssociats ?? new List<Medicament>();
                }


                // A save button with a visit id of 0 or less also ends here and shows the form
                // without fresh lists.
                return View("ModificarVisita", visita);

                
            }
            catch (Exception )
            {
                // Any exception, including a missing request field or a failed parse, sends the
                // user to the specialist's home page.
                return RedirectToAction("Index", "Especialista");
            }
        }
        public ActionResult ListInit()
        {
            ViewData["User"] = GetUser();

            string iduser = LoadIdUser(); 
            long idUserLong = long.Parse(iduser);
           
            var listVisites = new LanneRixManager().GetAllVisitesByIdEspecialista(idUserLong, false);


           

            // The first load always shows page 1 with 15 rows. For 31 visits, total = ceil(31 /
            // 15.0) = 3, and rows 1 to 15 are returned.
            const int page = 1;
            const int pageSize = 15;



            var index1 = Convert.ToInt32(page) - 1;
            var count = listVisites.Count();
            var total = (int)Math.Ceiling(count / (float)pageSize);
            
            listVisites = listVisites.Skip(index1 * pageSize).Take(pageSize).ToList();

            // Each row follows the jqGrid shape: an id plus a cell array of nine values. The order
            // of the cell values must match the grid's column order.
            var jsonData = new
            {
                total,
                page,
                records = count,

                rows = listVisites.Select(visita => visita            == null ? null : new
                {
                    id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                    cell = new[]
                              {
                                 visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                                 visita.Nif,
                                 visita.Nom,
                                 visita.Cognom1,
                                 visita.Cognom2,
                                  visita.Hora.ToString(CultureInfo.InvariantCulture),
                                  visita.Observacions,
                                 visita.Id_pacient.ToString(CultureInfo.InvariantCulture),
                                 visita.Id_especialista.ToString(CultureInfo.InvariantCulture)
                             }
                }).ToArray()
            };

            // The JsonResult is passed as the model of the List view instead of being written to
            // the response.
            return View("List", Json(jsonData, JsonRequestBehavior.AllowGet));





        }
        /// <summary>
        /// This answers the grid's own requests for paging, sorting and searching. si.page is
        /// 1-based and si.rows is the page size.
        /// </summary>
        public virtual ActionResult List(JqSearchIn si)
        {
            ViewData["User"] = GetUser();

            string iduser = LoadIdUser();
            long idUserLong = long.Parse(iduser);

            var listVisites = new LanneRixManager().GetAllVisitesByIdEspecialistaInquery(idUserLong, false);




            // If no context comes back, the visits already read for this specialist are paged as
            // they are. Otherwise the rows read from AllVisitesEFs replace them.
            var context = new LanneRixManager().Getco();
            
            var index1 = Convert.ToInt32(si.page) - 1;
            var pageSize = si.rows;
            if (si._search)
            {
                // The search filter is built against the AllVisitesEF properties, and its values
                // go in as separate format objects rather than as text inside the clause.
                var clause = si.GenerateWhereClause(typeof (AllVisitesEF));
                if (context != null)
                {
                    var efList = context.AllVisitesEFs.OrderBy(
                                                                        BuildOrderClause(si.sidx, si.sord)).Where(
                                                                                        clause.Clause,
                                                                                        clause.FormatObjects);
                    var result = efList.ToList();
                    // A row with no Hora becomes a null entry. It still counts toward records and
                    // is sent to the grid as a null row.
                    var allvisitesResult = result.Select(aef => aef.Hora!=null?new AllVisites
                        {
                            Id_especialista = long.Parse(aef.Id_especialista.ToString()),
                            Id_pacient = aef.Id_pacient,
                            Nif = aef.Nif,
                            Cognom1 = aef.Cognom1,
                            Cognom2 = aef.Cognom2,
                            Nom = aef.Nom,
                            Id_visita = long.Parse(aef.Id_visita.ToString()),
                            Hora = (DateTime)aef.Hora,
                            Observacions = aef.Observacions
                        }:null).ToList();
                    
                    
                    listVisites = allvisitesResult;
                }
            }
            else
            {
                if (context != null)
                {
                    var efList = context.AllVisitesEFs.OrderBy(
                                                                        BuildOrderClause(si.sidx, si.sord)).ToList();
                    var allvisitesResult = efList.Select(aef => aef.Hora != null ? new AllVisites
                    {
                        Id_especialista = long.Parse(aef.Id_especialista.ToString()),
                        Id_pacient = aef.Id_pacient,
                        Nif = aef.Nif,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nom = aef.Nom,
                        Id_visita = long.Parse(aef.Id_visita.ToString()),
                        Hora = (DateTime)aef.Hora,
                        Observacions = aef.Observacions
                    } : null).ToList();


                    listVisites = allvisitesResult;


                   
                }
            }



            // The count is taken before paging, so records holds the full total. For page 2 with
            // 10 rows, rows 11 to 20 are sent. With no rows, total is 0.
            var count = listVisites.Count();
            listVisites = listVisites.Skip(index1 * pageSize).Take(pageSize).ToList();
            var total = (int)Math.Ceiling(count / (float)pageSize);



            var jsonData = new
            {
                total,
                page = si.page,
                records = count,

                rows = listVisites.Select(visita => visita == null ? null:new
                                                         {
                                                             id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                                                             cell = new[]
                              {
                                 visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                                 visita.Nif,
                                 visita.Nom,
                                 visita.Cognom1,
                                 visita.Cognom2,
                                  visita.Hora.ToString(CultureInfo.InvariantCulture),
                                  visita.Observacions,
                                 visita.Id_pacient.ToString(CultureInfo.InvariantCulture),
                                 visita.Id_especialista.ToString(CultureInfo.InvariantCulture)
                             }
                                                         }).ToArray()
            };




            return Json(jsonData, JsonRequestBehavior.AllowGet);


        }

        /// <summary>
        /// The result follows the "it.Column direction" form, with "it" as the alias of the queried
        /// entity. Only a real AllVisitesEF property name is used as the column. For example,
        /// ("Nom", "DESC") gives "it.Nom desc", and ("x", null) gives "it.Id_visita asc".
        /// </summary>
        private static string BuildOrderClause(string sidx, string sord)
        {
            var column = !string.IsNullOrEmpty(sidx) && typeof(AllVisitesEF).GetProperty(sidx) != null
                             ? sidx
                             : "Id_visita";
            // Any value other than "desc", compared without regard to case, sorts ascending.
            var direction = string.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            return "it." + column + " " + direction;
        }

        /// <summary>
        /// The grid's edit call posts an "oper" field, and only "del" deletes anything. Other
        /// values reply "false", and a missing field throws.
        /// </summary>
        public ActionResult Delete(AllVisites viewModel, FormCollection formCollection)
        {
            var result = false;

            string oper = formCollection["oper"];
            if (oper.Equals("del"))
            {
                
                // Only the id is set, since the manager needs no more than that to find the visit.
                var visita = new Visite
                                 {
                                     Id_visita = viewModel.Id_visita

                                 };

                result = new LanneRixManager().DeleteVisita(visita);
            }

            // The reply is "true" or "false" in lowercase, the plain text the grid's handler
            // reads.
            return Content(result.ToString().ToLower());
        }
    }
}

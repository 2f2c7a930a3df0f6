/*
 * Serves a patient's pages in an ASP.NET MVC app: booking a visit with a specialist, and listing
 * and opening the patient's own analyses, visits and PDF documents. Data comes from
 * LanneRixManager and is ordered, filtered and paged for grid requests described by JqSearchIn,
 * then returned as JSON with total, page, records and rows. Actions that read patient data parse
 * LoadIdUser into an id and either compare it with a record's owner or keep only ids found in that
 * patient's own list. Booking follows a fixed order: specialists for a specialty, free hours for a
 * day, then SolicitaVisita.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Linq.Dynamic;
using LanneRix.Models;
using static LanneRix.Models.ClassView;
using LanneRix.DataAnnotation;
using LanneRix.Managers;
using System.IO;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Most actions first put the user from GetUser into ViewData["User"], so a view rendered from
    /// any branch can show it.
    /// </summary>
    public class PacientController : ManagerController
    {
        /// <summary>
        /// Only authenticated requests get the home page; others get the login view with a model
        /// error keyed "*".
        /// </summary>
        public ActionResult Index()
        {
            if (User.Identity.IsAuthenticated == false)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }

            ViewData["User"] = GetUser();  
                                 
            return View("Index");
        }

        /// <summary>
        /// Opens the booking form with the specialty lists loaded and empty specialist and hour
        /// lists, which the client later fills through GetEspecialistatxEspecialitat and
        /// GetHorarixDia.
        /// </summary>
        public ActionResult SolicitarHorari()
        {
            ViewData["User"] = GetUser();  
            //carga de las listas de especialidades
            CargarEspecialitats(null);

            AnnotationSolicitarHorari objeto = new AnnotationSolicitarHorari()
            {
                LlistatEspecialistes = new List<EspecialitatEspecialista>(),                            
                LlistatHoraris = new List<GetHorariIdEspecialista_Result>()
            };

            return View(objeto);
        }

        /// <summary>
        /// Funcio per obtenir lista d'Especialistes donada una especialitat.
        /// </summary>
        /// <param name="Id_especialitat">Id de l'especialitat que es vol buscar</param>
        /// <returns>View</returns>
        public ActionResult GetEspecialistatxEspecialitat(String Id_especialitat)
        {
            ViewData["User"] = GetUser();  
            // long.Parse throws on a missing or non-numeric id, and nothing in this action catches
            // it.
            long id = long.Parse(Id_especialitat);
            
            LanneRixManager cmmanager = new LanneRixManager();
            List<EspecialitatEspecialista> lista = cmmanager.GetAllEspecialistesxEspecialitat(id);
            
            CargarEspecialitats(null);
            // The model error only affects a rendered view; the JSON response below carries just
            // the list, so an empty result reaches the client as an empty array.
            if (lista == null || lista.Any() == false)
            {

                ModelState.AddModelError("", "No existeixen especialistes per aquesta especialitat.");
            }

            AnnotationSolicitarHorari objeto = new AnnotationSolicitarHorari()
            {
                LlistatEspecialistes = lista,                
                LlistatHoraris = new List<GetHorariIdEspecialista_Result>()
            };

            // Only the specialist list is serialized; the hour list set on the object is not sent.
            return Json(objeto.LlistatEspecialistes, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Funcio per obtenir Horari de visita Especialitat utilitzant dia i id_especialista.
        /// </summary>
        /// <param name="dias">Dia que es vol cercar horari</param>
        /// <param name="ids">Id que especifica l'especialista</param>
        /// <returns>View</returns>
        public ActionResult GetHorarixDia(String dias, String ids)
        {
            try
            {
                ViewData["User"] = GetUser();  
                // An empty day returns an empty JSON string instead of a list of hours.
                if (dias == "")
                {
                    return Json(dias, JsonRequestBehavior.AllowGet);
                }
                int id = int.Parse(ids);                
                LanneRixManager cmmanager = new LanneRixManager();
                List<GetHorariIdEspecialista_Result> lista = cmmanager.GetHoresVisita(dias, id);                
                return Json(lista, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                // Any failure, such as a non-numeric ids value, returns the day string itself, so
                // the client gets a string here rather than an array.
                return Json(dias, JsonRequestBehavior.AllowGet);
            }
            
        }

        /// <summary>
        /// Funcio per crear nou Horari de Visita
        /// </summary>
        /// <param name="IdHora">Id que especifica l'horari</param>
        /// <param name="IdEsp">Id que especifica l'especialista</param>
        /// <param name="Hora">Hora que es vol reservar</param>
        /// <param name="Observacio">La possible observacio</param>
        /// <returns>View</returns>
        public ActionResult SolicitaVisita(String IdHora, String IdEsp, String Hora, String Observacio)
        {
            ViewData["User"] = GetUser();  
            long idHora = long.Parse(IdHora);
            long idEsp = long.Parse(IdEsp);
            // The patient id comes from the signed-in user, not from the request, so the visit is
            // booked for the caller.
            String usuari = LoadIdUser();
            long idPac = long.Parse(usuari);
            // The chosen hour is first stored as a new schedule row for the specialist; Hora must
            // parse as a DateTime under the server culture or DateTime.Parse throws.
            HorariVisite hv = new HorariVisite()
            {
                id_especialista = idEsp,
                horari = DateTime.Parse(Hora)
            };
            bool creado = new LanneRixManager().CreateHorariVisita(hv);
            if (creado)
            {
                // Changes the state of the chosen slot idHora; its result replaces the earlier
                // value of creado.
                creado = new LanneRixManager().CanviEstatHorariPosible(idHora);
                // hv.Id_horari is read after CreateHorariVisita, so the visit links to whatever
                // key that call left on hv; the visit starts as pending.
                Visite vi = new Visite()
                {
                    Id_especialista = idEsp,
                    Id_pacient = idPac,
                    Id_horari_visita = hv.Id_horari,
                    Pendent = new bool?(true),
                    Observacions = Observacio
                };
                // The && short-circuits: if changing the slot state failed, CreateVisita is not
                // called and the failure path runs.
                creado = creado && new LanneRixManager().CreateVisita(vi);
                if (creado)
                {
                    return View("ConsultarVisites");
                }
                ModelState.AddModelError("", "Dades de la visita incorrectes!");
                // Failure re-runs SolicitarHorari, which reloads the specialty lists and empty
                // lists while keeping the model error for display.
                return SolicitarHorari();
            }
            ModelState.AddModelError("", "Dades de la visita incorrectes!");
            return SolicitarHorari();
        }

        /// <summary>
        /// Builds only the first grid page of the patient's analyses, with 15 rows per page; for
        /// example 32 analyses give total = ceil(32/15) = 3 and rows 1 to 15.
        /// </summary>
        public ActionResult ConsultarAnalisisInit()
        {
            ViewData["User"] = GetUser();  

            long id = long.Parse(LoadIdUser());

            List<AnalisiPacient> query2 = new List<AnalisiPacient>();
            query2 = new LanneRix.Managers.LanneRixManager().GetAllAnalisibyIdPacient(id);

            // pageIndex is always 0 here, so Skip does nothing and Take keeps the first 15.
            var pageIndex = Convert.ToInt32(1) - 1;
            int totalRecords = query2.Count();
            var totalPages = (int)Math.Ceiling((float)totalRecords / (float)15);
            query2 = query2.Skip(pageIndex * 15).Take(15).ToList();

            var jsonData = new
            {
                total = totalPages,
                page = 1,
                records = totalRecords,
                rows = query2.ToArray().Select(analisi => analisi == null ? null : new
                {
                    id = analisi.Id_analisi.ToString(CultureInfo.InvariantCulture),
                    cell = new
                    {
                        analisi.Id_analisi,
                        analisi.Id_visita,
                        analisi.Id_document,
                        analisi.DiaHoraRealitzat,
                        analisi.Tipus_d_prova,
                        analisi.Observacions,
                        analisi.Id_especialista,
                        analisi.NomEspecialista,
                        analisi.NomEspecialitat                        
                    }
                }).ToArray()
            };

            // The JsonResult is passed as the view model rather than written to the response.
            return View("ConsultarAnalisis", Json(jsonData, JsonRequestBehavior.AllowGet));
        }

        /// <summary>
        /// Answers grid data requests for the patient's analyses: it collects the patient's own
        /// analysis ids, reads the AllAnàlisisEF set ordered (and filtered when _search is true),
        /// keeps only rows whose id is in that own set, then pages the result in memory.
        /// </summary>
        public virtual ActionResult ConsultarAnalisis(JqSearchIn si)
        {
            ViewData["User"] = GetUser();  
            long id = long.Parse(LoadIdUser());

            var skiprows = (si.page * si.rows) + 1;
            var first = (si.page > 0 ? si.page - 1 : 0) * si.rows;
            // page is 1-based: page 2 with 15 rows gives pageIndex 1, so Skip(15).Take(15). Page 0
            // gives pageIndex -1, and a negative Skip skips nothing.
            var pageIndex = Convert.ToInt32(si.page) - 1;
            var pageSize = si.rows;

            List<AnalisiPacient> query = new List<AnalisiPacient>();
            query = new LanneRix.Managers.LanneRixManager().GetAllAnalisibyIdPacientIquery(id);
            // propis is the only ownership filter applied to the EF rows below.
            var propis = query.Select(a => a.Id_analisi).ToList();

            // If Getco returns null, both branches are skipped and the manager's own list is paged
            // in its own order, with no search or sort.
            var efmodel = new LanneRixManager().Getco();

            
            if (si._search == true)
            {
                // The where clause and its parameters are built from the search fields against the
                // AllAnàlisisEF type and applied through Dynamic LINQ.
                var whereClause = si.GenerateWhereClause(typeof(AllAnàlisisEF));
                if (efmodel != null)
                {
                    // OrdreSegur turns sidx and sord into an ordering string that names only a
                    // real property of the type.
                    var query1 = efmodel.AllAnàlisisEF.OrderBy(OrdreSegur(typeof(AllAnàlisisEF), si.sidx, si.sord, "Id_analisi")).Where(whereClause.Clause, whereClause.FormatObjects);
                    // ToList runs the ordered, filtered query in the database and loads every
                    // match; the ownership filter then runs in memory and keeps the database
                    // order.
                    var result2 = query1.ToList().Where(aef => propis.Contains(aef.Id_analisi));
                    // Rows lacking the origin specialist, document, visit or time become null;
                    // they still count toward records and are sent as null rows.
                    query = result2.Select(aef => aef.Id_especialista_origen == null || aef.Id_document == null || aef.Id_visita == null || aef.DiaHoraRealitzat == null ? null : new AnalisiPacient { Id_analisi = aef.Id_analisi, Id_visita = aef.Id_visita.Value, Id_document = aef.Id_document.Value, DiaHoraRealitzat = aef.DiaHoraRealitzat.Value, Tipus_d_prova = aef.Tipus_d_prova, Observacions = aef.Observacions, Id_especialista = aef.Id_especialista_origen.Value, NomEspecialista = aef.NomEspecialista, NomEspecialitat = aef.NomEspecialitat }).ToList();
                }
            }
            else
            {
                if (efmodel != null)
                {
                    // Same as the search branch without a where clause, so the whole ordered set
                    // is loaded before the ownership filter.
                    var result2 = efmodel.AllAnàlisisEF.OrderBy(OrdreSegur(typeof(AllAnàlisisEF), si.sidx, si.sord, "Id_analisi")).ToList().Where(aef => propis.Contains(aef.Id_analisi));
                    query = result2.Select(aef => aef.Id_especialista_origen == null || aef.Id_document == null || aef.Id_visita == null || aef.DiaHoraRealitzat == null ? null : new AnalisiPacient { Id_analisi = aef.Id_analisi, Id_visita = aef.Id_visita.Value, Id_document = aef.Id_document.Value, DiaHoraRealitzat = aef.DiaHoraRealitzat.Value, Tipus_d_prova = aef.Tipus_d_prova, Observacions = aef.Observacions, Id_especialista = aef.Id_especialista_origen.Value, NomEspecialista = aef.NomEspecialista, NomEspecialitat = aef.NomEspecialitat }).ToList();
                }
            }

            // Counting before paging makes records and total describe all matching rows, not just
            // this page.
            var ct = query.Count();
            query = query.Skip(pageIndex * pageSize).Take(pageSize).ToList();


            // total = ceil(ct / rows); for example 31 rows at 15 per page give 3 pages.
            var total = (int)Math.Ceiling((float)ct / (float)si.rows);

            var jsonData = new
            {
                total,
                page = si.page,
                records = ct,
                rows = query.ToArray().Select(analisi => analisi == null ? null : new
                {
                    id = analisi.Id_analisi.ToString(CultureInfo.InvariantCulture),
                    cell = new object[]
                    {
                        analisi.Id_analisi,
                        analisi.Id_visita,
                        analisi.Id_document,
                        analisi.DiaHoraRealitzat.ToString("dd/MM/yyyy HH:mm:ss"),
                        analisi.Tipus_d_prova,
                        analisi.Observacions,
                        analisi.Id_especialista,
                        analisi.NomEspecialista,
                        analisi.NomEspecialitat,                        
                    }
                }).ToArray()
            };

            return Json(jsonData, JsonRequestBehavior.AllowGet);

        }


        /// <summary>
        /// Returns an HTML fragment for one analysis only if it belongs to the signed-in patient; a
        /// missing analysis or another patient's gets a plain error message.
        /// </summary>
        public ActionResult VeureAnalisis(string id_analisi)
        {
            ViewData["User"] = GetUser();  
            long id = long.Parse(LoadIdUser());

            long ida = long.Parse(id_analisi);
          
            var query = new LanneRix.Managers.LanneRixManager().GetAnalisis(ida);
           
            if (query == null || query.Id_pacient != id)
                return Content("S'ha produit un error en la reucperacio de l'analisis.");

            // Tipus_d_prova and Observacions are HTML-encoded; the date uses the server culture's
            // default format; the link goes to Get, which checks ownership again.
            String data = "<html><head><link href='../../Content/Taules.css' rel='stylesheet' type='text/css' /></head><body><table>" +
                "<tr class ='alt'></tr>" +
                "<td>Tipus de prova:</td><td>" + HttpUtility.HtmlEncode(query.Tipus_d_prova) + "</td>" +
                "<tr class ='alt'><td>Observacions:</td>" +
                "<td>" + HttpUtility.HtmlEncode(query.Observacions) + "</td></tr>" +
                "<tr class ='alt'><td>Dia i hora realitzats:</td>" +
                "<td>" + query.DiaHoraRealitzat.ToString() + "</td></tr>" +
                "<tr class='alt'><td>" +
                "<a href='/Pacient/Get?id_document=" + query.Documents_Adjunts + " ' class='leftlink'>Bajar arxiu analisi</a>" +                
                "</td></tr>" +
                "</table></body></html>";

            return Content(data);
        }

        /// <summary>
        /// Same first-page build as ConsultarAnalisisInit but for visits, with the hour sent as
        /// dd/MM/yyyy HH:mm:ss text.
        /// </summary>
        public ActionResult ConsultarVisitesInit()
        {
            ViewData["User"] = GetUser();

            long id = long.Parse(LoadIdUser());

            List<VisitesPacient> query2 = new List<VisitesPacient>();
            query2 = new LanneRix.Managers.LanneRixManager().GetAllVisitesbyIdPacient(id);

            var pageIndex = Convert.ToInt32(1) - 1;
            int totalRecords = query2.Count();
            var totalPages = (int)Math.Ceiling((float)totalRecords / (float)15);
            query2 = query2.Skip(pageIndex * 15).Take(15).ToList();

            var jsonData = new
            {
                total = totalPages,
                page = 1,
                records = totalRecords,
                rows = query2.ToArray().Select(visita => visita == null ? null : new
                {
                    id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                    cell = new object[] 
                    {
                        visita.Id_visita,
                        visita.Hora.ToString("dd/MM/yyyy HH:mm:ss"),
                        visita.NomEspecialista,
                        visita.NomEspecialitat,
                        visita.Observacions,
                        visita.Id_especialista
                    }
                }).ToArray()
            };

            return View("ConsultarVisites", Json(jsonData, JsonRequestBehavior.AllowGet));
        }

        /// <summary>
        /// Same flow as ConsultarAnalisis, using the patient's visit ids and the VisitesPacientsEF
        /// set, ordered by Id_visita by default.
        /// </summary>
        public virtual ActionResult ConsultarVisites(JqSearchIn si)
        {
            ViewData["User"] = GetUser();  
            long id = long.Parse(LoadIdUser());

            var skiprows = (si.page * si.rows) + 1;
            var first = (si.page > 0 ? si.page - 1 : 0) * si.rows;
            var pageIndex = Convert.ToInt32(si.page) - 1;
            var pageSize = si.rows;

            List<VisitesPacient> query = new List<VisitesPacient>();
            query = new LanneRixManager().GetAllVisitesbyIdPacientIquery(id);
            var propis = query.Select(v => v.Id_visita).ToList();

            var efmodel = new LanneRixManager().Getco();


            if (si._search == true)
            {
                var whereClause = si.GenerateWhereClause(typeof(VisitesPacientsEF));
                if (efmodel != null)
                {
                    var query1 = efmodel.VisitesPacientsEFs.OrderBy(OrdreSegur(typeof(VisitesPacientsEF), si.sidx, si.sord, "Id_visita")).Where(whereClause.Clause, whereClause.FormatObjects);
                    var result2 = query1.ToList().Where(aef => propis.Contains(aef.Id_visita));
                    // Visits without an hour become null rows; Id_visita and Id_especialista pass
                    // through ToString and long.Parse to become long values.
                    query = result2.Select(aef => aef.Hora == null ? null : new VisitesPacient { Id_visita = long.Parse(aef.Id_visita.ToString(CultureInfo.InvariantCulture)), Id_especialista = long.Parse(aef.Id_especialista.ToString()), Hora = aef.Hora.Value, Observacions = aef.Observacions, NomEspecialista = aef.NomEspecialista, NomEspecialitat = aef.NomEspecialitat }).ToList();
                }
            }
            else
            {
                if (efmodel != null)
                {
                    var result2 = efmodel.VisitesPacientsEFs.OrderBy(OrdreSegur(typeof(VisitesPacientsEF), si.sidx, si.sord, "Id_visita")).ToList().Where(aef => propis.Contains(aef.Id_visita));
                    query = result2.Select(aef => aef.Hora == null ? null : new VisitesPacient { Id_visita = long.Parse(aef.Id_visita.ToString(CultureInfo.InvariantCulture)), Id_especialista = long.Parse(aef.Id_especialista.ToString()), Hora = aef.Hora.Value, Observacions = aef.Observacions, NomEspecialista = aef.NomEspecialista, NomEspecialitat = aef.NomEspecialitat }).ToList();
                }
            }

            var ct = query.Count();
            query = query.Skip(pageIndex * pageSize).Take(pageSize).ToList();


            var total = (int)Math.Ceiling((float)ct / (float)si.rows);

            var jsonData = new
            {
                total = total,
                page = si.page,
                records = ct,
                rows = query.ToArray().Select(pacient => pacient == null ? null : new
                {
                    id = pacient.Id_visita.ToString(CultureInfo.InvariantCulture),
                    cell = new string[]
                    {
                      pacient.Id_visita.ToString(CultureInfo.InvariantCulture),
                      pacient.Hora.ToString(CultureInfo.InvariantCulture),
                      pacient.NomEspecialista,
                      pacient.NomEspecialitat,
                      pacient.Observacions,
                      pacient.Id_especialista.ToString(CultureInfo.InvariantCulture),
                    }
                }).ToArray()
            };

            return Json(jsonData, JsonRequestBehavior.AllowGet);

        }

        /// <summary>
        /// Handles a post from the visit grid and shows the selected visit's details when it
        /// belongs to the signed-in patient.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult InfoVisita(AnnotationVisita vis, FormCollection formCollection)
        {
            try
            {
                //id de la visita clickada
                String id = Request["SelectedId"].ToString(CultureInfo.InvariantCulture).Replace(",", "");

                long id_visita = long.Parse(id);
                //se busca la visita
                var visita = new LanneRixManager().GetVisita(id_visita);

                // A visit that is missing or owned by someone else takes the else branch and gets
                // the InfoVisita view without a model.
                if (visita != null && visita.Id_pacient == long.Parse(LoadIdUser()))
                {
                    //busca operaciones con la visita
                    Especialista esp = null;
                    Especialitat especialitat = null;
                    // The specialist is looked up only when its id is set, and the specialty only
                    // when that specialist has one.
                    if (visita.Id_especialista != null)
                        esp = new LanneRixManager().GetEspecialista(visita.Id_especialista.Value);

                    if (visita.Id_horari_visita != null)
                    {
                        var hv = new LanneRixManager().GetHorariVisita(visita.Id_horari_visita.Value);
                        var analisis = new LanneRixManager().GetAnàlisisByIdvisita(visita.Id_visita);

                        if (esp != null)
                            if (esp.Id_especialitat != null)
                                especialitat = new LanneRixManager().GetEspecialitat(esp.Id_especialitat.Value);

                        // The user record for the specialist id supplies the name parts joined
                        // with spaces into NomEspecialista.
                        var usuario = new LanneRixManager().GetUser(visita.Id_especialista.Value);
                        
                        var pac = new LanneRixManager().GetPacient(visita.Id_pacient.Value);

                        // The details view is built only when the patient, specialist, realization
                        // time, specialty and scheduled hour are all present; any missing item
                        // falls through to the ConsultarVisites view.
                        if (pac != null)
                        {
                            if (visita.Id_especialista != null)
                            {
                                if (visita.Id_pacient != null)
                                {
                                    if (visita.DiaHoraRealitzat != null)
                                    {
                                        if (especialitat != null)
                                        {
                                            if (hv.horari != null)
                                            {
                                                AnnotationCercadorPacient cp = new AnnotationCercadorPacient()
                                                {
                                                    Id_visita = visita.Id_visita,
                                                    Id_especialista = visita.Id_especialista.Value,
                                                    HoraVisita = hv.horari.Value,
                                                    Id_pacient = visita.Id_pacient.Value,
                                                    DiaHoraRealitzat = visita.DiaHoraRealitzat.Value,
                                                    Observacions = visita.Observacions,
                                                    AltresObservacions = pac.Altres_observacions,
                                                    Allergies = pac.Al_lergies,
                                                    Seguiment = pac.Seguiment,
                                                    NomEspecialista = usuario.Nom + " " + usuario.Cognom1 + " " + usuario.Cognom2,
                                                    NomEspecialitat = especialitat.Nom,
                                                    AnalisisRealitzats = analisis
                                                };
                                                return View("InfoVisita", cp);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return View("InfoVisita");
                }
            }
            catch (Exception)
            {

            }

            // Reached when a required value is missing or when any step throws, since exceptions
            // are swallowed above.
            return View("ConsultarVisites");
        }

        /// <summary>
        /// Streams a PDF only if the document exists and its id appears among the signed-in
        /// patient's analyses; otherwise the response is 404.
        /// </summary>
        public ActionResult Get(Int32 id_document)
        {
            Documents_PDF pdf = new LanneRixManager().GetDocumentPDF(id_document);
            if (pdf == null || !new LanneRixManager().GetAllAnalisibyIdPacient(long.Parse(LoadIdUser())).Any(a => a.Id_document == id_document))
                return HttpNotFound();
            // The stream wraps the stored array with length zero but an exposed buffer; GetBuffer
            // returns the whole array, so every byte of the file is written.
            MemoryStream ms = new MemoryStream(pdf.Fitxer_adjunt, 0, 0, true, true);
            Response.ContentType = "application/pdf";
            // The attachment disposition makes the browser download the file, named after the
            // document id, for example 42.pdf.
            Response.AddHeader("content-disposition", "attachment;filename=" + pdf.Id_document.ToString(CultureInfo.InvariantCulture) + ".pdf");
            Response.Buffer = true;
            // Clear discards anything already buffered, so only the PDF bytes are sent.
            Response.Clear();
            Response.OutputStream.Write(ms.GetBuffer(), 0, ms.GetBuffer().Length);
            Response.OutputStream.Flush();
            Response.End();
            return new FileStreamResult(Response.OutputStream, "application/pdf");
        }

        /// <summary>
        /// Falls back to perDefecte unless sidx names a public property of tipus (case-sensitive),
        /// and uses desc only when sord equals "desc" ignoring case; for example ("Hora", "DESC",
        /// "Id_visita") gives "it.Hora desc" and ("x", null, "Id_visita") gives "it.Id_visita asc".
        /// </summary>
        private static String OrdreSegur(Type tipus, String sidx, String sord, String perDefecte)
        {
            String camp = (!String.IsNullOrEmpty(sidx) && tipus.GetProperty(sidx) != null) ? sidx : perDefecte;
            String ordre = String.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            return "it." + camp + " " + ordre;
        }
    }

    /// <summary>
    /// How search rules are combined, with AND as 0 and OR as 1.
    /// </summary>
    public enum GroupOp
    {
        AND = 0,
        OR = 1,
    }

    /// <summary>
    /// Search operator codes; each member has an explicit value from 0 to 11, so numeric values do
    /// not change if members are reordered.
    /// </summary>
    public enum Operations
    {
        eq = 0,
        ne = 1,
        lt = 2,
        le = 3,
        gt = 4,
        ge = 5,
        bw = 6,
        bn = 7,
        ew = 8,
        en = 9,
        cn = 10,
        nc = 11,
    }
}

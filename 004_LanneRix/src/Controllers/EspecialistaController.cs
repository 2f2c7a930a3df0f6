/*
 * Serves the pages where a signed-in specialist keeps a weekly schedule and handles visits. The
 * schedule form holds fourteen slots, a morning start and an afternoon end for each day from
 * Monday to Sunday, and each slot carries the id of the stored row it came from.
 * TraduirEmpleatAnnotation fills that form from stored rows. ActualitzarHorarisParametres writes
 * the form back, creating, modifying or deleting one row per slot, and then redirects to the form.
 * Two grid actions page through the specialist's visits as jqGrid JSON, and two POST actions move
 * a selected visit from one list to the other by passing a boolean flag. Each action except Index
 * parses the specialist id from LoadIdUser as a long, so a value that is not numeric ends the
 * request with an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using static LanneRix.Models.ClassView;
using LanneRix.Models;
using LanneRix.Managers;
using System.Web.Security;
using LanneRix.DataAnnotation;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Holds no fields. Each manager call creates a new LanneRixManager, so nothing is shared
    /// between actions, or between the steps of one action, except local variables.
    /// </summary>
    public class EspecialistaController : ManagerController
    {
        /// <summary>
        /// Landing page for the specialist. This is the only action here that checks User.Identity
        /// itself; the others depend on LoadIdUser returning a numeric id.
        /// </summary>
        public ActionResult Index()
        {
            // An anonymous request gets a model error under key "*" and the login view is rendered
            // in place, with no redirect, so the URL still points at this controller.
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }
            ViewData["User"] = GetUser();
            return View("Index");
        }
        
        /// <summary>
        /// Loads the signed-in specialist's schedule rows and turns them into the fourteen-slot
        /// form model. With no rows the view is rendered without a model, so it has no stored slot
        /// values to show.
        /// </summary>
        public ActionResult ActualitzarHoraris()
        {
            ViewData["User"] = GetUser();
            //si no va be agafar elid no esta autenticat
            long idEspecialista = Int64.Parse(LoadIdUser());
            // GeAllthorariEmpleat may return null, and null is handled the same way as an empty
            // list.
            List<HorariEmpleat> horaris = new LanneRixManager().GeAllthorariEmpleat(idEspecialista);
            if (horaris == null || horaris.Count == 0)
                return View("ActualitzarHoraris");

            AnnotationHorariEmpleat model = TraduirEmpleatAnnotation(horaris, idEspecialista);
            if (model != null)
                return View(model);

            return View();
        }

        /// <summary>
        /// Saves the posted weekly schedule. Slots are handled one by one, Monday morning through
        /// Sunday afternoon, and each slot is independent of the others. A filled slot modifies its
        /// stored row when it carries an id and creates a row when its id is 0. An empty slot
        /// deletes its stored row if it has one. After an afternoon slot saves,
        /// PosiblesHoresVisites receives that day's start and end strings. No outcome is reported:
        /// the action redirects to ActualitzarHoraris unless a step throws.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ActualitzarHorarisParametres(AnnotationHorariEmpleat horariEmpleat)
        {
            //comprobar si ok i passara la tasca als managers
            bool ok = false;
            long id = Int64.Parse(LoadIdUser()); ;
            // Reused by every slot to hold its parsed time.
            DateTime horari;

            // The posted ids come from the form, so before any write each one is checked against
            // the rows stored for this specialist. A null from the manager counts as no rows.
            List<HorariEmpleat> horarisPropis = new LanneRixManager().GeAllthorariEmpleat(id) ?? new List<HorariEmpleat>();
            // An id not found among the stored rows is reset to 0. For example, if the stored rows
            // have ids 12 and 13 and IdHorari1 arrives as 57, it becomes 0. A filled Dillinit then
            // creates a new row instead of modifying row 57, and an empty Dillinit deletes
            // nothing.
            horariEmpleat.IdHorari1 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari1) ? horariEmpleat.IdHorari1 : 0;
            horariEmpleat.IdHorari2 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari2) ? horariEmpleat.IdHorari2 : 0;
            horariEmpleat.IdHorari3 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari3) ? horariEmpleat.IdHorari3 : 0;
            horariEmpleat.IdHorari4 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari4) ? horariEmpleat.IdHorari4 : 0;
            horariEmpleat.IdHorari5 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari5) ? horariEmpleat.IdHorari5 : 0;
            horariEmpleat.IdHorari6 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari6) ? horariEmpleat.IdHorari6 : 0;
            horariEmpleat.IdHorari7 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari7) ? horariEmpleat.IdHorari7 : 0;
            horariEmpleat.IdHorari8 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari8) ? horariEmpleat.IdHorari8 : 0;
            horariEmpleat.IdHorari9 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari9) ? horariEmpleat.IdHorari9 : 0;
            horariEmpleat.IdHorari10 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari10) ? horariEmpleat.IdHorari10 : 0;
            horariEmpleat.IdHorari11 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari11) ? horariEmpleat.IdHorari11 : 0;
            horariEmpleat.IdHorari12 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari12) ? horariEmpleat.IdHorari12 : 0;
            horariEmpleat.IdHorari13 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari13) ? horariEmpleat.IdHorari13 : 0;
            horariEmpleat.IdHorari14 = horarisPropis.Any(h => h.Id_horari == horariEmpleat.IdHorari14) ? horariEmpleat.IdHorari14 : 0;

            // Monday morning slot. DateTime.Parse uses the current culture and throws on text it
            // cannot read. That aborts the action midway: slots already handled stay saved and
            // later slots are untouched. DiaSetmana runs from 2 for Monday to 7 for Saturday. The
            // Dia text must match a case label in TraduirEmpleatAnnotation, or the row will not
            // reappear in the form.
            if(!string.IsNullOrEmpty(horariEmpleat.Dillinit))
            {
                horari = DateTime.Parse(horariEmpleat.Dillinit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari1,
                    Dia = "dillunsmati",
                    DiaSetmana = 2,
                    horari = horari
                };
                // Id_horari decides the operation: a nonzero id modifies that row and 0 creates a
                // new one.
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                // An emptied slot removes its stored row. The delete result is not checked, and
                // only Id_horari is set on the row passed in.
                if (horariEmpleat.IdHorari1 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari1});
            }
            // Monday afternoon slot. It pairs with the morning slot through the shared day number
            // 2.
            if(!string.IsNullOrEmpty(horariEmpleat.Dillfi))
            {
                horari = DateTime.Parse(horariEmpleat.Dillfi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari2,
                    Dia = "dillunstarde",
                    DiaSetmana = 2,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                // PosiblesHoresVisites is called only after the afternoon row saves, and it
                // receives the raw morning and afternoon strings rather than parsed values. The
                // morning string can be empty here when only the afternoon slot is filled.
                if(ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Dillinit, horariEmpleat.Dillfi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari2 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari2});
            }
            // The remaining days repeat the Monday pattern, each with its own IdHorari pair, Dia
            // texts and day number.
            if(!string.IsNullOrEmpty(horariEmpleat.Dimartsinit))
            {
                horari = DateTime.Parse(horariEmpleat.Dimartsinit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari3,
                    Dia = "dimartsmati",
                    DiaSetmana = 3,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                if (horariEmpleat.IdHorari3 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari3});
            }
            if(!string.IsNullOrEmpty(horariEmpleat.Dimartsfi))
            {
                horari = DateTime.Parse(horariEmpleat.Dimartsfi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari4,
                    Dia = "dimartstarde",
                    DiaSetmana = 3,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                if (ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Dimartsinit, horariEmpleat.Dimartsfi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari4 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari4});
            }
            if(!string.IsNullOrEmpty(horariEmpleat.Diminit))
            {
                horari = DateTime.Parse(horariEmpleat.Diminit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari5,
                    Dia = "dimecresmati",
                    DiaSetmana = 4,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                if (horariEmpleat.IdHorari5 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari5});
            }
            if(!string.IsNullOrEmpty(horariEmpleat.Dimfi))
            {
                horari = DateTime.Parse(horariEmpleat.Dimfi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari6,
                    Dia = "dimecrestarde",
                    DiaSetmana = 4,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                if (ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Diminit, horariEmpleat.Dimfi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari6 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari6});
            }
            if(!string.IsNullOrEmpty(horariEmpleat.Dijinit))
            {
                horari = DateTime.Parse(horariEmpleat.Dijinit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari7,
                    Dia = "dijousmati",
                    DiaSetmana = 5,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                if (horariEmpleat.IdHorari7 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari7 });
            }
            if (!string.IsNullOrEmpty(horariEmpleat.Dijfi))
            {
                horari = DateTime.Parse(horariEmpleat.Dijfi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari8,
                    Dia = "dijoustarde",
                    DiaSetmana = 5,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                if (ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Dijinit, horariEmpleat.Dijfi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari8 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari8});
            }
            if(!string.IsNullOrEmpty(horariEmpleat.Divinit))
            {
                horari = DateTime.Parse(horariEmpleat.Divinit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari9,
                    Dia = "divendresmati",
                    DiaSetmana = 6,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                if (horariEmpleat.IdHorari9 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari9 });
            }
            if (!string.IsNullOrEmpty(horariEmpleat.Divfi))
            {
                horari = DateTime.Parse(horariEmpleat.Divfi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari10,
                    Dia = "divendrestarde",
                    DiaSetmana = 6,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                if (ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Divinit, horariEmpleat.Divfi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari10 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari10});
            }
            if(!string.IsNullOrEmpty(horariEmpleat.Dissinit))
            {
                horari = DateTime.Parse(horariEmpleat.Dissinit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari11,
                    Dia = "dissabtemati",
                    DiaSetmana = 7,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                if (horariEmpleat.IdHorari11 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari11 });
            }
            if (!string.IsNullOrEmpty(horariEmpleat.Dissfi))
            {
                horari = DateTime.Parse(horariEmpleat.Dissfi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari12,
                    Dia = "dissabtetarde",
                    DiaSetmana = 7,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                if (ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Dissinit, horariEmpleat.Dissfi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari12 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari12});
            }
            // Sunday slots carry day number 1, so in this numbering Sunday comes before Monday's
            // 2.
            if(!string.IsNullOrEmpty(horariEmpleat.Diuinit))
            {
                horari = DateTime.Parse(horariEmpleat.Diuinit);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari13,
                    Dia = "diumengemati",
                    DiaSetmana = 1,
                    horari = horari
                };
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
            }
            else
            {
                if (horariEmpleat.IdHorari13 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari13 });
            }
            if (!string.IsNullOrEmpty(horariEmpleat.Diufi))
            {
                horari = DateTime.Parse(horariEmpleat.Diufi);
                HorariEmpleat horarioInici = new HorariEmpleat()
                {
                    Id_empleat = id,
                    Id_horari = horariEmpleat.IdHorari14,
                    Dia = "diumengetarde",
                    DiaSetmana = 1,
                    horari = horari
                };
                // Last save. The redirect that follows reloads the form from the stored rows, so
                // the specialist next sees whatever the manager stored.
                ok = (horarioInici.Id_horari != 0) ? new LanneRixManager().ModifyHorariEmpleat(horarioInici) : new LanneRixManager().CreateHorariEmpleat(horarioInici);
                if (ok)
                    new LanneRixManager().PosiblesHoresVisites(horariEmpleat.Diuinit, horariEmpleat.Diufi,id);
            }
            else
            {
                if (horariEmpleat.IdHorari14 != 0)
                    new LanneRixManager().DeleteHorariEmpleat(new HorariEmpleat() { Id_horari = horariEmpleat.IdHorari14});
            }
            return RedirectToAction("ActualitzarHoraris", "Especialista");
        }

        /// <summary>
        /// Renders the visit-handling page. Parsing the id makes the page throw before rendering
        /// when LoadIdUser does not give a number.
        /// </summary>
        public ActionResult AcceptarVisites()
        {
            ViewData["User"] = GetUser();

            long idEspecialista = Int64.Parse(LoadIdUser());
            return View();
        }
        /// <summary>
        /// Returns one page of this specialist's visits for a jqGrid request. The whole list is
        /// fetched with false as the second argument and paged in memory. CercaVisitesPendents is
        /// the same except that it passes true.
        /// </summary>
        public ActionResult CercaVisitesAceptades(JqSearchIn si)
        {
            long idEspecialista;
            ViewData["User"] = GetUser();

            idEspecialista = Int64.Parse(LoadIdUser());
            List<AllVisites> visites = new LanneRixManager().GetAllVisitesByIdEspecialista(idEspecialista, false);

            // si.page becomes the 1-based page number, and posicion is its 0-based index.
            int pag = Convert.ToInt32(si.page);
            int posicion = pag - 1;

            int totalRecords = visites.Count();
            // The page count rounds up. With 23 visits and 10 rows per page, 23 / 10 = 2.3 gives 3
            // pages, and requesting page 3 skips 20 visits and takes the last 3. With no visits
            // the page count is 0.
            int totalPaginas = (int)Math.Ceiling((float)totalRecords / (float)si.rows);

            // A page past the end yields an empty rows array, while total and records still
            // describe the full list. Page 0 gives a negative skip, which LINQ treats as skipping
            // nothing.
            visites = visites.Skip(posicion * si.rows).Take(si.rows).ToList();

            // trick para acomodar el grid al jqgrid basado en javascript
            var jsonData = new
            {
                total = totalPaginas,
                page = pag,
                records = totalRecords,
                rows = visites.Select(
                    visita => visita != null ? new
                    {
                        //Aquesta dada no seva a pasar mai per que no es mostrara
                        id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                        cell = new string[]
                            {
                                visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                                visita.Nif,
                                visita.Nom,
                                visita.Cognom1,
                                visita.Cognom2,
                                visita.Hora.ToString("dd/MM/yyyy HH:mm:ss"),
                                visita.Observacions,
                                visita.Id_pacient.ToString(CultureInfo.InvariantCulture),
                                visita.Id_especialista.ToString(CultureInfo.InvariantCulture),
                            }
                    } : null).ToArray()
            };

            // AllowGet lets this JSON be returned to GET requests, which MVC blocks by default.
            return Json(jsonData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Same paging and JSON shape as CercaVisitesAceptades, but it asks the manager for visits
        /// with the flag set to true.
        /// </summary>
        public virtual ActionResult CercaVisitesPendents(JqSearchIn si)
        {
            long idEspecialista;
            ViewData["User"] = GetUser();

            idEspecialista = Int64.Parse(LoadIdUser());
            List<AllVisites> visites = new LanneRixManager().GetAllVisitesByIdEspecialista(idEspecialista, true);

            int pag = Convert.ToInt32(si.page);
            int posicion = pag - 1;

            int totalRecords = visites.Count();
            // With 5 visits and 10 rows per page, 0.5 rounds up to 1 page.
            int totalPaginas = (int)Math.Ceiling((float)totalRecords / (float)si.rows);

            visites = visites.Skip(posicion * si.rows).Take(si.rows).ToList();

            // trick para acomodar el grid al jqgrid basado en javascript
            var jsonData = new
            {
                total = totalPaginas,
                page = pag,
                records = totalRecords,
                rows = visites.Select(
                    visita => visita != null ? new
                    {
                        //Aquesta dada no seva a pasar mai per que no es mostrara
                        id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                        cell = new string[]
                            {
                                visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                                visita.Nif,
                                visita.Nom,
                                visita.Cognom1,
                                visita.Cognom2,
                                visita.Hora.ToString("dd/MM/yyyy HH:mm:ss"),
                                visita.Observacions,
                                visita.Id_pacient.ToString(CultureInfo.InvariantCulture),
                                visita.Id_especialista.ToString(CultureInfo.InvariantCulture),
                            }
                    } : null).ToArray()
            };

            return Json(jsonData, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Handles the visit chosen in the form's SelectedId field by calling UpdateVisitaPendent
        /// with false, the opposite flag to UpdateTreureVisita. It then re-renders AcceptarVisites
        /// with the outcome in ViewData["Result"].
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateAcceptarVisita()
        {
            long idEspecialista;
            ViewData["User"] = GetUser();

             idEspecialista = Int64.Parse(LoadIdUser());
            // Commas are stripped before parsing, so "1,234" becomes 1234. A missing SelectedId
            // field yields null, and calling ToString on it throws.
            var id = (Request["SelectedId"].ToString(CultureInfo.InvariantCulture)).Replace(",", "");
            // An empty selection returns plain text instead of the view.
            if (id == "")
               return Content("Té de seleccionar una visita");

            long idVisita = Int64.Parse(id);
            // The visit is loaded before updating, so a well-formed id with no stored visit ends
            // without an update and without a Result message.
            Visite visita = new LanneRixManager().GetVisita(idVisita);
            if (visita != null)
            {
                // The update uses the id read back from the stored visit, together with this
                // specialist's id.
                bool ok = new LanneRixManager().UpdateVisitaPendent(visita.Id_visita, idEspecialista, false);
                ViewData["Result"] = !ok ? "Error al assignar la visita." : "Visita assignada correctament.";
            }

            return View("AcceptarVisites");
        }

        /// <summary>
        /// Handles the visit chosen in SelectedIdGrid by calling UpdateVisitaPendent with true. It
        /// follows the same parsing, empty-selection and missing-visit paths as
        /// UpdateAcceptarVisita, and reports success with the same message.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult UpdateTreureVisita()
        {
            long idEspecialista;
            ViewData["User"] = GetUser();
            
             idEspecialista = Int64.Parse(LoadIdUser());
            
            var id = (Request["SelectedIdGrid"].ToString(CultureInfo.InvariantCulture)).Replace(",", "");
            if (id == "")
                return Content("Té de seleccionar una visita pendent");
            
            long idVisita = Int64.Parse(id);
            Visite visita = new LanneRixManager().GetVisita(idVisita);
            if(visita!=null)
            {
                bool ok = new LanneRixManager().UpdateVisitaPendent(visita.Id_visita, idEspecialista, true);
                ViewData["Result"] = !ok ? "Error al assignar la visita coma pendent." : "Visita assignada correctament.";
            }

            return View("AcceptarVisites");
        }

        /// <summary>
        /// Builds the form model by matching each row's Dia text to one of fourteen slots. The row
        /// id goes to IdHorariN, and the time, formatted as dd/MM/yyyy HH:mm:ss, goes to the
        /// matching text field. Rows with any other Dia are skipped. When two rows share a Dia, the
        /// later one is what the model keeps.
        /// </summary>
        private AnnotationHorariEmpleat TraduirEmpleatAnnotation(List<HorariEmpleat> horarisEsp, long idEspecialista)
        {
            if (horarisEsp == null) throw new ArgumentNullException("horarisEsp");

            AnnotationHorariEmpleat model = new AnnotationHorariEmpleat();
            // In the default unchecked context the cast keeps only the low 32 bits, so an id above
            // int.MaxValue does not survive.
            model.IdEmpleat = (int)idEspecialista;
            foreach (HorariEmpleat horari in horarisEsp)
            {
                // Dia is compared with exact, case-sensitive string equality, as a C# switch on
                // strings does.
                switch(horari.Dia)
                {
                    case "dillunsmati":
                        model.IdHorari1 = horari.Id_horari;
                        // This text is what the POST later parses with DateTime.Parse. In a custom
                        // format, / and : become the current culture's separators, so the value
                        // round-trips only when the culture reads this layout back.
                        model.Dillinit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss");
                        break;
                    case "dillunstarde":
                        model.IdHorari2 = horari.Id_horari;
                        model.Dillfi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dimartsmati":
                        model.IdHorari3 = horari.Id_horari;
                        model.Dimartsinit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dimartstarde":
                        model.IdHorari4 = horari.Id_horari;
                        model.Dimartsfi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dimecresmati":
                        model.IdHorari5 = horari.Id_horari;
                        model.Diminit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dimecrestarde":
                        model.IdHorari6 = horari.Id_horari;
                        model.Dimfi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dijousmati":
                        model.IdHorari7 = horari.Id_horari;
                        model.Dijinit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dijoustarde":
                        model.IdHorari8 = horari.Id_horari;
                        model.Dijfi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "divendresmati":
                        model.IdHorari9 = horari.Id_horari;
                        model.Divinit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "divendrestarde":
                        model.IdHorari10 = horari.Id_horari;
                        model.Divfi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dissabtemati":
                        model.IdHorari11 = horari.Id_horari;
                        model.Dissinit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "dissabtetarde":
                        model.IdHorari12 = horari.Id_horari;
                        model.Dissfi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "diumengemati":
                        model.IdHorari13 = horari.Id_horari;
                        model.Diuinit = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
                    case "diumengetarde":
                        model.IdHorari14 = horari.Id_horari;
                        model.Diufi = horari.horari.ToString("dd/MM/yyyy HH:mm:ss"); ;
                        break;
    
                }
            }
            // Never null. A list with no matching rows still returns a model with only IdEmpleat
            // set.
            return model;
        }
    }
}

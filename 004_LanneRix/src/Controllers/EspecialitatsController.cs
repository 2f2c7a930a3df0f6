using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Dynamic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Globalization;
using LanneRix.Models;
using LanneRix.DataAnnotation;
using LanneRix.Managers;


namespace LanneRix.Controllers
{
    /// <summary>
    /// Controller utilitzat per crear nous Especialitats, Editar i Eliminar especialitats de la base de dades.
    /// </summary>
    public class EspecialitatsController : ManagerController
    {
        /// <summary>
        /// Carrega la vista d'especialitats.
        /// </summary>
        public ActionResult Index()
        {
            // Only authenticated users reach the list. Others get the login view rendered in
            // place, with a form-wide message, instead of a redirect.
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }
            ViewData["User"] = GetUser();
            return View("Index");
        }

        /// <summary>
        /// Inicilitza la vista preparada per poder crear una nova instància de especialitat.
        /// </summary>
        public ActionResult Create()
        {
            ViewData["User"] = GetUser();
            return View();
        }

        /// <summary>
        /// Crea una nova instància d'especialitat i segueix amb la execució de la vista d'especialitats sabent que s'ha operat amb un èxit.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(AnnotationEspecialitat especialitat)
        {
            try
            {
                ViewData["User"] = GetUser();
                // Invalid input redisplays the form with the posted values, so the validation
                // errors show beside them.
                if (!ModelState.IsValid)
                    return View(especialitat);               

                Especialitat especialitatViewModel = new Especialitat()
                {
                    Nom = especialitat.Nom,
                    Text_informatiu = especialitat.TextInformatiu
                };

                // On success this redirects to the first page of the list. A false result
                // redisplays the form without adding any message.
                bool success = new LanneRixManager().CreateEspecialitat(especialitatViewModel);
                if (success)
                    return RedirectToAction("ListInit");
                else
                    return View(especialitat);
            }
            catch (Exception)
            {
                // Any exception from mapping or saving ends here. The empty key makes it a
                // form-wide error rather than one tied to a field.
                ModelState.AddModelError("", "Dades de l'especialitat incorrectes!");
                return View(especialitat);
            }
        }

        /// <summary>
        /// Retorna la llista de especialitats, que que contindrà tota la informació de cada especialitat (Codi i Nom de l'especialitat), en forma de json a la vista que
        /// la demanda ("List").
        /// </summary>
        [HttpGet]
        public ActionResult ListInit()
        {            
            ViewData["User"] = GetUser();          
            List<Especialitat> AllEspecialitat = new LanneRixManager().GetAllEspecialitat();
           
            // This action always serves the first page: zero-based index 0 with a fixed size of
            // 15.
            int page = Convert.ToInt32(1) - 1;
            int total = AllEspecialitat.Count();
            // The page count rounds up: 31 records give 3 pages, and 0 records give 0 pages.
            int pages = (int)Math.Ceiling((float)total / (float)15); 
       
            AllEspecialitat = AllEspecialitat.Skip(page * 15).Take(15).ToList();          
            // Each row has an id plus a cell array whose order is id, Nom, Text_informatiu. A null
            // entry yields a null row.
            var data = new
            {
                total = pages,
                page = 1,
                records = total,
                rows = AllEspecialitat.Select(especialitat => especialitat != null ? new
                {
                    id = especialitat.Id_especialitat.ToString(CultureInfo.InvariantCulture),
                    cell = new[]
                           {
                              especialitat.Id_especialitat.ToString(CultureInfo.InvariantCulture), 
                              especialitat.Nom,                                                             
                              especialitat.Text_informatiu
                           }
                } : null).ToArray()
            };
            return View("List", Json(data, JsonRequestBehavior.AllowGet));
        }
       
        /// <summary>
        ///  Retorna la llista de especialitats, que que contindrà tota la informació de cada especialitat (Codi i Nom de l'especialitat), en forma de json a la vista que
        /// la demanda ("List").
        /// </summary>
        public virtual ActionResult List(JqSearchIn si)
        {
            ViewData["User"] = GetUser();
            // The client sends a one-based page. Page 3 with 10 rows skips 20 and takes 10.
            int page = Convert.ToInt32(si.page) - 1;
            int rows = si.rows;
            // This list is kept only when Getco returns null. Otherwise the query result below
            // replaces it.
            List<Especialitat> AllEspecialitat = new LanneRixManager().GetAllEspecialitatInquery();
            var climatsql = new LanneRixManager().Getco();
            List<Especialitat> AllespecialitatBD;
            if (si._search)
            {
                WhereClause wc = si.GenerateWhereClause(typeof(AllEspecialitatEF));
                if (climatsql != null)
                {
                    // Sorting is applied before filtering, and both are string expressions. The
                    // sort text comes only from BuildOrderBy, which emits property names and fixed
                    // words.
                    var queryResultados = climatsql.AllEspecialitatEFs.OrderBy(BuildOrderBy(si.sidx, si.sord)).Where(wc.Clause, wc.FormatObjects);
                    List<AllEspecialitatEF> queryEspecialitatsResult = queryResultados.ToList();
                    AllespecialitatBD = queryEspecialitatsResult.Select(aef => new Especialitat
                    {
                        Id_especialitat = aef.Id_especialitat,
                        Nom = aef.Nom,
                        Text_informatiu = aef.Text_informatiu,
                    }).ToList();
                    AllEspecialitat = AllespecialitatBD;
                }
            }

            else
            {
                if (climatsql != null)
                {
                    List<AllEspecialitatEF> executarConsultaResult = climatsql.AllEspecialitatEFs.OrderBy(BuildOrderBy(si.sidx, si.sord)).ToList();
                    AllespecialitatBD = executarConsultaResult.Select(aef => new Especialitat
                    {
                        Id_especialitat = aef.Id_especialitat,
                        Nom = aef.Nom,
                        Text_informatiu = aef.Text_informatiu,          
                    }).ToList();
                    AllEspecialitat = AllespecialitatBD;
                }

            }


            // Count before paging, so records and total describe all matching rows, not just this
            // page.
            int total = AllEspecialitat.Count();
            AllEspecialitat = AllEspecialitat.Skip(page * rows).Take(rows).ToList();
            int pages = (int)Math.Ceiling((float)total / (float)rows);

            // page echoes the one-based value the client sent.
            var data = new
            {
                total = pages,
                page = si.page,
                records = total,
                rows = AllEspecialitat.Select(especialitat => new
                {
                    id = especialitat.Id_especialitat.ToString(CultureInfo.InvariantCulture),
                    cell = new[]
                           {
                              especialitat.Id_especialitat.ToString(CultureInfo.InvariantCulture), 
                              especialitat.Nom,                                                             
                              especialitat.Text_informatiu
                           }
                }).ToArray()
            };
            return Json(data, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Construeix l'ordenació de la consulta admetent només columnes existents i les direccions "asc" o "desc".
        /// </summary>
        private static string BuildOrderBy(string sidx, string sord)
        {
            // The lookup ignores case, so "nom" finds Nom. A null index searches for the empty
            // name and finds nothing.
            PropertyInfo property = typeof(AllEspecialitatEF).GetProperty(sidx ?? string.Empty, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            // Unknown columns fall back to Id_especialitat. Using the declared name keeps the
            // expression's casing exact.
            string column = property != null ? property.Name : "Id_especialitat";
            // Anything but "desc", in any case, sorts ascending. For example, sidx "nom" with sord
            // "DESC" gives "it.Nom desc".
            string direction = "desc".Equals(sord, StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            return "it." + column + " " + direction;
        }

        /// <summary>
        /// Actualitza les especialitats, amb la operació demanada ("edit","del", "add") per l'usuari que hi interactuarà a la llista.
        /// </summary>
        public ActionResult Update(Especialitat viewModel, FormCollection formCollection)
        {
            bool success = false;
            // oper selects the action. A value other than edit, del or add leaves success false.
            var oper = formCollection["oper"];
            if (oper.Equals("edit"))
            {
                success = new LanneRixManager().ModifyEspecialitat(viewModel);
            }
            else if (oper.Equals("del"))
            {
                success = new LanneRixManager().DeleteEspecialitat(viewModel);
            }
            else if (oper.Equals("add"))
            {
                success = new LanneRixManager().CreateEspecialitat(viewModel);
            }
            // Replies with a lowercase "true" or "false" as plain content.
            return Content(success.ToString().ToLower());

        }
    }
}

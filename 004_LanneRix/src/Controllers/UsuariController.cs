/*
 * Manages users. It creates employees, specialists and patients, serves a paged grid of users as
 * JSON with optional filtering and sorting, applies grid add, edit and delete requests, and lets
 * the signed-in user edit their own profile. Create and each Modificar POST copy the bound form
 * model into a Usuari entity, swapping the photo for a 100x100 thumbnail when a file is uploaded,
 * and then call LanneRixManager. For specialists, employees and patients the role record is sent
 * in a second manager call, only after the user update returns true. Each Modificar GET and POST
 * pair works on the id from LoadIdUser: the GET loads the role record and its Usuari, and the POST
 * overwrites the posted id with that same value.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Dynamic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using LanneRix.Managers;
using LanneRix.Models;
using System.Globalization;
using static LanneRix.Models.ClassView;
using LanneRix.DataAnnotation;

#endregion

namespace LanneRix.Controllers
{
    /// <summary>
    /// Declares no fields of its own; each action creates a fresh LanneRixManager for every call,
    /// so nothing is shared between actions except what the base controller supplies.
    /// </summary>
    public class UsuariController : ManagerController
    {
        public ActionResult Index()
        {
            // An anonymous visitor gets the login view rendered directly with a model error under
            // the "*" key, not a redirect, so the browser stays on this URL.
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }

            // Most actions put the current user into ViewData["User"] for the layout before
            // choosing a view.
            ViewData["User"] = GetUser();
            return View("Index");
        }
       
        /// <summary>
        /// Fills the specialty list with no preselected value and the user group list. The POST
        /// reloads both on every redisplay because ViewData does not carry over between requests.
        /// </summary>
        public ActionResult Create()
        {
            CargarEspecialitats(null);
            CargarGrupUsuaris();
            return View();
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(AnnotationUsuari usuari)
        {
            try
            {
                bool resultado = false;
                // Indexing Files[0] expects the form to post a file field; an empty file input
                // still gives an entry, which is why ContentLength is checked. A form with no file
                // field throws here and ends in the catch below.
                HttpPostedFileBase file = Request.Files[0];

                // Si es guarda la fotografia
                if (file != null && file.ContentLength > 0)
                {
                    // With an upload, the bound Fotografia bytes are replaced by a 100x100
                    // thumbnail of the stream. Without one, whatever the binder set is kept.
                    usuari.Fotografia = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                }

                // Tipus de persona
                String tipus = Request["Selected"].ToString(CultureInfo.InvariantCulture);

                // The common Usuari is built once, before the role branch. Each role object then
                // holds it through its Usuari property, so a single manager call receives both the
                // person and the role data.
                Usuari user = new Usuari
                {
                    Carrer = usuari.Carrer,
                    Ciutat = usuari.Ciutat,
                    Cognom1 = usuari.Cognom1,
                    Cognom2 = usuari.Cognom2,
                    Contrasenya = usuari.Contrasenya,
                    Data_naixement = usuari.DataNaixement,
                    Email = usuari.Email,
                    Fotografia = usuari.Fotografia,
                    Nacionalitat = usuari.Nacionalitat,
                    Nif = usuari.Nif,
                    Id_user = usuari.IdUser,
                    Nom = usuari.Nom,
                    Telefon1 = usuari.Telefon1,
                    Telefon2 = usuari.Telefon2,
                    Pais = usuari.Pais
                };

                // The comparisons are exact and case-sensitive. Any other value leaves resultado
                // false, so the form is shown again with no error message. A missing "Selected"
                // field throws on ToString and reaches the catch.
                if (tipus == "Empleat")
                {
                    var carrec = Request["Carrec"];
                    Empleat_del_centre employee = new Empleat_del_centre
                    {
                        Usuari = user,
                        Carrec_profesional = carrec
                    };
                    resultado = new LanneRixManager().CreateEmpleat(employee);
                }
                else if (tipus == "Especialista")
                {
                    // Obtenim la especialitat
                    String especialitat = Request["SelectedEspec"].ToString(CultureInfo.InvariantCulture);

                    // long.Parse throws on an empty or non-numeric specialty id, which ends in the
                    // generic error below.
                    Especialista especialist = new Especialista
                    {
                        Usuari = user,
                        Id_especialitat = long.Parse(especialitat)
                    };
                    resultado = new LanneRixManager().CreateEspecialista(especialist);
                }
                else if (tipus == "Pacient")
                {
                    // Obtenim la estatura i pes
                    double estatura = double.Parse(Request["Estatura"].ToString(CultureInfo.InvariantCulture));
                    // Calling ToString(CultureInfo.InvariantCulture) on a string returns the same
                    // text. Both values are therefore parsed with the current thread culture, so
                    // whether "1.75" or "1,75" is accepted depends on the server's culture
                    // setting.
                    double pes = double.Parse(Request["Pes"]);

                    // Obtenim les alergies
                    String alergies = Request["Alergies"].ToString(CultureInfo.InvariantCulture);

                    // Obtenim otres observacions
                    String observacions = Request["Observacions"].ToString(CultureInfo.InvariantCulture);

                    // Obtenim el seguiment
                    String seguiment = Request["Seguiment"].ToString(CultureInfo.InvariantCulture);

                    Pacient patient = new Pacient
                    {
                        Usuari = user,
                        Estatura = estatura,
                        Pes = pes,
                        Al_lergies = alergies,
                        Altres_observacions = observacions,
                        Seguiment = seguiment
                    };

                    resultado = new LanneRixManager().CreatePacient(patient);
                }

                // On success the List view is rendered directly, with no redirect and no model,
                // and ViewData["User"] is not set on this path.
                if (resultado)
                {
                    return View("List");
                }
                else
                {
                    // A manager call that returns false redisplays the posted model without adding
                    // a model error.
                    CargarEspecialitats(null);
                    CargarGrupUsuaris();
                    return View(usuari);
                }
            }
            catch
            {
                // Every exception on this path ends here with one generic message. This includes a
                // missing request field, a bad number or a failing manager call.
                CargarEspecialitats(null);
                CargarGrupUsuaris();
                ModelState.AddModelError("", "Dades d'usuari incorrectes!");
                return View(usuari);
            }
        }
        
        /// <summary>
        /// Always returns the first page of 15 users in the same row layout that List produces.
        /// </summary>
        public ActionResult ListInit()
        {
            ViewData["User"] = GetUser();
            var users = new LanneRixManager().GetAllUsers();
            // Convert.ToInt32(1) - 1 is 0, so Skip(0).Take(15) keeps the first 15 users.
            var pageIndex = Convert.ToInt32(1) - 1;
            var c = users.Count();
            // Dividing by 15.0f keeps the fraction so that Ceiling counts a partial page. For
            // example, 31 users give 31 / 15.0 ≈ 2.07, so total is 3.
            var total = (int)Math.Ceiling(c / 15.0f);
            users = users.Skip(pageIndex * 15).Take(15).ToList();
            // Each row's cell array has a fixed column order, including an empty fourth cell. A
            // missing birth date becomes an empty string because ToString on an empty Nullable
            // returns "".
            var jsonData = new
            {
                total,
                page = 1,
                records = c,
                rows = users.Select(user => new
                {
                    id = user.Id_user.ToString(CultureInfo.InvariantCulture),
                    cell = new[]
                    {
                        user.Id_user.ToString(CultureInfo.InvariantCulture),
                        user.Nif,
                        user.Nom,
                        "",user.Cognom1,
                        user.Cognom2,user.Nacionalitat,
                        user.Email,user.Telefon1,
                        user.Telefon2,user.Data_naixement.ToString(),
                        user.Pais,user.Ciutat,user.Carrer
                    }
                }).ToArray()
            };
            // The JsonResult is passed as the model of the List view instead of being returned as
            // the response body.
            return View("List", Json(jsonData, JsonRequestBehavior.AllowGet));
        }

        /// <summary>
        /// The list from GetAllUsersInquery is used only when Getco returns null. Otherwise rows
        /// come from AllUsuariEFs, sorted by GetOrdre, filtered when _search is set, loaded into
        /// memory and paged there.
        /// </summary>
        public virtual ActionResult List(JqSearchIn si)
        {
            ViewData["User"] = GetUser();

            var users = new LanneRixManager().GetAllUsersInquery();
            LanneRixData db = new LanneRixManager().Getco();
            var page = (si.page * si.rows) + 1;
            var offSet = ((si.page > 0 ? si.page - 1 : 0) * si.rows);

            // pageIndex is zero-based. With page 2 and rows 15 it is 1, so the Skip below drops 15
            // rows and Take keeps the next 15.
            var pageIndex = Convert.ToInt32(si.page) - 1;
            var limit = si.rows;

            if (si._search)
            {
                // The filter comes from the search input, checked against AllUsuariEF. Its Clause
                // text and FormatObjects are passed to Dynamic LINQ's Where(string, params
                // object[]), which uses the objects as the values of the clause's parameters.
                WhereClause w = si.GenerateWhereClause(typeof(AllUsuariEF));
                if (db != null)
                {
                    // Sorting runs before filtering, and ToList loads every matching row. Paging
                    // happens later in memory, so the record count covers all matches and not just
                    // one page.
                    var queryResults =
                        db.AllUsuariEFs.OrderBy(GetOrdre(si)).Where(w.Clause, w.FormatObjects);

                    var l = queryResults.ToList();
                    // Copies each row into a Usuari without Fotografia, so the listed users carry
                    // no image bytes.
                    var j = l.Select(aef => new Usuari()
                    {
                        Id_user = aef.Id_user,
                        Nif = aef.Nif,
                        Nom = aef.Nom,
                        Contrasenya = aef.Contrasenya,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nacionalitat = aef.Nacionalitat,
                        Email = aef.Email,
                        Telefon1 = aef.Telefon1,
                        Telefon2 = aef.Telefon2,
                        Data_naixement = aef.Data_naixement,
                        Pais = aef.Pais,
                        Ciutat = aef.Ciutat,
                        Carrer = aef.Carrer
                    }).ToList();
                    users = j;
                }
            }
            else
            {
                if (db != null)
                {
                    // Without a search, the same sort is applied to the whole set with no filter.
                    var queryResults =
                        db.AllUsuariEFs.OrderBy(GetOrdre(si));
                    var l = queryResults.ToList();
                    var j = l.Select(aef => new Usuari()
                    {
                        Id_user = aef.Id_user,
                        Nif = aef.Nif,
                        Nom = aef.Nom,
                        Contrasenya = aef.Contrasenya,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nacionalitat = aef.Nacionalitat,
                        Email = aef.Email,
                        Telefon1 = aef.Telefon1,
                        Telefon2 = aef.Telefon2,
                        Data_naixement = aef.Data_naixement,
                        Pais = aef.Pais,
                        Ciutat = aef.Ciutat,
                        Carrer = aef.Carrer
                    }).ToList();
                    users = j;
                }
            }
            // The count is taken before paging, so "records" reports every user and "rows" only
            // the current page.
            var count = users.Count();
            users = users.Skip(pageIndex*limit).Take(limit).ToList();

            // Casting to float keeps integer division from truncating. For example, 40 records
            // with rows 15 give 40 / 15 ≈ 2.67, so total is 3 pages.
            var total = (int)Math.Ceiling(count / (float)limit);
            var jsonData2 = new
            {
                total,
                page = si.page,
                records = count,
                rows = users.Select(user => user == null ? null : new
                {
                    id = user.Id_user.ToString(CultureInfo.InvariantCulture),
                    cell = new[]
                    {
                        user.Id_user.ToString(CultureInfo.InvariantCulture),
                        user.Nif,
                        user.Nom,
                        "",
                        user.Cognom1,
                        user.Cognom2,
                        user.Nacionalitat,
                        user.Email,
                        user.Telefon1,
                        user.Telefon2,
                        user.Data_naixement.ToString(),
                        user.Pais,
                        user.Ciutat,
                        user.Carrer
                    }
                }).ToArray()
            };
            // AllowGet lets the grid fetch this JSON with a GET request, which MVC blocks by
            // default.
            return Json(jsonData2, JsonRequestBehavior.AllowGet);

        }

        // Ordenació restringida a columnes existents i a un sentit vàlid
        private static string GetOrdre(JqSearchIn si)
        {
            // sidx is looked up case-insensitively among AllUsuariEF's public instance properties.
            // The property's real name is used, so the request text never goes into the sort
            // string as typed, and an unknown name yields null.
            var columna = string.IsNullOrEmpty(si.sidx)
                ? null
                : typeof(AllUsuariEF).GetProperty(si.sidx, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
            // Only "desc", in any letter case, sorts descending. Null, empty or any other value
            // gives "asc".
            var sentit = string.Equals(si.sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            // "it" is Dynamic LINQ's name for the current element. If AllUsuariEF has a public
            // property Nom, sidx "nom" with sord "DESC" gives "it.Nom desc", while an empty or
            // unknown sidx gives "it.Id_user asc".
            return "it." + (columna != null ? columna.Name : "Id_user") + " " + sentit;
        }

        /// <summary>
        /// Grid edit endpoint. The form's "oper" value picks the action, and viewModel is bound
        /// from the same posted row fields.
        /// </summary>
        public ActionResult Update(Usuari viewModel,
                                        FormCollection formCollection)
        {
            bool estado = false;
            String oper = formCollection["oper"];
            // "add" and "edit" both go to ModifyUser, so a new row is sent through the same call
            // as an update. Any other oper leaves estado false.
            if (oper.Equals("add") || oper.Equals("edit"))
            {
                // Insertem o modifiquem
                estado = new LanneRixManager().ModifyUser(viewModel);
            }
            else if (oper.Equals("del"))
            {
                // eliminem
                estado = new LanneRixManager().DeleteUser(viewModel);
            }
            // bool.ToString gives "True" or "False", and lowering it returns the plain text "true"
            // or "false" to the caller.
            return Content(estado.ToString().ToLower());
        }

        /// <summary>
        /// Shows the edit form for the session user when that user is an administrator.
        /// </summary>
        public ActionResult ModificarAdmin()
        {
            ViewData["User"] = GetUser();
            // Se obtiene id usuario de session
            String sid = LoadIdUser();
            // long.Parse throws if the session value is not a number, and this action has no
            // catch.
            long id = long.Parse(sid);

            // The session id first finds the administrator record, then its Id_administrador is
            // used to load the Usuari.
            var administradorObjeto = new LanneRixManager().GetAdministrador(id);
            // A user who is not an administrator gets the Index view rendered, not a redirect.
            if (administradorObjeto == null)
                return View("Index");
            var user = new LanneRixManager().GetUser(administradorObjeto.Id_administrador);
            if (user == null) return View();

            // The form model is built only when a birth date exists, because DataNaixement takes
            // .Value. A user without a date gets the default view with no model.
            if (user.Data_naixement.HasValue)
            {
                var userModification = new AnnotationUsuari
                {
                    Carrer = user.Carrer,
                    Ciutat = user.Ciutat,
                    Cognom1 = user.Cognom1,
                    Cognom2 = user.Cognom2,
                    Contrasenya = user.Contrasenya,
                    DataNaixement = user.Data_naixement.Value,
                    Email = user.Email,
                    Fotografia = user.Fotografia,
                    Nacionalitat = user.Nacionalitat,
                    Nif = user.Nif,
                    IdUser = user.Id_user,
                    Nom = user.Nom,
                    Telefon1 = user.Telefon1,
                    Telefon2 = user.Telefon2,
                    Pais = user.Pais
                };
                return View("ModificarAdmin", userModification);
            }
            return View();

        }

        /// <summary>
        /// Saves the session administrator's own profile.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ModificarAdmin(AnnotationUsuari usuari)
        {
            try
            {
                // Comprobem si hi ha dades
                if (usuari != null)
                {
                    // L'usuari a modificar és el de la sessió
                    usuari.IdUser = long.Parse(LoadIdUser());
                    // The photo step runs only when a request context exists, so the rest of the
                    // mapping still works without one.
                    if (Request != null)
                    {
                        // Obtenim la fotografia 
                        HttpPostedFileBase file = Request.Files[0];
                        // Si es guarda la fotografia
                        if (file != null && file.ContentLength > 0)
                        {
                            usuari.Fotografia = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                        }
                    }

                    Usuari user = new Usuari
                    {
                        Carrer = usuari.Carrer,
                        Ciutat = usuari.Ciutat,
                        Cognom1 = usuari.Cognom1,
                        Cognom2 = usuari.Cognom2,
                        Contrasenya = usuari.Contrasenya,
                        Data_naixement = usuari.DataNaixement,
                        Email = usuari.Email,
                        Fotografia = usuari.Fotografia,
                        Nacionalitat = usuari.Nacionalitat,
                        Nif = usuari.Nif,
                        Id_user = usuari.IdUser,
                        Nom = usuari.Nom,
                        Telefon1 = usuari.Telefon1,
                        Telefon2 = usuari.Telefon2,
                        Pais = usuari.Pais
                    };

                    // Canviem-la
                    bool resultado = new LanneRixManager().ModifyUser(user);

                    // Mirem si s'ha cambiat
                    if (resultado) return RedirectToAction("Index", "Admin");
                }
                // Success, a false result and a null model all lead to the same redirect, so the
                // response does not show which of them happened.
                return RedirectToAction("Index", "Admin");
            }
            catch (Exception)
            {
                // Exceptions, including a non-numeric session id, also end in the Admin index
                // redirect.
                return RedirectToAction("Index", "Admin");
            }
        }

        /// <summary>
        /// Same flow as ModificarAdmin, using the specialist record and the specialty list.
        /// </summary>
        public ActionResult ModificarEspecialista()
        {
            ViewData["User"] = GetUser();
            // Se obtiene id usuario de session
            String sid = LoadIdUser();
            long id = long.Parse(sid);

            // A session user with no specialist record is redirected to the Especialista index.
            var especialistaObjeto = new LanneRixManager().GetEspecialista(id);
            if (especialistaObjeto == null)
            {
                CargarEspecialitats(null);
                return RedirectToAction("Index", "Especialista");
            }
            var user = new LanneRixManager().GetUser(especialistaObjeto.Id_especialista);
            if (user == null) return View();
            // Loads the specialty list with the specialist's current specialty id passed in,
            // before the form is built.
            CargarEspecialitats(especialistaObjeto.Id_especialitat);
            if (user.Data_naixement.HasValue)
            {
                var userModification = new AnnotationUsuari
                {
                    Carrer = user.Carrer,
                    Ciutat = user.Ciutat,
                    Cognom1 = user.Cognom1,
                    Cognom2 = user.Cognom2,
                    Contrasenya = user.Contrasenya,
                    DataNaixement = user.Data_naixement.Value,
                    Email = user.Email,
                    Fotografia = user.Fotografia,
                    Nacionalitat = user.Nacionalitat,
                    Nif = user.Nif,
                    IdUser = user.Id_user,
                    Nom = user.Nom,
                    Telefon1 = user.Telefon1,
                    Telefon2 = user.Telefon2,
                    Pais = user.Pais
                };
                return View("ModificarEspecialista", userModification);
            }
            return View();

        }

        /// <summary>
        /// Saves the personal data, and then the specialty, for the session specialist.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ModificarEspecialista(AnnotationUsuari usuari)
        {
            try
            {
                // Comprobem si hi ha dades
                if (usuari != null)
                {
                    // L'usuari a modificar és el de la sessió
                    usuari.IdUser = long.Parse(LoadIdUser());
                    if (Request != null)
                    {
                        // Obtenim la fotografia 
                        HttpPostedFileBase file = Request.Files[0];
                        // Si es guarda la fotografia
                        if (file != null && file.ContentLength > 0)
                        {
                            usuari.Fotografia = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                        }
                    }

                    Usuari user = new Usuari
                    {
                        Carrer = usuari.Carrer,
                        Ciutat = usuari.Ciutat,
                        Cognom1 = usuari.Cognom1,
                        Cognom2 = usuari.Cognom2,
                        Contrasenya = usuari.Contrasenya,
                        Data_naixement = usuari.DataNaixement,
                        Email = usuari.Email,
                        Fotografia = usuari.Fotografia,
                        Nacionalitat = usuari.Nacionalitat,
                        Nif = usuari.Nif,
                        Id_user = usuari.IdUser,
                        Nom = usuari.Nom,
                        Telefon1 = usuari.Telefon1,
                        Telefon2 = usuari.Telefon2,
                        Pais = usuari.Pais
                    };

                    // Canviem-la
                    bool resultado = new LanneRixManager().ModifyUser(user);

                    // Mirem si s'ha cambiat
                    if(resultado)
                    {
                        // The specialty is read only after ModifyUser returns true, so the
                        // personal data has already gone to the manager when this step starts.
                        if (Request != null)
                        {
                            // Obtenim la especialitat a cambiar
                            String especialitat = Request["SelectedEspec"].ToString(CultureInfo.InvariantCulture);
                            // An empty "SelectedEspec" throws, and the catch below turns that into
                            // the same redirect as a success. A missing field throws on ToString
                            // with the same result.
                            if (especialitat == "")
                                throw new ArgumentNullException("usuari");
                            // The Especialista sent to ModifyEspecialista holds only the specialty
                            // id and the session user id.
                            long idEspecialitat = long.Parse(especialitat);

                            // Creem el especialista
                            Especialista especialista = new Especialista
                            {
                                Id_especialitat = idEspecialitat,
                                Id_especialista = usuari.IdUser
                            };

                            // Cambiem la especialitat
                            resultado = new LanneRixManager().ModifyEspecialista(especialista);

                            // Mirem si s'ha executat
                            if (resultado) return RedirectToAction("Index", "Especialista");
                        }
                    }
                }
                return RedirectToAction("Index", "Especialista");
            }
            catch (Exception)
            {
                return RedirectToAction("Index", "Especialista");
            }
        }

        /// <summary>
        /// Shows the session employee's form, including their professional role taken from the
        /// employee record.
        /// </summary>
        public ActionResult ModificarEmpleat()
        {
            ViewData["User"] = GetUser();
            // Se obtiene id usuario de session
            String sid = LoadIdUser();
            long id = long.Parse(sid);

            var empleatObjeto = new LanneRixManager().GetEmpleat(id);
            if (empleatObjeto == null)
            {
                // A session user with no employee record is redirected to the Empleat index.
                return RedirectToAction("Index", "Empleat");
            }
            var user = new LanneRixManager().GetUser(empleatObjeto.Id_Empleat);
            if (user == null) return View();

            if (user.Data_naixement.HasValue)
            {
                // IdEmpleat carries the user's id, and the role comes from empleatObjeto, not from
                // the Usuari.
                var userModification = new AnnotationEmpleatDelCentre
                {
                    Carrer = user.Carrer,
                    Ciutat = user.Ciutat,
                    Cognom1 = user.Cognom1,
                    Cognom2 = user.Cognom2,
                    Contrasenya = user.Contrasenya,
                    DataNaixement = user.Data_naixement.Value,
                    Email = user.Email,
                    Fotografia = user.Fotografia,
                    Nacionalitat = user.Nacionalitat,
                    Nif = user.Nif,
                    IdEmpleat = user.Id_user,
                    Nom = user.Nom,
                    Telefon1 = user.Telefon1,
                    Telefon2 = user.Telefon2,
                    Pais = user.Pais,
                    CarrecProfessional = empleatObjeto.Carrec_profesional,
                };
                return View("ModificarEmpleat", userModification);
            }
            return View();

        }

        /// <summary>
        /// Saves the session employee's personal data, and then their professional role.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ModificarEmpleat(AnnotationEmpleatDelCentre usuari)
        {
            try
            {
                // Comprobem si hi ha dades
                if (usuari != null)
                {
                    // L'usuari a modificar és el de la sessió
                    usuari.IdEmpleat = long.Parse(LoadIdUser());
                    if (Request != null)
                    {
                        // Obtenim la fotografia 
                        HttpPostedFileBase file = Request.Files[0];
                        // Si es guarda la fotografia
                        if (file != null && file.ContentLength > 0)
                        {
                            usuari.Fotografia = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                        }
                    }

                    Usuari user = new Usuari
                    {
                        Carrer = usuari.Carrer,
                        Ciutat = usuari.Ciutat,
                        Cognom1 = usuari.Cognom1,
                        Cognom2 = usuari.Cognom2,
                        Contrasenya = usuari.Contrasenya,
                        Data_naixement = usuari.DataNaixement,
                        Email = usuari.Email,
                        Fotografia = usuari.Fotografia,
                        Nacionalitat = usuari.Nacionalitat,
                        Nif = usuari.Nif,
                        Id_user = usuari.IdEmpleat,
                        Nom = usuari.Nom,
                        Telefon1 = usuari.Telefon1,
                        Telefon2 = usuari.Telefon2,
                        Pais = usuari.Pais
                    };

                    // Canviem-la
                    bool resultado = new LanneRixManager().ModifyUser(user);

                    // Mirem si s'ha cambiat
                    if (resultado)
                    {
                        if (Request != null)
                        {
                            // Only the id and the role are set, and the id is the session id
                            // written into the model above.
                            Empleat_del_centre empleat = new Empleat_del_centre()
                            {
                                Id_Empleat = user.Id_user,
                                Carrec_profesional = usuari.CarrecProfessional
                            };
                            // Runs only after ModifyUser returns true. Either result, or an
                            // exception, ends at the Empleat index.
                            resultado = new LanneRixManager().ModifyEmpleat(empleat);
                            if (resultado) return RedirectToAction("Index", "Empleat");
                        }
                    }
                }
                return RedirectToAction("Index", "Empleat");
            }
            catch
            {
                return RedirectToAction("Index", "Empleat");
            }
        }

        /// <summary>
        /// Shows the session patient's form, filling the health fields from the patient record and
        /// the personal fields from the Usuari.
        /// </summary>
        public ActionResult ModificarPacient()
        {
            ViewData["User"] = GetUser();
            // Se obtiene id usuario de session
            String sid = LoadIdUser();
            long id = long.Parse(sid);

            var pacientObjeto = new LanneRixManager().GetPacient(id);
            if (pacientObjeto == null)
            {
                // A session user with no patient record is redirected to the Pacient index.
                return RedirectToAction("Index", "Pacient");
            }
            var user = new LanneRixManager().GetUser(pacientObjeto.Id_pacient);
            if (user == null) return View();

            if (user.Data_naixement.HasValue)
            {
                // Height, weight, allergies, notes and follow-up come from pacientObjeto; the rest
                // comes from the Usuari loaded by Id_pacient.
                var userModification = new AnnotationPacient
                {
                    Carrer = user.Carrer,
                    Ciutat = user.Ciutat,
                    Cognom1 = user.Cognom1,
                    Cognom2 = user.Cognom2,
                    Contrasenya = user.Contrasenya,
                    DataNaixement = user.Data_naixement.Value,
                    Email = user.Email,
                    Fotografia = user.Fotografia,
                    Nacionalitat = user.Nacionalitat,
                    Nif = user.Nif,
                    IdPacient = user.Id_user,
                    Nom = user.Nom,
                    Telefon1 = user.Telefon1,
                    Telefon2 = user.Telefon2,
                    Pais = user.Pais,
                    Estatura = pacientObjeto.Estatura,
                    Pes = pacientObjeto.Pes,
                    Allergies = pacientObjeto.Al_lergies,
                    AltresObservacions = pacientObjeto.Altres_observacions,
                    Seguiment = pacientObjeto.Seguiment
                };
                return View("ModificarPacient", userModification);
            }
            return View();

        }

        /// <summary>
        /// Saves the session patient's personal data, and then their health fields.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ModificarPacient(AnnotationPacient usuari)
        {
            try
            {
                // Comprobem si hi ha dades
                if (usuari != null)
                {
                    // L'usuari a modificar és el de la sessió
                    usuari.IdPacient = long.Parse(LoadIdUser());
                    if (Request != null)
                    {
                        // Obtenim la fotografia 
                        HttpPostedFileBase file = Request.Files[0];
                        // Si es guarda la fotografia
                        if (file != null && file.ContentLength > 0)
                        {
                            usuari.Fotografia = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                        }
                    }

                    Usuari user = new Usuari
                    {
                        Carrer = usuari.Carrer,
                        Ciutat = usuari.Ciutat,
                        Cognom1 = usuari.Cognom1,
                        Cognom2 = usuari.Cognom2,
                        Contrasenya = usuari.Contrasenya,
                        Data_naixement = usuari.DataNaixement,
                        Email = usuari.Email,
                        Fotografia = usuari.Fotografia,
                        Nacionalitat = usuari.Nacionalitat,
                        Nif = usuari.Nif,
                        Id_user = usuari.IdPacient,
                        Nom = usuari.Nom,
                        Telefon1 = usuari.Telefon1,
                        Telefon2 = usuari.Telefon2,
                        Pais = usuari.Pais
                    };

                    // Canviem-la
                    bool resultado = new LanneRixManager().ModifyUser(user);

                    // Mirem si s'ha cambiat
                    if (resultado)
                    {
                        if (Request != null)
                        {

                            // Uses the session id as Id_pacient together with the posted health
                            // fields, mapping Allergies to Al_lergies.
                            Pacient pacient = new Pacient()
                            {
                                Id_pacient = user.Id_user,
                                Estatura = usuari.Estatura,
                                Pes = usuari.Pes,
                                Al_lergies = usuari.Allergies,
                                Altres_observacions = usuari.AltresObservacions,
                                Seguiment = usuari.Seguiment
                            };
                            // Runs only after ModifyUser returns true. Success, a false result and
                            // any exception all end at the Pacient index.
                            resultado = new LanneRixManager().ModifyPacient(pacient);
                            if (resultado) return RedirectToAction("Index", "Pacient");
                        }
                    }
                }
                return RedirectToAction("Index", "Pacient");
            }
            catch
            {
                return RedirectToAction("Index", "Pacient");
            }
        }
    }
}

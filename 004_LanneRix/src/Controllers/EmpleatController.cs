/*
 * Serves the employee screens: an index that requires login, grid searches over patients and
 * visits returned as JSON pages, and a flow that carries a chosen visit's patient and specialist
 * into a PDF upload form. The search actions load rows from the manager or from an entity context.
 * They order the rows through OrdreSegur, optionally filter them with a where clause built from
 * the search input, and then page the list in memory. ConsultaPacient and ConsultaVisites turn
 * posted grid fields into an AnnotationDocumentPDF model, and ConsultaVisites also keeps it in
 * TempData for the GET CarregarPDF on the next request. The POST CarregarPDF stores an uploaded
 * PDF and, when that succeeds, links it to the visit's analysis record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Objects;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Globalization;
using LanneRix.Models;
using LanneRix.Helpers;
using LanneRix.Managers;
using LanneRix.DataAnnotation;
using System.ComponentModel.DataAnnotations;
using System.Web.Routing;
using System.Reflection;
using System.Linq.Dynamic;
using System.IO.Compression;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Relies on the inherited GetUser and LoadIdUser for the current user and that user's id as
    /// text.
    /// </summary>
    public class EmpleatController : ManagerController
    {
        public ActionResult Index()
        {
            // No other action in this controller checks authentication. An anonymous visitor gets
            // the login view by its full path, with a model error under the key "*".
            if (!this.User.Identity.IsAuthenticated)
            {
                this.ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }
            // Most actions here fill ViewData["User"] the same way so their views can show the
            // current user. The POST CarregarPDF does not.
            this.ViewData["User"] = GetUser();
            return View("Index");
        }

        // Construeix l'ordenació només amb columnes existents de l'entitat i un sentit vàlid
        private static string OrdreSegur(Type tipus, string sidx, string sord, string columnaPerDefecte)
        {
            string columna = columnaPerDefecte;
            // GetProperty without IgnoreCase is case-sensitive over public instance properties, so
            // only an exact property name is accepted. For example, "Nom" passes while "nom", null
            // or empty keep the default column.
            if (!string.IsNullOrEmpty(sidx) && tipus.GetProperty(sidx, BindingFlags.Public | BindingFlags.Instance) != null)
                columna = sidx;
            // Any sort direction other than "desc", in any letter case, becomes "asc".
            string sentit = string.Equals(sord, "desc", StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";
            // For example, sidx "Nom" with sord "DESC" gives "it.Nom desc", and sidx "xyz" with
            // sord "up" on patients gives "it.Id_pacient asc".
            return "it." + columna + " " + sentit;
        }

        public ActionResult CercadorPacientInit()
        {
            this.ViewData["User"] = GetUser();

            LanneRixManager manager = new LanneRixManager();
            List<ClassView.AllPacients> allUsers = manager.GetAllPacients();
            // The first load always shows page one, so numberPage is 0 and Skip takes nothing off.
            var numberPage = Convert.ToInt32(1) - 1;
            var numberResize = allUsers.Count();
            // The float division lets the ceiling count a partial page. With 40 patients this
            // gives 40/15 = 2.67, so 3 pages, and the first 15 rows are sent.
            var totalPages = (int)Math.Ceiling(numberResize / 15.0f);
            allUsers = allUsers.Skip(numberPage * 15).Take(15).ToList();

            // Each row carries its id plus a cell array whose order must match the grid's columns.
            // A null list entry stays null in rows.
            var data = new
            {
                total = totalPages,
                page = 1,
                records = numberResize,
                rows = allUsers.Select(pacient => pacient == null ? null : new
                {
                    id = pacient.Id_pacient.ToString(CultureInfo.InvariantCulture),
                    cell = new[]{
                        pacient.Id_pacient.ToString(CultureInfo.InvariantCulture),
                        pacient.Nif,
                        pacient.Nom,
                        pacient.Cognom1,
                        pacient.Cognom2,
                        pacient.Id_visita.ToString(CultureInfo.InvariantCulture),
                        pacient.Id_especialista.ToString(CultureInfo.InvariantCulture),
                    }
                }).ToArray()
            };


            // The JSON result is handed to the CercadorPacients view as its model instead of being
            // returned to the client.
            return View("CercadorPacients", Json(data, JsonRequestBehavior.AllowGet));
        }

        public virtual ActionResult CercadorPacients(JqSearchIn si)
        {
            this.ViewData["User"] = GetUser();

            LanneRixManager manager = new LanneRixManager();
            // This manager list is kept only when the context below is null. Otherwise both
            // branches replace it with the query results.
            List<ClassView.AllPacients> allPacients = manager.GetAllPacientsIquery();


            LanneRixData ctx = new LanneRixManager().Getco();
            int searchstartIndex = si.page * si.rows + 1;
            // These values are never read again. Paging below uses numberPage and numberResize
            // only.
            int currentPage = (si.page > 0 ? si.page - 1 : 0) * si.rows;
            var numberPage = Convert.ToInt32(si.page) - 1;
            var numberResize = si.rows;

            // When _search is set, the generated where clause filters the ordered query. When it
            // is not set, the whole ordered table is loaded.
            if (si._search)
            {

                // The clause is generated against AllPacientsEF's properties. Its Clause text is
                // applied together with its FormatObjects values.
                WhereClause clause = si.GenerateWhereClause(typeof(AllPacientsEF));
                if (ctx != null)
                {

                    // The column and direction come from OrdreSegur, so the ordering text only
                    // ever names an existing property.
                    var query = ctx.AllPacientsEFs
                                   .OrderBy(OrdreSegur(typeof(AllPacientsEF), si.sidx, si.sord, "Id_pacient"));

                    var queryEF = query.Where(clause.Clause, clause.FormatObjects);

                    // ToList runs the query and loads every matching row. Paging happens later in
                    // memory, not in the database.
                    var listAllPacientsEF = queryEF.ToList();
                    // Both ids pass through their string form, so a value whose text is not an
                    // integer makes long.Parse throw.
                    var listaUltimClassView = listAllPacientsEF.Select(aef => new ClassView.AllPacients
                    {
                        Id_especialista = long.Parse(aef.Id_especialista.ToString()),
                        Id_pacient = aef.Id_pacient,
                        Nif = aef.Nif,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nom = aef.Nom,
                        Id_visita = long.Parse(aef.Id_visita.ToString()),
                    }).ToList();

                    allPacients = listaUltimClassView;

                }

            }else
            {
                if (ctx != null)
                {


                    var query = ctx.AllPacientsEFs
                                   .OrderBy(OrdreSegur(typeof(AllPacientsEF), si.sidx, si.sord, "Id_pacient"));

                    var listAllPacientsEF = query.ToList();
                    var listaUltimClassView = listAllPacientsEF.Select(aef => new ClassView.AllPacients
                    {
                        Id_especialista= long.Parse(aef.Id_especialista.ToString()),
                        Id_pacient = aef.Id_pacient,
                        Nif = aef.Nif,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nom = aef.Nom,
                        Id_visita = long.Parse(aef.Id_visita.ToString()),
                    }).ToList();

                    allPacients = listaUltimClassView;

                }
            }
            // The count is taken before paging, so records reports every match and not just this
            // page.
            var totalRecords = allPacients.Count();
            // Page 2 with 10 rows skips 10 and takes 10. A page past the end yields an empty rows
            // array.
            allPacients = allPacients.Skip(numberPage * numberResize).Take(numberResize).ToList();




            // With 25 records and 10 rows per page, 2.5 rounds up to 3 pages.
            var totalPages = (int)Math.Ceiling((float)totalRecords / (float)numberResize);

            var data = new
            {
                total = totalPages,
                page = si.page,
                records = totalRecords,
                rows = allPacients.Select(pacient => pacient == null ? null : new
                {
                    id = pacient.Id_pacient.ToString(CultureInfo.InvariantCulture),
                    cell = new[]{
                        pacient.Id_pacient.ToString(CultureInfo.InvariantCulture),
                        pacient.Nif,
                        pacient.Nom,
                        pacient.Cognom1,
                        pacient.Cognom2,
                        pacient.Id_visita.ToString(CultureInfo.InvariantCulture),
                        pacient.Id_especialista.ToString(CultureInfo.InvariantCulture),
                    }
                }).ToArray()
            };


            // Unlike the Init action, this result goes straight back to the grid, and GET requests
            // are allowed.
            return Json(data, JsonRequestBehavior.AllowGet);
        }


        // En aquesta funció passarem les dades de la pacient a la pàgina de carregar PDF
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ConsultaPacient(AnnotationDocumentPDF viewModel, FormCollection formCollection)
        {
            this.ViewData["User"] = GetUser();


            // Each field is read raw from the request and has its commas removed, so "1,234"
            // parses as 1234. A field absent from the post is null, and calling ToString on it
            // throws.
            string Nif = Request["Nif"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Nom = Request["Nom"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Cognom1 = Request["Cognom1"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Cognom2 = Request["Cognom2"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Id_visita = Request["Id_visita"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Id_especialista = Request["Id_especialista"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Id_pacient = Request["Id_pacient"].ToString(CultureInfo.InvariantCulture).Replace(",", "");

            // Without a visit id, the Index view is shown with no model and nothing else is read.
            if (Id_visita == "") return View("Index");

            // Guardem els camps que anem a passar
            string idUser = LoadIdUser();
            long idDoctor = Int64.Parse(idUser);

            string NomEspecialista = string.Empty;
            // The specialist is looked up only when an id was posted. Its name is built as Nom,
            // Cognom1 and Cognom2 separated by spaces.
            if (!string.IsNullOrEmpty(Id_especialista))
            {
                long idEspecialista = Int64.Parse(Id_especialista);
                LanneRixManager Manager = new LanneRixManager();
                Usuari Especialsistes = Manager.GetUser(idEspecialista);
                NomEspecialista = Especialsistes.Nom + " " + Especialsistes.Cognom1 + " " + Especialsistes.Cognom2;
            }


            string nomDocument = string.Empty;
            // For Nom "Anna", Cognom1 "Puig" and an empty Cognom2, the result is "Anna Puig " with
            // a trailing space. An empty Nom leaves the name empty even if the surnames are set.
            if (!string.IsNullOrEmpty(Nom))
                nomDocument = Nom + " " + Cognom1 + " " + Cognom2;

            // An empty specialist id becomes 0. An empty Id_pacient has no such guard and makes
            // Int64.Parse throw a FormatException.
            viewModel.IdEspecialista = string.IsNullOrEmpty(Id_especialista) ? 0 : Int64.Parse(Id_especialista);
            viewModel.NomDocument = nomDocument;
            viewModel.NomEspecialista = NomEspecialista;
            viewModel.idVisita = Int64.Parse(Id_visita);
            viewModel.idpacient = Int64.Parse(Id_pacient);
            // No PDF exists yet, so the upload form starts with document id 0 and no file bytes.
            viewModel.IdDocumentPdf = 0;
            viewModel.Document = null;

            return View("CarregarPDF", viewModel);
        }


        /// <summary>
        /// Same first-page logic as CercadorPacientInit, over visits, with a fixed page size of 15.
        /// </summary>
        public ActionResult CercadorVisitesInit()
        {
            this.ViewData["User"] = GetUser();

            LanneRixManager manager = new LanneRixManager();
            List<ClassView.AllVisites> allVisites = manager.GetAllVisites();
            var numberPage = Convert.ToInt32(1) - 1;
            var numberResize = allVisites.Count();
            var totalPages = (int)Math.Ceiling(numberResize / 15.0f);
            allVisites = allVisites.Skip(numberPage * 15).Take(15).ToList();

            var data = new
            {
                total = totalPages,
                page = 1,
                records = numberResize,
                rows = allVisites.Select(visita => visita == null ? null : new
                {
                    id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                    cell = new[]{
                        visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                        visita.Nif,
                        visita.Nom,
                        visita.Cognom1,
                        visita.Cognom2,
                        visita.Hora.ToString(CultureInfo.InvariantCulture),
                        visita.Observacions,
                        visita.Id_pacient.ToString(CultureInfo.InvariantCulture),
                        visita.Id_especialista.ToString(CultureInfo.InvariantCulture),
                    }
                }).ToArray()
            };


            // As with patients, the JSON is passed as the view's model.
            return View("CercadorVisites", Json(data, JsonRequestBehavior.AllowGet));
        }

        public virtual ActionResult CercadorVisites(JqSearchIn si)
        {
            this.ViewData["User"] = GetUser();

            LanneRixManager manager = new LanneRixManager();
            List<ClassView.AllVisites> allVisites = manager.GetAllVisitesIquery();


            LanneRixData ctx = new LanneRixManager().Getco();
            int searchstartIndex = si.page * si.rows + 1;
            int currentPage = (si.page > 0 ? si.page - 1 : 0) * si.rows;
            var numberPage = Convert.ToInt32(si.page) - 1;
            var numberResize = si.rows;

            if (si._search)
            {

                WhereClause clause = si.GenerateWhereClause(typeof(AllVisitesEF));
                if (ctx != null)
                {

                    // Visits default to ordering by Id_visita when no valid column is given.
                    var query = ctx.AllVisitesEFs
                                   .OrderBy(OrdreSegur(typeof(AllVisitesEF), si.sidx, si.sord, "Id_visita"));

                    var queryEF = query.Where(clause.Clause, clause.FormatObjects);

                    var listAllVisitesEF = queryEF.ToList();
                    // A visit with no Hora becomes a null entry. It still counts toward
                    // totalRecords, takes a slot in its page and is sent as a null row.
                    var listaUltimClassView = listAllVisitesEF.Select(aef => aef.Hora.HasValue ? new ClassView.AllVisites
                    {
                        Id_especialista = long.Parse(aef.Id_especialista.ToString()),
                        Id_pacient = aef.Id_pacient,
                        Nif = aef.Nif,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nom = aef.Nom,
                        Id_visita = long.Parse(aef.Id_visita.ToString()),
                        Hora = aef.Hora.Value,
                        Observacions = aef.Observacions
                    } : null).ToList();

                    allVisites = listaUltimClassView;

                }

            }else
            {
                if (ctx != null)
                {


                    var query = ctx.AllVisitesEFs
                                   .OrderBy(OrdreSegur(typeof(AllVisitesEF), si.sidx, si.sord, "Id_visita"));

                    var listAllVisitesEF = query.ToList();
                    // The unfiltered branch applies the same Hora rule, so null entries appear
                    // here too.
                    var listaUltimClassView = listAllVisitesEF.Select(aef => aef.Hora.HasValue ? new ClassView.AllVisites
                    {
                        Id_especialista = long.Parse(aef.Id_especialista.ToString()),
                        Id_pacient = aef.Id_pacient,
                        Nif = aef.Nif,
                        Cognom1 = aef.Cognom1,
                        Cognom2 = aef.Cognom2,
                        Nom = aef.Nom,
                        Hora = aef.Hora.Value,
                        Observacions = aef.Observacions,
                        Id_visita = long.Parse(aef.Id_visita.ToString()),
                    } : null).ToList();

                    allVisites = listaUltimClassView;

                }
            }
            var totalRecords = allVisites.Count();
            // Paging runs after the null entries are kept, so a page of 15 may show fewer real
            // visits.
            allVisites = allVisites.Skip(numberPage * numberResize).Take(numberResize).ToList();




            var totalPages = (int)Math.Ceiling((float)totalRecords / (float)numberResize);

            var data = new
            {
                total = totalPages,
                page = si.page,
                records = totalRecords,
                rows = allVisites.Select(visita => visita == null ? null : new
                {
                    id = visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                    cell = new[]{
                        visita.Id_visita.ToString(CultureInfo.InvariantCulture),
                        visita.Nif,
                        visita.Nom,
                        visita.Cognom1,
                        visita.Cognom2,
                        visita.Hora.ToString(CultureInfo.InvariantCulture),
                        visita.Observacions,
                        visita.Id_pacient.ToString(CultureInfo.InvariantCulture),
                        visita.Id_especialista.ToString(CultureInfo.InvariantCulture),
                    }
                }).ToArray()
            };


            return Json(data, JsonRequestBehavior.AllowGet);
        }



        // En aquesta funció passarem les dades de la visita a la pàgina de carregar PDF
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ConsultaVisites(AnnotationDocumentPDF viewModel, FormCollection formCollection)
        {
            this.ViewData["User"] = GetUser();


            // Same field handling as ConsultaPacient: commas are stripped, and a missing field
            // throws.
            string Nif = Request["Nif"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Nom = Request["Nom"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Cognom1 = Request["Cognom1"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Cognom2 = Request["Cognom2"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Id_visita = Request["Id_visita"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Id_especialista = Request["Id_especialista"].ToString(CultureInfo.InvariantCulture).Replace(",", "");
            string Id_pacient = Request["Id_pacient"].ToString(CultureInfo.InvariantCulture).Replace(",", "");

            if (Id_visita == "") return View("Index");

            // Guardem els camps que anem a passar
            string idUser = LoadIdUser();
            long idDoctor = Int64.Parse(idUser);

            string NomEspecialista = string.Empty;
            if (!string.IsNullOrEmpty(Id_especialista))
            {
                long idEspecialista = Int64.Parse(Id_especialista);
                LanneRixManager Manager = new LanneRixManager();
                Usuari Especialsistes = Manager.GetUser(idEspecialista);
                NomEspecialista = Especialsistes.Nom + " " + Especialsistes.Cognom1 + " " + Especialsistes.Cognom2;
            }


            string nomDocument = string.Empty;
            if (!string.IsNullOrEmpty(Nom))
                nomDocument = Nom + " " + Cognom1 + " " + Cognom2;

            // An empty specialist id gives 0, as in ConsultaPacient.
            viewModel.IdEspecialista = string.IsNullOrEmpty(Id_especialista) ? 0 : Int64.Parse(Id_especialista);
            viewModel.NomDocument = nomDocument;
            viewModel.NomEspecialista = NomEspecialista;
            viewModel.idVisita = Int64.Parse(Id_visita);
            viewModel.idpacient = Int64.Parse(Id_pacient);
            viewModel.IdDocumentPdf = 0;
            viewModel.Document = null;

            // TempData keeps the model for the next request, where the GET CarregarPDF reads it
            // back. ConsultaPacient does not store it.
            TempData["FitxerPDF"] = viewModel;



            return View("CarregarPDF", viewModel);
        }


        public ActionResult CarregarPDF(AnnotationDocumentPDF pdf, FormCollection formCollection)
        {
            this.ViewData["User"] = GetUser();
            object o;

            // If the entry is missing or already consumed, "as" yields null and the view gets no
            // model. Reading TempData marks the entry for removal after this request, so a refresh
            // finds nothing.
            o = TempData["FitxerPDF"] as AnnotationDocumentPDF;
            return View("CarregarPDF", o); 
        }

        /// <summary>
        /// This overload handles the form post. The model binder fills pdf, including idVisita,
        /// from the posted fields.
        /// </summary>
        [HttpPost]
        public ActionResult CarregarPDF(AnnotationDocumentPDF pdf)
        {
            try
            {
                // princeps busquem en el form la etiqueta del document pdf
                HttpPostedFileBase file = Request.Files[0];

                // Segonà ja tinc lo headerform per molt que sigui null, ja representa al document
                Documents_PDF Document = new Documents_PDF();

                // creo un boleà amb false per mostrar si s'ha acabat l'enviament de dades o encara no
                bool acabat = false;

                // Test si el file és nul o no, no és nul inluim el document
                if (file != null && file.ContentLength > 0)
                {
                    // inluim el fitxer
                    var fitxer = new byte[file.ContentLength];
                    // The buffer is sized to ContentLength, and the bytes go both to the model and
                    // to the new Documents_PDF entity.
                    file.InputStream.Read(fitxer, 0, file.ContentLength);
                    pdf.Document = fitxer;
                    // afegim documen PDF acabat de seleccionar
                    Document.Fitxer_adjunt = pdf.Document;

                    // Creem el document si el fitxer és un PDF
                    string fname = file.FileName;
                    // Acceptance rests only on the file name ending in ".pdf", in any letter case
                    // and after trimming. "Informe.PDF " passes, while "a.pdf.txt" does not.
                    if (fname.Trim().EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                    {
                        // acabat becomes true only when the manager reports that the document was
                        // created. An empty or non-PDF file leaves it false.
                        acabat = new LanneRixManager().CreateDocumentPDF(Document);
                    }
                }

                #region Guardem les dades en l'entitat de Análisis
                // Recuperem l'id de la visita
                long idVisita = pdf.idVisita;

                // Cerquem a l'entitat d'Anàlisis a partir de l'id de la visita
                Anàlisis anàlisis = new LanneRixManager().GetAnàlisisByIdvisitaEntitat(idVisita);

                // Si existex ja aquesta visita a l'entitat anàlisis, modificarem les seves dades
                if (anàlisis != null && acabat == true)
                {
                    // Recuperem l'id de l'usuari que ha fet l'anàlisi
                    string idUser = LoadIdUser();
                    // The analysis is updated only when one already exists for the visit and the
                    // PDF was stored. Otherwise nothing is written.
                    long idUsuari = Int64.Parse(idUser);

                    // Documents_Adjunts takes Id_document from the same object passed to
                    // CreateDocumentPDF. DiaHoraRealitzat uses the server's local time.
                    anàlisis.Id_Empleat = idUsuari;
                    anàlisis.Documents_Adjunts = Document.Id_document;
                    anàlisis.DiaHoraRealitzat = DateTime.Now;

                    // modifquem l'anàlisis
                    bool eees = new LanneRixManager().ModifyAnàlisis(anàlisis);
                }
                #endregion

                // The Index view is returned whether or not a document or analysis was saved.
                return View("Index");
            }
            catch
            {
                // Any exception in the try block, such as a missing file, a non-numeric user id or
                // a manager failure, ends up here. View(pdf) renders the view named after the
                // action, CarregarPDF.
                ModelState.AddModelError("", "Dades del document incorrectes!");
                return View(pdf);
            }
        }
    }
}

/*
 * Manages content items, each a text plus an optional thumbnail image. The GET pages check
 * authentication and render views, while the POST Create builds a Contingut, shrinks the uploaded
 * file to a 100x100 thumbnail and stores it through LanneRixManager. ListInit and List return rows
 * as JSON with total, page, records and rows fields; List adds column sorting, dynamic filters and
 * paging from JqSearchIn. Update takes edit, delete and add calls posted with an oper field.
 * ObtenirImatgecontingut serves each item's image and falls back to a default PNG.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Web.Mvc;
using LanneRix.DataAnnotation;
using LanneRix.Managers;
using LanneRix.Models;
using System.Reflection;
using System.Linq.Dynamic;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Classe GestioContingutsController
    /// </summary>
    public class GestioContingutsController : ManagerController 
    {
        #region ActionResult Methods

 
        /// <summary>
        /// Method Index.
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            // Renders the login view in place instead of redirecting, so the browser's URL stays
            // on this action.
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }

            ViewData["User"] = GetUser();
            return View("Index");
        }

        /// <summary>
        /// Method for creating view.
        /// </summary>
        /// <returns></returns>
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
        /// Method for creating posible content.
        /// </summary>
        /// <param name="cont"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(AnnotationContingut cont)
        {
            // Unlike the GET actions, this POST makes no authentication check. Any exception
            // inside the try falls back to View() with no model.
            try
            {
                ViewData["User"] = GetUser();
                // Invalid input is sent back only when a model was bound. With an invalid state
                // and a null cont, the code goes on to the null check below and ends with null.
                if (!ModelState.IsValid)
                    if (cont != null)
                        return View(cont);

                if (cont != null)
                {
                    Contingut c = new Contingut()
                    {
                        Text_info = cont.TextInfo,
                    };


                    // Only the first uploaded file is read. Its stream becomes a 100x100 thumbnail
                    // byte array, and the content type and file name are kept so
                    // ObtenirImatgecontingut can serve the image with them.
                    var file = Request.Files[0];

                    if (file != null)
                        if (file.ContentLength > 0)
                        {
                            cont.Imatge = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                            c.ContentType = file.ContentType;
                            c.NameFile = file.FileName;
                            c.Imatge = cont.Imatge;
                        }


                    // On success the browser is redirected to ListInit, which shows the first
                    // page. On false the form is shown again with the posted values.
                    bool correcte = new LanneRixManager().CreateContingut(c);

                    if (correcte)
                    {
                        return RedirectToAction("ListInit");
                    }

                    return View(cont);
                }

            }
            catch
            {
                return View();
            }


            // Reached only when cont is null.
            return null;
        }

        /// <summary>
        /// List init of list of contents.
        /// </summary>
        /// <returns></returns>
        public ActionResult ListInit()
        {
            try
            {
                ViewData["User"] = GetUser();
                // Builds the first page only: the index is fixed at 0 and the page size at 15. The
                // whole list is loaded and then trimmed in memory.
                List<Contingut> contentItems = new LanneRixManager().GetAllContinguts();

                int pageIndex = Convert.ToInt32(1) - 1;
                int pageSize = 15;
                int totalRecords = contentItems.Count();
                // The page count rounds up: 31 items give 31/15 = 2.07, so 3 pages, and 0 items
                // give 0 pages.
                int totalpage = (int)Math.Ceiling((float)totalRecords / (float)15);
                contentItems = contentItems.Skip(pageIndex * pageSize).Take(pageSize).ToList();




                // The row id and the first cell hold the same invariant-culture id string; the
                // second cell is the text.
                var jsonData = new
                {
                    total = totalpage,
                    page = 1,
                    records = totalRecords,
                    rows = contentItems.Select(content => new
                    {
                        id = content.Id_contingut.ToString(System.Globalization.CultureInfo.InvariantCulture),
                        cell = new[] { content.Id_contingut.ToString(System.Globalization.CultureInfo.InvariantCulture), content.Text_info }
                    }).ToArray()
                };




                // The JsonResult is handed to the List view as its model rather than returned as
                // the response. On any error the view gets no model.
                return View("List", Json(jsonData, JsonRequestBehavior.AllowGet));
            }
            catch
            {

                return View("List");
            }

        }

       

        /// <summary>
        /// Method for list by configuration grid View.
        /// </summary>
        /// <param name="si"></param>
        /// <returns></returns>
        public virtual ActionResult List(JqSearchIn si)
        {

            ViewData["User"] = GetUser();

            // si.page is 1-based. Page 2 with rows 10 gives pageIndex 1, so the paging below skips
            // 10 and takes 10.
            int pageIndex = Convert.ToInt32(si.page) - 1;
            int pageSize = si.rows;

            // This list is only the fallback result; it is replaced whenever Getco returns a data
            // object.
            List<Contingut> contentItems = new LanneRixManager().GetAllContingutsInquery();


            LanneRixData dat = new LanneRixManager().Getco();

            // A name is used as the sort column only if it is an actual property of
            // AllContingutEF. A null, empty or unknown sidx falls back to Id_contingut.
            string sortColumn = typeof(AllContingutEF).GetProperty(si.sidx ?? string.Empty) != null ? si.sidx : "Id_contingut";
            // Any sord other than "desc", in any letter case, gives ascending order.
            string sortOrder = "desc".Equals(si.sord, StringComparison.OrdinalIgnoreCase) ? "desc" : "asc";

            if (si._search)
            {
                // The clause is built against AllContingutEF's properties. Its values travel
                // separately in FormatObjects, which fill the clause's placeholders when Where
                // runs.
                WhereClause wc = si.GenerateWhereClause(typeof(AllContingutEF));
                if (dat != null)
                {
                    // In the Dynamic LINQ string, "it" is the current element, so this sorts by a
                    // string such as "it.Text_info desc" before filtering. ToList below runs the
                    // query.
                    IQueryable<AllContingutEF> ies = dat.AllContingutEFs.OrderBy("it." + sortColumn + " " + sortOrder).Where(wc.Clause, wc.FormatObjects);

                    List<AllContingutEF> alls = ies.ToList();
                    // Only the id and the text are copied, the two fields the JSON rows use.
                    List<Contingut> aes = alls.Select(aef => new Contingut
                    {
                        Id_contingut = aef.Id_contingut,
                        Text_info = aef.Text_info,
                       
                    }).ToList();

                    contentItems = aes;
                }
            }
            else
            {

                if (dat != null)
                {
                    // Without a search, the whole sorted table is loaded; paging happens
                    // afterwards in memory.
                    List<AllContingutEF> alls = dat.AllContingutEFs.OrderBy("it." + sortColumn + " " + sortOrder).ToList();

                    List<Contingut> aes = alls.Select(aef => new Contingut
                    {
                        Id_contingut = aef.Id_contingut,
                        Text_info = aef.Text_info,
                       

                    }).ToList();

                    contentItems = aes;
                }

            }


            // Counting after filtering and before paging makes records and total describe the
            // filtered set: 35 matches at 10 rows per page give 4 pages.
            int totalRecords = contentItems.Count();
            contentItems = contentItems.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            int totalpag = (int)Math.Ceiling((float)totalRecords / (float)pageSize);




            var jsonData = new
            {
                total = totalpag,
                page = si.page,
                records = totalRecords,
                rows = contentItems.Select(content => new
                {
                    id = content.Id_contingut.ToString(System.Globalization.CultureInfo.InvariantCulture),
                    cell = new[] { content.Id_contingut.ToString(System.Globalization.CultureInfo.InvariantCulture), content.Text_info }
                }).ToArray()
            };




            // Returned straight to the caller as JSON with GET allowed, unlike ListInit, which
            // wraps it in a view.
            return Json(jsonData, JsonRequestBehavior.AllowGet);


        }

        /// <summary>
        /// Method for update content from user.
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="formCollection"></param>
        /// <returns></returns>
        public ActionResult Update(Contingut viewModel, FormCollection formCollection)
        {
            // The form's oper field picks the manager call. Any value other than edit, del or add
            // leaves correcte false.
            bool correcte = false;
            string s = formCollection["oper"];
            if (s.Equals("edit"))
            {
                correcte = new LanneRixManager().ModifyContingut(viewModel);
            }
            else if (s.Equals("del"))
            {
                correcte = new LanneRixManager().DeleteContingut(viewModel);
            }
            else if (s.Equals("add"))
            {
                correcte = new LanneRixManager().CreateContingut(viewModel);
            }

            // Answers with the plain text "true" or "false" so the client can tell whether the
            // manager call succeeded.
            return Content(correcte.ToString().ToLower());
        }

        /// <summary>
        /// Method for get image File on list.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ActionResult ObtenirImatgecontingut(string id)
        {
            // Path is joined with no separator, so it must end with one for the Imatges folder to
            // resolve.
            string directoriimatge = String.Format("{0}Imatges",Path);

            try
            {
                // Only the part before the first comma is the id, so "7,x" looks up item 7. A
                // non-numeric value throws and leads to the 404 below.
                string[] td = id.Split(',');

                long idcontent = long.Parse(td[0]);


                //avatar imatge per defecte.

                System.IO.FileStream fst = new System.IO.FileStream(directoriimatge + "\\close.png",
                    System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read);
                // The default image is read first so it can be returned whenever the item has no
                // image or its lookup fails. A failure reading it ends in the 404.
                var ba = new byte[fst.Length];
                fst.Read(ba, 0, Convert.ToInt32(fst.Length));
                fst.Close();

                try
                {

                    Contingut guess = new LanneRixManager().GetContingut(idcontent);
                    if (guess != null && guess.Imatge != null)
                    {
                        // A stored image is returned with its saved content type and file name. An
                        // item without image bytes gets the default PNG instead.
                        var result = new ImageResult(guess.Imatge, guess.ContentType, guess.NameFile);


                        return result;
                    }

                    return File(ba, "image/png");
                }
                catch (Exception)
                {
                    // Errors from the item lookup give the default image rather than a 404.
                    return File(ba, "image/png");
                }


            }
            catch (Exception)
            {
                return HttpNotFound();
            }

        }
        #endregion

        #region Class Constructors
        /// <summary>
        /// minim constructor for GestioContingutsController
        /// </summary>
        public GestioContingutsController()
        {

        }

        #endregion
    }
}

/*
 * Serves the admin landing page: a signed-in user gets the Index view with the Nif part of the
 * auth ticket in ViewData["User"], read by the base class, and anyone else gets the login view
 * with a form-wide error.
 */
using System.Web.Mvc;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Classe AdminController
    /// </summary>
    public class AdminController : ManagerController
    {
        /// <summary>
        /// Method Index.
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            if (!User.Identity.IsAuthenticated)
            {
                ModelState.AddModelError("*", "operació no permesa");
                return View("~/Views/Login/Index.cshtml");
            }

            ViewData["User"] = GetUser();
            return View("Index");
        }

        
        #region Class Constructors
        /// <summary>
        /// minim constructor for AdminController
        /// </summary>
        public AdminController()
        {

        }

        #endregion

    }
}

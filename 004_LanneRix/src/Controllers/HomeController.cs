using System.Web.Mvc;

namespace LanneRix.Controllers
{
    /// <summary>
    /// Pàgina d'inici del lloc.
    /// </summary>
    public class HomeController : ManagerController
    {
        public ActionResult Index()
        {
            ViewData["User"] = GetUser();
            return View("Index");
        }
    }
}

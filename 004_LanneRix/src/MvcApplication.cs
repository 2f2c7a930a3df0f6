using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace LanneRix
{
    // Nota: per obtenir instruccions sobre com activar el mode clàssic de IIS6 o IIS7, 
    // visiteu el lloc http://go.microsoft.com/?LinkId=9394801

    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            // Routes match in registration order, so area routes take precedence over the main
            // routes.
            AreaRegistration.RegisterAllAreas();

         
            RegisterRoutes(RouteTable.Routes);
        }


    }
}

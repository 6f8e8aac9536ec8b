/*
 * Sets up URL routing when the application starts. Requests for .axd handlers bypass MVC, and
 * every other path maps to controller/action/id, so "/" goes to Config's Index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Securfid_WEB
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // The id segment is optional, so /Config/Edit/5 binds id 5 and /Config/Create binds
            // none.
            routes.MapRoute(
                "Default", // Nom de la route
                "{controller}/{action}/{id}", // URL avec paramètres
                new { controller = "Config", action = "Index", id = UrlParameter.Optional }
            );
        }

        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}

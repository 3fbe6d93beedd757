/*
 * Sets up the MVC application at startup by adding a global error-handling filter and then
 * registering one default route that sends an empty path to the Home controller's Index action.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TestingPublicIP
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }

    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // For example, "/Home/About" maps to controller Home and action About with no id, and
            // "/" falls back to Home and Index.
            routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
        }
    }

    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}

using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;

namespace TestingPublicIP
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // Every action gets this filter, so unhandled exceptions render the shared error view
            // when custom errors are on.
            filters.Add(new HandleErrorAttribute());
        }
    }
}

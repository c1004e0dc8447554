using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Helpdesk;

// The application class that Global.asax inherits and the views name as their ApplicationInstance.
public class global_asax : HttpApplication
{
    protected void Application_Start()
    {
        AreaRegistration.RegisterAllAreas();
        RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
            new { controller = "Home", action = "Login", id = UrlParameter.Optional });
        ViewEngines.Engines.Insert(0, new CompiledViewEngine());
    }
}

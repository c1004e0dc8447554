using System.Web.Mvc;
using System.Web.Routing;

namespace Helpdesk
{
    // Sends a request that has no signed-in user in its session to Home/Login.
    public class SignedInAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (filterContext.HttpContext.Session["UserId"] == null)
            {
                filterContext.Result = new RedirectToRouteResult(
                    new RouteValueDictionary(new { area = "", controller = "Home", action = "Login" }));
            }
        }
    }
}

/*
 * Serves MVC views from page types compiled into this assembly, keyed without regard to case by
 * the virtual path in their PageVirtualPathAttribute. FindView builds the usual
 * ~/Views/{controller}/{view}.cshtml path from the route and looks it up. A hit is wrapped in a
 * CompiledView, which creates and runs a new page on every Render. This engine never finds partial
 * views, so MVC asks the other engines for them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Helpdesk
{
    // Finds the views compiled into this assembly (no .cshtml file stands behind them) by their
    // PageVirtualPathAttribute; their layouts are real .cshtml files that Razor compiles at run time.
    public class CompiledViewEngine : IViewEngine
    {
        /// <summary>
        /// Built once, when the class is first used; ToDictionary throws if two types carry paths
        /// that differ only in case.
        /// </summary>
        static readonly Dictionary<string, Type> Views = typeof(CompiledViewEngine).Assembly.GetTypes()
            .Where(type => type.GetCustomAttribute<PageVirtualPathAttribute>() != null)
            .ToDictionary(type => type.GetCustomAttribute<PageVirtualPathAttribute>().VirtualPath, StringComparer.OrdinalIgnoreCase);

        public ViewEngineResult FindView(ControllerContext controllerContext, string viewName, string masterName, bool useCache)
        {
            // Neither the area nor masterName goes into the path: controller Tickets with view
            // Dashboard gives ~/Views/Tickets/Dashboard.cshtml.
            var path = "~/Views/" + controllerContext.RouteData.GetRequiredString("controller") + "/" + viewName + ".cshtml";
            Type type;
            // On a miss the searched path is returned, so MVC can list it if no engine finds the
            // view.
            return Views.TryGetValue(path, out type)
                ? new ViewEngineResult(new CompiledView(type, path), this)
                : new ViewEngineResult(new[] { path });
        }

        public ViewEngineResult FindPartialView(ControllerContext controllerContext, string partialViewName, bool useCache)
        {
            return new ViewEngineResult(new string[0]);
        }

        public void ReleaseView(ControllerContext controllerContext, IView view)
        {
        }

        class CompiledView : IView
        {
            readonly Type type;
            readonly string path;

            public CompiledView(Type type, string path)
            {
                this.type = type;
                this.path = path;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(type);
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                // Runs the page and any layout it names, writing the output to writer.
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}

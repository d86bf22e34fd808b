/*
 * Sets up routing and a view engine that renders precompiled Razor views by finding their
 * generated classes in this assembly, not by reading .cshtml files. At startup the engine is put
 * ahead of the default ones, and two routes send requests to Page/Index or to controller/action.
 * FindView and FindPartialView build a generated type name from the route's controller and the
 * view name. CompiledView then creates and runs that type on each render.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;

namespace ASP
{
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            // Index 0 puts this engine ahead of the built-in ones, so views are looked up here
            // first.
            ViewEngines.Engines.Insert(0, new CompiledViewEngine());
            ////alamat yang di push menu (GetData?p=...) membuka shell, app.js memuat halamannya
            RouteTable.Routes.MapRoute("Shell", "{page}", new { controller = "Page", action = "Index" }, new { page = "GetData|PostData" });
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "Page", action = "Index" });
        }
    }

    ////view yang sudah dikompilasi: ASP._Page_Views_{Controller}_{Nama}_cshtml
    public class CompiledViewEngine : IViewEngine
    {
        public ViewEngineResult FindView(ControllerContext context, string viewName, string masterName, bool useCache)
        {
            // The master name is ignored, so any layout must be set inside the view itself.
            return FindPartialView(context, viewName, useCache);
        }

        public ViewEngineResult FindPartialView(ControllerContext context, string viewName, bool useCache)
        {
            string controller = context.RouteData.GetRequiredString("controller");
            // For controller "Page" and view "Index" this looks up
            // ASP._Page_Views_Page_Index_cshtml. The lookup is case-sensitive, so the names must
            // match the generated class exactly.
            Type type = typeof(CompiledViewEngine).Assembly.GetType("ASP._Page_Views_" + controller + "_" + viewName + "_cshtml");
            if (type == null)
            {
                // Returning only the searched location reports "not found", so MVC can try other
                // engines or list it in its error.
                return new ViewEngineResult(new[] { "~/Views/" + controller + "/" + viewName + ".cshtml (compiled)" });
            }
            return new ViewEngineResult(new CompiledView(type, "~/Views/" + controller + "/" + viewName + ".cshtml"), this);
        }

        public void ReleaseView(ControllerContext context, IView view)
        {
        }
    }

    public class CompiledView : IView
    {
        private readonly Type type;
        private readonly string path;

        public CompiledView(Type type, string path)
        {
            this.type = type;
            this.path = path;
        }

        public void Render(ViewContext viewContext, TextWriter writer)
        {
            // A new page object is made on every render because the lines below bind it to this
            // request's context and data.
            var page = (WebViewPage)Activator.CreateInstance(type);
            page.VirtualPath = path;
            page.ViewContext = viewContext;
            page.ViewData = viewContext.ViewData;
            // This must come after ViewContext is set, because the Html, Ajax and Url helpers are
            // built from it.
            page.InitHelpers();
            page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
        }
    }
}

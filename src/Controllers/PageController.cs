/*
 * Loads the MENU table to render the menu page and to open a data page, copying the matching MENU
 * row column by column into Session before returning its view. Menu is also used by CRUDController
 * to check vendor addresses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using KendoUI_Project1.Models;

namespace KendoUI_Project1.Controllers
{
    public class PageController : Controller
    {
        internal static List<Dictionary<string, object>> Menu()
        {
            using (var conn = Db.Open(null))
            {
                // All rows, ordered by ID, are read before the connection closes.
                return Db.Rows(Db.Command(conn, "SELECT * FROM MENU ORDER BY ID"));
            }
        }

        public ActionResult Index()
        {
            var menu = Menu();
            // sso_url of the first row, or null when MENU is empty.
            ViewData["sso_url"] = menu.Select(m => m["sso_url"]).FirstOrDefault();
            return View("Index", menu);
        }

        public ActionResult GetData(string p, string con)
        {
            return Open("GetData", p, con);
        }

        public ActionResult PostData(string p, string con)
        {
            return Open("PostData", p, con);
        }

        ////baris MENU dari link (p, dan con bila dua baris berbagi p) -> Session, lalu view-nya
        private ActionResult Open(string page, string p, string con)
        {
            var row = Menu().FirstOrDefault(m =>
            {
                var link = HttpUtility.ParseQueryString((string)m["QUERY"]);
                // A request without con only matches rows whose QUERY has no con.
                return (string)m["PAGE"] == page && link["p"] == p && link["con"] == con;
            });
            if (row == null)
            {
                return HttpNotFound("Menu " + page + "?p=" + p + " tidak ada");
            }
            foreach (var column in row)
            {
                // Every column lands in Session under its column name, overwriting values left by
                // the previous page.
                Session[column.Key] = column.Value;
            }
            return View(page);
        }
    }
}

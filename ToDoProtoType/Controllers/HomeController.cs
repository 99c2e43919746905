/*
 * Shows the template list from Templates on GET; on POST has Templates create the named
 * application's tables, then its files, and redirects back to the list.
 */
using System;
using System.Web;
using System.Web.Mvc;
using ToDoProtoType.Models;

namespace ToDoProtoType.Controllers
{
    public class HomeController : Controller
    {
        // GET: /Home/

        public ActionResult Index()
        {
            return View(new Templates().getTemplateList());
        }

        // POST: /Home/

        [HttpPost]
        public ActionResult Index(ToDoModel model)
        {
            try
            {
                Templates templates = new Templates();
                templates.createApplicationTables(model.AppName);
                templates.CreateAppSpecificFiles(model.AppName);
                return RedirectToAction("Index");
            }
            catch
            {
                // Any failure in either step is caught here, and the list is shown again with this
                // error instead of redirecting.
                ModelState.AddModelError("AppName", "The application could not be created.");
                return Index();
            }
        }
    }
}

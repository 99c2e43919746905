/*
 * Drives the ProjManagement pages. Index sends the ProjManagements table to its view. The POST
 * Create maps the submitted form onto a new ProjManagement, numbers it one past the largest
 * existing id, stamps last_Updated with the local time, and inserts it. A new data context is
 * created per action, so nothing carries over between requests.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using ToDoProtoType.Models;

namespace ToDoProtoType.Controllers
{
    public class ProjManagementController : Controller
    {
        // GET: /ProjManagement/

        public ActionResult Index()
        {
			ToDoProtoType.Models.ProjManagementDataContext context = new ToDoProtoType.Models.ProjManagementDataContext();
            // The view receives the Table unevaluated, and the SQL query executes when the view
            // loops over it.
            return View(context.ProjManagements);

        }

        // GET: /ProjManagement/Details/5

        public ActionResult Details(int id)
        {
            return View("Details");
        }

        // GET: /ProjManagement/Create

        public ActionResult Create()
        {
            return View("Create");
        } 

        // POST: /ProjManagement/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                ToDoProtoType.Models.ProjManagementDataContext context = new ToDoProtoType.Models.ProjManagementDataContext();
                ToDoProtoType.Models.ProjManagement record = new ToDoProtoType.Models.ProjManagement();
                // UpdateModel copies matching form fields first; the two assignments after it win
                // over any posted id or last_Updated.
                UpdateModel(record, collection);
                // Max over int? yields null when the table has no rows, so the id becomes 1; with
                // existing ids 4 and 9 it becomes 10.
                record.id = (context.ProjManagements.Max(r => (int?)r.id) ?? 0) + 1;
                record.last_Updated = DateTime.Now;
                context.ProjManagements.InsertOnSubmit(record);
                context.SubmitChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                // A failure in binding or in SubmitChanges returns the Create view again rather
                // than going back to the list.
                return View();
            }
        }
        
        // GET: /ProjManagement/Edit/5
 
        public ActionResult Edit(int id)
        {
            return View();
        }

        // POST: /ProjManagement/Edit/5

        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }

        // GET: /ProjManagement/Delete/5
 
        public ActionResult Delete(int id)
        {
            return View();
        }

        // POST: /ProjManagement/Delete/5

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            try
            {
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }
    }
}

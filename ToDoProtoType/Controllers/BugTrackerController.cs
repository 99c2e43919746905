/*
 * Serves the BugTracker pages. Index lists the BugTrackers table through a LINQ to SQL data
 * context. The POST Create binds the posted form onto a new BugTracker, gives it the next id and a
 * timestamp, and inserts it. Each action builds its own context, so requests share no state.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using ToDoProtoType.Models;

namespace ToDoProtoType.Controllers
{
    public class BugTrackerController : Controller
    {
        // GET: /BugTracker/

        public ActionResult Index()
        {
			ToDoProtoType.Models.BugTrackerDataContext context = new ToDoProtoType.Models.BugTrackerDataContext();
            // The Table is handed over unenumerated, so the query runs only when the view iterates
            // it.
            return View(context.BugTrackers);

        }

        // GET: /BugTracker/Details/5

        public ActionResult Details(int id)
        {
            return View("Details");
        }

        // GET: /BugTracker/Create

        public ActionResult Create()
        {
            return View("Create");
        } 

        // POST: /BugTracker/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                ToDoProtoType.Models.BugTrackerDataContext context = new ToDoProtoType.Models.BugTrackerDataContext();
                ToDoProtoType.Models.BugTracker record = new ToDoProtoType.Models.BugTracker();
                // Binding runs before the id and timestamp are set, so any id or last_Updated sent
                // in the form is overwritten below.
                UpdateModel(record, collection);
                // Casting to int? makes Max return null on an empty table, so the first row gets
                // id 1; with ids 3 and 7 present the new id is 8.
                record.id = (context.BugTrackers.Max(r => (int?)r.id) ?? 0) + 1;
                record.last_Updated = DateTime.Now;
                context.BugTrackers.InsertOnSubmit(record);
                context.SubmitChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                // Reached when binding or saving throws; the Create view is shown again instead of
                // redirecting to Index.
                return View();
            }
        }
        
        // GET: /BugTracker/Edit/5
 
        public ActionResult Edit(int id)
        {
            return View();
        }

        // POST: /BugTracker/Edit/5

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

        // GET: /BugTracker/Delete/5
 
        public ActionResult Delete(int id)
        {
            return View();
        }

        // POST: /BugTracker/Delete/5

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

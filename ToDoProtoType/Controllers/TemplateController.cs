/*
 * Template controller with the default create, read, update and delete actions, of which only the
 * Create post writes anything. That post binds the form into a new Template row through LINQ to
 * SQL, gives it the next id and a timestamp, and saves it. The Edit and Delete posts just redirect
 * to Index, and the GET actions only render views.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using ToDoProtoType.Models;

namespace ToDoProtoType.Controllers
{
    public class TemplateController : Controller
    {
        // GET: /Template/

        public ActionResult Index()
        {
            return View("Index");

        }

        // GET: /Template/Details/5

        public ActionResult Details(int id)
        {
            return View("Details");
        }

        // GET: /Template/Create

        public ActionResult Create()
        {
            return View("Create");
        } 

        // POST: /Template/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Models.TemplateDataContext context = new Models.TemplateDataContext();
                Models.Template record = new Models.Template();
                UpdateModel(record, collection);
                // The key is one more than the largest id in the table. The cast to int? makes Max
                // give null on an empty table, so the first row gets 1, and ids 3 and 7 give 8.
                record.id = (context.Templates.Max(r => (int?)r.id) ?? 0) + 1;
                record.last_Updated = DateTime.Now;
                context.Templates.InsertOnSubmit(record);
                context.SubmitChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                // On any failure, such as a form value UpdateModel cannot bind or a failed submit,
                // the Create form is shown again.
                return View();
            }
        }
        
        // GET: /Template/Edit/5
 
        public ActionResult Edit(int id)
        {
            return View();
        }

        // POST: /Template/Edit/5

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

        // GET: /Template/Delete/5
 
        public ActionResult Delete(int id)
        {
            return View();
        }

        // POST: /Template/Delete/5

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

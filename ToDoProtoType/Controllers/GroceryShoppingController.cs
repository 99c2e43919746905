/*
 * Backs the GroceryShopping pages. Index passes the GroceryShoppings table to its view. The POST
 * Create binds form fields onto a fresh GroceryShopping, assigns the next free id and the current
 * time, and submits the insert. No state is kept between requests because every action makes its
 * own data context.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using ToDoProtoType.Models;

namespace ToDoProtoType.Controllers
{
    public class GroceryShoppingController : Controller
    {
        // GET: /GroceryShopping/

        public ActionResult Index()
        {
            Models.GroceryShoppingDataContext context = new Models.GroceryShoppingDataContext();
            // Passing the Table itself defers the database query until the view enumerates it.
            return View(context.GroceryShoppings);

        }

        // GET: /GroceryShopping/Details/5

        public ActionResult Details(int id)
        {
            return View("Details");
        }

        // GET: /GroceryShopping/Create

        public ActionResult Create()
        {
            return View("Create");
        } 

        // POST: /GroceryShopping/Create

        [HttpPost]
        public ActionResult Create(FormCollection collection)
        {
            try
            {
                Models.GroceryShoppingDataContext context = new Models.GroceryShoppingDataContext();
                Models.GroceryShopping record = new Models.GroceryShopping();
                // Form values are applied first, so the id and last_Updated assignments that
                // follow replace anything the form supplied for them.
                UpdateModel(record, collection);
                // The nullable cast turns Max over an empty table into null, so ?? 0 plus 1 gives
                // 1; if ids 2 and 5 exist the new row gets 6.
                record.id = (context.GroceryShoppings.Max(r => (int?)r.id) ?? 0) + 1;
                record.last_Updated = DateTime.Now;
                context.GroceryShoppings.InsertOnSubmit(record);
                context.SubmitChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                // Any exception from binding or SubmitChanges lands here and redisplays the Create
                // view with no redirect.
                return View();
            }
        }
        
        // GET: /GroceryShopping/Edit/5
 
        public ActionResult Edit(int id)
        {
            return View();
        }

        // POST: /GroceryShopping/Edit/5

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

        // GET: /GroceryShopping/Delete/5
 
        public ActionResult Delete(int id)
        {
            return View();
        }

        // POST: /GroceryShopping/Delete/5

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

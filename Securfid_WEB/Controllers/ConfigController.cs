/*
 * Lists, creates, edits and deletes rows of the configs table through LINQ to SQL, behind
 * [Authorize] on every action. Index reads through the controller's own context, and each other
 * action opens a fresh one. GET actions load a row by its key and hand it to a view. POST actions
 * apply the change and call SubmitChanges, then redirect to Index on success or show the view
 * again if anything throws. Create picks the new key itself under a static lock, so key choice and
 * insert happen as one step within the process.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Securfid_WEB.Models;

namespace Securfid_WEB.Controllers
{
    public class ConfigController : Controller
    {
        //
        // GET: /Config/

        ConfigClassesDataContext _db = new ConfigClassesDataContext();
        /// <summary>
        /// Static, so every controller instance in the process locks the same object; reading the
        /// used ids and inserting must both happen inside it.
        /// </summary>
        static readonly object verrou = new object(); // une création à la fois : deux créations ne prennent pas le même id

        [Authorize]
        public ActionResult Index()
        {
            // Each ToList runs its own query, so the ViewBag list and the model are two separate
            // reads of the same table.
            ViewBag.listconfigs =  _db.configs.ToList();
            return View(_db.configs.ToList());
        }

        //
        //                                    Créer
        // GET: /Config/Create

        [Authorize]
        public ActionResult Create()
        {
            return View();
        } 

        //
        // POST: /Config/Create

        [Authorize]
        [HttpPost]
        public ActionResult Create(configs collection)
        {
            // Invalid input redisplays the form with the posted values so the errors can be shown
            // beside them.
            if (ModelState.IsValid)
            {
                try
                {
                    lock (verrou)
                    {
                        // The whole table is read on each create; with ids {0, 1, 3} the search
                        // below skips 0 and 1 and returns 2, and with all 256 ids taken First
                        // throws and the catch shows the form.
                        var existe = _db.configs.ToList();
                        // le plus petit id libre, même après une suppression (TINYINT : 0 à 255)
                        collection.id_config = Convert.ToByte(Enumerable.Range(0, 256).First(i => !existe.Any(x => x.id_config == i)));
                        // SubmitChanges runs inside the lock, so the chosen id exists in the table
                        // before another request can scan for a free one.
                        ConfigClassesDataContext db = new ConfigClassesDataContext();
                        db.configs.InsertOnSubmit(collection);
                        db.SubmitChanges();
                    }
                    return RedirectToAction("Index");
                }
                catch
                {
                    return View();
                }
            }
            else
                return View(collection);
        }
        
        //
         //                                   Modifier
        // GET: /Config/Edit/5

        [Authorize]
        public ActionResult Edit(int id)
        {
            // Rechercher une configuration par son id
            ConfigClassesDataContext db = new ConfigClassesDataContext();
            // SingleOrDefault gives null when no row has this id; id_config is the primary key, so
            // there is never more than one match.
            configs myConfig = db.configs.SingleOrDefault(x => x.id_config == id);
 
            return View(myConfig);
        }

        //
        // POST: /Config/Edit/5

        [Authorize]
        [HttpPost]
        public ActionResult Edit(int id, FormCollection collection)
        {
            //Cette fonction permet de trouver la configuration par son ID
            ConfigClassesDataContext db = new ConfigClassesDataContext();

            configs myConfig = db.configs.SingleOrDefault(x => x.id_config == id);
            try
            {
                // UpdateModel copies the form fields onto the tracked entity; the context records
                // which properties changed, and SubmitChanges writes only those as an UPDATE.
                UpdateModel(myConfig);//utilisation de l'objet immédiatement
                db.SubmitChanges(); //pour confirmer l'update
                return RedirectToAction("Index");
            }
            catch
            {
                //On retourne à la view certaines informations
                return View(myConfig);
            }
        }

        //
        // GET: /Config/Delete/5

        [Authorize]
        public ActionResult Delete(int id)
        {
            ConfigClassesDataContext db = new ConfigClassesDataContext();
            configs myConfig = db.configs.SingleOrDefault(x => x.id_config == id);

            return View(myConfig);
        }

        //
        // POST: /Config/Delete/5

        [Authorize]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            ConfigClassesDataContext db = new ConfigClassesDataContext();
            configs myConfig = db.configs.SingleOrDefault(x => x.id_config == id);
            try
            {
                // Removal is only queued here; the DELETE runs at SubmitChanges, and any failure
                // goes to the catch.
                db.configs.DeleteOnSubmit(myConfig);
                db.SubmitChanges();
                return RedirectToAction("Index");
            }
            catch
            {
                return View();
            }
        }
    }

}

/*
 * Handles sign-in. The GET action shows the logon form. The POST action checks the posted name and
 * password with FormsAuthentication, issues the forms-auth cookie, which is persistent when
 * RememberMe is set, and redirects.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Securfid_WEB.Models;

namespace Securfid_WEB.Controllers
{
    public class AccountController : Controller
    {
        //
        // GET: /Account/LogOn

        public ActionResult LogOn()
        {
            return View();
        }

        //
        // POST: /Account/LogOn

        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl)
        {
            if (ModelState.IsValid)
            {
                // Les utilisateurs sont ceux de <credentials> dans Web.config
                if (FormsAuthentication.Authenticate(model.UserName, model.Password))
                {
                    FormsAuthentication.SetAuthCookie(model.UserName, model.RememberMe);
                    // A returnUrl that points off the site is ignored, and the Config list is used
                    // instead.
                    if (Url.IsLocalUrl(returnUrl))
                        return Redirect(returnUrl);
                    return RedirectToAction("Index", "Config");
                }
                ModelState.AddModelError("", "The user name or password provided is incorrect.");
            }
            // This is reached on invalid input or wrong credentials: the model goes back to the
            // form with its errors.
            return View(model);
        }
    }
}

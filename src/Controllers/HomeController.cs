/*
 * Handles signing in and out and changing passwords against the users table, with the password
 * check done in SQL by crypt. A successful sign-in fills the session keys that SignedIn and
 * TicketsController read, then redirects to the dashboard.
 */
using System.Web.Mvc;
using Helpdesk.Models;

namespace Helpdesk.Controllers
{
    public class HomeController : Controller
    {
        // The start page, and Logout: it ends any session.
        public ActionResult Login()
        {
            Session.Abandon();
            return View();
        }

        [HttpPost]
        public ActionResult Login(string userName, string password)
        {
            // crypt(@password, password) uses the stored hash as its salt, so a row matches only
            // when the given password hashes to that same value.
            var users = Db.Query("select id, name, role, settings from users where name = @userName and password = crypt(@password, password)",
                new { userName, password });
            if (users.Count == 0)
            {
                ViewBag.Message = "Wrong user name or password";
                return View();
            }
            Session["UserId"] = users[0]["id"];
            Session["UserName"] = users[0]["name"];
            Session["Role"] = users[0]["role"].ToString();
            Session["Settings"] = users[0]["settings"];
            return RedirectToAction("Dashboard", "Tickets");
        }

        [SignedIn]
        public ActionResult ChangePassword()
        {
            return View();
        }

        [SignedIn, HttpPost]
        public ActionResult ChangePassword(string currentPassword, string newPassword)
        {
            // Zero updated rows means the current password did not match; on success the new hash
            // gets a fresh bf salt from gen_salt.
            if (Db.Execute("update users set password = crypt(@newPassword, gen_salt('bf')) where id = @userId and password = crypt(@currentPassword, password)",
                new { newPassword, currentPassword, userId = Session["UserId"] }) == 0)
            {
                ViewBag.Message = "The current password is wrong";
                return View();
            }
            TempData["UpdateMessage"] = "Password changed";
            return RedirectToAction("Dashboard", "Tickets");
        }
    }
}

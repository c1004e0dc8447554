using System.Web.Mvc;
using Helpdesk.Models;

namespace Helpdesk.Areas.Admin.Controllers
{
    // The ticket lists of the dashboard's My View tree; the script filters them by status.
    [SignedIn]
    public class TicketsAdminController : Controller
    {
        // tickettype 1: assigned to the user; 2: requested by the user.
        public ActionResult AllTickets_myview(int user_id, int tickettype)
        {
            var where = tickettype == 1 ? "t.assignee_id = @id" : "t.requester_id = @id";
            return Json(new[] { Tickets.List(where, new { id = user_id }) }, JsonRequestBehavior.AllowGet);
        }

        // tickettype 1: the group's tickets; 2: tickets requested by the group's members.
        public ActionResult AllTicketsgroup_myview(int group_id, int tickettype)
        {
            var where = tickettype == 1 ? "t.group_id = @id" : "t.requester_id in (select id from users where group_id = @id)";
            return Json(new[] { Tickets.List(where, new { id = group_id }) }, JsonRequestBehavior.AllowGet);
        }
    }
}

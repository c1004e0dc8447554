/*
 * Serves the signed-in user's dashboard: the page with its My View tree as JSON, ticket lists with
 * status counts, search, a single ticket and the page-length setting. Every query is scoped by the
 * user id that sign-in put in the session. Filters reach Tickets.List as SQL where fragments with
 * @-parameters, and the setting is written to both the session and the users row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Helpdesk.Models;

namespace Helpdesk.Controllers
{
    [SignedIn]
    public class TicketsController : Controller
    {
        /// <summary>
        /// SignedIn on the class redirects to Login before any action runs when this is null.
        /// </summary>
        object UserId
        {
            get { return Session["UserId"]; }
        }

        public ActionResult Dashboard()
        {
            ViewBag.Json = MyViewTree();
            return View();
        }

        // [assigned, counts of assigned, counts of requested, requested, counts of group, group, [{ isGroupHead }]]
        public ActionResult AllTickets()
        {
            var args = new { userId = UserId };
            var assigned = Tickets.List("t.assignee_id = @userId", args);
            var requested = Tickets.List("t.requester_id = @userId", args);
            var group = Tickets.List("t.group_id = (select group_id from users where id = @userId)", args);
            var isGroupHead = Db.Query("select id from groups where head_id = @userId", args).Count > 0 ? 1 : 0;
            // Statuses are read once and shared by all three count lists, so the lists come out in
            // the same order.
            var statuses = Tickets.Statuses();
            return Json(new object[]
            {
                assigned, Tickets.Counts(statuses, assigned), Tickets.Counts(statuses, requested), requested,
                Tickets.Counts(statuses, group), group, new[] { new { isGroupHead } }
            }, JsonRequestBehavior.AllowGet);
        }

        // A group head (searchLevel 1) searches the tickets of the groups they head too.
        public ActionResult AdvSearch(string search, string searchLevel)
        {
            // The brackets keep the or-chain together before the search condition is and-ed on;
            // with searchLevel 1 the group clause closes the same bracket.
            var scope = "(t.requester_id = @userId or t.assignee_id = @userId"
                + (searchLevel == "1" ? " or t.group_id in (select id from groups where head_id = @userId))" : ")");
            // Matches an exact id as text or a subject containing the search text in any case;
            // search 12 finds ticket 12 and every subject containing 12.
            var found = Tickets.List(scope + " and (t.id::text = @search or t.subject ilike '%' || @search || '%')",
                new { userId = UserId, search });
            return Json(new object[] { found, Tickets.Counts(Tickets.Statuses(), found) }, JsonRequestBehavior.AllowGet);
        }

        // id: the ticket's id in base64, as the dashboard's window.btoa writes it.
        public ActionResult ViewTicket(string id)
        {
            // The id is compared as text, so the decoded string goes straight in; id MTI= decodes
            // to 12.
            var tickets = Tickets.List("t.id::text = @id", new { id = Encoding.UTF8.GetString(Convert.FromBase64String(id)) });
            if (tickets.Count == 0)
            {
                return HttpNotFound();
            }
            return View(tickets[0]);
        }

        public ActionResult UserSettings()
        {
            // The page length is the part before the first $, or the whole setting if it has no $.
            ViewBag.PageLength = Session["Settings"].ToString().Split('$')[0];
            return View();
        }

        // The page length is the part of the settings before the first "$"; the rest stays.
        [HttpPost]
        public ActionResult UserSettings(int pageLength)
        {
            var settings = Session["Settings"].ToString();
            // For settings 25$x and pageLength 50 the kept tail is $x, which gives 50$x.
            settings = pageLength + settings.Substring(settings.Split('$')[0].Length);
            Db.Execute("update users set settings = @settings where id = @userId", new { settings, userId = UserId });
            // Later reads come from the session, so it must hold the saved value too.
            Session["Settings"] = settings;
            TempData["UpdateMessage"] = "Settings updated";
            return RedirectToAction("Dashboard");
        }

        // The My View tree of the groups that the user heads, in the jstree ids that the dashboard's
        // script splits: group "G", ticket type "G|^|T", member "U|$|G|^|T", member's status "U|$|G-S|^|T".
        string MyViewTree()
        {
            var nodes = new List<object>();
            var types = new[] { "Assigned", "Requested" };
            var statuses = Tickets.Statuses();
            foreach (var group in Db.Query("select id, name from groups where head_id = @userId order by id", new { userId = UserId }))
            {
                nodes.Add(Node(group["id"], "#", group["name"], group["name"], ""));
                var members = Db.Query("select id, name from users where group_id = @groupId order by name", new { groupId = group["id"] });
                // Type 1 is Assigned and 2 is Requested, the same numbers the admin endpoints take
                // as tickettype.
                for (var type = 1; type <= types.Length; type++)
                {
                    var typeId = group["id"] + "|^|" + type;
                    nodes.Add(Node(typeId, group["id"], types[type - 1], group["name"] + " - " + types[type - 1], ""));
                    foreach (var member in members)
                    {
                        var memberId = member["id"] + "|$|" + typeId;
                        nodes.Add(Node(memberId, typeId, member["name"], member["name"] + " - " + types[type - 1], ""));
                        foreach (var status in statuses)
                        {
                            // For member 7 in group 3, status 2 under Requested, this gives
                            // 7|$|3-2|^|2, with parent 7|$|3|^|2.
                            nodes.Add(Node(member["id"] + "|$|" + group["id"] + "-" + status["id"] + "|^|" + type, memberId,
                                status["name"], member["name"] + " - " + status["name"] + " " + types[type - 1], status["id"].ToString()));
                        }
                    }
                }
            }
            return new JavaScriptSerializer().Serialize(nodes);
        }

        static object Node(object id, object parent, object text, object leveltext, string status)
        {
            // Ids and parents become strings, so a group's numeric id matches the parent of its
            // type nodes; # marks a root.
            return new { id = id.ToString(), parent = parent.ToString(), text, leveltext, status };
        }
    }
}

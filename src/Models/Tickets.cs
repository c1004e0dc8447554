/*
 * Builds ticket lists and status counts for the dashboard. List joins each ticket to its brand,
 * requester, group, status and optional assignee, adds the caller's where fragment and orders by
 * id. Counts then tallies those rows by their last_status column against the rows from Statuses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Helpdesk.Models
{
    // Ticket rows and status counts in the shapes that the dashboard's script reads.
    public static class Tickets
    {
        public static List<Dictionary<string, object>> List(string where, object args)
        {
            // Aging is whole days since the request date, so a ticket requested yesterday shows 1;
            // a missing assignee comes back as an empty string, not null.
            return Db.Query(@"select t.id as ticket_id, t.subject, b.name as brand_name, r.name as ""Requester"",
                    to_char(t.requested, 'YYYY-MM-DD HH24:MI') as ""Requested"", g.name as ""Group"",
                    coalesce(a.name, '') as ""Assignee"", current_date - t.requested::date as ""Aging"",
                    t.priority as ""TPriority"", s.name as ""Status"", t.status as last_status
                from tickets t
                join brands b on b.id = t.brand_id
                join users r on r.id = t.requester_id
                left join users a on a.id = t.assignee_id
                join groups g on g.id = t.group_id
                join statuses s on s.id = t.status
                where " + where + " order by t.id", args);
        }

        // One count for every status of statuses, in their order.
        public static List<object> Counts(List<Dictionary<string, object>> statuses, List<Dictionary<string, object>> tickets)
        {
            // Every status gets an entry, with count 0 when no ticket has it.
            return statuses.Select(status => (object)new
            {
                status_id = status["id"],
                type = status["name"],
                count = tickets.Count(ticket => ticket["last_status"].Equals(status["id"]))
            }).ToList();
        }

        public static List<Dictionary<string, object>> Statuses()
        {
            return Db.Query("select id, name from statuses order by id");
        }
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;

namespace Helpdesk.Models
{
    // PostgreSQL access. Values go in as parameters (@name from the properties of args); rows come
    // back as column/value maps, which Json() writes as the objects that the dashboard's script reads.
    public static class Db
    {
        static readonly string ConnectionString = WithDatabase(
            new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Helpdesk"].ConnectionString));

        // The start script may name another database than Web.config's; the tests run on their own.
        static string WithDatabase(NpgsqlConnectionStringBuilder builder)
        {
            builder.Database = Environment.GetEnvironmentVariable("HELPDESK_DB") ?? builder.Database;
            return builder.ToString();
        }

        public static List<Dictionary<string, object>> Query(string sql, object args = null)
        {
            var rows = new List<Dictionary<string, object>>();
            Run(sql, args, command =>
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (var i = 0; i < reader.FieldCount; i++)
                        {
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        rows.Add(row);
                    }
                }
            });
            return rows;
        }

        public static int Execute(string sql, object args = null)
        {
            var count = 0;
            Run(sql, args, command => count = command.ExecuteNonQuery());
            return count;
        }

        static void Run(string sql, object args, Action<NpgsqlCommand> action)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                foreach (var property in (args ?? new object()).GetType().GetProperties())
                {
                    command.Parameters.AddWithValue(property.Name, property.GetValue(args) ?? DBNull.Value);
                }
                connection.Open();
                action(command);
            }
        }
    }
}

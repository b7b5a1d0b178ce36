/*
 * Runs SQL with parameters against the "Pharmacy" connection string. Each call builds a command on
 * its own new connection, runs it, and disposes both the command and the connection before
 * returning.
 */
using System.Configuration;
using System.Data;
using Npgsql;

namespace Cylaza.Mediware.CAS.Core
{
    // The PostgreSQL database named by the connection string "Pharmacy", for the BLL classes.
    internal static class DataAccess
    {
        private static NpgsqlCommand NewCommand(string sql, NpgsqlParameter[] parameters)
        {
            // The connection is left closed here. The caller owns it and must dispose it, as both
            // public methods do with their second using.
            var command = new NpgsqlCommand(sql, new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Pharmacy"].ConnectionString));
            command.Parameters.AddRange(parameters);
            return command;
        }

        public static DataTable GetTable(string sql, params NpgsqlParameter[] parameters)
        {
            var table = new DataTable();
            using (NpgsqlCommand command = NewCommand(sql, parameters))
            using (command.Connection)
            {
                // The adapter opens the closed connection itself and closes it again after
                // filling.
                new NpgsqlDataAdapter(command).Fill(table);
            }
            return table;
        }

        public static int Execute(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlCommand command = NewCommand(sql, parameters))
            using (command.Connection)
            {
                // Unlike Fill, ExecuteNonQuery needs the connection open first.
                command.Connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}

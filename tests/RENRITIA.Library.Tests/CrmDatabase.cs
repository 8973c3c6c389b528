/*
 * Builds one SQLite database per test run and registers it as the "CRM" connection. It does this
 * lazily, in a uniquely named temp file. The schema comes from CRM.sql in the output directory,
 * then fixed seed rows are added. Use only forces the Lazy, so every test class calls it before
 * filling a business object.
 */
using System;
using System.IO;
using System.Linq;
using MicroFour.StrataFrame.Data;
using Microsoft.Data.Sqlite;

namespace RENRITIA.Library.Tests
{
    /// <summary>
    /// One CRM database for the whole run, made from CRM.sql with rows of the tests' own, and set as
    /// the CRM connection. No test writes to it.
    /// </summary>
    internal static class CrmDatabase
    {
        /// <summary>
        /// A Lazy built from a delegate uses ExecutionAndPublication mode. If test classes running
        /// in parallel call Use together, Create still runs once.
        /// </summary>
        private static readonly Lazy<string> DatabaseFile = new Lazy<string>(Create);

        public static void Use()
        {
            _ = DatabaseFile.Value;
        }

        private static string Create()
        {
            string path = Path.Combine(Path.GetTempPath(), "crm-tests-" + Guid.NewGuid().ToString("N") + ".db");
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                // Microsoft.Data.Sqlite runs every statement in the command text, so the whole
                // script executes in one call.
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "CRM.sql")), conn))
                    cmd.ExecuteNonQuery();
                // Insert lists no columns, so each row's values must follow the column order of
                // its table in CRM.sql. The quoted logon name is stored intact because values go
                // in as parameters.
                Insert(conn, "Users", "jdoe", "Jane Doe", "Admin");
                Insert(conn, "Users", "asmith", "Al Smith", "User");
                Insert(conn, "Users", "o'brien", "Pat O'Brien", "User");
                Insert(conn, "Programs", "Weight Loss");
                Insert(conn, "Programs", "Cardiac Rehab");
                Insert(conn, "Programs", "Diabetes Care");
                Insert(conn, "EntityProgram", "M1", "Cardiac Rehab");
                Insert(conn, "EntityProgram", "M1", "Diabetes Care");
                Insert(conn, "EntityProgram", "M2", "Weight Loss");
                Insert(conn, "Visits", "V1", "M1", "I", "EM", "2026-03-04 08:30:00", "CARD", "Heart Clinic", "ADULT", "Medicare", "4W-12");
                Insert(conn, "Visits", "V2", "M1", "O", "EL", "2026-05-06 14:00:00", "ENDO", "Sugar Clinic", "ADULT", "Medicare", "OP-3");
                Insert(conn, "Visits", "V3", "M2", "O", "EL", "2026-06-01 09:00:00", "NUTR", "Diet Clinic", "ADULT", "Private", "OP-1");
            }
            // This is set only after the schema and seed rows exist, so no test reads the
            // connection string before the database is complete.
            DatabaseConnections.ConnectionStrings["CRM"] = "Data Source=" + path;
            return path;
        }

        private static void Insert(SqliteConnection conn, string table, params string[] values)
        {
            using (SqliteCommand cmd = new SqliteCommand("", conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.CommandText = "INSERT INTO " + table + " VALUES (@p" + string.Join(", @p", Enumerable.Range(0, values.Length)) + ")";
                cmd.ExecuteNonQuery();
            }
        }
    }
}

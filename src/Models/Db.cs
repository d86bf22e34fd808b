/*
 * Wraps ADO.NET for code that has no fixed database provider. Open finds a connection string in
 * Web.config and creates the connection through the provider that string names. Command adds named
 * parameters to a SQL command. Rows reads the result into dictionaries keyed by column name.
 * Nothing here closes the connection or disposes the command, so the caller must dispose both.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace KendoUI_Project1.Models
{
    ////koneksi menurut nama di Web.config, lewat provider yang disebut connection string-nya
    public static class Db
    {
        public static DbConnection Open(string name)
        {
            // A null or empty name falls back to the "DefaultConnection" entry.
            var cs = ConfigurationManager.ConnectionStrings[string.IsNullOrEmpty(name) ? "DefaultConnection" : name];
            if (cs == null)
            {
                throw new ArgumentException("Koneksi " + name + " tidak ada di Web.config");
            }
            // The provider name must be registered with DbProviderFactories, or GetFactory throws.
            var conn = DbProviderFactories.GetFactory(cs.ProviderName).CreateConnection();
            conn.ConnectionString = cs.ConnectionString;
            conn.Open();
            return conn;
        }

        public static DbCommand Command(DbConnection conn, string sql, IDictionary<string, object> parameters = null, CommandType type = CommandType.Text)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandType = type;
            if (parameters != null)
            {
                foreach (var p in parameters)
                {
                    var par = cmd.CreateParameter();
                    // The key is used as given, so it must carry any prefix the provider's SQL
                    // expects, such as "@id".
                    par.ParameterName = p.Key;
                    // A null value is sent as DBNull, so the database gets SQL NULL.
                    par.Value = p.Value ?? DBNull.Value;
                    cmd.Parameters.Add(par);
                }
            }
            return cmd;
        }

        ////baris hasil query sebagai list of dictionary (siap jadi JSON)
        public static List<Dictionary<string, object>> Rows(DbCommand cmd)
        {
            var rows = new List<Dictionary<string, object>>();
            // The using block disposes only the reader; the command stays open for the caller.
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object value = reader.GetValue(i);
                        if (value is DateTime)
                        {
                            // Dates become text in a fixed 24-hour format with no time zone.
                            // Fractional seconds are dropped.
                            value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
                        }
                        // If two columns have the same name, the later one overwrites the earlier
                        // one.
                        row[reader.GetName(i)] = value == DBNull.Value ? null : value;
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }
    }
}

/*
 * Serves the page's data calls. The write actions parse a JSON array of row objects, save it into
 * a table over the connection named by Con, log a history row and run an optional after-insert
 * procedure. The read actions run a procedure or query and return the rows as JSON. Write actions
 * go through Write, which answers "OK" or the exception message with a normal status; read actions
 * go through Read, which answers the message with status 500. Save holds the table logic and Quote
 * wraps names in a dialect's quote pattern, while History writes to the default connection, apart
 * from the data connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using KendoUI_Project1.Models;

namespace KendoUI_Project1.Controllers
{
    ////alamat agen yang dipanggil halaman (../CRUD/...): tulis menjawab "OK" atau pesan error-nya
    [ValidateInput(false)]
    public class CRUDController : Controller
    {
        /// <summary>
        /// Format patterns for Quote; the last character of each is the closing quote that gets
        /// doubled inside names.
        /// </summary>
        private const string SqlServer = "[{0}]";
        private const string MySql = "`{0}`";
        /// <summary>
        /// One shared serializer with MaxJsonLength raised to int.MaxValue, so large row arrays and
        /// result sets are not rejected by the default length limit.
        /// </summary>
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        [HttpPost]
        public ActionResult C_Web_Trans(string data, string TB, string TBTrans, string Con, string field, string dataurl, string ket, string del, string upd, string drop, string key, string afterins)
        {
            return Trans(SqlServer, data, TB, TBTrans, Con, field, dataurl, ket, del, upd, drop, key, afterins);
        }

        [HttpPost]
        public ActionResult C_Web_TransMySql(string data, string TB, string TBTrans, string Con, string field, string dataurl, string ket, string del, string upd, string drop, string key, string afterins)
        {
            // Identical to C_Web_Trans except that Save quotes table and column names with
            // backticks.
            return Trans(MySql, data, TB, TBTrans, Con, field, dataurl, ket, del, upd, drop, key, afterins);
        }

        private ActionResult Trans(string quote, string data, string TB, string TBTrans, string Con, string field, string dataurl, string ket, string del, string upd, string drop, string key, string afterins)
        {
            return Write(() =>
            {
                // Parsed before the connection opens, so malformed JSON fails without touching the
                // database and the error text comes back through Write.
                var rows = Rows(data);
                using (var conn = Db.Open(Con))
                {
                    // With no TBTrans nothing is saved, but the history row and the after-insert
                    // procedure still run.
                    if (!string.IsNullOrEmpty(TBTrans))
                    {
                        Save(conn, quote, TBTrans, Columns(field, rows), rows, del, upd, drop, key);
                    }
                    // Runs only after Save has committed, so a failed save leaves no history row.
                    History(SqlServer, TB, dataurl, ket, rows.Count, data);
                    // Called last on the data connection, so the procedure sees the committed
                    // rows.
                    AfterIns(conn, afterins);
                }
            });
        }

        ////induk ke TBTrans, tiap list anak ke tabel bernama key-nya, anak membawa kolom key induknya
        [HttpPost]
        public ActionResult C_Web_TransNested(string data, string TB, string TBTrans, string Con, string field, string dataurl, string ket, string del, string upd, string drop, string key, string afterins)
        {
            return Write(() =>
            {
                var rows = Rows(data);
                // Child lists are the properties whose JSON value is an array, which
                // JavaScriptSerializer yields as object[]. Names are collected across all rows, so
                // a list present in any row counts. Example: {ID:1, NAMA:"a", ITEM:[{Q:2},{Q:3}]}
                // gives the child ITEM.
                var childs = rows.SelectMany(r => r.Where(v => v.Value is object[]).Select(v => v.Key)).Distinct().ToList();
                var keys = Keys(key);
                using (var conn = Db.Open(Con))
                {
                    // The parent table gets every column except the child lists; with the example
                    // and an empty field list it holds ID and NAMA.
                    Save(conn, SqlServer, TBTrans, Columns(field, rows).Except(childs).ToList(), rows, del, upd, drop, key);
                    foreach (var child in childs)
                    {
                        // Each child object is prefixed with its parent's key values: with key
                        // "ID" the ITEM table receives {ID:1, Q:2} and {ID:1, Q:3}. A parent
                        // lacking a key column, or a child that already has a property of that
                        // name, throws and ends the request with the exception text. Rows without
                        // the list contribute nothing.
                        var childRows = rows.SelectMany(r => ((r.TryGetValue(child, out var list) ? list : null) as object[] ?? new object[0]).Cast<Dictionary<string, object>>()
                            .Select(c => keys.ToDictionary(k => k, k => r[k]).Concat(c).ToDictionary(x => x.Key, x => x.Value))).ToList();
                        // Children are always inserted, never updated, while del and drop apply to
                        // the child table too. Each Save has its own transaction, so a failing
                        // child leaves the committed parent rows in place.
                        Save(conn, SqlServer, child, childRows.SelectMany(c => c.Keys).Distinct().ToList(), childRows, del, null, drop, null);
                    }
                    History(SqlServer, TB, dataurl, ket, rows.Count, data);
                    AfterIns(conn, afterins);
                }
            });
        }

        ////baris sudah masuk lewat before insert: jalankan afterins, lalu histori
        [HttpPost]
        public ActionResult C_Web_JustAfterins(string TB, string Con, string dataurl, string ket, string afterins)
        {
            return Write(() =>
            {
                using (var conn = Db.Open(Con))
                {
                    // The logged count is the affected-row count reported by the procedure, or 0
                    // when afterins is empty, and no JSON is stored.
                    History(SqlServer, TB, dataurl, ket, AfterIns(conn, afterins), null);
                }
            });
        }

        ////before insert (getdata_url_BI): histori, lalu SP_Beforeins dengan teks JSON baris; menjawab baris dengan STATUS_INS
        [HttpPost]
        public ActionResult C_Web_Beforeins(string data, string TB, string Con, string dataurl, string ket, string beforeins)
        {
            return Read(() =>
            {
                var rows = Rows(data);
                // The history row is written before the procedure runs, so it stays even when the
                // procedure fails.
                History(SqlServer, TB, dataurl, ket, rows.Count, data);
                using (var conn = Db.Open(Con))
                {
                    // The procedure receives the original JSON text, not the parsed rows, and its
                    // result set is returned as it comes.
                    return JsonText(Db.Rows(Db.Command(conn, beforeins, new Dictionary<string, object> { { "@data", data } }, CommandType.StoredProcedure)), "application/json");
                }
            });
        }

        ////baris prosedur untuk parameter halaman (query string selain sp, con, t)
        public ActionResult GetSP(string sp, string con)
        {
            return Read(() =>
            {
                // Every remaining query-string key becomes a parameter with an @ prefix and its
                // string value, e.g. ?sp=X&con=Y&id=5 calls X with @id = "5"; null keys from bare
                // values are skipped.
                var parameters = Request.QueryString.AllKeys.Where(k => k != null && k != "sp" && k != "con" && k != "t")
                    .ToDictionary(k => "@" + k, k => (object)Request.QueryString[k]);
                using (var conn = Db.Open(con))
                {
                    return JsonText(Db.Rows(Db.Command(conn, sp, parameters, CommandType.StoredProcedure)), "application/json");
                }
            });
        }

        ////parameter prosedur sebagai teks JSON [{"NAMA","TYPE"}]
        public ActionResult GetSPPar(string sp, string con)
        {
            return Read(() =>
            {
                using (var conn = Db.Open(con))
                {
                    // DATABASE() limits the lookup to the connection's current MySQL schema; only
                    // input parameters are listed, in declaration order.
                    var cmd = Db.Command(conn, "SELECT PARAMETER_NAME AS NAMA, DATA_TYPE AS TYPE FROM INFORMATION_SCHEMA.PARAMETERS"
                        + " WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @sp AND PARAMETER_MODE = 'IN' ORDER BY ORDINAL_POSITION",
                        new Dictionary<string, object> { { "@sp", sp } });
                    return JsonText(Db.Rows(cmd), "text/plain");
                }
            });
        }

        ////prefix XML SIRUP sebagai teks JSON [{"kodeSatker","kodePemda","namaPemda","tahunAnggaran"}]
        public ActionResult getSirupXmlPrefix()
        {
            return Read(() =>
            {
                using (var conn = Db.Open(null))
                {
                    // Read from the default connection and served as text/plain rather than JSON.
                    return JsonText(Db.Rows(Db.Command(conn, "SELECT kodeSatker, kodePemda, namaPemda, tahunAnggaran FROM SIRUP_PREFIX")), "text/plain");
                }
            });
        }

        ////ambil data vendor di server: hanya alamat api/getdata_url sebuah baris MENU, query url-nya diganti parameter halaman,
        ////dengan Basic authorization baris itu bila ada (user dan password tidak sampai ke browser)
        public ActionResult Get_simantra(string url)
        {
            return Read(() =>
            {
                // Only the path is kept for matching; any query inside url is dropped and rebuilt
                // from the page's own parameters.
                string address = (url ?? "").Split('?')[0];
                var menu = PageController.Menu()
                    .FirstOrDefault(m => new[] { m["api"], m["getdata_url"] }.Any(a => Convert.ToString(a).Split('?', '~')[0] == address));
                if (menu == null)
                {
                    throw new ArgumentException("Alamat " + address + " bukan alamat data menu");
                }
                // An empty HttpValueCollection, whose ToString produces the URL-encoded query,
                // e.g. a=1&b=x%20y.
                var query = HttpUtility.ParseQueryString("");
                foreach (var k in Request.QueryString.AllKeys.Where(k => k != null && k != "url"))
                {
                    query[k] = Request.QueryString[k];
                }
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    // The auth column is split on '~' and needs at least three parts. Parts 1 and
                    // 2 are user and password and part 0 is not used here, e.g. x~u~p sends user u
                    // with password p.
                    var auth = Convert.ToString(menu["auth"]).Split('~');
                    if (auth.Length > 2)
                    {
                        client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(auth[1] + ":" + auth[2]));
                    }
                    try
                    {
                        return Content(client.DownloadString(address + "?" + query), "application/json");
                    }
                    catch (WebException ex) when (ex.Response != null)
                    {
                        ////jawaban error vendor diteruskan ke halaman
                        using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                        {
                            // The vendor's response body becomes the exception message, which Read
                            // returns with status 500; failures without a response, such as a
                            // timeout, reach Read unchanged.
                            throw new WebException(reader.ReadToEnd());
                        }
                    }
                }
            });
        }

        private static List<Dictionary<string, object>> Rows(string data)
        {
            // The payload must be a JSON array of objects; any other shape fails the cast and the
            // action reports the exception message.
            return ((object[])Json.DeserializeObject(data)).Cast<Dictionary<string, object>>().ToList();
        }

        ////kolom dari field halaman ("[a], [b], " atau "a, b, "), atau dari baris pertama
        private static List<string> Columns(string field, List<Dictionary<string, object>> rows)
        {
            // Brackets and backticks are trimmed and empty pieces dropped, so the trailing comma
            // is harmless: "[a], [b], " yields a and b.
            var columns = (field ?? "").Split(',').Select(c => c.Trim().Trim('[', ']', '`')).Where(c => c != "").ToList();
            // Without a field list the columns are the union of keys over all rows, in first-seen
            // order.
            return columns.Count > 0 ? columns : rows.SelectMany(r => r.Keys).Distinct().ToList();
        }

        private static string[] Keys(string key)
        {
            // Comma-separated key names, trimmed; null or blank gives an empty array.
            return (key ?? "").Split(',').Select(k => k.Trim()).Where(k => k != "").ToArray();
        }

        ////drop=1: buat ulang tabel; del=1: kosongkan; upd=1 + key: update yang cocok, insert sisanya; lainnya insert.
        ////Satu transaksi: bila satu insert gagal, isi tabel kembali seperti semula
        private static void Save(DbConnection conn, string quote, string table, List<string> columns, List<Dictionary<string, object>> rows, string del, string upd, string drop, string key)
        {
            Func<string, string> q = name => Quote(quote, name);
            // If any statement throws, Commit is skipped and disposing the transaction rolls back,
            // including a drop or delete done above.
            using (var tx = conn.BeginTransaction())
            {
                Func<string, IDictionary<string, object>, DbCommand> command = (sql, parameters) =>
                {
                    var cmd = Db.Command(conn, sql, parameters);
                    // Commands on a connection with an open transaction must be enlisted in it
                    // explicitly; providers such as SqlClient refuse them otherwise.
                    cmd.Transaction = tx;
                    return cmd;
                };
                if (drop == "1")
                {
                    command("DROP TABLE IF EXISTS " + q(table), null).ExecuteNonQuery();
                    // Recreated tables get every column as TEXT, whatever the values' types.
                    command("CREATE TABLE " + q(table) + " (" + string.Join(", ", columns.Select(c => q(c) + " TEXT")) + ")", null).ExecuteNonQuery();
                }
                else if (del == "1")
                {
                    command("DELETE FROM " + q(table), null).ExecuteNonQuery();
                }
                var keys = upd == "1" ? Keys(key) : new string[0];
                // Key columns are added when missing from the list, so each has a parameter index
                // for the WHERE clause.
                columns = columns.Union(keys).ToList();
                string insert = "INSERT INTO " + q(table) + " (" + string.Join(", ", columns.Select(q)) + ") VALUES ("
                    + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                // Both statements share the @p parameters by column position: columns [ID, NAMA]
                // with key ID give UPDATE t SET [ID] = @p0, [NAMA] = @p1 WHERE [ID] = @p0. With no
                // keys the WHERE clause is empty, but that statement is never run.
                string update = "UPDATE " + q(table) + " SET " + string.Join(", ", columns.Select((c, i) => q(c) + " = @p" + i))
                    + " WHERE " + string.Join(" AND ", keys.Select(k => q(k) + " = @p" + columns.IndexOf(k)));
                foreach (var row in rows)
                {
                    // A column missing from a row is bound as null.
                    var values = columns.Select((c, i) => new { c, i }).ToDictionary(x => "@p" + x.i, x => row.ContainsKey(x.c) ? row[x.c] : null);
                    // An update touching zero rows falls back to an insert; without keys every row
                    // is inserted.
                    if (keys.Length == 0 || command(update, values).ExecuteNonQuery() == 0)
                    {
                        command(insert, values).ExecuteNonQuery();
                    }
                }
                tx.Commit();
            }
        }

        ////nama tabel atau kolom dalam tanda kutip dialeknya; tanda tutup di dalam nama digandakan
        private static string Quote(string quote, string name)
        {
            // Example: name a]b with the bracket pattern becomes [a]]b].
            string close = quote.Substring(quote.Length - 1);
            return string.Format(quote, name.Replace(close, close + close));
        }

        ////satu baris histori di TB (database agen)
        private static void History(string quote, string TB, string dataurl, string ket, int count, string data)
        {
            if (string.IsNullOrEmpty(TB))
            {
                return;
            }
            // Always the default connection, separate from the data connection and its
            // transaction, so history is committed on its own.
            using (var conn = Db.Open(null))
            {
                Db.Command(conn, "INSERT INTO " + Quote(quote, TB) + " (TGL, DATAURL, KET, JUMLAH, DATA) VALUES (@tgl, @url, @ket, @jumlah, @data)",
                    new Dictionary<string, object> { { "@tgl", DateTime.Now }, { "@url", dataurl }, { "@ket", ket }, { "@jumlah", count }, { "@data", data } }).ExecuteNonQuery();
            }
        }

        private static int AfterIns(DbConnection conn, string afterins)
        {
            // Returns the procedure's affected-row count, which C_Web_JustAfterins logs; the
            // procedure runs without a transaction or parameters.
            return string.IsNullOrEmpty(afterins) ? 0 : Db.Command(conn, afterins, null, CommandType.StoredProcedure).ExecuteNonQuery();
        }

        private ActionResult Write(Action work)
        {
            try
            {
                work();
                return Content("OK");
            }
            catch (Exception ex)
            {
                // Errors come back as message text with a success status, so callers tell them
                // apart from the literal OK.
                return Content(ex.Message);
            }
        }

        private ActionResult JsonText(object value, string type)
        {
            // Serialized with the shared serializer and sent as UTF-8 under the given content
            // type.
            return Content(Json.Serialize(value), type, Encoding.UTF8);
        }

        ////baca: pesan error dengan status 500, supaya halaman menampilkannya
        private ActionResult Read(Func<ActionResult> work)
        {
            try
            {
                return work();
            }
            catch (Exception ex)
            {
                Response.StatusCode = 500;
                // Keeps IIS from replacing the message with its own error page.
                Response.TrySkipIisCustomErrors = true;
                return Content(ex.Message, "text/plain");
            }
        }
    }
}

/*
 * FormPage acts as a browser against the form at Url. It turns each response into Status, Html and
 * the fields that a post would send back, and it builds encrypted links from the session cookie
 * and the ServerKey in web.config. Db reads and reseeds the Obras table through Npgsql. The tests
 * seed rows with Db.Reset, drive the form with Open and Press, then check the stored rows with
 * Db.Keys or Db.Row. All the tests share one table, so the assembly attribute turns off parallel
 * runs that would interleave the resets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using GeneXus.Encryption;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObrasTests
{
   /* A user's browser on the started form: it keeps the session cookie, and posts back the
      fields and hidden fields that the page wrote, as the page's buttons do. */
   public class FormPage
   {
      public static readonly string Url = Environment.GetEnvironmentVariable("OBRAS_URL") ?? "http://127.0.0.1:8091/tobras.aspx";
      /// <summary>
      /// Holds GX_SESSION_ID from the first response and sends it with every later request from
      /// this page only.
      /// </summary>
      private readonly CookieContainer cookies = new CookieContainer();
      private readonly HttpClient client;
      /// <summary>
      /// The post target of the page's form, taken from its last response. It is empty before any
      /// response, so a Press then posts to Url itself.
      /// </summary>
      private string action = "";

      public HttpStatusCode Status { get; private set; }
      public string Html { get; private set; }
      public Dictionary<string, string> Fields { get; private set; }

      public FormPage()
      {
         // Redirects are not followed, so Status is the answer of the requested page itself, such
         // as 403.
         client = new HttpClient(new HttpClientHandler { CookieContainer = cookies, AllowAutoRedirect = false });
         Html = "";
         Fields = new Dictionary<string, string>();
      }

      public static string ServerKey
      {
         get
         {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends in a slash, and GetDirectoryName of "a/b/" gives "a/b". Trimming
            // the slash makes each turn step up one directory.
            while (!File.Exists(Path.Combine(dir, "web", "web.config")))
               dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return XDocument.Load(Path.Combine(dir, "web", "web.config")).Descendants("add")
               .First(e => (string)e.Attribute("key") == "ServerKey").Attribute("value").Value;
         }
      }

      public Cookie SessionCookie { get { return cookies.GetCookies(new Uri(Url))["GX_SESSION_ID"]; } }

      /* A link to the form with parameters, encrypted with this session's key. */
      public string Link(string parms)
      {
         // The session key is the cookie's value decrypted with the server key. This needs a
         // response that has set the cookie, because SessionCookie is null before that.
         return Link(parms, Crypto.Decrypt64(SessionCookie.Value, ServerKey));
      }

      public static string Link(string parms, string sessionKey)
      {
         string plain = "tobras.aspx?" + parms;
         // The checksum of the plain link is appended before the whole is encrypted. For example,
         // ",DLT" becomes the encryption of "tobras.aspx?,DLT" plus its checksum.
         return Crypto.UriEncrypt64(plain + Crypto.CheckSum(plain, 6), sessionKey);
      }

      public FormPage Open(string query = "")
      {
         return Answer(client.GetAsync(Url + (query.Length > 0 ? "?" + query : "")).Result);
      }

      /* Presses the button of event evt after typing changes ("OBRID=A1", ...) over the page's fields. */
      public FormPage Press(string evt, params string[] changes)
      {
         Dictionary<string, string> data = With(changes);
         // The event name is wrapped the way the buttons' values are, so "ENTER" becomes
         // "EENTER.".
         data["_EventName"] = "E" + evt + ".";
         // The form's action is resolved against Url, so a relative action with its own query
         // keeps the page's host and path.
         return Answer(client.PostAsync(new Uri(new Uri(Url), action), new FormUrlEncodedContent(data)).Result);
      }

      public Dictionary<string, string> With(params string[] changes)
      {
         Dictionary<string, string> data = new Dictionary<string, string>(Fields);
         foreach (string c in changes)
            data[c.Substring(0, c.IndexOf('='))] = c.Substring(c.IndexOf('=') + 1);
         return data;
      }

      public HttpResponseMessage Post(string query, Dictionary<string, string> data)
      {
         // Unlike Press, this leaves Status, Html and Fields as they were and returns the raw
         // response.
         return client.PostAsync(Url + "?" + query, new FormUrlEncodedContent(data)).Result;
      }

      private FormPage Answer(HttpResponseMessage rsp)
      {
         Status = rsp.StatusCode;
         Html = rsp.Content.ReadAsStringAsync().Result;
         Fields = new Dictionary<string, string>();
         // Only inputs written as type, optional id, name, value, in that order, match. Disabled
         // inputs are skipped, because a browser posts none of them.
         foreach (Match m in Regex.Matches(Html, "<input type=\"(?:text|hidden)\"(?: id=\"[^\"]*\")? name=\"([^\"]*)\" value=\"([^\"]*)\"( disabled)?/>"))
            if (m.Groups[3].Length == 0)
               Fields[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
         foreach (Match m in Regex.Matches(Html, "<select id=\"([^\"]*)\" name=\"[^\"]*\">(.*?)</select>"))
            Fields[m.Groups[1].Value] = Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected").Groups[1].Value;
         Match form = Regex.Match(Html, "<form method=\"post\" action=\"([^\"]*)\"");
         action = WebUtility.HtmlDecode(form.Groups[1].Value);
         return this;
      }

      public List<string> Messages
      {
         // The lazy match stops at the first closing div and does not span lines.
         get { return Regex.Matches(Html, "<div class=\"(?:Error|Info)Viewer\">(.*?)</div>").Cast<Match>().Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList(); }
      }

      /* The value that a text field shows, enabled or not. */
      public string Shown(string name)
      {
         // Matches the first input with that name, whether enabled or disabled. The name goes into
         // the pattern as written.
         return WebUtility.HtmlDecode(Regex.Match(Html, "name=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value);
      }

      public bool IsDisabled(string id)
      {
         // True when " disabled" appears anywhere after that id before the tag closes.
         return Regex.IsMatch(Html, "id=\"" + id + "\"[^>]* disabled");
      }
   }

   /* The table Obras of the database that the started form uses. */
   public static class Db
   {
      public static readonly string Connection = Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT") ?? "Host=127.0.0.1;Database=obras_test;Username=obras;Password=obras";

      /* Runs sql with the values given as @p0, @p1, ... */
      public static int Exec(string sql, params object[] values)
      {
         // Each call opens its own connection, which the using block closes.
         using (NpgsqlConnection c = new NpgsqlConnection(Connection))
         {
            c.Open();
            NpgsqlCommand cmd = new NpgsqlCommand(sql, c);
            for (int i = 0; i < values.Length; i++)
               cmd.Parameters.AddWithValue("p" + i, values[i]);
            return cmd.ExecuteNonQuery();
         }
      }

      public static Dictionary<string, object> Row(string obrId)
      {
         using (NpgsqlConnection c = new NpgsqlConnection(Connection))
         {
            c.Open();
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM Obras WHERE ObrId = @id", c);
            cmd.Parameters.AddWithValue("id", obrId);
            using (NpgsqlDataReader r = cmd.ExecuteReader())
            {
               if (!r.Read())
                  return null;
               // Columns are keyed by the names PostgreSQL returns, lower case for unquoted
               // identifiers, which is why tests read "obrnro". The method returns null when no
               // row has the key.
               return Enumerable.Range(0, r.FieldCount).ToDictionary(i => r.GetName(i), i => r.GetValue(i));
            }
         }
      }

      public static string Keys()
      {
         using (NpgsqlConnection c = new NpgsqlConnection(Connection))
         {
            c.Open();
            // string_agg yields NULL on an empty table, which Convert.ToString turns into empty
            // text. With rows it yields, for example, "A1,B2".
            return Convert.ToString(new NpgsqlCommand("SELECT string_agg(ObrId, ',' ORDER BY ObrId) FROM Obras", c).ExecuteScalar());
         }
      }

      /* Empties the table, then stores Obras with the keys given: the i-th (from 0) with ObrNro
         i + 1, ObrRazonSo "Razon " + key, ObrDeparta i + 3 and ObrPorAUC i + 1.25. */
      public static void Reset(params string[] keys)
      {
         // Clears every row first, so a call with no keys leaves the table empty.
         Exec("DELETE FROM Obras");
         for (int i = 0; i < keys.Length; i++)
            Exec("INSERT INTO Obras(ObrId, ObrNro, ObrRazonSo, ObrDeparta, ObrPorAUC) VALUES(@p0, @p1, @p2, @p3, @p4)",
               keys[i], i + 1, "Razon " + keys[i], (i + 3).ToString(), i + 1.25m);
      }
   }
}

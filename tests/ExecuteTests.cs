/*
 * Runs the tobras program in-process on a hand-built HttpRequest instead of over HTTP and writes
 * its page into a StringWriter. The tests check that the blank form and the viewer of a stored
 * Obra appear in that text. The data stores are loaded once per instance and shared by every call.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Web.Security;
using Xunit;

namespace ObrasTests
{
   /* Another program that holds a request for tobras.aspx runs the form inside it. */
   public class ExecuteTests
   {
      /// <summary>
      /// xUnit builds a new instance for each test, so each test has its own session cookie value.
      /// The viewer link is encrypted with the key decrypted from that value.
      /// </summary>
      private readonly string session = SessionKey.NewCookieValue();
      private readonly List<IGxDataStore> stores = Stores();

      /* Read before a request exists: Mono reads the configuration of a request from its site. */
      private static List<IGxDataStore> Stores()
      {
         IGxContext context = new GxContext(0, new List<IGxDataStore>(), null);
         DataStoreUtil.LoadDataStores(context);
         return context.DataStores;
      }

      private string Call(string query)
      {
         StringWriter page = new StringWriter();
         // The query is appended to the URL and is also passed as the request's query string.
         HttpRequest request = new HttpRequest("", "http://127.0.0.1/tobras.aspx" + (query.Length > 0 ? "?" + query : ""), query);
         request.Cookies.Add(new HttpCookie("GX_SESSION_ID", session));
         IGxContext context = new GxContext(1, stores, new HttpContext(request, new HttpResponse(page)));
         string obrId = "", mode = "";
         // Both parameters are passed empty, so the viewer output below comes from the encrypted
         // query alone.
         new tobras(context).execute(ref obrId, ref mode);
         context.CloseConnections();
         return page.ToString();
      }

      [Fact]
      public void ExecuteWritesTheBlankFormAndTheViewerOfAStoredObraToTheCallersResponse()
      {
         Db.Reset("A1", "B2");

         string blank = Call("");
         Assert.Contains("<title>Obras</title>", blank);
         // A blank form shows OBRNRO as 0.
         Assert.Contains("name=\"OBRNRO\" value=\"0\"", blank);

         string viewer = Call(FormPage.Link("viewer,B2", Crypto.Decrypt64(session, Crypto.GetServerKey())));
         Assert.Contains("name=\"OBRNRO\" value=\"2\" disabled", viewer);
         Assert.Contains("value=\"Razon B2\"", viewer);
      }
   }
}

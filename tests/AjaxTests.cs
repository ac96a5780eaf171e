/*
 * Posts requests as the page script would and checks the JSON answers: gxMessages, gxValues,
 * gxProps and gxHiddens. An _EventName such as EENTER. reaches the handler registered as ENTER,
 * because the first and last characters are cut off. Other tests cover ENTER through full Ajax,
 * the key check through gxajaxEvt and through dyncall, and the buttons per mode. The last test
 * expects a refused call to give 403 with no data.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ObrasTests
{
   /* Requests such as the page's script sends: the form's fields, the session cookie, and the
      event in _EventName. */
   public class AjaxTests
   {
      /// <summary>
      /// The 200 check runs before parsing, so a refused call fails here with a clear status
      /// instead of a JSON parse error.
      /// </summary>
      private static JObject Json(HttpResponseMessage rsp)
      {
         Assert.Equal(HttpStatusCode.OK, rsp.StatusCode);
         return JObject.Parse(rsp.Content.ReadAsStringAsync().Result);
      }

      private static string[] Messages(JObject json)
      {
         return json["gxMessages"].Select(m => (string)m["text"]).ToArray();
      }

      [Fact]
      public void EnterThroughFullAjaxAddsTheObraOrAnswersTheInvalidNumber()
      {
         Db.Reset();
         FormPage page = new FormPage().Open();

         // OBRPORAUC 1,5 must be stored as 1.5. The empty Gx_mode and the enabled GET show that
         // the form left add mode, and hsh is the hidden hash sent back.
         JObject added = Json(page.Post("gxfullajaxEvt", page.With("OBRID=AJ1", "OBRNRO=9", "OBRPORAUC=1,5", "_EventName=EENTER.")));
         Assert.Contains("The record was added", Messages(added));
         Assert.Equal("", (string)added["gxValues"]["Gx_mode"]);
         Assert.Equal("1", (string)added["gxProps"]["BTN_GET"]["Enabled"]);
         Assert.NotNull(added["gxHiddens"]["hsh"]);
         Assert.Equal(9m, Db.Row("AJ1")["obrnro"]);
         Assert.Equal(1.5m, Db.Row("AJ1")["obrporauc"]);

         JObject refused = Json(page.Post("gxfullajaxEvt", page.With("OBRID=AJ2", "OBRESTADO=12", "_EventName=EENTER.")));
         Assert.Contains("Invalid number", Messages(refused));
         Assert.Null(Db.Row("AJ2"));
      }

      [Fact]
      public void ValidObridAnswersTheValuesOfTheStoredObraOnly()
      {
         Db.Reset("A1", "B2");
         FormPage page = new FormPage().Open();

         // The lower-case b2 finds B2. Values come back as strings under the attribute variable
         // names, such as A867ObrNro.
         JObject b2 = Json(page.Post("gxajaxEvt", page.With("OBRID=b2", "_EventName=EVALID_OBRID.")));
         Assert.Equal("2", (string)b2["gxValues"]["A867ObrNro"]);
         Assert.Equal("Razon B2", (string)b2["gxValues"]["A874ObrRazonSo"]);

         // dyncall,Valid_Obrid reaches the same key check with no _EventName, through the first
         // URL parameter.
         JObject a1 = Json(page.Post("dyncall,Valid_Obrid", page.With("OBRID=A1")));
         Assert.Equal("1", (string)a1["gxValues"]["A867ObrNro"]);

         // An unknown key must answer zero and empty values, not those of the record found before.
         JObject unknown = Json(page.Post("gxajaxEvt", page.With("OBRID=ZZ", "_EventName=EVALID_OBRID.")));
         Assert.Equal("0", (string)unknown["gxValues"]["A867ObrNro"]);
         Assert.Equal("", (string)unknown["gxValues"]["A874ObrRazonSo"]);
      }

      [Fact]
      public void RefreshAnswersTheButtonsThatTheModeAllows()
      {
         FormPage page = new FormPage().Open();

         // DSP mode disables both ENTER and CHECK, while INS disables GET and keeps ENTER enabled.
         JObject dsp = Json(page.Post("gxajaxEvt", page.With("vMODE=DSP", "_EventName=EREFRESH.")));
         Assert.Equal("0", (string)dsp["gxProps"]["BTN_ENTER"]["Enabled"]);
         Assert.Equal("0", (string)dsp["gxProps"]["BTN_CHECK"]["Enabled"]);

         JObject ins = Json(page.Post("gxajaxEvt", page.With("vMODE=INS", "_EventName=EREFRESH.")));
         Assert.Equal("0", (string)ins["gxProps"]["BTN_GET"]["Enabled"]);
         Assert.Equal("1", (string)ins["gxProps"]["BTN_ENTER"]["Enabled"]);
      }

      [Fact]
      public void AjaxRequestsWithoutAValidSessionOrHashGetNoData()
      {
         Db.Reset("A1");
         FormPage page = new FormPage().Open();
         // Posting Mode=UPD changes what the page sent, so the call must be refused with 403 and
         // carry no hidden fields.
         HttpResponseMessage altered = page.Post("gxfullajaxEvt", page.With("Mode=UPD", "_EventName=EENTER."));
         Assert.Equal(HttpStatusCode.Forbidden, altered.StatusCode);
         Assert.DoesNotContain("gxHiddens", altered.Content.ReadAsStringAsync().Result);
         // With the session cookie expired, every call below must get 403 and an empty body.
         page.SessionCookie.Expired = true;

         foreach (HttpResponseMessage rsp in new[] {
            page.Post("gxfullajaxEvt", page.With("OBRID=AJ3", "_EventName=EENTER.")),
            page.Post("gxajaxEvt", page.With("OBRID=A1", "_EventName=EVALID_OBRID.")),
            page.Post("dyncall,Valid_Obrid", page.With("OBRID=A1")) })
         {
            Assert.Equal(HttpStatusCode.Forbidden, rsp.StatusCode);
            Assert.Equal("", rsp.Content.ReadAsStringAsync().Result);
         }
         // Only A1 is expected, so the refused ENTER for AJ3 added nothing.
         Assert.Equal("A1", Db.Keys());
      }
   }
}

/*
 * Covers the Delete mode opened through an encrypted ",DLT" link and the read-only viewer and
 * Display modes. It also covers the 403 answers to a plain or foreign link, an altered hidden
 * field, and an altered or expired session cookie. The deleting and refusing tests end by checking
 * what the table holds.
 */
using System.Net;
using Xunit;

namespace ObrasTests
{
   public class DeleteDisplayRefusalTests
   {
      [Fact]
      public void TheDeleteLinkDeletesTheFetchedObraAndShowsTheNext()
      {
         Db.Reset("A1", "B2", "C3");
         FormPage page = new FormPage().Open();
         page.Open(page.Link(",DLT"));
         // In Delete mode only the key stays editable.
         Assert.True(page.IsDisabled("OBRNRO"));
         Assert.False(page.IsDisabled("OBRID"));

         page.Press("GET", "OBRID=B2").Press("CHECK");
         // B2 was seeded second, so its ObrNro is 2.
         Assert.Equal("2", page.Shown("OBRNRO"));
         page.Press("ENTER");
         Assert.Contains("The record was deleted", page.Messages);
         Assert.Equal("A1,C3", Db.Keys());
         // After the delete the form shows C3, the key that follows B2, with its ObrNro of 3.
         Assert.Equal("C3", page.Fields["OBRID"]);
         Assert.Equal("3", page.Shown("OBRNRO"));

         page.Press("ENTER", "OBRID=ZZ");
         Assert.Contains("No record was found with that key", page.Messages);
         Assert.Equal("A1,C3", Db.Keys());
      }

      [Fact]
      public void TheViewerAndTheDisplayModeShowTheObraWithItsFieldsDisabled()
      {
         Db.Reset("A1", "B2");
         FormPage page = new FormPage().Open();

         page.Open(page.Link("viewer,B2"));
         Assert.Equal("2", page.Shown("OBRNRO"));
         Assert.Equal("Razon B2", page.Shown("OBRRAZONSO"));
         Assert.True(page.IsDisabled("OBRNRO"));
         Assert.True(page.IsDisabled("OBRDEPARTA"));
         Assert.DoesNotContain("BTN_ENTER", page.Html);

         page.Open(page.Link(",DSP")).Press("GET", "OBRID=A1");
         Assert.Equal("Razon A1", page.Shown("OBRRAZONSO"));
         Assert.True(page.IsDisabled("OBRRAZONSO"));
         Assert.True(page.IsDisabled("BTN_CHECK"));
         Assert.DoesNotContain("BTN_ENTER", page.Html);
      }

      [Fact]
      public void RequestsWithoutTheSessionOrWithAlteredParametersAreRefused()
      {
         Db.Reset("A1");
         FormPage page = new FormPage().Open();

         // Sends the link's parameters as plain URL-encoded text instead of encrypting them with
         // the session key.
         Assert.Equal(HttpStatusCode.Forbidden, page.Open("%2CDLT").Status);
         // A new FormPage has no session cookie, so a link encrypted for the first page's session
         // is refused.
         Assert.Equal(HttpStatusCode.Forbidden, new FormPage().Open(page.Link(",DLT")).Status);

         page.Open().Press("GET", "OBRID=A1");
         // Swaps four characters of the hsh hidden field, which Press then posts along with the
         // other fields.
         page.Fields["hsh"] = page.Fields["hsh"].Substring(0, 20) + "AAAA" + page.Fields["hsh"].Substring(24);
         Assert.Equal(HttpStatusCode.Forbidden, page.Press("ENTER", "OBRNRO=5").Status);

         page.Open().Press("GET", "OBRID=A1");
         // Posts a Mode value that differs from the one the page wrote.
         Assert.Equal(HttpStatusCode.Forbidden, page.Press("ENTER", "Mode=DLT").Status);

         page.Open().Press("GET", "OBRID=A1");
         page.SessionCookie.Value = "x";
         Assert.Equal(HttpStatusCode.Forbidden, page.Press("ENTER", "OBRID=NEW", "OBRNRO=6").Status);

         page.Open().Press("GET", "OBRID=A1");
         // With the cookie marked expired, the refusal holds for both an update and a new key.
         page.SessionCookie.Expired = true;
         Assert.Equal(HttpStatusCode.Forbidden, page.Press("ENTER", "OBRNRO=6").Status);
         Assert.Equal(HttpStatusCode.Forbidden, page.Press("ENTER", "OBRID=NEW", "OBRNRO=6").Status);

         Assert.Equal("A1", Db.Keys());
         Assert.Equal(1m, Db.Row("A1")["obrnro"]);
      }
   }
}

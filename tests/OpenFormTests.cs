/*
 * Opens the form once and checks the status, the session cookie and the 24 field labels. It also
 * checks the 19 department options in order, the button captions without Delete, the first submit
 * button, and the hidden fields that posts send back.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace ObrasTests
{
   public class OpenFormTests
   {
      [Fact]
      public void OpeningTheFormShowsItsFieldsButtonsDepartmentsAndHiddenFields()
      {
         FormPage page = new FormPage().Open();

         Assert.Equal(HttpStatusCode.OK, page.Status);
         Assert.NotNull(page.SessionCookie);
         Assert.Contains("<title>Obras</title>", page.Html);
         Assert.Equal(24, Regex.Matches(page.Html, "<label id=\"TEXTBLOCK\\d+\">").Count);
         string[] departments = Regex.Matches(page.Html, "<option value=\"\\d+\"[^>]*>([^<]*)</option>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
         Assert.Equal(19, departments.Length);
         Assert.Equal("Artigas", departments[0]);
         Assert.Equal("Treinta y Tres", departments[18]);
         foreach (string caption in new[] { "First", "Previous", "Next", "Last", "Select", "Get", "Confirm", "Check", "Cancel", "Help" })
            Assert.Contains(">" + caption + "</button>", page.Html);
         Assert.DoesNotContain(">Delete</button>", page.Html);
         // The first submit button in the page carries EENTER., the event that Confirm presses.
         Assert.Contains("value=\"EENTER.\"", Regex.Match(page.Html, "<button type=\"submit\"[^>]*>").Value);
         foreach (string hidden in new[] { "Z866ObrId", "Z889ObrPorAucP", "IsConfirmed", "IsModified", "Mode", "vOBRID", "vMODE", "hsh" })
            Assert.True(page.Fields.ContainsKey(hidden), hidden);
      }
   }
}

/*
 * Drives the form's FIRST, NEXT, LAST and PREVIOUS buttons over rows seeded by Db.Reset and checks
 * which row each press shows. It then checks that pressing past either end, or pressing on an
 * empty table, keeps the shown row and reports that no record remains.
 */
using Xunit;

namespace ObrasTests
{
   public class BrowseTests
   {
      [Fact]
      public void FirstNextLastAndPreviousStepThroughTheObrasInKeyOrder()
      {
         // The rows are seeded out of key order. 1X sorts before A1, so FIRST shows it with ObrNro
         // 2, because it was the second key given.
         Db.Reset("B2", "1X", "A1", "Z9");
         FormPage page = new FormPage().Open();

         page.Press("FIRST");
         Assert.Equal("1X", page.Fields["OBRID"]);
         Assert.Equal("2", page.Fields["OBRNRO"]);
         page.Press("NEXT");
         Assert.Equal("A1", page.Fields["OBRID"]);
         Assert.Equal("Razon A1", page.Fields["OBRRAZONSO"]);
         page.Press("NEXT");
         Assert.Equal("B2", page.Fields["OBRID"]);
         page.Press("NEXT");
         Assert.Equal("Z9", page.Fields["OBRID"]);
         // Z9 is the fourth key, so its ObrPorAUC is 3 + 1.25, shown with a decimal comma.
         Assert.Equal("4,25", page.Fields["OBRPORAUC"]);
         page.Press("FIRST").Press("LAST");
         Assert.Equal("Z9", page.Fields["OBRID"]);
         page.Press("PREVIOUS");
         Assert.Equal("B2", page.Fields["OBRID"]);
         Assert.Equal("1", page.Fields["OBRNRO"]);
         Assert.Empty(page.Messages);
      }

      [Fact]
      public void BrowsingPastEitherEndOrAnEmptyTableShowsNoMoreRecords()
      {
         Db.Reset("A1", "B2");
         FormPage page = new FormPage().Open();

         page.Press("LAST").Press("NEXT");
         Assert.Contains("There are no more records", page.Messages);
         Assert.Equal("B2", page.Fields["OBRID"]);
         page.Press("FIRST").Press("PREVIOUS");
         Assert.Contains("There are no more records", page.Messages);
         Assert.Equal("A1", page.Fields["OBRID"]);

         Db.Reset();
         page.Press("FIRST");
         Assert.Contains("There are no more records", page.Messages);
      }
   }
}

/*
 * Presses CHECK on new and fetched Obras and checks that it reports the errors a Confirm would: a
 * bad number, a duplicate key and a row deleted meanwhile. The table keeps the rows it had.
 */
using Xunit;

namespace ObrasTests
{
   public class CheckTests
   {
      [Fact]
      public void CheckOfAValidNewObraShowsNoErrorAndWritesNothing()
      {
         Db.Reset();
         FormPage page = new FormPage().Open().Press("CHECK", "OBRID=CK1", "OBRNRO=5", "OBRPORAUC=1,5");

         Assert.Empty(page.Messages);
         // Keys gives empty text for the emptied table, so CHECK inserted no row.
         Assert.Equal("", Db.Keys());
      }

      [Fact]
      public void CheckShowsTheErrorsOfConfirmAndChangesNoRow()
      {
         Db.Reset("A1", "B2");
         FormPage page = new FormPage().Open();

         page.Press("CHECK", "OBRID=CK1", "OBRESTADO=12", "OBRPORAUC=1,125");
         Assert.Contains("Invalid number", page.Messages);
         // The value was typed with three decimals and is shown rounded to two.
         Assert.Equal("1,13", page.Shown("OBRPORAUC"));

         page.Open(page.Link(",INS")).Press("CHECK", "OBRID=A1", "OBRNRO=9");
         Assert.Contains("A record with that key already exists", page.Messages);

         page.Open(page.Link(",UPD")).Press("GET", "OBRID=B2");
         // Deletes B2 behind the form after GET has fetched it.
         Db.Exec("DELETE FROM Obras WHERE ObrId = @p0", "B2");
         page.Press("CHECK", "OBRNRO=9");
         Assert.Contains("The record was deleted by another user", page.Messages);

         Assert.Equal("A1", Db.Keys());
         Assert.Equal(1m, Db.Row("A1")["obrnro"]);
      }
   }
}

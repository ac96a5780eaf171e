/*
 * Checks that GET copies every stored column into the form and reports an unknown key. Stored
 * decimals are shown with two places and a comma. Confirm on a fetched Obra writes only the
 * changed columns, and again on a second press. Confirm refuses, writing nothing, when the row
 * changed after GET or when the key was typed over.
 */
using Xunit;

namespace ObrasTests
{
   public class GetUpdateTests
   {
      [Fact]
      public void GetFillsEveryFieldWithTheStoredValues()
      {
         Db.Reset("A1");
         // Fills every column of B2 by position, in the same order as the fields array below.
         Db.Exec("INSERT INTO Obras VALUES(@p0, 123456789012, 3, 'Calle 1', 'E-77', 12345678901234, 99999, 123, 'Razón', 'Av. 2', " +
            "'099', '2900', 7, 42, 9999999999, 5, '8', '16', 'PIN', 'a@b.uy', 'Ana', 12.5, 999.99, 0.75)", "B2");
         FormPage page = new FormPage().Open();

         // Typed in lower case, the key still finds B2 and is shown as B2.
         page.Press("GET", "OBRID=b2");
         string[] expected = { "B2", "123456789012", "3", "Calle 1", "E-77", "12345678901234", "99999", "123", "Razón", "Av. 2",
            "099", "2900", "7", "42", "9999999999", "5", "8", "16", "PIN", "a@b.uy", "Ana", "12,50", "999,99", "0,75" };
         string[] fields = { "OBRID", "OBRNRO", "OBRESTADO", "OBRDIRECCO", "OBRNROEMPR", "OBRNROCONT", "OBRTIPOAPO", "OBRTIPOCON",
            "OBRRAZONSO", "OBRDIRECCT", "OBRTELTIT", "OBRFAXTIT", "OBRCODAPOR", "OBRTIPOVEN", "OBRCIUUTIT", "OBRFORMA", "OBRDIGCONT",
            "OBRDEPARTA", "OBRPINFOCE", "OBREMAIL", "OBRPERCONT", "OBRPORAUC", "OBRPORCCM", "OBRPORAUCP" };
         for (int i = 0; i < fields.Length; i++)
            Assert.Equal(expected[i], page.Fields[fields[i]]);
         Assert.Empty(page.Messages);

         // GET replaces the typed OBRESTADO with A1's stored values. OBRDIRECCO is empty because
         // Reset leaves that column unset.
         page.Press("GET", "OBRID=A1", "OBRESTADO=12");
         Assert.Equal("1", page.Fields["OBRNRO"]);
         Assert.Equal("Razon A1", page.Fields["OBRRAZONSO"]);
         Assert.Equal("3", page.Fields["OBRDEPARTA"]);
         Assert.Equal("1,25", page.Fields["OBRPORAUC"]);
         Assert.Equal("", page.Fields["OBRDIRECCO"]);

         page.Press("GET", "OBRID=ZZ");
         Assert.Contains("No record was found with that key", page.Messages);
      }

      [Fact]
      public void ConfirmAfterGetUpdatesTheChangedColumnsAgainAndAgain()
      {
         Db.Reset("A1", "B2");
         FormPage page = new FormPage().Open().Press("GET", "OBRID=A1");

         // The typed "10,5" is stored as 10.5. The columns not typed keep what Reset wrote.
         page.Press("ENTER", "OBRTELTIT=555", "OBRPORCCM=10,5");
         Assert.Contains("The record was updated", page.Messages);
         var row = Db.Row("A1");
         Assert.Equal("555", row["obrteltit"]);
         Assert.Equal(10.5m, row["obrporccm"]);
         Assert.Equal(1m, row["obrnro"]);
         Assert.Equal("Razon A1", row["obrrazonso"]);
         Assert.Equal("3", row["obrdeparta"]);
         Assert.Equal(1.25m, row["obrporauc"]);

         // A second Confirm with nothing changed still reports an update and keeps the stored
         // value.
         page.Press("ENTER");
         Assert.Contains("The record was updated", page.Messages);
         Assert.Equal(10.5m, Db.Row("A1")["obrporccm"]);
      }

      [Fact]
      public void ConfirmRefusesARowChangedMeanwhileAndAKeyTypedOverTheFetchedOne()
      {
         Db.Reset("A1", "B2");
         FormPage page = new FormPage().Open().Press("GET", "OBRID=A1");
         // Changes the row behind the form after GET has read it.
         Db.Exec("UPDATE Obras SET ObrNro = 99 WHERE ObrId = @p0", "A1");

         page.Press("ENTER", "OBRTELTIT=1");
         Assert.Contains("Obras was changed by another user", page.Messages);
         Assert.Equal(99m, Db.Row("A1")["obrnro"]);
         Assert.Equal(System.DBNull.Value, Db.Row("A1")["obrteltit"]);

         // Fetching again reads the new ObrNro, so only the typed-over key is left to be refused.
         page.Press("GET", "OBRID=A1").Press("ENTER", "OBRID=B2", "OBRTELTIT=2");
         Assert.Contains("Get the record before you change its key", page.Messages);
         Assert.Equal(System.DBNull.Value, Db.Row("A1")["obrteltit"]);
         Assert.Equal(System.DBNull.Value, Db.Row("B2")["obrteltit"]);
      }
   }
}

/*
 * Tests the form's ENTER button as a user would drive it. One test adds two records and reads back
 * every typed value: decimals are typed with a comma, and a lower-case key is read back in upper
 * case. It then updates a record after GET and checks that a changed key is refused. The other
 * test checks that out-of-range numbers, and an existing key in insert mode, each store nothing.
 */
using Xunit;

namespace ObrasTests
{
   public class AddTests
   {
      [Fact]
      public void ConfirmAddsEachTypedObraWithExactlyItsValues()
      {
         Db.Reset();
         FormPage page = new FormPage().Open();

         // The percentages use a comma as the decimal separator: 12,5, 999,99 and 0,75 must come
         // back as 12.5m, 999.99m and 0.75m. The key is typed as ob1 but read back as OB1.
         page.Press("ENTER", "OBRID=ob1", "OBRNRO=123456789012", "OBRESTADO=3", "OBRDIRECCO=Calle 1", "OBRNROEMPR=E-77",
            "OBRNROCONT=12345678901234", "OBRTIPOAPO=99999", "OBRTIPOCON=123", "OBRRAZONSO=Razón S.A.", "OBRDIRECCT=Av. 2",
            "OBRTELTIT=099 123", "OBRFAXTIT=2900", "OBRCODAPOR=7", "OBRTIPOVEN=42", "OBRCIUUTIT=9999999999", "OBRFORMA=5",
            "OBRDIGCONT=8", "OBRDEPARTA=16", "OBRPINFOCE=PIN", "OBREMAIL=Ana <a@b.uy>", "OBRPERCONT=Ana", "OBRPORAUC=12,5",
            "OBRPORCCM=999,99", "OBRPORAUCP=0,75");
         Assert.Contains("The record was added", page.Messages);
         // The second add right after the first sets only a few fields, so it shows the form is
         // ready for a new record without reopening.
         page.Press("ENTER", "OBRID=OB2", "OBRNRO=7", "OBRRAZONSO=Otra", "OBRDEPARTA=19", "OBRPORAUC=1,05");
         Assert.Contains("The record was added", page.Messages);

         var first = Db.Row("OB1");
         Assert.Equal(123456789012m, first["obrnro"]);
         Assert.Equal(3m, first["obrestado"]);
         Assert.Equal("Calle 1", first["obrdirecco"]);
         Assert.Equal("E-77", first["obrnroempr"]);
         Assert.Equal(12345678901234m, first["obrnrocont"]);
         Assert.Equal(99999m, first["obrtipoapo"]);
         Assert.Equal(123m, first["obrtipocon"]);
         Assert.Equal("Razón S.A.", first["obrrazonso"]);
         Assert.Equal("Av. 2", first["obrdirecct"]);
         Assert.Equal("099 123", first["obrteltit"]);
         Assert.Equal("2900", first["obrfaxtit"]);
         Assert.Equal(7m, first["obrcodapor"]);
         Assert.Equal(42m, first["obrtipoven"]);
         Assert.Equal(9999999999m, first["obrciuutit"]);
         Assert.Equal(5m, first["obrforma"]);
         Assert.Equal("8", first["obrdigcont"]);
         Assert.Equal("16", first["obrdeparta"]);
         Assert.Equal("PIN", first["obrpinfoce"]);
         Assert.Equal("Ana <a@b.uy>", first["obremail"]);
         Assert.Equal("Ana", first["obrpercont"]);
         Assert.Equal(12.5m, first["obrporauc"]);
         Assert.Equal(999.99m, first["obrporccm"]);
         Assert.Equal(0.75m, first["obrporaucp"]);
         var second = Db.Row("OB2");
         Assert.Equal(7m, second["obrnro"]);
         Assert.Equal("Otra", second["obrrazonso"]);
         Assert.Equal("19", second["obrdeparta"]);
         Assert.Equal(1.05m, second["obrporauc"]);

         // After an add the key field is shown empty and GET is enabled again, so the form has
         // left its add state.
         Assert.Equal("", page.Shown("OBRID"));
         Assert.False(page.IsDisabled("BTN_GET"));
         page.Press("GET", "OBRID=OB1").Press("ENTER", "OBRRAZONSO=Uno SA");
         Assert.Contains("The record was updated", page.Messages);
         Assert.Equal("Uno SA", Db.Row("OB1")["obrrazonso"]);
         // After GET of OB1, the key is changed to OB3 before ENTER, so the change must be refused
         // and OB1 keep its name.
         page.Press("GET", "OBRID=OB1").Press("ENTER", "OBRID=OB3").Press("ENTER", "OBRID=OB1");
         Assert.Contains("Get the record before you change its key", page.Messages);
         Assert.Equal("Uno SA", Db.Row("OB1")["obrrazonso"]);
      }

      [Fact]
      public void AddRefusesNumbersOutOfRangeAndAnExistingKey()
      {
         Db.Reset("DUP");
         FormPage page = new FormPage().Open();

         page.Press("ENTER", "OBRID=N1", "OBRESTADO=12");
         Assert.Contains("Invalid number", page.Messages);
         // 12,5 and 999,99 are accepted above, but 123,45 is refused here for OBRPORAUC, so each
         // field keeps its own range.
         page.Press("ENTER", "OBRID=N1", "OBRESTADO=1", "OBRPORAUC=123,45");
         Assert.Contains("Invalid number", page.Messages);
         Assert.Null(Db.Row("N1"));

         // The ",INS" link opens the form in insert mode. GET of the existing DUP followed by
         // ENTER must be refused, and DUP's number stays at 1.
         page.Open(page.Link(",INS")).Press("GET", "OBRID=DUP").Press("ENTER", "OBRNRO=555");
         Assert.Contains("A record with that key already exists", page.Messages);
         Assert.Equal(1m, Db.Row("DUP")["obrnro"]);
      }
   }
}

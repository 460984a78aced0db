// The AJAX calls of the page (branch combo, RUT check, new grid rows, events) and dyncall.
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static CaeAlta.Tests.Pages;

namespace CaeAlta.Tests
{
   /// <summary>
   /// Sends the page's AJAX-style queries straight to the handler through TestHost and compares the
   /// raw answers. It covers the branch combo's array literal for each company, the RUT check's
   /// error flag, the controls of new grid rows, a JSON event reply that also saves, and a 403 for
   /// dyncall. Every test except the last starts from Db.Reset, so rows one test inserts never
   /// reach the next.
   /// </summary>
   [Collection( "db" )]
   public class AjaxTests
   {
      /// <summary>
      /// Company "1" has two branches in the sample data and company "7" has none, so the second
      /// answer holds only the "(Ninguno)" entry that both answers begin with.
      /// </summary>
      [Theory]
      [InlineData( "1", "(new Array( new Array({c:\"0\",d:\"(Ninguno)\"},{c:\"1\",d:\"Casa Central\"},{c:\"2\",d:\"Sucursal Pocitos\"})))" )]
      [InlineData( "7", "(new Array( new Array({c:\"0\",d:\"(Ninguno)\"})))" )]
      public void BranchComboAnswersTheCompanysBranches( string empresaId, string body )
      {
         Db.Reset( );
         // Trim drops surrounding whitespace, so only the literal array text is compared.
         Assert.Equal( body, TestHost.Get( "gxajaxCallCrl_CAESUCURSALDGICOD," + empresaId, new Session( ) ).Body.Trim( ) );
      }

      /// <summary>
      /// The flag is "0" for the company's configured RUT and "1" for any other, the same split
      /// that the save-time "El rut no coincide" refusal in SaveTests makes.
      /// </summary>
      [Theory]
      [InlineData( Rut, "0" )]
      [InlineData( "219999990019", "1" )]
      public void RutCheckAnswersWhetherItIsTheCompanys( string rut, string error )
      {
         Db.Reset( );
         Assert.Equal( "new Array( new Array(\"" + error + "\"),101)", TestHost.Get( "gxJX_Action19," + rut, new Session( ) ).Body.Trim( ) );
      }

      [Fact]
      public void NewRowsAnswerControlsNamedWithTheRowSuffix( )
      {
         Db.Reset( );
         // With these arguments the answer holds two rows, whose controls end in 0002 and 0003.
         string body = TestHost.Get( "gxajaxNewRow_Gridcae_alta_caesasignados,3,2,0002", new Session( ) ).Body;
         // Distinct and OrderBy make the check ignore how often and in what order each name
         // appears in the markup.
         var names = Regex.Matches( body, "CAE(?:EMPRESAINSTALACIONID|INSTALACIONDNUMERO|INSTALACIONHNUMERO|INSTALACIONUAS)_\\d{4}" ).Cast<Match>( ).Select( m => m.Value ).Distinct( ).OrderBy( n => n ).ToArray( );
         Assert.Equal( new[] { "CAEEMPRESAINSTALACIONID_0002", "CAEEMPRESAINSTALACIONID_0003", "CAEINSTALACIONDNUMERO_0002", "CAEINSTALACIONDNUMERO_0003",
            "CAEINSTALACIONHNUMERO_0002", "CAEINSTALACIONHNUMERO_0003", "CAEINSTALACIONUAS_0002", "CAEINSTALACIONUAS_0003" }, names );
      }

      [Theory]
      [InlineData( "CAERUCE=" + Rut, "Los datos han sido agregados", 1L )]
      [InlineData( "CAERUCE=", "Debe ingresar el RUT", 0L )]
      public void AjaxEventAnswersJson( string change, string message, long rows )
      {
         Db.Reset( );
         var s = new Session( );
         // The form comes from a normal GET so the page's hidden fields are present; the change
         // comes after Good, so it overrides Good's CAERUCE.
         var form = Fill( TestHost.Get( "INS,0,0,,0", s ).Form( ), "EENTER.", Good.Concat( new[] { change } ) );
         Response r = TestHost.Post( "gxajaxEvt,INS,0,0,,0", form, s );
         Assert.StartsWith( "application/json", r.ContentType );
         // Unescape turns JSON escapes back into characters, so escaped or accented message text
         // can still be found.
         Assert.Contains( message, Regex.Unescape( r.Body ) );
         // Exactly one row exists when the event saves; an empty RUT leaves the table empty.
         Assert.Equal( rows, Count( "caes" ) );
      }

      [Fact]
      public void DyncallIsForbidden( )
      {
         // No Db.Reset here, because the test reads nothing from the database.
         Assert.Equal( 403, TestHost.Get( "dyncall,x", new Session( ) ).Status );
      }
   }
}

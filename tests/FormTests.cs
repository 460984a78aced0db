// The new-CAE form (its parameters, the company's branch setting) and the read-only display.
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static CaeAlta.Tests.Pages;

namespace CaeAlta.Tests
{
   /// <summary>
   /// Checks the markup of the new-CAE page and of the display modes with regexes over the HTML;
   /// Pages.Control and Select pick out single controls. Query parameters fill and lock fields, and
   /// changing or deleting the company changes what the page offers. A saved CAE opened with DSP or
   /// viewer must appear read-only and without the confirm button.
   /// </summary>
   [Collection( "db" )]
   public class FormTests
   {
      /// <summary>
      /// Counts only option start tags; the \b stops a longer tag name that begins with "option"
      /// from counting.
      /// </summary>
      static int Options( string select ) { return Regex.Matches( select, "<option\\b" ).Count; }

      [Fact]
      public void NewCaeFormShowsToolbarFieldsGridAndButtons( )
      {
         Db.Reset( );
         Response r = TestHost.Get( "INS,0,0,,0", new Session( ) );
         Assert.Equal( 200, r.Status );
         foreach ( string b in new[] { "FIRST", "PREVIOUS", "NEXT", "LAST" } )
            Assert.Matches( "<button [^>]*value=\"E" + b + "\\.\" id=\"BTN_" + b + "\"", r.Body );
         foreach ( string f in new[] { "CAERUCE", "CAETCFE", "CAESERIE", "CAEDNRO", "CAEHNRO", "CAENA", "CAEFA", "CAEFVD", "CAEUAS", "CAESUCURSALDGICOD", "CAEFMAPAGO", "CAEESTACIONTRABAJO", "CAEESTADO" } )
            Assert.NotNull( Control( r.Body, f ) );
         foreach ( string c in new[] { "CAEAVISOVENCIDO", "CAEPROXIMOVENCIMIENTO", "CAEFINALIZANDONUMERADOR" } )
            Assert.Equal( "checkbox", Control( r.Body, c )["type"] );
         // These are exact option counts, so adding or removing an entry in either list fails this
         // test.
         Assert.Equal( 41, Options( Select( r.Body, "CAETCFE" ) ) );
         Assert.Equal( 3, Options( Select( r.Body, "CAEFMAPAGO" ) ) );
         Assert.Equal( new[] { "(Ninguno)", "Casa Central", "Sucursal Pocitos" },
            Regex.Matches( Select( r.Body, "CAESUCURSALDGICOD" ), "<option[^>]*>([^<]*)" ).Cast<Match>( ).Select( m => m.Groups[1].Value ) );
         // A new form holds five empty grid rows ending in 0001 to 0005, and the Null check on
         // 0006 pins the count at exactly five; building the name as "_000" + i only works while i
         // stays below 10.
         for ( int i = 1; i <= 5; i++ )
            Assert.Equal( "", Control( r.Body, "CAEEMPRESAINSTALACIONID_000" + i )["value"] );
         Assert.Null( Control( r.Body, "CAEEMPRESAINSTALACIONID_0006" ) );
         Assert.Matches( "id=\"BTN_ENTER\"[^>]*>Confirmar<", r.Body );
         Assert.Matches( "id=\"BTN_CANCEL\"[^>]*>Cancelar<", r.Body );
         Assert.Matches( "id=\"BTN_DELETE\"[^>]*>Eliminar<", r.Body );
         // Only the presence of this style text is checked, anywhere in the body.
         Assert.Contains( "opacity:1 !important", r.Body );
      }

      [Fact]
      public void ParametersFillAndLockTheirFields( )
      {
         Db.Reset( );
         // The last query values come back as the selected CAETCFE option and the CAESERIE value,
         // each locked: the select is disabled and the input is readonly. Html.Form skips disabled
         // controls, so a later post from this page would not send CAETCFE.
         Response r = TestHost.Get( "INS,0,111,A,0", new Session( ) );
         Assert.Contains( "<option value=\"111\" selected=\"selected\">", Select( r.Body, "CAETCFE" ) );
         Assert.True( Control( r.Body, "CAETCFE" ).ContainsKey( "disabled" ) );
         Assert.Equal( "A", Control( r.Body, "CAESERIE" )["value"] );
         Assert.True( Control( r.Body, "CAESERIE" ).ContainsKey( "readonly" ) );
      }

      [Fact]
      public void BranchComboHiddenWhenCompanyNotPerBranch( )
      {
         Db.Reset( );
         // With the company flag set to 'N', the select disappears completely and the TXTSUCURSAL
         // span is hidden with display:none.
         Db.Exec( "update empresa set empresacaesporsucursal = 'N'" );
         Response r = TestHost.Get( "INS,0,0,,0", new Session( ) );
         Assert.Null( Select( r.Body, "CAESUCURSALDGICOD" ) );
         Assert.Matches( "<span id=\"TXTSUCURSAL\"[^>]*display:none", r.Body );
      }

      [Fact]
      public void NoCompanySaysSo( )
      {
         Db.Reset( );
         // Both tables are emptied; the page still answers 200 and reports the missing company as
         // a message rather than as an error status.
         Db.Exec( "delete from sucursal; delete from empresa" );
         Response r = TestHost.Get( "INS,0,0,,0", new Session( ) );
         Assert.Equal( 200, r.Status );
         Assert.Contains( "No existe 'Empresa'.", Messages( r.Body ) );
      }

      [Theory]
      [InlineData( "DSP," + Key )]
      [InlineData( "viewer,1," + Key )]
      public void DisplayShowsTheCaeReadOnly( string query )
      {
         Db.Reset( );
         var s = new Session( );
         // PostGood saves the Good CAE, whose RUT, type and series are the ones in Key, so both
         // queries find it.
         PostGood( s );
         Response r = TestHost.Get( query, s );
         Assert.Equal( Rut, Control( r.Body, "CAERUCE" )["value"] );
         Assert.True( Control( r.Body, "CAERUCE" ).ContainsKey( "readonly" ) );
         Assert.True( Control( r.Body, "CAEHNRO" ).ContainsKey( "readonly" ) );
         // The missing confirm button shows that the display modes offer no way to save.
         Assert.DoesNotContain( "id=\"BTN_ENTER\"", r.Body );
      }
   }
}

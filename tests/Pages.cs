// Helpers of the tests: the page's own form re-posted with changes (as a browser does), messages, controls.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;

namespace CaeAlta.Tests
{
   public static class Pages
   {
      /// <summary>
      /// Key is the CAE's key as a query tail, e.g. "UPD," + Key gives "UPD,211234560018,111,A,1".
      /// </summary>
      public const string Rut = "211234560018", Key = Rut + ",111,A,1";

      // A good CAE: two grid rows, INST1 1..500 and INST2 501..1000.
      public static readonly string[] Good = { "CAERUCE=" + Rut, "CAETCFE=111", "CAESERIE=A", "CAEDNRO=1", "CAEHNRO=1000", "CAENA=90012345678",
         "CAEFA=01/03/24", "CAEFVD=01/03/26", "CAESUCURSALDGICOD=1",
         "CAEEMPRESAINSTALACIONID_0001=INST1", "CAEINSTALACIONDNUMERO_0001=1", "CAEINSTALACIONHNUMERO_0001=500", "CAEINSTALACIONUAS_0001=0", "nIsMod_112_0001=1",
         "CAEEMPRESAINSTALACIONID_0002=INST2", "CAEINSTALACIONDNUMERO_0002=501", "CAEINSTALACIONHNUMERO_0002=1000", "CAEINSTALACIONUAS_0002=0", "nIsMod_112_0002=1" };

      // The page's form with the changes ("NAME=value") and the event, posted where the form posts.
      public static Response Submit( Response page, Session s, string evt, params string[] changes )
      {
         return TestHost.Post( Action( page.Body ), Fill( page.Form( ), evt, changes ), s );
      }

      public static Dictionary<string, string> Fill( Dictionary<string, string> form, string evt, IEnumerable<string> changes )
      {
         foreach ( string c in changes )
            form[c.Substring( 0, c.IndexOf( '=' ) )] = c.Substring( c.IndexOf( '=' ) + 1 );
         // Set after the changes, so a change can never override the event.
         form["_EventName"] = evt;
         return form;
      }

      // The new-CAE form, filled with the good CAE plus the changes, confirmed.
      public static Response PostGood( Session s, params string[] changes )
      {
         // Changes come after Good, so they override Good's values, e.g. "CAERUCE=" blanks the
         // RUT.
         return Submit( TestHost.Get( "INS,0,0,,0", s ), s, "EENTER.", Good.Concat( changes ).ToArray( ) );
      }

      public static string Action( string html )
      {
         string a = WebUtility.HtmlDecode( Regex.Match( html, "<form [^>]*action=\"([^\"]*)\"" ).Groups[1].Value );
         // Keeps what follows '?', the query Post expects; with no '?' the whole action is kept.
         return a.Substring( a.IndexOf( '?' ) + 1 );
      }

      public static string Messages( string html )
      {
         // Both errors and warnings, one per line; "" when there are none.
         return string.Join( "\n", Regex.Matches( html, "<span class=\"gx-(?:error|warning)-message\">([^<]*)</span>" ).Cast<Match>( ).Select( m => WebUtility.HtmlDecode( m.Groups[1].Value ) ) );
      }

      // The attributes of the control named so (input, select or textarea), null if none.
      public static Dictionary<string, string> Control( string html, string name )
      {
         Match m = Regex.Match( html, "<(?:input|select|textarea)\\b[^>]*\\bname=\"" + name + "\"[^>]*>" );
         return m.Success ? Html.Attrs( m.Value ) : null;
      }

      public static string Select( string html, string name )
      {
         // Lazy and Singleline, so it stops at the first closing tag even when options span lines.
         Match m = Regex.Match( html, "<select\\b[^>]*\\bname=\"" + name + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline );
         return m.Success ? m.Groups[1].Value : null;
      }

      /// <summary>
      /// count(*) is a bigint, hence long.
      /// </summary>
      public static long Count( string table ) { return (long)Db.Scalar( "select count(*) from " + table ); }
   }
}

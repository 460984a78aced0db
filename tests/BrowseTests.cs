// The toolbar's first / previous / next / last, in key order.
using Xunit;
using static CaeAlta.Tests.Pages;

namespace CaeAlta.Tests
{
   /// <summary>
   /// Checks toolbar navigation. Three CAEs are saved out of key order; First, Next, Previous and
   /// Last must each load the record with the expected CAESERIE. Moving past the end, or pressing
   /// First on an empty table, must show the no-records message.
   /// </summary>
   [Collection( "db" )]
   public class BrowseTests
   {
      [Fact]
      public void ToolbarMovesThroughCaesInKeyOrder( )
      {
         Db.Reset( );
         var s = new Session( );
         // They are saved as B, C, A, so an A, B, C order on screen can only come from key order,
         // not insertion order.
         foreach ( string serie in new[] { "B", "C", "A" } )
            PostGood( s, "CAESERIE=" + serie );
         Response r = TestHost.Get( "INS,0,0,,0", s );
         foreach ( string[] step in new[] { new[] { "EFIRST.", "A" }, new[] { "ENEXT.", "B" }, new[] { "ENEXT.", "C" } } )
         {
            r = Submit( r, s, step[0] );
            Assert.Equal( step[1], r.Form( )["CAESERIE"] );
         }
         // Next on the last record keeps C on the page and adds the message, so the following
         // Previous goes from C to B.
         r = Submit( r, s, "ENEXT." );
         Assert.Contains( "No hay registros para recorrer", Messages( r.Body ) );
         r = Submit( r, s, "EPREVIOUS." );
         Assert.Equal( "B", r.Form( )["CAESERIE"] );
         r = Submit( r, s, "ELAST." );
         Assert.Equal( "C", r.Form( )["CAESERIE"] );
      }

      [Fact]
      public void FirstOnEmptyTableSaysNoRecords( )
      {
         Db.Reset( );
         var s = new Session( );
         Response r = Submit( TestHost.Get( "INS,0,0,,0", s ), s, "EFIRST." );
         Assert.Contains( "No hay registros para recorrer", Messages( r.Body ) );
      }
   }
}

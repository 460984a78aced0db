using Xunit;

namespace CaeAlta.Tests
{
   [Collection( "db" )]
   public class SmokeTests
   {
      [Fact]
      public void NewCaeFormShows( )
      {
         Response r = TestHost.Get( "INS,0,0,,0" );
         Assert.Equal( 200, r.Status );
         Assert.Contains( "CAERUCE", r.Body );
         Assert.Contains( "Confirmar", r.Body );
      }
   }
}

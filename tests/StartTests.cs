// The README's start command prepares the database, builds and serves the form through nginx and fastcgi-mono-server4.
using System.Diagnostics;
using System.IO;
using System.Net;
using Xunit;

namespace CaeAlta.Tests
{
   /// <summary>
   /// Runs scripts/start.sh with bash from the folder above src and fetches the new-CAE page from
   /// the local server. It checks for the RUT field, a sample branch name and the confirm button,
   /// then runs scripts/stop.sh in a finally block, so the server stops even when an assertion
   /// fails; a non-zero exit from either script fails the test.
   /// </summary>
   public class StartTests
   {
      static void Run( string script )
      {
         string top = Path.GetDirectoryName( Path.GetDirectoryName( Db.SqlFile( ) ) );
         var p = Process.Start( new ProcessStartInfo( "bash", script ) { WorkingDirectory = top, UseShellExecute = false } );
         p.WaitForExit( );
         Assert.Equal( 0, p.ExitCode );
      }

      [Fact]
      public void StartServesTheNewCaeForm( )
      {
         Run( "scripts/start.sh" );
         try
         {
            string body = new WebClient( ).DownloadString( "http://127.0.0.1:8080/cae_alta.aspx?INS,0,0,,0" );
            Assert.Contains( "name=\"CAERUCE\"", body );
            Assert.Contains( "Casa Central", body );
            Assert.Contains( ">Confirmar<", body );
         }
         finally
         {
            Run( "scripts/stop.sh" );
         }
      }
   }
}

// Insert, its validation rules, update of the CAE and its grid rows, delete.
using System;
using Xunit;
using static CaeAlta.Tests.Pages;

namespace CaeAlta.Tests
{
   /// <summary>
   /// Exercises saving through the real form. PostGood inserts the Good CAE with two grid rows, UPD
   /// and DLT queries reopen it by Key, and Submit posts the page's own form back with changes.
   /// Results are checked both in the page messages and by counting or reading rows in caes and
   /// caescaesasign, so each test shows what did and did not reach the database.
   /// </summary>
   [Collection( "db" )]
   public class SaveTests
   {
      /// <summary>
      /// Reads caefvd from the single row expected in caes; if there were more rows, Scalar would
      /// return the first.
      /// </summary>
      static DateTime Fvd( ) { return (DateTime)Db.Scalar( "select caefvd from caes" ); }

      [Fact]
      public void InsertSavesCaeAndRowsThenShowsFreshForm( )
      {
         Db.Reset( );
         Response r = PostGood( new Session( ) );
         Assert.Equal( 1L, Count( "caes" ) );
         Assert.Equal( 2L, Count( "caescaesasign" ) );
         Assert.Contains( "Los datos han sido agregados", Messages( r.Body ) );
         // After a successful insert the page returns to an empty INS form, where the RUT field
         // shows 0.
         Assert.Equal( "0", r.Form( )["CAERUCE"] );
         Assert.Equal( "INS", r.Form( )["Mode"] );
      }

      /// <summary>
      /// Each change overrides one Good field, because Fill applies later entries over earlier
      /// ones; the save must stop before any caes row is written. CAESUCURSALDGICOD=0 picks
      /// "(Ninguno)", which the branch rule refuses while the company works per branch.
      /// </summary>
      [Theory]
      [InlineData( "CAERUCE=", "Debe ingresar el RUT" )]
      [InlineData( "CAEHNRO=abc", "Número no válido" )]
      [InlineData( "CAEFA=31/02/24", "Fecha no válida: Fecha de autorización del CAE" )]
      [InlineData( "CAERUCE=219999990019", "El rut no coincide con el rut configurado en la empresa." )]
      [InlineData( "CAESUCURSALDGICOD=0", "La sucursal debe ser obligatoria" )]
      public void InvalidCaeIsNotSaved( string change, string message )
      {
         Db.Reset( );
         Response r = PostGood( new Session( ), change );
         Assert.Contains( message, Messages( r.Body ) );
         Assert.Equal( 0L, Count( "caes" ) );
      }

      [Fact]
      public void ExistingKeyIsRefused( )
      {
         Db.Reset( );
         var s = new Session( );
         PostGood( s );
         // Posting the same key again in the same session is refused; the first row stays and the
         // count remains one.
         Response r = PostGood( s );
         Assert.Contains( "Ya existe un registro con esa clave", Messages( r.Body ) );
         Assert.Equal( 1L, Count( "caes" ) );
      }

      [Fact]
      public void UpdateSavesFieldsAndInsertsUpdatesDeletesRows( )
      {
         Db.Reset( );
         var s = new Session( );
         PostGood( s );
         Response page = TestHost.Get( "UPD," + Key, s );
         var form = page.Form( );
         Assert.Equal( "01/03/26", form["CAEFVD"] );
         Assert.Equal( "INST1", form["CAEEMPRESAINSTALACIONID_0001"] );
         Assert.Equal( "INST2", form["CAEEMPRESAINSTALACIONID_0002"] );
         // The page marks row 0001 with nRcdExists set to 1. Posted back with nIsMod, that row
         // ends as an update to 1-400; row 0002, flagged with nRcdDeleted, is removed, and the new
         // row 0003 is inserted.
         Assert.Equal( "1", form["nRcdExists_112_0001"] );
         Response r = Submit( page, s, "EENTER.", "CAEFVD=31/12/26", "CAEINSTALACIONHNUMERO_0001=400", "nIsMod_112_0001=1", "nRcdDeleted_112_0002=1",
            "CAEEMPRESAINSTALACIONID_0003=INST3", "CAEINSTALACIONDNUMERO_0003=401", "CAEINSTALACIONHNUMERO_0003=500", "nIsMod_112_0003=1" );
         Assert.Contains( "Los datos han sido confirmados", r.Body );
         Assert.Equal( new DateTime( 2026, 12, 31 ), Fvd( ) );
         // string_agg ordered by installation id gives one comparable string: INST1 shortened to
         // 1-400, INST2 gone, INST3 added as 401-500.
         Assert.Equal( "INST1:1-400,INST3:401-500", Db.Scalar( "select string_agg(caeempresainstalacionid || ':' || caeinstalaciondnumero || '-' || caeinstalacionhnumero, ',' order by caeempresainstalacionid) from caescaesasign" ) );
      }

      [Fact]
      public void UpdateOfCaeChangedByOtherUserIsRefused( )
      {
         Db.Reset( );
         var s = new Session( );
         PostGood( s );
         Response page = TestHost.Get( "UPD," + Key, s );
         // Changing caehnro behind the open page makes the stored row differ from what the page
         // loaded. The confirm is then refused and caefvd keeps its inserted value.
         Db.Exec( "update caes set caehnro = 2000" );
         Response r = Submit( page, s, "EENTER.", "CAEFVD=31/12/26" );
         Assert.Contains( "El registro de CAES fue modificado por otro usuario", Messages( r.Body ) );
         Assert.Equal( new DateTime( 2026, 3, 1 ), Fvd( ) );
      }

      [Fact]
      public void UpdateOfMissingCaeSaysSo( )
      {
         Db.Reset( );
         var s = new Session( );
         PostGood( s );
         // Series B was never saved, so opening it in UPD mode reports that the record does not
         // exist.
         Assert.Contains( "No existe el registro", Messages( TestHost.Get( "UPD," + Rut + ",111,B,1", s ).Body ) );
      }

      [Fact]
      public void DeleteRemovesCaeAndRows( )
      {
         Db.Reset( );
         var s = new Session( );
         PostGood( s );
         Response page = TestHost.Get( "DLT," + Key, s );
         // DLT first shows the confirmation message and read-only fields; only the EENTER post
         // afterwards removes anything.
         Assert.Contains( "Confirme la eliminación de los datos", Messages( page.Body ) );
         Assert.True( Control( page.Body, "CAEHNRO" ).ContainsKey( "readonly" ) );
         Submit( page, s, "EENTER." );
         Assert.Equal( 0L, Count( "caes" ) );
         // The grid rows are removed together with the CAE, leaving both tables empty.
         Assert.Equal( 0L, Count( "caescaesasign" ) );
      }

      [Fact]
      public void DeleteOfCaeWithUsedNumbersIsRefused( )
      {
         Db.Reset( );
         var s = new Session( );
         PostGood( s );
         // One caesutilizados row tied to the saved CAE makes the page refuse deletion as soon as
         // DLT opens it, and the confirm post afterwards changes neither table.
         Db.Exec( "insert into caesutilizados values (1, 211234560018, 111, 'A', 1, '2024-05-01', 5)" );
         Response page = TestHost.Get( "DLT," + Key, s );
         Assert.Contains( "No se puede eliminar: hay registros de CAES Asignados que lo referencian", Messages( page.Body ) );
         Submit( page, s, "EENTER." );
         Assert.Equal( 1L, Count( "caes" ) );
         Assert.Equal( 2L, Count( "caescaesasign" ) );
      }
   }
}

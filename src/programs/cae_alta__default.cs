/*
 * Defines the SQL statements, their parameter lists and the code that reads their rows, over the
 * caes, caescaesasign, caesutilizados, empresa and sucursal tables. getCursors fills one static
 * CursorDef array on first use. A cursor is then known by its index in that array, and the same
 * index picks the case in setParameters, which binds values from a parms array, and in getResults,
 * which copies the current row into one-element typed arrays inside buf. Callers must lay out
 * parms and buf exactly in the order each case reads them. Index i holds statement T000Q(i+2), so
 * index 0 is T000Q2 and index 21 is T000Q23.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class cae_alta__default : DataStoreHelperBase
   {
      /// <summary>
      /// Calls cursorDefinitions first so the returned array is never null; every call after the
      /// first returns the same array object.
      /// </summary>
      public override CursorDef[] getCursors( )
      {
         cursorDefinitions();
         return def ;
      }

      /// <summary>
      /// Static, so one table is shared by every instance of the class; it stays null until the
      /// first getCursors call fills it, and later calls reuse it.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Builds all ParDef arrays and the CursorDef table together; the prm locals exist only to be
      /// handed to the CursorDef constructors at the end.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Once def is set, the whole body is skipped and no ParDef or CursorDef object is created
         // again.
         if ( def == null )
         {
            // Each prm array gives a statement's parameters in the order setParameters binds them
            // by position; each name matches an @ placeholder in the SQL and each entry carries a
            // GXType and a length.
            ParDef[] prmT000Q2 ;
            ParDef[] prmT000Q3 ;
            ParDef[] prmT000Q4 ;
            ParDef[] prmT000Q5 ;
            ParDef[] prmT000Q6 ;
            ParDef[] prmT000Q7 ;
            ParDef[] prmT000Q8 ;
            ParDef[] prmT000Q9 ;
            ParDef[] prmT000Q10 ;
            ParDef[] prmT000Q11 ;
            ParDef[] prmT000Q12 ;
            ParDef[] prmT000Q13 ;
            ParDef[] prmT000Q14 ;
            ParDef[] prmT000Q15 ;
            ParDef[] prmT000Q16 ;
            ParDef[] prmT000Q17 ;
            ParDef[] prmT000Q18 ;
            ParDef[] prmT000Q19 ;
            ParDef[] prmT000Q20 ;
            ParDef[] prmT000Q21 ;
            ParDef[] prmT000Q22 ;
            ParDef[] prmT000Q23 ;
            // T000Q2 (cursor 0) reads one caescaesasign row by its seven-part key: the five caes
            // key columns plus CAEEmpresaInstalacionId and CAEInstalacionDNumero. FOR UPDATE
            // NOWAIT locks the matched row and makes the read fail at once, rather than wait, when
            // another transaction already holds that lock.
            prmT000Q2 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7)
            };
            // T000Q3 (cursor 1) runs the same read as T000Q2 but without taking a row lock.
            prmT000Q3 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7)
            };
            // T000Q4 (cursor 2) reads a whole caes row by its five-part key (EmpresaId, CAERucE,
            // CAETCFE, CAESerie, CAEDNro) and locks it with FOR UPDATE NOWAIT; T000Q11 (cursor 9)
            // has identical SQL text.
            prmT000Q4 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q5 (cursor 3) is the unlocked form of the T000Q4 caes read.
            prmT000Q5 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q6 (cursor 4) returns only empresaid, so an empty result means no empresa row
            // has the given id.
            prmT000Q6 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18)
            };
            // T000Q7 (cursor 5) repeats the caes read with ORDER BY over the full key; all five
            // key columns are fixed by equality, so the ordering cannot change which row is
            // returned.
            prmT000Q7 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q8 (cursor 6) returns only the five key columns, which is enough to tell whether
            // a caes row with that key exists.
            prmT000Q8 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q9 (cursor 7) compares the whole key as a row value with >, sorts ascending and
            // keeps one row, giving the next key after the one passed in. Example: for caes keys
            // that differ only in caednro 10, 20 and 30, passing 20 returns 30, and passing 30
            // returns no row.
            prmT000Q9 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q10 (cursor 8) is the mirror of T000Q9: < with every key column sorted DESC and
            // LIMIT 1 gives the previous key. With the same rows 10, 20 and 30, passing 20 returns
            // 10, and passing 10 returns nothing.
            prmT000Q10 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q11 (cursor 9) is the third locking caes read and has the same text and
            // parameters as T000Q4.
            prmT000Q11 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q12 (cursor 10) inserts a caes row; the order follows the INSERT column list,
            // which puts CAERucE first and EmpresaId last, unlike the key order used by the
            // lookups.
            prmT000Q12 = new ParDef[] {
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEHNro",GXType.Int32,7) ,
            new ParDef("CAENA",GXType.Int64,11) ,
            new ParDef("CAEFA",GXType.Date,8) ,
            new ParDef("CAEFVD",GXType.Date,8) ,
            new ParDef("CAEUAS",GXType.Int32,7) ,
            new ParDef("CAEEstado",GXType.VarChar,1) ,
            new ParDef("CAEAvisoVencido",GXType.Int16,1) ,
            new ParDef("CAEProximoVencimiento",GXType.Int16,1) ,
            new ParDef("CAEFinalizandoNumerador",GXType.Int16,1) ,
            new ParDef("CAESincronizado",GXType.Boolean,4) ,
            new ParDef("CAESCAEEspecial",GXType.Int16,1) ,
            new ParDef("CAESCausalCAEEsp",GXType.Int16,3) ,
            new ParDef("CAESucursalDgiCod",GXType.Int16,4) ,
            new ParDef("CAEFmaPago",GXType.Int16,1) ,
            new ParDef("CAEEstacionTrabajo",GXType.VarChar,40) ,
            new ParDef("EmpresaId",GXType.Int64,18)
            };
            // T000Q13 (cursor 11) updates every non-key caes column; the fifteen SET values come
            // first and the five-part key last, matching the order in which the placeholders
            // appear in the UPDATE text.
            prmT000Q13 = new ParDef[] {
            new ParDef("CAEHNro",GXType.Int32,7) ,
            new ParDef("CAENA",GXType.Int64,11) ,
            new ParDef("CAEFA",GXType.Date,8) ,
            new ParDef("CAEFVD",GXType.Date,8) ,
            new ParDef("CAEUAS",GXType.Int32,7) ,
            new ParDef("CAEEstado",GXType.VarChar,1) ,
            new ParDef("CAEAvisoVencido",GXType.Int16,1) ,
            new ParDef("CAEProximoVencimiento",GXType.Int16,1) ,
            new ParDef("CAEFinalizandoNumerador",GXType.Int16,1) ,
            new ParDef("CAESincronizado",GXType.Boolean,4) ,
            new ParDef("CAESCAEEspecial",GXType.Int16,1) ,
            new ParDef("CAESCausalCAEEsp",GXType.Int16,3) ,
            new ParDef("CAESucursalDgiCod",GXType.Int16,4) ,
            new ParDef("CAEFmaPago",GXType.Int16,1) ,
            new ParDef("CAEEstacionTrabajo",GXType.VarChar,40) ,
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q14 (cursor 12) deletes the single caes row with this key.
            prmT000Q14 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q15 (cursor 13) reads caesutilizados for a caes key with LIMIT 1, so it returns
            // at most one row even when several exist; one row is enough to show that at least one
            // exists.
            prmT000Q15 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q16 (cursor 14) lists every caes key with no filter, so it takes no parameters
            // and setParameters has no case for index 14.
            prmT000Q16 = new ParDef[] {
            };
            // T000Q17 (cursor 15) is the unlocked caescaesasign read by the full seven-part key,
            // with an ORDER BY over that key.
            prmT000Q17 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7)
            };
            // T000Q18 (cursor 16) returns only the seven key columns of caescaesasign, enough to
            // test whether that row exists.
            prmT000Q18 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7)
            };
            // T000Q19 (cursor 17) inserts a caescaesasign row: the seven key values, then
            // CAEInstalacionHNumero, CAEInstalacionUAS and CAEInstalacionSincronizado, of which
            // only the last may be bound as null.
            prmT000Q19 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7) ,
            new ParDef("CAEInstalacionHNumero",GXType.Int32,7) ,
            new ParDef("CAEInstalacionUAS",GXType.Int32,7) ,
            new ParDef("CAEInstalacionSincronizado",GXType.Boolean,4)
            };
            // T000Q20 (cursor 18) updates the three non-key caescaesasign columns, so they lead
            // and the seven-part WHERE key follows.
            prmT000Q20 = new ParDef[] {
            new ParDef("CAEInstalacionHNumero",GXType.Int32,7) ,
            new ParDef("CAEInstalacionUAS",GXType.Int32,7) ,
            new ParDef("CAEInstalacionSincronizado",GXType.Boolean,4) ,
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7)
            };
            // T000Q21 (cursor 19) deletes one caescaesasign row by its full seven-part key.
            prmT000Q21 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7) ,
            new ParDef("CAEEmpresaInstalacionId",GXType.VarChar,200) ,
            new ParDef("CAEInstalacionDNumero",GXType.Int32,7)
            };
            // T000Q22 (cursor 20) filters by the five caes key columns only, so it lists every
            // caescaesasign row under one caes, ordered by the two installation columns within it.
            prmT000Q22 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18) ,
            new ParDef("CAERucE",GXType.Int64,12) ,
            new ParDef("CAETCFE",GXType.Int16,3) ,
            new ParDef("CAESerie",GXType.VarChar,2) ,
            new ParDef("CAEDNro",GXType.Int32,7)
            };
            // T000Q23 (cursor 21) lists the sucursal rows of one empresa, ordered by sucursalid.
            prmT000Q23 = new ParDef[] {
            new ParDef("EmpresaId",GXType.Int64,18)
            };
            // The position of each entry is its cursor index, and getResults and setParameters
            // switch on that index. Inserting, removing or reordering an entry shifts every later
            // index and breaks the link between a statement and its binding and reading code. The
            // boolean passed is true for each SELECT and false for each INSERT, UPDATE and DELETE.
            def= new CursorDef[] {
                new CursorDef("T000Q2", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero, caeinstalacionhnumero, caeinstalacionuas, caeinstalacionsincronizado FROM caescaesasign WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro AND caeempresainstalacionid = @CAEEmpresaInstalacionId AND caeinstalaciondnumero = @CAEInstalacionDNumero FOR UPDATE NOWAIT",true, prmT000Q2)
               ,new CursorDef("T000Q3", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero, caeinstalacionhnumero, caeinstalacionuas, caeinstalacionsincronizado FROM caescaesasign WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro AND caeempresainstalacionid = @CAEEmpresaInstalacionId AND caeinstalaciondnumero = @CAEInstalacionDNumero",true, prmT000Q3)
               ,new CursorDef("T000Q4", "SELECT caeruce, caetcfe, caeserie, caednro, caehnro, caena, caefa, caefvd, caeuas, caeestado, caeavisovencido, caeproximovencimiento, caefinalizandonumerador, caesincronizado, caescaeespecial, caescausalcaeesp, caesucursaldgicod, caefmapago, caeestaciontrabajo, empresaid FROM caes WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro FOR UPDATE NOWAIT",true, prmT000Q4)
               ,new CursorDef("T000Q5", "SELECT caeruce, caetcfe, caeserie, caednro, caehnro, caena, caefa, caefvd, caeuas, caeestado, caeavisovencido, caeproximovencimiento, caefinalizandonumerador, caesincronizado, caescaeespecial, caescausalcaeesp, caesucursaldgicod, caefmapago, caeestaciontrabajo, empresaid FROM caes WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro",true, prmT000Q5)
               ,new CursorDef("T000Q6", "SELECT empresaid FROM empresa WHERE empresaid = @EmpresaId",true, prmT000Q6)
               ,new CursorDef("T000Q7", "SELECT caeruce, caetcfe, caeserie, caednro, caehnro, caena, caefa, caefvd, caeuas, caeestado, caeavisovencido, caeproximovencimiento, caefinalizandonumerador, caesincronizado, caescaeespecial, caescausalcaeesp, caesucursaldgicod, caefmapago, caeestaciontrabajo, empresaid FROM caes WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro ORDER BY empresaid, caeruce, caetcfe, caeserie, caednro",true, prmT000Q7)
               ,new CursorDef("T000Q8", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro FROM caes WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro",true, prmT000Q8)
               ,new CursorDef("T000Q9", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro FROM caes WHERE (empresaid, caeruce, caetcfe, caeserie, caednro) > (@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro) ORDER BY empresaid, caeruce, caetcfe, caeserie, caednro LIMIT 1",true, prmT000Q9)
               ,new CursorDef("T000Q10", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro FROM caes WHERE (empresaid, caeruce, caetcfe, caeserie, caednro) < (@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro) ORDER BY empresaid DESC, caeruce DESC, caetcfe DESC, caeserie DESC, caednro DESC LIMIT 1",true, prmT000Q10)
               ,new CursorDef("T000Q11", "SELECT caeruce, caetcfe, caeserie, caednro, caehnro, caena, caefa, caefvd, caeuas, caeestado, caeavisovencido, caeproximovencimiento, caefinalizandonumerador, caesincronizado, caescaeespecial, caescausalcaeesp, caesucursaldgicod, caefmapago, caeestaciontrabajo, empresaid FROM caes WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro FOR UPDATE NOWAIT",true, prmT000Q11)
               ,new CursorDef("T000Q12", "INSERT INTO caes(caeruce, caetcfe, caeserie, caednro, caehnro, caena, caefa, caefvd, caeuas, caeestado, caeavisovencido, caeproximovencimiento, caefinalizandonumerador, caesincronizado, caescaeespecial, caescausalcaeesp, caesucursaldgicod, caefmapago, caeestaciontrabajo, empresaid) VALUES(@CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEHNro, @CAENA, @CAEFA, @CAEFVD, @CAEUAS, @CAEEstado, @CAEAvisoVencido, @CAEProximoVencimiento, @CAEFinalizandoNumerador, @CAESincronizado, @CAESCAEEspecial, @CAESCausalCAEEsp, @CAESucursalDgiCod, @CAEFmaPago, @CAEEstacionTrabajo, @EmpresaId)",false, prmT000Q12)
               ,new CursorDef("T000Q13", "UPDATE caes SET caehnro=@CAEHNro, caena=@CAENA, caefa=@CAEFA, caefvd=@CAEFVD, caeuas=@CAEUAS, caeestado=@CAEEstado, caeavisovencido=@CAEAvisoVencido, caeproximovencimiento=@CAEProximoVencimiento, caefinalizandonumerador=@CAEFinalizandoNumerador, caesincronizado=@CAESincronizado, caescaeespecial=@CAESCAEEspecial, caescausalcaeesp=@CAESCausalCAEEsp, caesucursaldgicod=@CAESucursalDgiCod, caefmapago=@CAEFmaPago, caeestaciontrabajo=@CAEEstacionTrabajo  WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro",false, prmT000Q13)
               ,new CursorDef("T000Q14", "DELETE FROM caes  WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro",false, prmT000Q14)
               ,new CursorDef("T000Q15", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro, caeutilizadofecha, caeutilizadonro FROM caesutilizados WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro LIMIT 1",true, prmT000Q15)
               ,new CursorDef("T000Q16", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro FROM caes ORDER BY empresaid, caeruce, caetcfe, caeserie, caednro",true, prmT000Q16)
               ,new CursorDef("T000Q17", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero, caeinstalacionhnumero, caeinstalacionuas, caeinstalacionsincronizado FROM caescaesasign WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro AND caeempresainstalacionid = @CAEEmpresaInstalacionId AND caeinstalaciondnumero = @CAEInstalacionDNumero ORDER BY empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero",true, prmT000Q17)
               ,new CursorDef("T000Q18", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero FROM caescaesasign WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro AND caeempresainstalacionid = @CAEEmpresaInstalacionId AND caeinstalaciondnumero = @CAEInstalacionDNumero",true, prmT000Q18)
               ,new CursorDef("T000Q19", "INSERT INTO caescaesasign(empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero, caeinstalacionhnumero, caeinstalacionuas, caeinstalacionsincronizado) VALUES(@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEEmpresaInstalacionId, @CAEInstalacionDNumero, @CAEInstalacionHNumero, @CAEInstalacionUAS, @CAEInstalacionSincronizado)",false, prmT000Q19)
               ,new CursorDef("T000Q20", "UPDATE caescaesasign SET caeinstalacionhnumero=@CAEInstalacionHNumero, caeinstalacionuas=@CAEInstalacionUAS, caeinstalacionsincronizado=@CAEInstalacionSincronizado  WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro AND caeempresainstalacionid = @CAEEmpresaInstalacionId AND caeinstalaciondnumero = @CAEInstalacionDNumero",false, prmT000Q20)
               ,new CursorDef("T000Q21", "DELETE FROM caescaesasign  WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro AND caeempresainstalacionid = @CAEEmpresaInstalacionId AND caeinstalaciondnumero = @CAEInstalacionDNumero",false, prmT000Q21)
               ,new CursorDef("T000Q22", "SELECT empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero FROM caescaesasign WHERE empresaid = @EmpresaId AND caeruce = @CAERucE AND caetcfe = @CAETCFE AND caeserie = @CAESerie AND caednro = @CAEDNro ORDER BY empresaid, caeruce, caetcfe, caeserie, caednro, caeempresainstalacionid, caeinstalaciondnumero",true, prmT000Q22)
               ,new CursorDef("T000Q23", "SELECT empresaid, sucursalid, sucursalcoddgisuc, sucursalnombre FROM sucursal WHERE empresaid = @EmpresaId ORDER BY empresaid, sucursalid",true, prmT000Q23)
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of the arrays in buf. Columns in rslt are numbered
      /// from 1 while buf is numbered from 0. Each cast must match the array type the caller put in
      /// that slot, because casting an object to the wrong array type throws InvalidCastException.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Cursors whose SELECT returns the same column list share a case. Indexes 10, 11, 12, 17,
         // 18 and 19 are INSERT, UPDATE or DELETE statements, so they return no rows, have no case
         // here and leave buf untouched.
         switch ( cursor )
         {
               // Handles the ten caescaesasign columns of T000Q2, T000Q3 and T000Q17. Only the
               // last column is checked for null, so buf[9] gets its value and buf[10] its wasNull
               // flag, which makes eleven slots in all.
               case 0 :
               case 1 :
               case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((int[]) buf[6])[0] = rslt.getInt(7) ;
                  ((int[]) buf[7])[0] = rslt.getInt(8) ;
                  ((int[]) buf[8])[0] = rslt.getInt(9) ;
                  ((bool[]) buf[9])[0] = rslt.getBool(10) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  return;
               // Handles full caes rows from T000Q4, T000Q5, T000Q7 and T000Q11, in SELECT order
               // with CAERucE first and empresaid last. From column 14 on, each column except the
               // last takes two slots, its value and then its wasNull flag: column 14 fills
               // buf[13] and buf[14], column 19 fills buf[23] and buf[24], and column 20 lands in
               // buf[25]. So 20 columns need 26 slots.
               case 2 :
               case 3 :
               case 5 :
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  ((long[]) buf[5])[0] = rslt.getLong(6) ;
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7) ;
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8) ;
                  ((int[]) buf[8])[0] = rslt.getInt(9) ;
                  ((string[]) buf[9])[0] = rslt.getVarchar(10) ;
                  ((short[]) buf[10])[0] = rslt.getShort(11) ;
                  ((short[]) buf[11])[0] = rslt.getShort(12) ;
                  ((short[]) buf[12])[0] = rslt.getShort(13) ;
                  ((bool[]) buf[13])[0] = rslt.getBool(14) ;
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((short[]) buf[15])[0] = rslt.getShort(15) ;
                  ((bool[]) buf[16])[0] = rslt.wasNull(15);
                  ((short[]) buf[17])[0] = rslt.getShort(16) ;
                  ((bool[]) buf[18])[0] = rslt.wasNull(16);
                  ((short[]) buf[19])[0] = rslt.getShort(17) ;
                  ((bool[]) buf[20])[0] = rslt.wasNull(17);
                  ((short[]) buf[21])[0] = rslt.getShort(18) ;
                  ((bool[]) buf[22])[0] = rslt.wasNull(18);
                  ((string[]) buf[23])[0] = rslt.getVarchar(19) ;
                  ((bool[]) buf[24])[0] = rslt.wasNull(19);
                  ((long[]) buf[25])[0] = rslt.getLong(20) ;
                  return;
               // Handles T000Q6, whose only column is empresaid.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
               // Handles the five caes key columns from T000Q8, T000Q9, T000Q10 and T000Q16; for
               // T000Q9 and T000Q10 these are the neighbouring key, not the key that was passed
               // in.
               case 6 :
               case 7 :
               case 8 :
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  return;
               // Handles the T000Q15 caesutilizados row: the five key columns, then
               // caeutilizadofecha read as a date and caeutilizadonro read as an int.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                  ((int[]) buf[6])[0] = rslt.getInt(7) ;
                  return;
               // Handles the seven caescaesasign key columns returned by T000Q18 and T000Q22.
               case 16 :
               case 20 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  ((int[]) buf[4])[0] = rslt.getInt(5) ;
                  ((string[]) buf[5])[0] = rslt.getVarchar(6) ;
                  ((int[]) buf[6])[0] = rslt.getInt(7) ;
                  return;
               // Handles a T000Q23 sucursal row: empresaid as long, sucursalid and
               // sucursalcoddgisuc both as short, and sucursalnombre as string.
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  return;
         }
      }

      /// <summary>
      /// Binds parms to the statement of the given cursor by 1-based position. Where a column may
      /// be null, parms holds a flag followed by the value, so parms can be longer than the
      /// parameter list. Index 14 has no case because T000Q16 takes no parameters.
      /// </summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the seven-part caescaesasign key for T000Q2, T000Q3, T000Q17, T000Q18 and
               // T000Q21, in ParDef order: parms[3] and parms[5] must be strings, and parms[4] and
               // parms[6] must be ints.
               case 0 :
               case 1 :
               case 15 :
               case 16 :
               case 19 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  return;
               // Binds the five-part caes key for every statement that filters by that key alone,
               // including the row-value comparisons of T000Q9 and T000Q10, the caesutilizados
               // lookup of T000Q15 and the caescaesasign listing of T000Q22.
               case 2 :
               case 3 :
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 9 :
               case 12 :
               case 13 :
               case 20 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  return;
               // T000Q6 and T000Q23 take only EmpresaId.
               case 4 :
               case 21 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Binds the INSERT into caes (T000Q12). Parameters 1 to 13 come straight from
               // parms[0] to parms[12]. Parameters 14 to 19 may be null, and each one reads two
               // parms entries, a null flag and then the value.
               case 10 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (long)parms[5]);
                  stmt.SetParameter(7, (DateTime)parms[6]);
                  stmt.SetParameter(8, (DateTime)parms[7]);
                  stmt.SetParameter(9, (int)parms[8]);
                  stmt.SetParameter(10, (string)parms[9]);
                  stmt.SetParameter(11, (short)parms[10]);
                  stmt.SetParameter(12, (short)parms[11]);
                  stmt.SetParameter(13, (short)parms[12]);
                  // Parameter 14 is CAESincronizado: when parms[13] is true, NULL is sent and
                  // parms[14] is not read. Example: parms[13] = false and parms[14] = true binds
                  // true.
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 14 );
                  }
                  else
                  {
                     stmt.SetParameter(14, (bool)parms[14]);
                  }
                  // The same pair pattern moves up two entries per parameter: parameter 15 uses
                  // parms[15] and parms[16], parameter 16 uses parms[17] and parms[18], and so on
                  // up to parameter 19 with parms[23] and parms[24].
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 15 );
                  }
                  else
                  {
                     stmt.SetParameter(15, (short)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 16 );
                  }
                  else
                  {
                     stmt.SetParameter(16, (short)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 17 );
                  }
                  else
                  {
                     stmt.SetParameter(17, (short)parms[20]);
                  }
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 18 );
                  }
                  else
                  {
                     stmt.SetParameter(18, (short)parms[22]);
                  }
                  if ( (bool)parms[23] )
                  {
                     stmt.setNull( 19 );
                  }
                  else
                  {
                     // CAEEstacionTrabajo is the only column here sent as a string or NULL, and it
                     // takes its value from parms[24].
                     stmt.SetParameter(19, (string)parms[24]);
                  }
                  // EmpresaId is last in the INSERT column list and comes from parms[25], so
                  // callers pass 26 entries for 20 parameters.
                  stmt.SetParameter(20, (long)parms[25]);
                  return;
               // Binds the UPDATE of caes (T000Q13). Parameters 1 to 9 are SET values taken
               // directly from parms[0] to parms[8]. Parameters 10 to 15 may be null and each uses
               // a flag and value pair, starting at parms[9] and parms[10].
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameter(9, (short)parms[8]);
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 10 );
                  }
                  else
                  {
                     stmt.SetParameter(10, (bool)parms[10]);
                  }
                  // Parameter 11 uses flag parms[11] and value parms[12]; each later pair moves up
                  // two, so parameter 15 reads parms[19] and parms[20].
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 11 );
                  }
                  else
                  {
                     stmt.SetParameter(11, (short)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 12 );
                  }
                  else
                  {
                     stmt.SetParameter(12, (short)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 13 );
                  }
                  else
                  {
                     stmt.SetParameter(13, (short)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 14 );
                  }
                  else
                  {
                     stmt.SetParameter(14, (short)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 15 );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[20]);
                  }
                  // The five-part WHERE key starts at parms[21], right after the last flag and
                  // value pair; adding or removing a nullable SET column above would shift these
                  // indexes.
                  stmt.SetParameter(16, (long)parms[21]);
                  stmt.SetParameter(17, (long)parms[22]);
                  stmt.SetParameter(18, (short)parms[23]);
                  stmt.SetParameter(19, (string)parms[24]);
                  stmt.SetParameter(20, (int)parms[25]);
                  return;
               // Binds the INSERT into caescaesasign (T000Q19). The seven key values and the two
               // int columns are bound directly; parameter 10, CAEInstalacionSincronizado, reads
               // its flag from parms[9] and its value from parms[10].
               case 17 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  stmt.SetParameter(9, (int)parms[8]);
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 10 );
                  }
                  else
                  {
                     stmt.SetParameter(10, (bool)parms[10]);
                  }
                  return;
               // Binds the UPDATE of caescaesasign (T000Q20). The two int SET values come first,
               // then CAEInstalacionSincronizado with flag parms[2] and value parms[3]; that
               // pushes the seven-part key to parms[4] through parms[10] for parameters 4 to 10.
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 );
                  }
                  else
                  {
                     stmt.SetParameter(3, (bool)parms[3]);
                  }
                  // The key begins at parms[4] and not at parms[3], because the nullable SET value
                  // above takes two entries.
                  stmt.SetParameter(4, (long)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  stmt.SetParameter(6, (short)parms[6]);
                  stmt.SetParameter(7, (string)parms[7]);
                  stmt.SetParameter(8, (int)parms[8]);
                  stmt.SetParameter(9, (string)parms[9]);
                  stmt.SetParameter(10, (int)parms[10]);
                  return;
         }
      }

   }

}

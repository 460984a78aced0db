/*
 * Builds the company context for the current session. executeUdp returns an SdtContext parsed from
 * the session value "Context" when that value is not blank. Otherwise it reads the first empresa
 * row by empresaid, copies its id, RUT and empresacaesporsucursal into the context, and saves the
 * context's XML back under "Context". initialize must run before executePrivate, because it gets
 * the session, allocates the buffers and hands them to the DataStoreProvider whose helper,
 * loadcontext__default, defines cursor 0. When the table has no rows, the context is returned as
 * constructed and nothing is stored, so the next call queries again.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class loadcontext
   {
      public loadcontext( IGxContext context )
      {
         this.context = context;
      }

      public SdtContext executeUdp( )
      {
         this.AV8Context = new SdtContext(context) ;
         initialize();
         executePrivate();
         return AV8Context ;
      }

      void executePrivate( )
      {
         // RTrim makes a session value of only spaces count as empty, so such a value falls
         // through to the query instead of being parsed as XML.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("Context"))) )
         {
            AV8Context.FromXml(AV9WebSession.Get("Context"));
         }
         else
         {
            /* Using cursor P000C2 */
            pr_default.execute(0);
            // Status 101 means the cursor has no current row. The break leaves after the first
            // row, and the statement already carries LIMIT 1, so the body runs at most once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpresaId = P000C2_A1EmpresaId[0];
               A6EmpresaRUT = P000C2_A6EmpresaRUT[0];
               A319EmpresaCAESPorSucursal = P000C2_A319EmpresaCAESPorSucursal[0];
               AV8Context.gxTpr_Empresaid = A1EmpresaId;
               AV8Context.gxTpr_Empresarut = A6EmpresaRUT;
               AV8Context.gxTpr_Caesporsucursal = A319EmpresaCAESPorSucursal;
               // Once stored, later calls in the same session take the FromXml branch and skip the
               // database.
               AV9WebSession.Set("Context", AV8Context.ToXml());
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         this.cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
      }

      public void initialize( )
      {
         AV9WebSession = context.GetSession();
         // Each array has one slot: getResults writes the current row's column into index 0, and
         // the loop reads it back from there.
         P000C2_A1EmpresaId = new long[1] ;
         P000C2_A6EmpresaRUT = new long[1] ;
         P000C2_A319EmpresaCAESPorSucursal = new string[] {""} ;
         A319EmpresaCAESPorSucursal = "";
         // The outer array holds one buffer set per cursor, in cursor order. This single entry
         // belongs to cursor 0, and its three arrays are buf[0], buf[1] and buf[2] in getResults.
         pr_default = new DataStoreProvider(context, new loadcontext__default(),
            new Object[][] {
                new Object[] {
               P000C2_A1EmpresaId, P000C2_A6EmpresaRUT, P000C2_A319EmpresaCAESPorSucursal
               }
            }
         );
      }

      private long A1EmpresaId ;
      private long A6EmpresaRUT ;
      private string A319EmpresaCAESPorSucursal ;
      private IGxContext context ;
      private IGxSession AV9WebSession ;
      private IDataStoreProvider pr_default ;
      private long[] P000C2_A1EmpresaId ;
      private long[] P000C2_A6EmpresaRUT ;
      private string[] P000C2_A319EmpresaCAESPorSucursal ;
      private SdtContext AV8Context ;
   }

   public class loadcontext__default : DataStoreHelperBase
   {
      public override CursorDef[] getCursors( )
      {
         cursorDefinitions();
         return def ;
      }

      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         // def is static, so the cursor table is built once and shared by every instance. P000C2
         // takes no parameters, which is why setParameters has nothing to set.
         if ( def == null )
         {
            ParDef[] prmP000C2 ;
            prmP000C2 = new ParDef[] {
            };
            def= new CursorDef[] {
                new CursorDef("P000C2", "SELECT empresaid, empresarut, empresacaesporsucursal FROM empresa ORDER BY empresaid LIMIT 1",true, prmP000C2)
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  return;
         }
      }

      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
      }

   }

}

/*
 * Compares a RUT with the company RUT from the context that loadcontext returns, setting the out
 * value Error to 1 when they differ and 0 when they match; each call may read or fill the
 * session's cached context.
 */
using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class prcvalidarutcaes
   {
      public prcvalidarutcaes( IGxContext context )
      {
         this.context = context;
      }

      public void execute( long aP0_CAERucE ,
                           out short aP1_Error )
      {
         this.AV8CAERucE = aP0_CAERucE;
         this.AV9Error = 0 ;
         executePrivate();
         aP1_Error=this.AV9Error;
      }

      void executePrivate( )
      {
         AV10Context = new loadcontext(context).executeUdp( );
         if ( AV8CAERucE != AV10Context.gxTpr_Empresarut )
         {
            AV9Error = 1;
         }
         else
         {
            AV9Error = 0;
         }
      }

      private short AV9Error ;
      private long AV8CAERucE ;
      private IGxContext context ;
      private SdtContext AV10Context ;
   }

}

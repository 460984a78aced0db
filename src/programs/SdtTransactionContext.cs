/*
 * Keeps the IGxContext given at construction in a protected field for subclasses.
 */
using System;
using GeneXus.Application;

namespace GeneXus.Programs {
   public class SdtTransactionContext
   {
      public SdtTransactionContext( IGxContext context )
      {
         this.context = context;
      }

      protected IGxContext context ;
   }

}

/*
 * Hands the current local date and time back through an out parameter, using the context given by
 * the calling procedure.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
   /// <summary>The current date and time.</summary>
   public class prcgetfechahora : GXProcedure
   {
      public prcgetfechahora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out DateTime aP0_FechaHora )
      {
         initialize();
         // DateTime.Now gives local time, not UTC.
         aP0_FechaHora = DateTime.Now;
         cleanup();
      }
   }
}

/*
 * Builds three name/value items for the home doughnut chart, one per task state, and returns them
 * in a collection. execute makes the empty collection, resets Gx_err through initialize, fills the
 * collection in executePrivate and then passes it out.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The sample data of the home page's doughnut chart: the tasks by state.</summary>
   public class homesamplenamevaluedata : GXProcedure
   {
      public homesamplenamevaluedata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtHomeSampleNameValueData_HomeSampleNameValueDataItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtHomeSampleNameValueData_HomeSampleNameValueDataItem>( context, "HomeSampleNameValueDataItem", "Calque") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The three values sum to 25 tasks. Terminadas, at 12, takes 48 percent of the ring,
      /// Pendientes takes 32 percent and En curso takes 20 percent.
      /// </summary>
      void executePrivate( )
      {
         Gxm1homesamplenamevaluedata = new SdtHomeSampleNameValueData_HomeSampleNameValueDataItem(context);
         Gxm2rootcol.Add(Gxm1homesamplenamevaluedata, 0);
         Gxm1homesamplenamevaluedata.gxTpr_Name = "Pendientes";
         Gxm1homesamplenamevaluedata.gxTpr_Value = 8;
         Gxm1homesamplenamevaluedata = new SdtHomeSampleNameValueData_HomeSampleNameValueDataItem(context);
         Gxm2rootcol.Add(Gxm1homesamplenamevaluedata, 0);
         Gxm1homesamplenamevaluedata.gxTpr_Name = "En curso";
         Gxm1homesamplenamevaluedata.gxTpr_Value = 5;
         Gxm1homesamplenamevaluedata = new SdtHomeSampleNameValueData_HomeSampleNameValueDataItem(context);
         Gxm2rootcol.Add(Gxm1homesamplenamevaluedata, 0);
         Gxm1homesamplenamevaluedata.gxTpr_Name = "Terminadas";
         Gxm1homesamplenamevaluedata.gxTpr_Value = 12;
         this.cleanup();
      }

      /// <summary>
      /// IsMain stays false from the constructor, so the caller's connections stay open and only
      /// exitApplication runs.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Resets Gx_err to 0. It runs after execute has created the collection and before
      /// executePrivate adds any item.
      /// </summary>
      public override void initialize( )
      {
         Gxm1homesamplenamevaluedata = new SdtHomeSampleNameValueData_HomeSampleNameValueDataItem(context);
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtHomeSampleNameValueData_HomeSampleNameValueDataItem> Gxm2rootcol ;
      private SdtHomeSampleNameValueData_HomeSampleNameValueDataItem Gxm1homesamplenamevaluedata ;
   }
}

/*
 * Builds six month items for the home charts and returns them in one collection. Each item has a
 * Name, a Value1 read as sales and a Value2 read as their target. execute creates the empty
 * collection and runs initialize to reset Gx_err. executePrivate then adds and fills the items,
 * and only after that is the collection handed to the caller through the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The sample data of the home page's area and column-line charts: for each month, the sales and their target.</summary>
   public class homesampledata : GXProcedure
   {
      /// <summary>
      /// Takes the caller's context and sets IsMain to false, so cleanup never closes the caller's
      /// connections.
      /// </summary>
      public homesampledata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtHomeSampleData_HomeSampleDataItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtHomeSampleData_HomeSampleDataItem>( context, "HomeSampleDataItem", "Calque") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Each item is added to the collection first and its fields are set afterwards. Value1 is
      /// above Value2 in every month; for Ene, 120 against 100 leaves 20 over target. Value2 climbs
      /// by 10 a month, from 100 to 150, while Value1 dips once, from 150 in Mar to 140 in Abr.
      /// </summary>
      void executePrivate( )
      {
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         Gxm2rootcol.Add(Gxm1homesampledata, 0);
         Gxm1homesampledata.gxTpr_Name = "Ene";
         Gxm1homesampledata.gxTpr_Value1 = 120;
         Gxm1homesampledata.gxTpr_Value2 = 100;
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         Gxm2rootcol.Add(Gxm1homesampledata, 0);
         Gxm1homesampledata.gxTpr_Name = "Feb";
         Gxm1homesampledata.gxTpr_Value1 = 135;
         Gxm1homesampledata.gxTpr_Value2 = 110;
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         Gxm2rootcol.Add(Gxm1homesampledata, 0);
         Gxm1homesampledata.gxTpr_Name = "Mar";
         Gxm1homesampledata.gxTpr_Value1 = 150;
         Gxm1homesampledata.gxTpr_Value2 = 120;
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         Gxm2rootcol.Add(Gxm1homesampledata, 0);
         Gxm1homesampledata.gxTpr_Name = "Abr";
         Gxm1homesampledata.gxTpr_Value1 = 140;
         Gxm1homesampledata.gxTpr_Value2 = 130;
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         Gxm2rootcol.Add(Gxm1homesampledata, 0);
         Gxm1homesampledata.gxTpr_Name = "May";
         Gxm1homesampledata.gxTpr_Value1 = 165;
         Gxm1homesampledata.gxTpr_Value2 = 140;
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         Gxm2rootcol.Add(Gxm1homesampledata, 0);
         Gxm1homesampledata.gxTpr_Name = "Jun";
         Gxm1homesampledata.gxTpr_Value1 = 180;
         Gxm1homesampledata.gxTpr_Value2 = 150;
         this.cleanup();
      }

      /// <summary>
      /// Connections are closed only when IsMain is true, which the only constructor here never
      /// sets, so a call ends with exitApplication alone.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         Gxm1homesampledata = new SdtHomeSampleData_HomeSampleDataItem(context);
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtHomeSampleData_HomeSampleDataItem> Gxm2rootcol ;
      private SdtHomeSampleData_HomeSampleDataItem Gxm1homesampledata ;
   }
}

/*
 * Builds seven sample notifications, each with a timestamp, a title and an icon class, and returns
 * them in one collection. execute creates the empty collection, resets Gx_err through initialize,
 * fills the collection in executePrivate and then passes it out. The timestamps are set in falling
 * order, so the items are built newest first.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The sample notifications of the home page, newest first.</summary>
   public class sdtnotificationsdata : GXProcedure
   {
      /// <summary>
      /// Reuses the caller's context. With IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public sdtnotificationsdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<SdtSDTNotificationsData_SDTNotificationsDataItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTNotificationsData_SDTNotificationsDataItem>( context, "SDTNotificationsDataItem", "Calque") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Each timestamp is parsed from text by context.localUtil.CToT, with the same second
      /// argument, 2, for all seven items. Each timestamp is later than the next one, including the
      /// two that share a day, where the later hour comes first.
      /// </summary>
      void executePrivate( )
      {
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-06 09:30:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Nueva póliza emitida";
         // The icon value is a pair of CSS class names: "fa" followed by a class specific to the
         // icon.
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-file-text";
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-05 17:10:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Siniestro registrado";
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-car";
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-05 11:45:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Renovación pendiente";
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-refresh";
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-04 16:20:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Pago recibido";
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-money";
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-03 10:05:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Nuevo cliente";
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-user";
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-02 14:40:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Cotización enviada";
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-envelope";
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         Gxm2rootcol.Add(Gxm1sdtnotificationsdata, 0);
         Gxm1sdtnotificationsdata.gxTpr_Notificationdatetime = context.localUtil.CToT( "2026-03-01 08:15:00", 2);
         Gxm1sdtnotificationsdata.gxTpr_Notificationtitle = "Contraseña cambiada";
         Gxm1sdtnotificationsdata.gxTpr_Notificationiconclass = "fa fa-key";
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when IsMain is true, which the constructor never sets, so this
      /// call ends with exitApplication.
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
      /// Runs after the collection is created and before any item is added, and resets Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         Gxm1sdtnotificationsdata = new SdtSDTNotificationsData_SDTNotificationsDataItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the items for the caller. execute creates it anew on each call, so items from an
      /// earlier call are not carried over.
      /// </summary>
      private GXBaseCollection<SdtSDTNotificationsData_SDTNotificationsDataItem> Gxm2rootcol ;
      /// <summary>
      /// The item being filled. Each block of executePrivate points it at a new object before
      /// adding that object.
      /// </summary>
      private SdtSDTNotificationsData_SDTNotificationsDataItem Gxm1sdtnotificationsdata ;
   }
}

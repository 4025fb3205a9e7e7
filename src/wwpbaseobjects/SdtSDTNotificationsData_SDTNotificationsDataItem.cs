/*
 * Holds one notification as a date-time, a title and an icon class. Unlike the JSON-mapped types
 * beside it, its properties carry no JsonProperty attribute naming a key.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A notification of the home page: when, its title and its icon class.</summary>
   public class SdtSDTNotificationsData_SDTNotificationsDataItem : GxUserType
   {
      public SdtSDTNotificationsData_SDTNotificationsDataItem( IGxContext context ) : base( context )
      {
         // The two strings start empty; the date is not set here and keeps DateTime's default,
         // DateTime.MinValue, until a caller assigns it.
         gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationtitle = "";
         gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationiconclass = "";
      }

      /// <summary>
      /// A notification whose time was never set reads DateTime.MinValue here.
      /// </summary>
      public DateTime gxTpr_Notificationdatetime
      {
         get { return gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationdatetime ; }
         set { gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationdatetime = value; }
      }

      public string gxTpr_Notificationtitle
      {
         get { return gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationtitle ; }
         set { gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationtitle = value; }
      }

      public string gxTpr_Notificationiconclass
      {
         get { return gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationiconclass ; }
         set { gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationiconclass = value; }
      }

      protected DateTime gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationdatetime ;
      protected string gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationtitle ;
      protected string gxTv_SdtSDTNotificationsData_SDTNotificationsDataItem_Notificationiconclass ;
   }
}

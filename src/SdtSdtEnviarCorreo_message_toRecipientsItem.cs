/*
 * Holds one recipient as a nested emailAddress object, so each recipient serializes as an object
 * with an emailAddress object inside it, not as a bare string.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>One recipient of a mail message.</summary>
   public class SdtSdtEnviarCorreo_message_toRecipientsItem : GxUserType
   {
      public SdtSdtEnviarCorreo_message_toRecipientsItem( IGxContext context ) : base( context )
      {
         // The nested address object is created here, so a caller can set
         // gxTpr_Emailaddress.gxTpr_Address on a new item without a null check.
         gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_Emailaddress = new SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress(context);
      }

      [JsonProperty( "emailAddress" )]
      public SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress gxTpr_Emailaddress
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_Emailaddress ; }
         set { gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_Emailaddress = value; }
      }

      protected SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_Emailaddress ;
   }
}

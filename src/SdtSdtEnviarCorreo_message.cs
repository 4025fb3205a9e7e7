/*
 * Models one mail message for JSON as a subject string, a body object and a collection of
 * recipients, under the keys subject, body and toRecipients. The constructor builds every part, so
 * a caller can set the subject, fill the body and add recipient items without creating any of them
 * first.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>A mail message: subject, body and recipients.</summary>
   public class SdtSdtEnviarCorreo_message : GxUserType
   {
      public SdtSdtEnviarCorreo_message( IGxContext context ) : base( context )
      {
         gxTv_SdtSdtEnviarCorreo_message_Subject = "";
         // The body object exists from the start, so gxTpr_Body.gxTpr_Content can be set at once.
         gxTv_SdtSdtEnviarCorreo_message_Body = new SdtSdtEnviarCorreo_message_body(context);
         // Starts as an empty collection; each recipient is added as one item that holds its
         // address.
         gxTv_SdtSdtEnviarCorreo_message_Torecipients = new GXBaseCollection<SdtSdtEnviarCorreo_message_toRecipientsItem>( context, "", "PortalCorredores");
      }

      [JsonProperty( "subject" )]
      public string gxTpr_Subject
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_Subject ; }
         set { gxTv_SdtSdtEnviarCorreo_message_Subject = value; }
      }

      [JsonProperty( "body" )]
      public SdtSdtEnviarCorreo_message_body gxTpr_Body
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_Body ; }
         set { gxTv_SdtSdtEnviarCorreo_message_Body = value; }
      }

      [JsonProperty( "toRecipients" )]
      public GXBaseCollection<SdtSdtEnviarCorreo_message_toRecipientsItem> gxTpr_Torecipients
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_Torecipients ; }
         set { gxTv_SdtSdtEnviarCorreo_message_Torecipients = value; }
      }

      protected string gxTv_SdtSdtEnviarCorreo_message_Subject ;
      protected SdtSdtEnviarCorreo_message_body gxTv_SdtSdtEnviarCorreo_message_Body ;
      protected GXBaseCollection<SdtSdtEnviarCorreo_message_toRecipientsItem> gxTv_SdtSdtEnviarCorreo_message_Torecipients ;
   }
}

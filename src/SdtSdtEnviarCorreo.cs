/*
 * Wraps a single mail message under the JSON key message, as the outer object of a sendMail
 * request.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>The sendMail request of the mail service: one message.</summary>
   public class SdtSdtEnviarCorreo : GxUserType
   {
      public SdtSdtEnviarCorreo( IGxContext context ) : base( context )
      {
         // The message is created here, so gxTpr_Message is not null until a caller sets it, and
         // its fields can be filled in directly.
         gxTv_SdtSdtEnviarCorreo_Message = new SdtSdtEnviarCorreo_message(context);
      }

      [JsonProperty( "message" )]
      public SdtSdtEnviarCorreo_message gxTpr_Message
      {
         get { return gxTv_SdtSdtEnviarCorreo_Message ; }
         set { gxTv_SdtSdtEnviarCorreo_Message = value; }
      }

      protected SdtSdtEnviarCorreo_message gxTv_SdtSdtEnviarCorreo_Message ;
   }
}

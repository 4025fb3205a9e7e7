/*
 * Holds a mail body as its content type and its content, both strings serialized under the keys
 * contentType and content.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>The body of a mail message and its content type.</summary>
   public class SdtSdtEnviarCorreo_message_body : GxUserType
   {
      /// <summary>
      /// Both fields start empty, so a body sent without setting them carries empty strings, not
      /// nulls.
      /// </summary>
      public SdtSdtEnviarCorreo_message_body( IGxContext context ) : base( context )
      {
         gxTv_SdtSdtEnviarCorreo_message_body_Contenttype = "";
         gxTv_SdtSdtEnviarCorreo_message_body_Content = "";
      }

      /// <summary>
      /// The lower-case key in the attribute is what the JSON carries; the property name does not
      /// decide it.
      /// </summary>
      [JsonProperty( "contentType" )]
      public string gxTpr_Contenttype
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_body_Contenttype ; }
         set { gxTv_SdtSdtEnviarCorreo_message_body_Contenttype = value; }
      }

      [JsonProperty( "content" )]
      public string gxTpr_Content
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_body_Content ; }
         set { gxTv_SdtSdtEnviarCorreo_message_body_Content = value; }
      }

      protected string gxTv_SdtSdtEnviarCorreo_message_body_Contenttype ;
      protected string gxTv_SdtSdtEnviarCorreo_message_body_Content ;
   }
}

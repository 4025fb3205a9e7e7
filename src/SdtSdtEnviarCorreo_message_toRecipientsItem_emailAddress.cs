/*
 * Holds the address string of one recipient, serialized under the key address inside the
 * recipient's emailAddress object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>The address of a recipient.</summary>
   public class SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress : GxUserType
   {
      public SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress( IGxContext context ) : base( context )
      {
         // Starts empty, so an item added without an address serializes an empty string rather
         // than null.
         gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress_Address = "";
      }

      [JsonProperty( "address" )]
      public string gxTpr_Address
      {
         get { return gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress_Address ; }
         set { gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress_Address = value; }
      }

      protected string gxTv_SdtSdtEnviarCorreo_message_toRecipientsItem_emailAddress_Address ;
   }
}

/*
 * Receives a token answer through Newtonsoft.Json, mapping the keys access_token, token_type and
 * expires_in onto two strings and an integer.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs
{
   /// <summary>The token that the mail service's token endpoint answers.</summary>
   public class SdtSdtToken : GxUserType
   {
      /// <summary>
      /// The two strings start empty; expires_in keeps the int default of 0 until a value is read.
      /// </summary>
      public SdtSdtToken( IGxContext context ) : base( context )
      {
         gxTv_SdtSdtToken_Access_token = "";
         gxTv_SdtSdtToken_Token_type = "";
      }

      [JsonProperty( "access_token" )]
      public string gxTpr_Access_token
      {
         get { return gxTv_SdtSdtToken_Access_token ; }
         set { gxTv_SdtSdtToken_Access_token = value; }
      }

      [JsonProperty( "token_type" )]
      public string gxTpr_Token_type
      {
         get { return gxTv_SdtSdtToken_Token_type ; }
         set { gxTv_SdtSdtToken_Token_type = value; }
      }

      /// <summary>
      /// The value is kept exactly as read; nothing here turns it into a time or checks it.
      /// </summary>
      [JsonProperty( "expires_in" )]
      public int gxTpr_Expires_in
      {
         get { return gxTv_SdtSdtToken_Expires_in ; }
         set { gxTv_SdtSdtToken_Expires_in = value; }
      }

      protected string gxTv_SdtSdtToken_Access_token ;
      protected string gxTv_SdtSdtToken_Token_type ;
      protected int gxTv_SdtSdtToken_Expires_in ;
   }
}

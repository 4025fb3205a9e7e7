/*
 * Carries a user id and a user name, exposed to JSON as UserId and UserName. The properties only
 * pass values to and from the protected fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The signed-in user, as the sign-in keeps it in the session and loadwwpcontext reads it.</summary>
   public class SdtWWPContext : GxUserType
   {
      /// <summary>
      /// UserName starts empty and UserId starts at 0, the short default, until a caller sets them.
      /// </summary>
      public SdtWWPContext( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPContext_Username = "";
      }

      [JsonProperty( "UserId" )]
      public short gxTpr_Userid
      {
         get { return gxTv_SdtWWPContext_Userid ; }
         set { gxTv_SdtWWPContext_Userid = value; }
      }

      [JsonProperty( "UserName" )]
      public string gxTpr_Username
      {
         get { return gxTv_SdtWWPContext_Username ; }
         set { gxTv_SdtWWPContext_Username = value; }
      }

      protected short gxTv_SdtWWPContext_Userid ;
      protected string gxTv_SdtWWPContext_Username ;
   }
}

using System;
using System.Security.Cryptography;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The form in which SecUserPassword is kept: "salt:hash", PBKDF2 with SHA-256 in Base64.
   /// The salt is taken from the stored value given, so that a password typed at sign-in comes out
   /// equal to the stored value when it is the same; with "" a new salt is drawn.</summary>
   public class secuserpasswordhash : GXProcedure
   {
      public secuserpasswordhash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Password ,
                           string aP1_StoredPassword ,
                           out string aP2_PasswordHash )
      {
         byte[] AV8Salt = new byte[16];
         int AV9Colon = aP1_StoredPassword.IndexOf( ':');
         if ( AV9Colon > 0 )
         {
            AV8Salt = Convert.FromBase64String( aP1_StoredPassword.Substring( 0, AV9Colon));
         }
         else
         {
            RandomNumberGenerator.Create( ).GetBytes( AV8Salt);
         }
         using ( Rfc2898DeriveBytes AV10Pbkdf2 = new Rfc2898DeriveBytes( aP0_Password, AV8Salt, 100000, HashAlgorithmName.SHA256) )
         {
            aP2_PasswordHash = Convert.ToBase64String( AV8Salt) + ":" + Convert.ToBase64String( AV10Pbkdf2.GetBytes( 32));
         }
         cleanup();
      }
   }
}

/*
 * Calls the generated procedures directly, outside the web host, each test against its own TestDb.
 * NewDb first runs the functionality-update program, whose rows the authorization checks rely on.
 * SignIn plants a WWPContext JSON in the session, and IsAuthorized asks
 * secisauthbyfunctionalitykey about a key. The mail tests start a MailService process and point
 * the host parameters at its port with UseIn. They then check the procedures' out parameters and
 * the mail files the service writes.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

namespace Security.Tests
{
   public class ProceduresTests
   {
      static TestDb NewDb( )
      {
         TestDb db = new TestDb();
         // An exit code of 0 means the command-line run succeeded. The later tests depend on what
         // it leaves in the database.
         Assert.Equal( 0, new asecupdatefuncionalities().executeCmdLine( new string[0] ) );
         return db;
      }

      static void SignIn( short userId )
      {
         // Only the user id is filled in. The context is stored as JSON under the WWPContext
         // session key, which the authorization check then reads.
         SdtWWPContext ctx = new SdtWWPContext( new GxContext() );
         ctx.gxTpr_Userid = userId;
         new GxSession().Set( "WWPContext", ctx.ToJSonString( false, true ) );
      }

      static bool IsAuthorized( string key )
      {
         bool authorized;
         new secisauthbyfunctionalitykey().execute( key, out authorized );
         return authorized;
      }

      [Fact]
      public void AuthorizationFollowsTheSignedInUsersRoles( )
      {
         using ( TestDb db = NewDb() )
         {
            // A second user with no role; the SignIn( 2 ) call below expects this user to be
            // refused.
            db.Scalar( "INSERT INTO [SecUser]([SecUserName]) VALUES('plain')" );
            try
            {
               SignIn( 1 );
               Assert.True( IsAuthorized( "WWSecUser" ) );
               Assert.False( IsAuthorized( "NoSuchKey" ) );
               SignIn( 2 );
               Assert.False( IsAuthorized( "WWSecUser" ) );
            }
            finally
            {
               // The session is cleared in finally, so a failed assertion cannot leave a signed-in
               // context behind. Once it is gone, the same key is refused.
               new GxSession().Remove( "WWPContext" );
            }
            Assert.False( IsAuthorized( "WWSecUser" ) );
         }
      }

      [Fact]
      public void ParameterValueOrEmpty( )
      {
         using ( TestDb db = NewDb() )
         {
            string valor;
            new prcobtenerparametro().execute( "MicrosoftGraph", "MSG_Send_BaseUrl", out valor );
            Assert.Equal( "/v1.0/users/portal/", valor );
            // An unknown attribute yields an empty string, not null.
            new prcobtenerparametro().execute( "MicrosoftGraph", "NoSuchAttribute", out valor );
            Assert.Equal( "", valor );
         }
      }

      [Fact]
      public void TokenIsSavedOnAnExistingUserOnly( )
      {
         using ( TestDb db = NewDb() )
         {
            bool saved;
            new prcguardartokenusuario().execute( 1, "KEY", "TOKEN", out saved );
            Assert.True( saved );
            Assert.Equal( 1L, db.Count( "SELECT COUNT(*) FROM [SecUser] WHERE [SecUserId] = 1 AND [SecUserKey] = 'KEY' AND [SecUserToken] = 'TOKEN' AND [SecUserTokenFecha] IS NOT NULL" ) );
            // There is no SecUser with id 99, so nothing is saved and saved comes back false.
            new prcguardartokenusuario().execute( 99, "KEY", "TOKEN", out saved );
            Assert.False( saved );
         }
      }

      [Fact]
      public void TokenFromTheMailServiceAndItsRefusal( )
      {
         using ( TestDb db = NewDb() )
         using ( MailService mail = new MailService() )
         {
            mail.UseIn( db );
            string json;
            bool error;
            new obtenertokengraphv2().execute( out json, out error );
            Assert.False( error );
            Assert.Contains( "\"access_token\":\"", json );
            // With a wrong password the service refuses the token, and this is reported through
            // error rather than an exception.
            db.Scalar( "UPDATE [PCParametro] SET [PCParametroValor] = 'wrong' WHERE [PCParametroAtributo] = 'MSG_Token_Password'" );
            new obtenertokengraphv2().execute( out json, out error );
            Assert.True( error );
            // A second service expects a password holding &, + and %, which all have meaning in
            // form encoding. A token with no error shows the password arrived intact.
            using ( MailService other = new MailService( "a&b+c%d" ) )
            {
               other.UseIn( db );
               db.Scalar( "UPDATE [PCParametro] SET [PCParametroValor] = 'a&b+c%d' WHERE [PCParametroAtributo] = 'MSG_Token_Password'" );
               new obtenertokengraphv2().execute( out json, out error );
               Assert.False( error );
            }
         }
      }

      [Fact]
      public void PasswordChangeMailIsSentWithTheLinkToTheRecipient( )
      {
         using ( TestDb db = NewDb() )
         using ( MailService mail = new MailService() )
         {
            mail.UseIn( db );
            db.Scalar( "INSERT INTO [PCCorredor]([CorredorCodIdentificador], [CorredorCorreoContacto]) VALUES('Administrator', 'admin@broker.test')" );
            bool error;
            string txt;
            new prc_enviamailcambiopass().execute( "admin@broker.test", out error, out txt );
            Assert.False( error );
            Assert.Equal( "Mail de cambio de contraseña enviado correctamente...", txt );
            // Exactly one mail file must exist. Its text holds the recipient address as JSON and a
            // link carrying the user's newly saved token, URI-escaped.
            string sent = File.ReadAllText( Assert.Single( mail.Mails() ) );
            string token = (string)db.Scalar( "SELECT [SecUserToken] FROM [SecUser] WHERE [SecUserName] = 'Administrator'" );
            Assert.Contains( "http://127.0.0.1:8080/wwpbaseobjects.secrecoverpasswordstep2.aspx?" + Uri.EscapeDataString( token ), sent );
            Assert.Contains( "{\"address\":\"admin@broker.test\"}", sent );
         }
      }

      [Fact]
      public void PasswordChangeMailErrorAnswers( )
      {
         using ( TestDb db = NewDb() )
         using ( MailService mail = new MailService() )
         {
            mail.UseIn( db );
            // One broker contact has no matching SecUser and one maps to Administrator. Together
            // with the unknown address and the broken token password, this gives three distinct
            // error messages.
            db.Scalar( "INSERT INTO [PCCorredor]([CorredorCodIdentificador], [CorredorCorreoContacto]) VALUES('nobody', 'nobody@broker.test'), ('Administrator', 'admin@broker.test')" );
            bool error;
            string txt;
            new prc_enviamailcambiopass().execute( "unknown@broker.test", out error, out txt );
            Assert.True( error );
            Assert.Equal( "Mail no registrado en el sistema", txt );
            new prc_enviamailcambiopass().execute( "nobody@broker.test", out error, out txt );
            Assert.True( error );
            Assert.Equal( "Corredor no registrado en el sistema", txt );
            db.Scalar( "UPDATE [PCParametro] SET [PCParametroValor] = 'wrong' WHERE [PCParametroAtributo] = 'MSG_Token_Password'" );
            new prc_enviamailcambiopass().execute( "admin@broker.test", out error, out txt );
            Assert.True( error );
            Assert.Equal( "Falla en el envío de mail: Token inválido", txt );
            // None of the three failures leaves a mail file.
            Assert.Empty( mail.Mails() );
         }
      }
   }
}

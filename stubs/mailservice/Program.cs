// Stand-in for the outside sign-in and mail service (its token and sendMail endpoints), which can't
// be had here. Usage: mono mailservice.exe PORT MAIL_FOLDER USERNAME PASSWORD
// - POST .../token, a form with username and password: those given at start get a JSON token with
//   a fresh access_token; others get 400.
// - POST .../sendMail with "Authorization: Bearer <a token it issued>": the JSON message is kept as
//   a file in MAIL_FOLDER and the answer is 202; without such a token the answer is 401.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

static class MailService
{
   static int Main( string[] args )
   {
      if ( args.Length != 4 )
      {
         Console.Error.WriteLine( "usage: mailservice.exe PORT MAIL_FOLDER USERNAME PASSWORD" );
         return 2;
      }
      Directory.CreateDirectory( args[1] );
      HashSet<string> tokens = new HashSet<string>();
      HttpListener listener = new HttpListener();
      listener.Prefixes.Add( "http://127.0.0.1:" + args[0] + "/" );
      listener.Start();
      Console.WriteLine( "mail service listening on 127.0.0.1:" + args[0] );
      while ( true )
      {
         HttpListenerContext c = listener.GetContext();
         string body = new StreamReader( c.Request.InputStream, Encoding.UTF8 ).ReadToEnd();
         string path = c.Request.Url.AbsolutePath;
         int status = 404;
         string answer = "{\"error\":\"not_found\"}";
         if ( c.Request.HttpMethod == "POST" && path.EndsWith( "/token" ) )
         {
            var form = HttpUtility.ParseQueryString( body );
            if ( form["username"] == args[2] && form["password"] == args[3] )
            {
               string token = Guid.NewGuid().ToString( "N" );
               tokens.Add( token );
               status = 200;
               answer = "{\"token_type\":\"Bearer\",\"expires_in\":3600,\"access_token\":\"" + token + "\"}";
            }
            else
            {
               status = 400;
               answer = "{\"error\":\"invalid_grant\"}";
            }
         }
         else if ( c.Request.HttpMethod == "POST" && path.EndsWith( "/sendMail" ) )
         {
            string auth = c.Request.Headers["Authorization"] ?? "";
            if ( auth.StartsWith( "Bearer " ) && tokens.Contains( auth.Substring( 7 ).Trim() ) )
            {
               File.WriteAllText( Path.Combine( args[1], DateTime.Now.ToString( "yyyyMMddHHmmssfff" ) + "-" + Guid.NewGuid().ToString( "N" ) + ".json" ), body );
               status = 202;
               answer = "";
            }
            else
            {
               status = 401;
               answer = "{\"error\":\"InvalidAuthenticationToken\"}";
            }
         }
         c.Response.StatusCode = status;
         c.Response.ContentType = "application/json";
         byte[] bytes = Encoding.UTF8.GetBytes( answer );
         c.Response.OutputStream.Write( bytes, 0, bytes.Length );
         c.Response.Close();
      }
   }
}

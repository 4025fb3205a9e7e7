// Stand-in for the runtime's HTTP layer (GeneXus.Http, GeneXus.Http.Client, GeneXus.Http.Server)
// and its encryption (GeneXus.Encryption): the session, an HTTP client doing real requests, the
// request object, and an AES cipher for the tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http
{
   public interface IGxSession
   {
      string Get( string key );
      void Set( string key, string value );
      void Remove( string key );
   }

   /// <summary>The web session when there is a request; outside the web, one session for the process.</summary>
   public class GxSession : IGxSession
   {
      static readonly Dictionary<string, string> processSession = new Dictionary<string, string>();

      public string Get( string key )
      {
         string value;
         if ( HttpContext.Current != null && HttpContext.Current.Session != null )
            return (string)HttpContext.Current.Session[key] ?? "";
         lock ( processSession )
            return processSession.TryGetValue( key, out value ) ? value : "";
      }

      public void Set( string key, string value )
      {
         if ( HttpContext.Current != null && HttpContext.Current.Session != null )
            HttpContext.Current.Session[key] = value;
         else
            lock ( processSession )
               processSession[key] = value;
      }

      public void Remove( string key )
      {
         if ( HttpContext.Current != null && HttpContext.Current.Session != null )
            HttpContext.Current.Session.Remove( key );
         else
            lock ( processSession )
               processSession.Remove( key );
      }
   }
}

namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly Dictionary<string, string> headers = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase );
      readonly StringBuilder body = new StringBuilder();
      string response = "";

      public GxHttpClient( IGxContext context )
      {
         Host = "";
         BaseURL = "";
         ErrDescription = "";
      }

      public short Secure { get; set; }
      public string Host { get; set; }
      public string BaseURL { get; set; }
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; }

      public void AddHeader( string name, string value )
      {
         headers[name] = value;
      }

      public void AddString( string value )
      {
         body.Append( value );
      }

      public void Execute( string method, string path )
      {
         ErrCode = 0;
         ErrDescription = "";
         response = "";
         try
         {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create( (Secure == 1 ? "https://" : "http://") + Host + BaseURL + path );
            request.Method = method;
            request.Proxy = null;
            foreach ( KeyValuePair<string, string> h in headers )
               if ( h.Key.Equals( "Content-Type", StringComparison.OrdinalIgnoreCase ) )
                  request.ContentType = h.Value;
               else
                  request.Headers[h.Key] = h.Value;
            if ( body.Length > 0 )
               using ( Stream s = request.GetRequestStream() )
               {
                  byte[] bytes = Encoding.UTF8.GetBytes( body.ToString() );
                  s.Write( bytes, 0, bytes.Length );
               }
            using ( HttpWebResponse r = (HttpWebResponse)request.GetResponse() )
               response = Read( r );
         }
         catch ( WebException e )
         {
            HttpWebResponse r = e.Response as HttpWebResponse;
            ErrCode = r != null ? (short)r.StatusCode : (short)1;
            ErrDescription = r != null ? r.StatusDescription : e.Message;
            if ( r != null )
               response = Read( r );
         }
      }

      static string Read( HttpWebResponse r )
      {
         using ( StreamReader reader = new StreamReader( r.GetResponseStream() ) )
            return reader.ReadToEnd();
      }

      public override string ToString( )
      {
         return response;
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      public GxHttpRequest( IGxContext context )
      {
      }
   }
}

namespace GeneXus.Encryption
{
   public static class Crypto
   {
      /// <summary>A new random 128-bit key, as 32 hexadecimal digits.</summary>
      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
            rng.GetBytes( key );
         return BitConverter.ToString( key ).Replace( "-", "" );
      }

      /// <summary>AES of the UTF-8 text under the hexadecimal key, in Base64.</summary>
      public static string Encrypt64( string value, string key )
      {
         byte[] k = new byte[key.Length / 2];
         for ( int i = 0; i < k.Length; i++ )
            k[i] = Convert.ToByte( key.Substring( 2 * i, 2 ), 16 );
         // This stub uses AES, whereas the runtime's Encrypt64 uses Twofish, so a value encrypted
         // here differs from the runtime's under the same key and neither can read the other's.
         using ( Aes aes = Aes.Create() )
         {
            aes.Key = k;
            aes.IV = new byte[16];
            byte[] plain = Encoding.UTF8.GetBytes( value ?? "" );
            using ( ICryptoTransform t = aes.CreateEncryptor() )
               return Convert.ToBase64String( t.TransformFinalBlock( plain, 0, plain.Length ) );
         }
      }
   }
}

/*
 * Starts the web application for a test class and talks to it over HTTP. WebHost fills a new
 * folder by running the update executable, finds a free loopback port and launches the host script
 * with that folder in SECURITY_DATA. Dispose stops the host on the same port and then deletes the
 * folder. Browser keeps cookies so a sign-in lasts and never follows redirects, so tests read
 * Location themselves. Post builds its form from the previous response, so a page must be fetched
 * before it is posted to.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Security.Tests
{
   /// <summary>The web host started as the README starts it (host/start.sh), on a free port of
   /// this machine, over a database that aSecUpdateFuncionalities filled in a new folder.</summary>
   public class WebHost : IDisposable
   {
      public readonly TestDb Db = new TestDb { DbName = "security.db" };
      public readonly int Port;

      public WebHost( )
      {
         string output;
         // Fills security.db before the host starts, so its pages find the tables and the
         // Administrator account. The exit code is not checked.
         TestDb.Run( Db.Dir, out output, TestDb.Bin( "exe", "asecupdatefuncionalities.exe" ) );
         // Binding to port 0 lets the system pick a free port. The listener is released at once so
         // the host can take that port.
         TcpListener l = new TcpListener( IPAddress.Loopback, 0 );
         l.Start();
         Port = ((IPEndPoint)l.LocalEndpoint).Port;
         l.Stop();
         Host( Port.ToString() );
      }

      void Host( string args )
      {
         ProcessStartInfo psi = new ProcessStartInfo( "bash", "\"" + Path.Combine( TestDb.Root, "host", "start.sh" ) + "\" " + args );
         psi.UseShellExecute = false;
         psi.EnvironmentVariables["SECURITY_DATA"] = Db.Dir;
         // Waits only for the script, so the script has to return while the host keeps running.
         using ( Process p = Process.Start( psi ) )
            p.WaitForExit();
      }

      public Browser NewBrowser( )
      {
         return new Browser( "http://127.0.0.1:" + Port + "/" );
      }

      public void Dispose( )
      {
         Host( "stop " + Port );
         Db.Dispose();
      }
   }

   /// <summary>Asks pages as a browser would: keeps the session cookie and posts a page's form back
   /// with the fields it shows, the event and the values given.</summary>
   public class Browser
   {
      readonly string root;
      readonly CookieContainer cookies = new CookieContainer();
      /// <summary>
      /// Html, Body and Location describe only the latest response. Location is empty when that
      /// response sent none.
      /// </summary>
      public string Html = "";
      public byte[] Body = new byte[0];
      public string Location = "";
      /// <summary>
      /// URL of the previous request, sent as the Referer on the next one.
      /// </summary>
      string last;

      public Browser( string root )
      {
         this.root = root;
      }

      public Browser Get( string page )
      {
         return Send( page, null );
      }

      public Browser SignIn( string user, string password )
      {
         return Send( "wwpbaseobjects.seclogin.aspx", "vUSERNAME=" + HttpUtility.UrlEncode( user ) + "&vUSERPASSWORD=" + HttpUtility.UrlEncode( password ) + "&_EventName='DOLOGIN'" );
      }

      /// <summary>Posts the form of the page last shown with the event and the values given.</summary>
      public Browser Post( string page, string eventName, params string[] nameValues )
      {
         NameValueCollection form = new NameValueCollection();
         // A field is taken only when its attributes appear in exactly this order and quoting.
         foreach ( Match m in Regex.Matches( Html, "<input type=\"(?:text|hidden)\" name=\"([^\"]*)\"(?: id=\"[^\"]*\")? value=\"([^\"]*)\">" ) )
            form[HttpUtility.HtmlDecode( m.Groups[1].Value )] = HttpUtility.HtmlDecode( m.Groups[2].Value );
         foreach ( Match m in Regex.Matches( Html, "<input type=\"checkbox\" name=\"([^\"]*)\" value=\"([^\"]*)\" checked>" ) )
            form[m.Groups[1].Value] = m.Groups[2].Value;
         foreach ( Match m in Regex.Matches( Html, "<select name=\"([^\"]*)\".*?</select>" ) )
         {
            Match selected = Regex.Match( m.Value, "<option value=\"([^\"]*)\" selected>" );
            // A select posts its marked option, or its first option when none is marked. Without
            // Singleline the whole select must sit on one line to match.
            form[m.Groups[1].Value] = HttpUtility.HtmlDecode( selected.Success ? selected.Groups[1].Value : Regex.Match( m.Value, "<option value=\"([^\"]*)\"" ).Groups[1].Value );
         }
         form["_EventName"] = eventName;
         // Pairs given here replace same-named fields, so they must come as name and value with an
         // even count.
         for ( int i = 0; i < nameValues.Length; i += 2 )
            form[nameValues[i]] = nameValues[i + 1];
         // Only values are URL-encoded, not names. The form comes from the last page shown,
         // whatever page is named.
         return Send( page, string.Join( "&", form.AllKeys.Select( k => k + "=" + HttpUtility.UrlEncode( form[k] ) ) ) );
      }

      Browser Send( string page, string body )
      {
         HttpWebRequest r = (HttpWebRequest)WebRequest.Create( root + page.TrimStart( '/' ) );
         r.CookieContainer = cookies;
         r.AllowAutoRedirect = false;
         r.Proxy = null;
         r.Referer = last;
         last = root + page.TrimStart( '/' );
         if ( body != null )
         {
            r.Method = "POST";
            r.ContentType = "application/x-www-form-urlencoded";
            byte[] bytes = Encoding.UTF8.GetBytes( body );
            using ( Stream s = r.GetRequestStream() )
               s.Write( bytes, 0, bytes.Length );
         }
         HttpWebResponse response;
         // Error statuses raise WebException. Its response is used so their body and headers are
         // still read.
         try { response = (HttpWebResponse)r.GetResponse(); }
         catch ( WebException e ) { response = (HttpWebResponse)e.Response; }
         using ( response )
         using ( MemoryStream bytes = new MemoryStream() )
         {
            response.GetResponseStream().CopyTo( bytes );
            Body = bytes.ToArray();
            Html = Encoding.UTF8.GetString( Body );
            Location = response.Headers["Location"] ?? "";
         }
         return this;
      }

      /// <summary>The user names of the grid's rows, in order.</summary>
      public List<string> Names( )
      {
         // Each grid row needs at least six cells. The sixth holds the user name, which is
         // HTML-decoded.
         return Regex.Matches( Html, "<tr class=\"gxrow\">(.*?)</tr>" ).Cast<Match>()
            .Select( m => HttpUtility.HtmlDecode( Regex.Matches( m.Groups[1].Value, "<td>(.*?)</td>" )[5].Groups[1].Value ) ).ToList();
      }
   }
}

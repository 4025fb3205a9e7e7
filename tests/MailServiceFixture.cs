using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Security.Tests
{
   /// <summary>The mail service stand-in, started on a free port of this machine, keeping its mails in a new folder.</summary>
   public class MailService : IDisposable
   {
      public readonly int Port;
      public readonly string MailDir = Path.Combine( Path.GetTempPath(), "secmail-" + Guid.NewGuid().ToString( "N" ) );
      readonly Process process;

      public MailService( string password = "portal-mail" )
      {
         TcpListener l = new TcpListener( IPAddress.Loopback, 0 );
         l.Start();
         Port = ((IPEndPoint)l.LocalEndpoint).Port;
         l.Stop();
         ProcessStartInfo psi = new ProcessStartInfo( "mono", "\"" + TestDb.Bin( "stubs/mailservice", "mailservice.exe" ) + "\" " + Port + " \"" + MailDir + "\" portal \"" + password + "\"" );
         psi.UseShellExecute = false;
         psi.RedirectStandardOutput = true;
         process = Process.Start( psi );
         process.StandardOutput.ReadLine();
      }

      /// <summary>Points the PCParametro rows of the token and sendMail endpoints at this service.</summary>
      public void UseIn( TestDb db )
      {
         db.Scalar( "UPDATE [PCParametro] SET [PCParametroValor] = @p0 WHERE [PCParametroAtributo] IN ('MSG_Token_Host', 'MSG_Send_Host')", "127.0.0.1:" + Port );
      }

      public string[] Mails( )
      {
         return Directory.Exists( MailDir ) ? Directory.GetFiles( MailDir ) : new string[0];
      }

      public void Dispose( )
      {
         process.Kill();
         process.WaitForExit();
      }
   }
}

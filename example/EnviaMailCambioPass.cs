// Example: mono example/bin/enviamailcambiopass.exe MAIL
// Sends the password-change mail to the broker whose contact mail is MAIL and prints the answer.
using System;
using GeneXus.Programs.wwpbaseobjects;

static class EnviaMailCambioPass
{
   static int Main( string[] args )
   {
      bool error;
      string txtError;
      new prc_enviamailcambiopass().execute( args[0], out error, out txtError );
      Console.WriteLine( "Error: " + error );
      Console.WriteLine( "TXTError: " + txtError );
      return error ? 1 : 0;
   }
}

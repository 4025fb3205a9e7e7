/*
 * Gives each test its own temporary folder and makes it the process's current directory, since the
 * programs under test create their SQLite file there; Scalar and Count then query that file
 * directly. It also hashes passwords the way SecUser stores them and runs the built executables
 * under mono. Parallel tests are turned off for the whole assembly because the current directory
 * is shared by the entire process.
 */
using System;
using System.Diagnostics;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs.wwpbaseobjects;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace Security.Tests
{
   /// <summary>A new working directory for one test: the programs put their database file in it.</summary>
   public class TestDb : IDisposable
   {
      /// <summary>
      /// Must name the file the program under test writes. In-process runs leave this default,
      /// while the external executable and the web host use security.db.
      /// </summary>
      public string DbName = "Default.db";
      public readonly string Dir = Path.Combine( Path.GetTempPath(), "sectest-" + Guid.NewGuid().ToString( "N" ) );
      readonly string previous = Directory.GetCurrentDirectory();

      public TestDb( )
      {
         Directory.CreateDirectory( Dir );
         Directory.SetCurrentDirectory( Dir );
      }

      public string File( string name ) { return Path.Combine( Dir, name ); }

      public object Scalar( string sql, params object[] args )
      {
         using ( SqliteConnection c = new SqliteConnection( "Data Source=" + File( DbName ) + ";Version=3" ) )
         {
            c.Open();
            SqliteCommand cmd = c.CreateCommand();
            cmd.CommandText = sql;
            for ( int i = 0; i < args.Length; i++ )
               cmd.Parameters.Add( new SqliteParameter( "@p" + i, args[i] ) );
            object v = cmd.ExecuteScalar();
            // Database NULL comes back as null, and so does a statement that returns no row, so
            // Assert.Null can check either.
            return v == DBNull.Value ? null : v;
         }
      }

      /// <summary>
      /// Convert.ToInt64 turns a null result into 0.
      /// </summary>
      public long Count( string sql, params object[] args ) { return Convert.ToInt64( Scalar( sql, args ) ); }

      /// <summary>A password in the form that SecUser keeps it.</summary>
      public static string Password( string password )
      {
         string hash;
         new secuserpasswordhash( new GxContext() ).execute( password, "", out hash );
         return hash;
      }

      public static readonly string Root = Path.GetFullPath( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".." ) );

      public static string Bin( string project, string file )
      {
         return Path.Combine( Root, project, "bin", file );
      }

      public static int Run( string workDir, out string output, string program, params string[] args )
      {
         ProcessStartInfo psi = new ProcessStartInfo( "mono", "\"" + program + "\" " + string.Join( " ", args ) );
         psi.WorkingDirectory = workDir;
         psi.UseShellExecute = false;
         psi.RedirectStandardOutput = true;
         using ( Process p = Process.Start( psi ) )
         {
            // Standard output is read to its end before waiting, so a child that fills the pipe
            // cannot stall.
            output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode;
         }
      }

      public void Dispose( )
      {
         // Leaves the folder before deleting it. An IOException during the delete is ignored, and
         // the folder may then remain.
         Directory.SetCurrentDirectory( previous );
         try { Directory.Delete( Dir, true ); } catch ( IOException ) { }
      }
   }
}

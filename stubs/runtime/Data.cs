// Stand-in for the runtime's data layer (GeneXus.Data, GeneXus.Data.NTier, GeneXus.Data.NTier.ADO).
// No SQL Server can be had here: the cursors' SQL Server statements run on SQLite through
// Mono.Data.Sqlite, adapted to its dialect when they execute. The database file is the setting
// Connection-Default-File (relative to the current directory); a new file gets the tables of the
// schema.sql that ships beside the program's assemblies.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public class GxSmartCacheProvider
   {
      /// <summary>
      /// This stub does nothing here, so no cached result is ever marked stale; the runtime's smart
      /// cache records the table as changed so that queries cached on it are read again.
      /// </summary>
      public void SetUpdated( string table )
      {
      }
   }

   public interface IGxDataStore
   {
      GxSmartCacheProvider SmartCacheProvider { get; }
   }

   public class GxDataStore : IGxDataStore
   {
      readonly string id;
      SqliteConnection connection;
      SqliteTransaction transaction;

      public GxDataStore( string id )
      {
         this.id = id;
         SmartCacheProvider = new GxSmartCacheProvider();
      }

      public GxSmartCacheProvider SmartCacheProvider { get; private set; }

      public SqliteCommand Command( string sql, bool write )
      {
         if ( connection == null )
            Open();
         if ( write && transaction == null )
            transaction = connection.BeginTransaction( IsolationLevel.ReadCommitted );
         SqliteCommand cmd = connection.CreateCommand();
         cmd.Transaction = transaction;
         cmd.CommandText = sql;
         return cmd;
      }

      void Open( )
      {
         string file = Path.GetFullPath( Config.GetValueOf( "Connection-" + id + "-File", id + ".db" ) );
         bool isNew = ! File.Exists( file ) || new FileInfo( file ).Length == 0;
         connection = new SqliteConnection( "Data Source=" + file + ";Version=3" );
         connection.Open();
         Run( "PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL;" );
         if ( isNew )
            Run( File.ReadAllText( SchemaFile() ) );
      }

      void Run( string sql )
      {
         using ( SqliteCommand cmd = connection.CreateCommand() )
         {
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
         }
      }

      static string SchemaFile( )
      {
         string dir = AppDomain.CurrentDomain.BaseDirectory;
         string file = Path.Combine( dir, "schema.sql" );
         return File.Exists( file ) ? file : Path.Combine( dir, "bin", "schema.sql" );
      }

      public void Commit( )
      {
         if ( transaction != null )
            transaction.Commit();
         transaction = null;
      }

      public void Close( )
      {
         if ( transaction != null )
            transaction.Rollback();
         transaction = null;
         if ( connection != null )
            connection.Close();
         connection = null;
      }
   }
}

namespace GeneXus.Data.NTier
{
   using GeneXus.Data.NTier.ADO;

   public static class GxErrorMask
   {
      public const int GX_NOMASK = 0;
      public const int GX_MASKLOOPLOCK = 4;
   }

   public static class GxCacheFrequency
   {
      public const int OFF = 0;
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         context.GetDataStore( "Default" );
      }
   }

   public interface ICursor
   {
   }

   public interface IFieldGetter
   {
      short getShort( int id );
      long getLong( int id );
      bool getBool( int id );
      string getString( int id, int size );
      string getVarchar( int id );
      string getLongVarchar( int id );
      DateTime getGXDateTime( int id );
      DateTime getGXDateTime( int id, bool hasMilliseconds );
      bool wasNull( int id );
   }

   public interface IFieldSetter
   {
      void SetParameter( int id, object value );
      void SetParameterDatetime( int id, DateTime value, bool hasMilliseconds );
      void setNull( int id, SqlDbType type );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
      string getDataStoreName( );
      Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints );
   }

   public class DataStoreHelperBase
   {
      public virtual string getDataStoreName( )
      {
         return "Default";
      }

      public virtual void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
      }

      public virtual void getResults( int cursor, IFieldGetter rslt, Object[] buf )
      {
      }

      public virtual Object[] getDynamicStatement( int cursor, IGxContext context, Object[] dynConstraints )
      {
         return null;
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
      void dynParam( int cursor, Object[] parms );
   }

   /// <summary>Runs a helper's cursors: status 0 with a row in the buffers, 101 past the last row
   /// (or an update that matched none), 1 for a duplicate key.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly ICursor[] cursors;
      readonly Dictionary<int, Object[]> dynConstraints = new Dictionary<int, Object[]>();

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      public void dynParam( int cursor, Object[] parms )
      {
         dynConstraints[cursor] = (Object[])parms[0];
      }

      public void execute( int cursor )
      {
         execute( cursor, new Object[0] );
      }

      public void execute( int cursor, Object[] parms )
      {
         Cursor c = (Cursor)cursors[cursor];
         string sql = c.Def.Stmt;
         List<Object> defs = new List<Object>( c.Def.Parms ?? new Object[0] );
         List<Object> values = new List<Object>( parms );
         if ( sql == "scmdbuf" )
         {
            Object[] dyn = helper.getDynamicStatement( cursor, context, dynConstraints[cursor] );
            sql = (string)dyn[0];
            Array omitted = (Array)dyn[1];
            for ( int i = omitted.Length - 1; i >= 0; i-- )
            {
               values.Insert( 0, omitted.GetValue( i ) );
               if ( Convert.ToInt32( omitted.GetValue( i ) ) == 1 && c.Def.Parms != null )
                  defs.RemoveAt( i );
            }
         }
         /* A cursor defined without its parameters takes them in the order its statement names them. */
         if ( c.Def.Parms == null )
            foreach ( Match m in Regex.Matches( sql, @"@\w+" ) )
               defs.Add( new Object[] {m.Value} );
         sql = Adapt( sql );
         bool write = ! sql.TrimStart().StartsWith( "SELECT", StringComparison.OrdinalIgnoreCase );
         GxDataStore ds = (GxDataStore)context.GetDataStore( helper.getDataStoreName() );
         c.Rows.Clear();
         c.Position = 0;
         try
         {
            using ( SqliteCommand cmd = ds.Command( sql, write ) )
            {
               helper.setParameters( cursor, new FieldSetter( cmd, defs ), values.ToArray() );
               if ( c is ForEachCursor )
               {
                  using ( SqliteDataReader reader = cmd.ExecuteReader() )
                     while ( reader.Read() )
                     {
                        Object[] row = new Object[reader.FieldCount];
                        reader.GetValues( row );
                        c.Rows.Add( row );
                     }
                  c.Status = 0;
                  Fetch( cursor, c );
               }
               else
                  c.Status = cmd.ExecuteNonQuery() == 0 && ! sql.TrimStart().StartsWith( "INSERT", StringComparison.OrdinalIgnoreCase ) ? 101 : 0;
            }
         }
         catch ( SqliteException e )
         {
            // In this stub any SQLite constraint failure gives status 1, whether it is a NOT NULL,
            // foreign-key or check failure or a duplicate key; other SQLite errors are thrown.
            if ( e.ErrorCode != SQLiteErrorCode.Constraint )
               throw;
            c.Status = 1;
         }
      }

      void Fetch( int cursor, Cursor c )
      {
         if ( c.Position < c.Rows.Count )
            helper.getResults( cursor, new FieldGetter( c.Rows[c.Position] ), buffers[cursor] );
         else
            c.Status = 101;
      }

      public void readNext( int cursor )
      {
         Cursor c = (Cursor)cursors[cursor];
         c.Position++;
         Fetch( cursor, c );
      }

      public int getStatus( int cursor )
      {
         return ((Cursor)cursors[cursor]).Status;
      }

      public void close( int cursor )
      {
         ((Cursor)cursors[cursor]).Rows.Clear();
      }

      /// <summary>SQL Server dialect to SQLite: locking hints, TOP n, string concatenation,
      /// identity read-back and OFFSET/FETCH paging.</summary>
      public static string Adapt( string sql )
      {
         // Locking hints are dropped, so a row read WITH (UPDLOCK) is not locked here, whereas SQL
         // Server would hold the lock until the transaction ends.
         sql = Regex.Replace( sql, @"\s*WITH\s*\(\s*(UPDLOCK|NOLOCK)\s*\)", "", RegexOptions.IgnoreCase );
         // For example, SELECT TOP 1 a FROM t WHERE b = @b becomes SELECT a FROM t WHERE b = @b
         // LIMIT 1; the LIMIT goes at the very end, after any ORDER BY.
         Match top = Regex.Match( sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase );
         if ( top.Success )
            sql = "SELECT " + sql.Substring( top.Length ).TrimEnd() + " LIMIT " + top.Groups[1].Value;
         sql = Regex.Replace( sql, @"'%'\s*\+\s*@", "'%' || @" );
         sql = sql.Replace( "SCOPE_IDENTITY()", "last_insert_rowid()" );
         // OFFSET @skip ROWS FETCH NEXT @take ROWS ONLY becomes LIMIT @take OFFSET @skip; only
         // parameter names match here, not literal numbers.
         sql = Regex.Replace( sql, @"OFFSET\s+(@\w+)\s+ROWS\s+FETCH\s+NEXT\s+(@\w+)\s+ROWS\s+ONLY", "LIMIT $2 OFFSET $1", RegexOptions.IgnoreCase );
         return sql;
      }

      class FieldSetter : IFieldSetter
      {
         readonly SqliteCommand cmd;
         readonly List<Object> defs;

         public FieldSetter( SqliteCommand cmd, List<Object> defs )
         {
            this.cmd = cmd;
            this.defs = defs;
         }

         public void SetParameter( int id, object value )
         {
            if ( value is bool )
               value = (bool)value ? 1 : 0;
            else if ( value is DateTime )
               value = ((DateTime)value).ToString( "yyyy-MM-dd HH:mm:ss" );
            string name = (string)((Object[])defs[id - 1])[0];
            if ( cmd.Parameters.Contains( name ) )
               cmd.Parameters[name].Value = value;
            else
               cmd.Parameters.Add( new SqliteParameter( name, value ) );
         }

         /// <summary>
         /// hasMilliseconds is ignored: SetParameter writes the date as text to the second, so
         /// milliseconds are lost, where the runtime keeps them when the flag is set.
         /// </summary>
         public void SetParameterDatetime( int id, DateTime value, bool hasMilliseconds )
         {
            SetParameter( id, value );
         }

         public void setNull( int id, SqlDbType type )
         {
            SetParameter( id, DBNull.Value );
         }
      }

      class FieldGetter : IFieldGetter
      {
         readonly Object[] row;

         public FieldGetter( Object[] row )
         {
            this.row = row;
         }

         Object Value( int id )
         {
            return row[id - 1];
         }

         public bool wasNull( int id )
         {
            return Value( id ) == DBNull.Value || Value( id ) == null;
         }

         public short getShort( int id ) { return wasNull( id ) ? (short)0 : Convert.ToInt16( Value( id ) ); }
         public long getLong( int id ) { return wasNull( id ) ? 0 : Convert.ToInt64( Value( id ) ); }
         public bool getBool( int id ) { return ! wasNull( id ) && Convert.ToBoolean( Value( id ) ); }
         public string getString( int id, int size ) { return getVarchar( id ); }
         public string getVarchar( int id ) { return wasNull( id ) ? "" : Convert.ToString( Value( id ) ); }
         public string getLongVarchar( int id ) { return getVarchar( id ); }
         public DateTime getGXDateTime( int id ) { return getGXDateTime( id, false ); }

         public DateTime getGXDateTime( int id, bool hasMilliseconds )
         {
            if ( wasNull( id ) )
               return DateTime.MinValue;
            Object v = Value( id );
            return v is DateTime ? (DateTime)v : DateTime.Parse( Convert.ToString( v ) );
         }
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   using GeneXus.Data.NTier;

   public class CursorDef
   {
      public readonly string Stmt;
      public readonly Object[] Parms;

      /// <summary>
      /// Only the statement and parameters are kept; forUpdate, hold, blockSize, cacheFrequency and
      /// the rest are ignored, so no cursor here locks, caches or fetches in blocks as the
      /// runtime's cursors do.
      /// </summary>
      public CursorDef( string name, string stmt, bool forUpdate, int errMask, bool hold, IDataStoreHelper parent, Object[] parms, int blockSize, int cacheFrequency, bool hasNested, bool singleRow )
      {
         Stmt = stmt;
         Parms = parms;
      }

      /// <summary>A cursor whose parameters are those its statement names, in order.</summary>
      public CursorDef( string name, string stmt, bool forUpdate, int errMask, bool hold, int cacheFrequency, bool hasNested, bool singleRow )
      {
         Stmt = stmt;
      }

      public CursorDef( string name, string stmt, int errMask, Object[] parms )
      {
         Stmt = stmt;
         Parms = parms;
      }
   }

   public class Cursor : ICursor
   {
      public readonly CursorDef Def;
      public readonly List<Object[]> Rows = new List<Object[]>();
      public int Position;
      public int Status = 101;

      public Cursor( CursorDef def )
      {
         Def = def;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def )
      {
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base( def )
      {
      }
   }
}

namespace GeneXus.Data.ADO
{
   /// <summary>Present because the program's files import the namespace.</summary>
   public class GxADODataException : Exception
   {
   }
}

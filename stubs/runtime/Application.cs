// Stand-in for the runtime's application layer (GeneXus.Application, GeneXus.Procedure,
// GeneXus.Configuration, GX): the context a program runs in, its data stores, and the base of
// every procedure. Only the members that the program's files call.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      IGxDataStore GetDataStore( string id );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void StatusMessage( string message );
      string GetMessage( string id, string language );
      void CommitDataStores( string callerName, IDataStoreProvider provider );
      void CloseConnections( );
      IGxSession GetSession( );
      string wjLoc { get; set; }
      short wjLocDisableFrm { get; set; }
      StringBuilder Output { get; }
      IDictionary<string, string> HiddenFields { get; }
      msglist GX_msglist { get; }
      LocalUtil localUtil { get; }
      void WriteHtmlText( string html );
   }

   public class GxContext : IGxContext
   {
      readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();

      public short Gx_err { get; set; }
      public string wjLoc { get; set; }
      public short wjLocDisableFrm { get; set; }
      public StringBuilder Output { get; } = new StringBuilder();
      public IDictionary<string, string> HiddenFields { get; } = new Dictionary<string, string>();
      public msglist GX_msglist { get; } = new msglist();
      public LocalUtil localUtil { get; } = new LocalUtil();

      public void WriteHtmlText( string html )
      {
         Output.Append( html );
      }

      public IGxDataStore GetDataStore( string id )
      {
         GxDataStore ds;
         if ( ! dataStores.TryGetValue( id, out ds ) )
         {
            ds = new GxDataStore( id );
            dataStores[id] = ds;
         }
         return ds;
      }

      /// <summary>
      /// The theme is ignored in this stub, whereas the runtime's context sets it as the theme of
      /// the pages it renders.
      /// </summary>
      public void SetDefaultTheme( string theme )
      {
      }

      public void SetSubmitInitialConfig( IGxContext context )
      {
      }

      public void StatusMessage( string message )
      {
         Console.WriteLine( message );
      }

      /// <summary>
      /// In this stub only GXM_noupdate has a text and any other id comes back unchanged, whereas
      /// the runtime looks the id up among the messages of the given language.
      /// </summary>
      public string GetMessage( string id, string language )
      {
         return id == "GXM_noupdate" ? "The record could not be updated" : id;
      }

      public void CommitDataStores( string callerName, IDataStoreProvider provider )
      {
         foreach ( GxDataStore ds in dataStores.Values )
            ds.Commit();
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore ds in dataStores.Values )
            ds.Close();
      }

      public IGxSession GetSession( )
      {
         return new GxSession();
      }
   }
}

namespace GeneXus.Procedure
{
   using GeneXus.Application;

   [AttributeUsage( AttributeTargets.Class )]
   public class GXProcedureAttribute : Attribute
   {
   }

   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      protected void exitApplication( )
      {
      }

      protected void CallWebObject( string url )
      {
         context.wjLoc = url;
      }

      protected string Encrypt64( string value, string key )
      {
         return GeneXus.Encryption.Crypto.Encrypt64( value, key );
      }

      public static WaitCallback PropagateCulture( WaitCallback callback )
      {
         CultureInfo culture = Thread.CurrentThread.CurrentCulture;
         return state => { Thread.CurrentThread.CurrentCulture = culture; callback( state ); };
      }
   }
}

namespace GeneXus.Configuration
{
   public static class Config
   {
      public static void ParseArgs( ref string[] args )
      {
      }

      public static string GetValueOf( string key, string defaultValue )
      {
         return ConfigurationManager.AppSettings[key] ?? defaultValue;
      }
   }
}

namespace GX
{
   public static class GXRuntime
   {
      public static int ExitCode { get; set; }
   }
}

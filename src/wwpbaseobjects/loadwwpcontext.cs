/*
 * Returns the WWPContext that the session keeps as JSON under the "WWPContext" entry. When that
 * entry is empty, it returns a fresh, unfilled SdtWWPContext instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>Reads the signed-in user's context from the session; empty when nobody is signed in.</summary>
   public class loadwwpcontext : GXProcedure
   {
      /// <summary>
      /// Stand-alone form: builds its own context and data stores, sets the default theme and marks
      /// itself as main, so cleanup closes its connections.
      /// </summary>
      public loadwwpcontext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      public loadwwpcontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtWWPContext aP0_WWPContext )
      {
         this.AV8WWPContext = new SdtWWPContext(context) ;
         initialize();
         executePrivate();
         aP0_WWPContext=this.AV8WWPContext;
      }

      void executePrivate( )
      {
         AV9Session = context.GetSession();
         // An empty entry skips parsing and leaves the defaults of the object made in execute.
         if ( StringUtil.StrCmp(AV9Session.Get("WWPContext"), "") != 0 )
         {
            AV8WWPContext.FromJSonString(AV9Session.Get("WWPContext"), null);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private IGxSession AV9Session ;
      private SdtWWPContext AV8WWPContext ;
   }
}

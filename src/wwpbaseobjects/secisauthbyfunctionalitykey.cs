/*
 * Decides authorization from a text functionality key. Cursor P002J2 fetches the first
 * SecFunctionality row with that key, and its id is passed to secisauthbyfunctionalityid, whose
 * answer becomes the result; a key with no row yields false. execute and executeUdp run on the
 * caller's thread, while executeSubmit queues the work on the thread pool with a new instance. In
 * each path initialize runs before executePrivate, because it creates the cursor helper and the
 * one-element buffers the row is read through.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   public class secisauthbyfunctionalitykey : GXProcedure
   {
      /// <summary>
      /// Standalone form: owns a new context and sets IsMain, so cleanup closes its connections.
      /// </summary>
      public secisauthbyfunctionalitykey( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore( "SC3");
         dsSOF = context.GetDataStore( "SOF");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Shares the caller's context and clears IsMain, so cleanup leaves the caller's connections
      /// open; the roles report uses this form.
      /// </summary>
      public secisauthbyfunctionalitykey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore( "SC3");
         dsSOF = context.GetDataStore( "SOF");
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( String aP0_SecFunctionalityKey ,
                           out bool aP1_IsAuthorized )
      {
         this.AV9SecFunctionalityKey = aP0_SecFunctionalityKey;
         // Resetting the result before running keeps a value from an earlier call on the same
         // instance out of this one.
         this.AV8IsAuthorized = false ;
         initialize();
         executePrivate();
         aP1_IsAuthorized=this.AV8IsAuthorized;
      }

      public bool executeUdp( String aP0_SecFunctionalityKey )
      {
         // aP1_IsAuthorized only receives the out value; the return value is read from
         // AV8IsAuthorized, which holds the same result.
         execute(aP0_SecFunctionalityKey, out aP1_IsAuthorized);
         return AV8IsAuthorized ;
      }

      public void executeSubmit( String aP0_SecFunctionalityKey ,
                                 out bool aP1_IsAuthorized )
      {
         secisauthbyfunctionalitykey objsecisauthbyfunctionalitykey;
         // A separate instance with its own context does the work, taking the submit configuration
         // from this instance's context.
         objsecisauthbyfunctionalitykey = new secisauthbyfunctionalitykey();
         objsecisauthbyfunctionalitykey.AV9SecFunctionalityKey = aP0_SecFunctionalityKey;
         objsecisauthbyfunctionalitykey.AV8IsAuthorized = false ;
         objsecisauthbyfunctionalitykey.context.SetSubmitInitialConfig(context);
         objsecisauthbyfunctionalitykey.initialize();
         // The queued callback receives the new instance as its state and runs that instance's
         // executePrivate.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objsecisauthbyfunctionalitykey);
         aP1_IsAuthorized=this.AV8IsAuthorized;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((secisauthbyfunctionalitykey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the thread-pool path are written to the event log before being rethrown.
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV8IsAuthorized = false;
         // Records whether the query returned a row; it stays 0 when the key is unknown.
         AV12GXLvl3 = 0;
         /* Using cursor P002J2 */
         pr_default.execute(0, new Object[] {AV9SecFunctionalityKey});
         // Only the first row is used: the loop breaks after it, in line with the TOP 1 in the
         // query.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A138SecFunctionalityKey = P002J2_A138SecFunctionalityKey[0];
            A136SecFunctionalityId = P002J2_A136SecFunctionalityId[0];
            AV12GXLvl3 = 1;
            GXt_boolean1 = AV8IsAuthorized;
            // The id from the row, not the key, decides the answer; the id check shares this
            // context.
            new secisauthbyfunctionalityid(context ).execute( A136SecFunctionalityId, out  GXt_boolean1) ;
            AV8IsAuthorized = GXt_boolean1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // A key absent from SecFunctionality yields false without the id check ever running.
         if ( AV12GXLvl3 == 0 )
         {
            AV8IsAuthorized = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are closed before connections, and exitApplication ends every run, including a
         // run that found no row.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the one-element result buffers and registers them, in column order, with the
      /// provider for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002J2_A138SecFunctionalityKey = new String[] {""} ;
         P002J2_A136SecFunctionalityId = new long[1] ;
         A138SecFunctionalityKey = "";
         pr_default = new DataStoreProvider(context, new secisauthbyfunctionalitykey__default(),
            new Object[][] {
                new Object[] {
               P002J2_A138SecFunctionalityKey, P002J2_A136SecFunctionalityId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12GXLvl3 ;
      private long A136SecFunctionalityId ;
      private String AV9SecFunctionalityKey ;
      private String scmdbuf ;
      private String A138SecFunctionalityKey ;
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P002J2_A138SecFunctionalityKey ;
      private long[] P002J2_A136SecFunctionalityId ;
      /// <summary>
      /// Receives the out argument for executeUdp.
      /// </summary>
      private bool aP1_IsAuthorized ;
   }

   /// <summary>
   /// Holds the P002J2 definition and moves its parameter and columns between the provider and the
   /// buffers.
   /// </summary>
   public class secisauthbyfunctionalitykey__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The null check limits the definition to the first call of getCursors.
         if ( def == null )
         {
            Object[] prmP002J2;
            prmP002J2 = new Object[] {
            new Object[] {"@AV9SecFunctionalityKey",SqlDbType.VarChar,100,0}
            } ;
            // The key is bound as a VarChar of up to 100 characters, and TOP 1 with ORDER BY
            // returns at most one row for it.
            def= new CursorDef[] {
                new CursorDef("P002J2", "SELECT TOP 1 [SecFunctionalityKey], [SecFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = @AV9SecFunctionalityKey ORDER BY [SecFunctionalityKey] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002J2, 1,GxCacheFrequency.OFF,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to buf[0] and column 2 to buf[1], the order of the arrays
               // registered in initialize; any other cursor number leaves the buffers untouched.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the functionality key as the query's only parameter.
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
         }
      }

   }

}

/*
 * Makes sure a named role exists and is linked to each functionality that cursor 6 returns. When
 * asked, it also makes sure a named user exists and holds that role, creating whatever rows are
 * missing. executePrivate looks the role up by name, inserts it when it is absent and rereads it,
 * then S111 adds each missing functionality-role link. When AssignRoleToUser is set, the same
 * find-or-create runs for the user, and S121 adds the user-role link. Ids pass between these steps
 * through the shared fields AV9SecRoleId and AV10SecUserId, and every read and write goes through
 * pr_default, whose buffers initialize must build before a run.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// One instance holds a single run's inputs, cursor buffers and found-flags; executeSubmit
   /// builds a fresh standalone instance for each background run rather than reusing this one.
   /// </summary>
   public class secgrantallaccesstoadminrole : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, registers the data stores and sets IsMain, so
      /// cleanup closes the connections when the run ends.
      /// </summary>
      public secgrantallaccesstoadminrole( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when called from another object: it reuses the caller's context and, with IsMain
      /// false, cleanup leaves the connections open.
      /// </summary>
      public secgrantallaccesstoadminrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: stores the three inputs, builds the cursor buffers through initialize,
      /// then runs. aP2_SecUserName is only read when aP1_AssignRoleToUser is true.
      /// </summary>
      public void execute( string aP0_SecRoleName ,
                           bool aP1_AssignRoleToUser ,
                           string aP2_SecUserName )
      {
         this.AV12SecRoleName = aP0_SecRoleName;
         this.AV8AssignRoleToUser = aP1_AssignRoleToUser;
         this.AV11SecUserName = aP2_SecUserName;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: copies the inputs into a new standalone instance, gives that
      /// instance's context the submit configuration taken from this one, initializes it and queues
      /// its executePrivate on the thread pool. The call returns before any database work is done.
      /// </summary>
      public void executeSubmit( string aP0_SecRoleName ,
                                 bool aP1_AssignRoleToUser ,
                                 string aP2_SecUserName )
      {
         secgrantallaccesstoadminrole objsecgrantallaccesstoadminrole;
         objsecgrantallaccesstoadminrole = new secgrantallaccesstoadminrole();
         objsecgrantallaccesstoadminrole.AV12SecRoleName = aP0_SecRoleName;
         objsecgrantallaccesstoadminrole.AV8AssignRoleToUser = aP1_AssignRoleToUser;
         objsecgrantallaccesstoadminrole.AV11SecUserName = aP2_SecUserName;
         objsecgrantallaccesstoadminrole.context.SetSubmitInitialConfig(context);
         objsecgrantallaccesstoadminrole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objsecgrantallaccesstoadminrole);
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and, on any exception, writes it to the
      /// event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((secgrantallaccesstoadminrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Test", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Found-flag for the role: it stays 0 unless cursor 0 returns a role with the given name.
         AV15GXLvl3 = 0;
         /* Using cursor P002V2 */
         pr_default.execute(0, new Object[] {AV12SecRoleName});
         // A status of 101 ends each read loop in this class, so it marks that the cursor has no
         // row to give. The unconditional break below means only the first matching row is ever
         // used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A148SecRoleName = P002V2_A148SecRoleName[0];
            A139SecRoleId = P002V2_A139SecRoleId[0];
            AV15GXLvl3 = 1;
            AV9SecRoleId = A139SecRoleId;
            // S111 reads AV9SecRoleId, so the id must be assigned just before the call.
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Example: for the name 'Admin' with no match, a role named 'Admin' with description
         // 'Admin' is inserted, then read back by name through cursor 2 to get the id S111 needs.
         if ( AV15GXLvl3 == 0 )
         {
            context.StatusMessage( StringUtil.Format( "Creating role '%1'...", AV12SecRoleName, "", "", "", "", "", "", "", ""));
            A148SecRoleName = AV12SecRoleName;
            A147SecRoleDescription = AV12SecRoleName;
            /* Using cursor P002V3 */
            pr_default.execute(1, new Object[] {A148SecRoleName, A147SecRoleDescription});
            // The insert hands the new role id back through slot 1's buffer.
            A139SecRoleId = P002V3_A139SecRoleId[0];
            pr_default.close(1);
            // The SecRole cache entry is marked updated straight after the insert, before its
            // status is looked at.
            dsDefault.SmartCacheProvider.SetUpdated("SecRole");
            // Status 1 from an insert is reported through Gx_err 1 and the GXM_noupdate message;
            // any other status clears both. In either case the run goes on to the next step.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* Using cursor P002V4 */
            pr_default.execute(2, new Object[] {AV12SecRoleName});
            // The reread by name supplies AV9SecRoleId; if it returns no row, S111 is not called
            // and no functionality links are added.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A148SecRoleName = P002V4_A148SecRoleName[0];
               A139SecRoleId = P002V4_A139SecRoleId[0];
               AV9SecRoleId = A139SecRoleId;
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  cleanup();
                  return;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(2);
         }
         // With AssignRoleToUser false, the user lookup, user creation and role link are all
         // skipped.
         if ( AV8AssignRoleToUser )
         {
            // Found-flag for the user: it is set to 1 only when cursor 3 returns a user with the
            // given name.
            AV17GXLvl23 = 0;
            /* Using cursor P002V5 */
            pr_default.execute(3, new Object[] {AV11SecUserName});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A149SecUserName = P002V5_A149SecUserName[0];
               A141SecUserId = P002V5_A141SecUserId[0];
               AV17GXLvl23 = 1;
               AV10SecUserId = A141SecUserId;
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(3);
                  cleanup();
                  return;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
            if ( AV17GXLvl23 == 0 )
            {
               context.StatusMessage( StringUtil.Format( "Creating user '%1'...", AV11SecUserName, "", "", "", "", "", "", "", ""));
               A149SecUserName = AV11SecUserName;
               // The password starts as the user name, kept hashed as sign-in reads it.
               new secuserpasswordhash(context ).execute(  AV11SecUserName,  "", out  A150SecUserPassword) ;
               // The new user is inserted with SecUserCargaPolizas false, and cursor 4 returns the
               // new user id.
               A166SecUserCargaPolizas = false;
               /* Using cursor P002V6 */
               pr_default.execute(4, new Object[] {A149SecUserName, A150SecUserPassword, A166SecUserCargaPolizas});
               A141SecUserId = P002V6_A141SecUserId[0];
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("SecUser");
               // Same status handling as the role insert.
               if ( (pr_default.getStatus(4) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* Using cursor P002V7 */
               pr_default.execute(5, new Object[] {AV11SecUserName});
               // As with the role, the new user is read back by name to set AV10SecUserId before
               // S121 runs.
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A149SecUserName = P002V7_A149SecUserName[0];
                  A141SecUserId = P002V7_A141SecUserId[0];
                  AV10SecUserId = A141SecUserId;
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(5);
                     cleanup();
                     return;
                  }
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(5);
            }
         }
         // Every normal path ends here: cleanup commits, closes connections when the instance is
         // standalone, and exits.
         cleanup();
      }

      /// <summary>
      /// Grants the role in AV9SecRoleId each functionality from cursor 6 that is not yet linked.
      /// Example: if cursor 6 yields three functionalities and cursor 7 finds an existing link for
      /// one of them, two SecFunctionalityRole rows are inserted and two status messages are shown.
      /// The inserts are committed together after the loop.
      /// </summary>
      protected void S111( )
      {
         /* Using cursor P002V8 */
         pr_default.execute(6);
         while ( (pr_default.getStatus(6) != 101) )
         {
            A136SecFunctionalityId = P002V8_A136SecFunctionalityId[0];
            A143SecFunctionalityDescription = P002V8_A143SecFunctionalityDescription[0];
            A138SecFunctionalityKey = P002V8_A138SecFunctionalityKey[0];
            // Reset for each outer row, so it shows whether this particular functionality already
            // has a link to the role.
            AV20GXLvl47 = 0;
            /* Using cursor P002V9 */
            pr_default.execute(7, new Object[] {A136SecFunctionalityId, AV9SecRoleId});
            // Cursor 7 runs while cursor 6 is still open, doing one lookup per functionality keyed
            // by functionality id and role id.
            while ( (pr_default.getStatus(7) != 101) )
            {
               A139SecRoleId = P002V9_A139SecRoleId[0];
               AV20GXLvl47 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(7);
            if ( AV20GXLvl47 == 0 )
            {
               context.StatusMessage( StringUtil.Format( "Adding functionality '%1' to role '%2'...", A138SecFunctionalityKey, AV12SecRoleName, "", "", "", "", "", "", ""));
               // The functionality id is saved here and restored after the insert, so
               // A136SecFunctionalityId still holds the outer row's value when the loop moves on.
               W136SecFunctionalityId = A136SecFunctionalityId;
               A139SecRoleId = AV9SecRoleId;
               /*
                  INSERT RECORD ON TABLE SecFunctionalityRole

               */
               pr_default.execute(8, new Object[] {A136SecFunctionalityId, A139SecRoleId});
               pr_default.close(8);
               dsDefault.SmartCacheProvider.SetUpdated("SecFunctionalityRole");
               // Same status handling as the role insert.
               if ( (pr_default.getStatus(8) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               A136SecFunctionalityId = W136SecFunctionalityId;
            }
            /* End For */
            pr_default.readNext(6);
         }
         // The commit that follows covers every link inserted during the loop.
         pr_default.close(6);
         context.CommitDataStores( "wwpbaseobjects.secgrantallaccesstoadminrole", pr_default);
      }

      /// <summary>
      /// Links the user in AV10SecUserId to the role in AV9SecRoleId unless cursor 9 already finds
      /// that pair, then commits. Both ids must be set before the call.
      /// </summary>
      protected void S121( )
      {
         AV21GXLvl63 = 0;
         /* Using cursor P002V11 */
         pr_default.execute(9, new Object[] {AV10SecUserId, AV9SecRoleId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A141SecUserId = P002V11_A141SecUserId[0];
            A139SecRoleId = P002V11_A139SecRoleId[0];
            AV21GXLvl63 = 1;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(9);
         // Example: a user who already holds the role leaves AV21GXLvl63 at 1, so no row is
         // inserted and no message is shown.
         if ( AV21GXLvl63 == 0 )
         {
            context.StatusMessage( StringUtil.Format( "Adding role '%1' to user '%2'...", AV12SecRoleName, AV11SecUserName, "", "", "", "", "", "", ""));
            A139SecRoleId = AV9SecRoleId;
            A141SecUserId = AV10SecUserId;
            /*
               INSERT RECORD ON TABLE SecUserRole

            */
            pr_default.execute(10, new Object[] {A141SecUserId, A139SecRoleId});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("SecUserRole");
            // Same status handling as the role insert.
            if ( (pr_default.getStatus(10) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         context.CommitDataStores( "wwpbaseobjects.secgrantallaccesstoadminrole", pr_default);
      }

      /// <summary>
      /// Commits once more, even after S111 or S121 already did, then calls CloseOpenCursors.
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "wwpbaseobjects.secgrantallaccesstoadminrole", pr_default);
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
      /// Allocates the one-element buffers that each cursor fills for every row it reads. It must
      /// run before executePrivate, which execute and executeSubmit both ensure.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002V2_A148SecRoleName = new string[] {""} ;
         P002V2_A139SecRoleId = new short[1] ;
         A148SecRoleName = "";
         A147SecRoleDescription = "";
         P002V3_A139SecRoleId = new short[1] ;
         Gx_emsg = "";
         P002V4_A148SecRoleName = new string[] {""} ;
         P002V4_A139SecRoleId = new short[1] ;
         P002V5_A149SecUserName = new string[] {""} ;
         P002V5_A141SecUserId = new short[1] ;
         A149SecUserName = "";
         A150SecUserPassword = "";
         P002V6_A141SecUserId = new short[1] ;
         P002V7_A149SecUserName = new string[] {""} ;
         P002V7_A141SecUserId = new short[1] ;
         P002V8_A136SecFunctionalityId = new long[1] ;
         P002V8_A143SecFunctionalityDescription = new string[] {""} ;
         P002V8_A138SecFunctionalityKey = new string[] {""} ;
         A143SecFunctionalityDescription = "";
         A138SecFunctionalityKey = "";
         P002V9_A136SecFunctionalityId = new long[1] ;
         P002V9_A139SecRoleId = new short[1] ;
         P002V11_A141SecUserId = new short[1] ;
         P002V11_A139SecRoleId = new short[1] ;
         pr_sc3 = new DataStoreProvider(context, new secgrantallaccesstoadminrole__sc3(),
            new Object[][] {
            }
         );
         pr_sof = new DataStoreProvider(context, new secgrantallaccesstoadminrole__sof(),
            new Object[][] {
            }
         );
         // Each inner array's position is the cursor number passed to pr_default.execute: slot 0
         // is the role lookup and slot 9 the user-role lookup. Slots 8 and 10, the link inserts,
         // return no fields.
         pr_default = new DataStoreProvider(context, new secgrantallaccesstoadminrole__default(),
            new Object[][] {
                new Object[] {
               P002V2_A148SecRoleName, P002V2_A139SecRoleId
               }
               , new Object[] {
               P002V3_A139SecRoleId
               }
               , new Object[] {
               P002V4_A148SecRoleName, P002V4_A139SecRoleId
               }
               , new Object[] {
               P002V5_A149SecUserName, P002V5_A141SecUserId
               }
               , new Object[] {
               P002V6_A141SecUserId
               }
               , new Object[] {
               P002V7_A149SecUserName, P002V7_A141SecUserId
               }
               , new Object[] {
               P002V8_A136SecFunctionalityId, P002V8_A143SecFunctionalityDescription, P002V8_A138SecFunctionalityKey
               }
               , new Object[] {
               P002V9_A136SecFunctionalityId, P002V9_A139SecRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               P002V11_A141SecUserId, P002V11_A139SecRoleId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found-flags: each starts at 0 and becomes 1 when its lookup returns a row, choosing
      /// between reuse and insert.
      /// </summary>
      private short AV15GXLvl3 ;
      private short A139SecRoleId ;
      /// <summary>
      /// Ids handed from executePrivate to S111 and S121 through instance state.
      /// </summary>
      private short AV9SecRoleId ;
      private short AV17GXLvl23 ;
      private short A141SecUserId ;
      private short AV10SecUserId ;
      private short AV20GXLvl47 ;
      private short AV21GXLvl63 ;
      private int GX_INS14 ;
      private int GX_INS15 ;
      private int GX_INS11;
      private int GX_INS16;
      private long A136SecFunctionalityId ;
      /// <summary>
      /// Holds A136SecFunctionalityId across the link insert in S111.
      /// </summary>
      private long W136SecFunctionalityId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private bool AV8AssignRoleToUser ;
      private bool returnInSub ;
      private bool A166SecUserCargaPolizas ;
      private string AV12SecRoleName ;
      private string AV11SecUserName ;
      private string A148SecRoleName ;
      private string A147SecRoleDescription ;
      private string A149SecUserName ;
      private string A150SecUserPassword ;
      private string A143SecFunctionalityDescription ;
      private string A138SecFunctionalityKey ;
      private GeneXus.Data.IGxDataStore dsSC3 ;
      private GeneXus.Data.IGxDataStore dsSOF ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for every cursor this procedure uses; it is built in initialize.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private string[] P002V2_A148SecRoleName ;
      private short[] P002V2_A139SecRoleId ;
      private short[] P002V3_A139SecRoleId ;
      private string[] P002V4_A148SecRoleName ;
      private short[] P002V4_A139SecRoleId ;
      private string[] P002V5_A149SecUserName ;
      private short[] P002V5_A141SecUserId ;
      private short[] P002V6_A141SecUserId ;
      private string[] P002V7_A149SecUserName ;
      private short[] P002V7_A141SecUserId ;
      private long[] P002V8_A136SecFunctionalityId ;
      private string[] P002V8_A143SecFunctionalityDescription ;
      private string[] P002V8_A138SecFunctionalityKey ;
      private long[] P002V9_A136SecFunctionalityId ;
      private short[] P002V9_A139SecRoleId ;
      private short[] P002V11_A141SecUserId ;
      private short[] P002V11_A139SecRoleId ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_sc3;
      private GeneXus.Data.NTier.IDataStoreProvider pr_sof;
   }

   /// <summary>
   /// Helper for the SC3 store: it defines no cursors, so getCursors returns an empty array and the
   /// result and parameter hooks do nothing.
   /// </summary>
   public class secgrantallaccesstoadminrole__sc3 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Static, so the definitions array is built once and shared by all instances of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Matches the store name the constructors fetch with GetDataStore.
         return "SC3";
      }

      public secgrantallaccesstoadminrole__sc3( ) : base()
      {
      }
   }

   /// <summary>
   /// Same shape as the SC3 helper, for the SOF store.
   /// </summary>
   public class secgrantallaccesstoadminrole__sof : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         // Matches the store name the constructors fetch with GetDataStore.
         return "SOF";
      }

      public secgrantallaccesstoadminrole__sof( ) : base()
      {
      }
   }

}

/*
               File: ASecUpdateFuncionalities
        Description: Set the level of access for the Administrator role to all the Functionalities
       Program type: Callable routine
*/
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs.wwpbaseobjects
{
   public class asecupdatefuncionalities : GXProcedure
   {
      /// <summary>
      /// Command-line entry point that parses the configuration arguments and runs the procedure,
      /// returning the runtime exit code. Any exception is written to the event log and the console
      /// and becomes exit code 1.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new asecupdatefuncionalities().executeCmdLine( args);
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Runs the procedure on the current thread and returns whatever GX.GXRuntime.ExitCode holds
      /// afterwards.
      /// </summary>
      public int executeCmdLine( String[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor that builds its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the connections.
      /// </summary>
      public asecupdatefuncionalities( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Embedded constructor that reuses the caller's context and its data stores. IsMain is
      /// false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public asecupdatefuncionalities( IGxContext context )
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
      /// initialize must come first: it creates the collections, the row buffers and pr_default,
      /// which executePrivate depends on.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance configured from this context. That instance is initialized on the
      /// calling thread, and only executePrivate is queued on the thread pool, with the current
      /// culture propagated.
      /// </summary>
      public void executeSubmit( )
      {
         asecupdatefuncionalities objasecupdatefuncionalities;
         objasecupdatefuncionalities = new asecupdatefuncionalities();
         objasecupdatefuncionalities.context.SetSubmitInitialConfig(context);
         objasecupdatefuncionalities.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objasecupdatefuncionalities);
      }

      /// <summary>
      /// Thread-pool callback. Exceptions cannot reach the submitter, so they are logged to the
      /// event log and the console instead.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((asecupdatefuncionalities)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // Both names get the same non-empty value, so the final stage always calls the grant
         // procedure and asks it to assign the role to that user.
         AV16RoleName = "Administrator";
         AV17AdminUserName = "Administrator";
         context.StatusMessage( StringUtil.Format( "Administrator role: \'%1\'", AV16RoleName, "", "", "", "", "", "", "", ""));
         // Each of the three opening cursors is followed by marking a table as changed in the
         // smart cache, so cached reads of it are refreshed. The commit then closes this stage
         // before the list is fetched.
         pr_default.execute(0);
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("SecObjectFunctionalities") ;
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("SecObject") ;
         pr_default.execute(2);
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("SecFunctionality") ;
         context.CommitDataStores( "wwpbaseobjects.secupdatefuncionalities",pr_default);
         // The temporary is seeded from the current collection and passed as an out argument. The
         // returned list drives every later stage.
         GXt_objcol_SdtSecFunctionalitiesToLoad1 = AV8SecFunctionalitiesToLoadCollection;
         new secgetadvancedsecuritywwpfunctionalities(context ).execute( out  GXt_objcol_SdtSecFunctionalitiesToLoad1) ;
         AV8SecFunctionalitiesToLoadCollection = GXt_objcol_SdtSecFunctionalitiesToLoad1;
         // Collections are indexed from 1 to Count inclusive, so an empty list skips this stage
         // entirely.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV8SecFunctionalitiesToLoadCollection.Count )
         {
            AV13SecFunctionalitiesToLoad = ((SdtSecFunctionalitiesToLoad)AV8SecFunctionalitiesToLoadCollection.Item(AV24GXV1));
            AV25GXV2 = 1;
            while ( AV25GXV2 <= AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitykeys.Count )
            {
               AV11SecFunctionalityKey = ((SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem)AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitykeys.Item(AV25GXV2));
               // Found flag: it stays 0 only when cursor 3 answers status 101 (no row) for this
               // key. Cursor 3 binds no result buffer, so only its status is read.
               AV26GXLvl36 = 0;
               pr_default.execute(3, new Object[] {AV11SecFunctionalityKey.gxTpr_Secfunctionalitykey});
               if ( (pr_default.getStatus(3) != 101) )
               {
                  AV26GXLvl36 = 1;
               }
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("SecFunctionality") ;
               // Missing keys are inserted active, with type 0 and a null parent (the n137 flag
               // ends true). The update pass further down settles their real type and parent.
               if ( AV26GXLvl36 == 0 )
               {
                  context.StatusMessage( StringUtil.Format( "Adding functionality \'%1\'...", AV11SecFunctionalityKey.gxTpr_Secfunctionalitykey, "", "", "", "", "", "", "", ""));
                  A138SecFunctionalityKey = AV11SecFunctionalityKey.gxTpr_Secfunctionalitykey;
                  A143SecFunctionalityDescription = AV11SecFunctionalityKey.gxTpr_Secfunctionalitydsc;
                  A137SecParentFunctionalityId = 0;
                  n137SecParentFunctionalityId = false;
                  n137SecParentFunctionalityId = true;
                  A142SecFunctionalityActive = true;
                  A144SecFunctionalityType = 0;
                  pr_default.execute(4, new Object[] {A138SecFunctionalityKey, A143SecFunctionalityDescription, A144SecFunctionalityType, n137SecParentFunctionalityId, A137SecParentFunctionalityId, A142SecFunctionalityActive});
                  // The new row's id is read from the insert cursor's one-element output buffer.
                  A136SecFunctionalityId = P00316_A136SecFunctionalityId[0];
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("SecFunctionality") ;
                  // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
                  // any other status clears the error state.
                  if ( (pr_default.getStatus(4) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               AV25GXV2 = (int)(AV25GXV2+1);
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Rows come from cursor 5 until status 101. For each row, cursor 6 lists its role
         // assignments and cursor 7 handles each one before cursor 8 handles the functionality
         // itself. This way the role links are processed before the row they reference.
         pr_default.execute(5);
         while ( (pr_default.getStatus(5) != 101) )
         {
            A136SecFunctionalityId = P00317_A136SecFunctionalityId[0];
            A138SecFunctionalityKey = P00317_A138SecFunctionalityKey[0];
            A142SecFunctionalityActive = P00317_A142SecFunctionalityActive[0];
            pr_default.execute(6, new Object[] {A136SecFunctionalityId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A139SecRoleId = P00318_A139SecRoleId[0];
               A148SecRoleName = P00318_A148SecRoleName[0];
               context.StatusMessage( StringUtil.Format( "Deleting functionality \'%1\' from role \'%2\'...", A138SecFunctionalityKey, A148SecRoleName, "", "", "", "", "", "", ""));
               pr_default.execute(7, new Object[] {A136SecFunctionalityId, A139SecRoleId});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("SecFunctionalityRole") ;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            context.StatusMessage( StringUtil.Format( "Deleting functionality \'%1\'...", A138SecFunctionalityKey, "", "", "", "", "", "", "", ""));
            pr_default.execute(8, new Object[] {A136SecFunctionalityId});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("SecFunctionality") ;
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // Second pass over the same list: for each key, cursor 9 fetches the stored row, which is
         // then rewritten from the list entry through cursor 10.
         AV29GXV3 = 1;
         while ( AV29GXV3 <= AV8SecFunctionalitiesToLoadCollection.Count )
         {
            AV13SecFunctionalitiesToLoad = ((SdtSecFunctionalitiesToLoad)AV8SecFunctionalitiesToLoadCollection.Item(AV29GXV3));
            AV30GXV4 = 1;
            while ( AV30GXV4 <= AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitykeys.Count )
            {
               AV11SecFunctionalityKey = ((SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem)AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitykeys.Item(AV30GXV4));
               pr_default.execute(9, new Object[] {AV11SecFunctionalityKey.gxTpr_Secfunctionalitykey});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A138SecFunctionalityKey = P003111_A138SecFunctionalityKey[0];
                  A143SecFunctionalityDescription = P003111_A143SecFunctionalityDescription[0];
                  A144SecFunctionalityType = P003111_A144SecFunctionalityType[0];
                  A137SecParentFunctionalityId = P003111_A137SecParentFunctionalityId[0];
                  n137SecParentFunctionalityId = P003111_n137SecParentFunctionalityId[0];
                  A142SecFunctionalityActive = P003111_A142SecFunctionalityActive[0];
                  A136SecFunctionalityId = P003111_A136SecFunctionalityId[0];
                  // The description always comes from the list, overwriting whatever is stored.
                  A143SecFunctionalityDescription = AV11SecFunctionalityKey.gxTpr_Secfunctionalitydsc;
                  // Type merge: a stored 0, as written by the insert stage, takes the entry's
                  // type. A different non-zero type becomes 4 and loses its parent. For example,
                  // stored 3 and entry 3 stays 3, while stored 2 and entry 3 becomes 4 with a null
                  // parent.
                  if ( 0 == A144SecFunctionalityType )
                  {
                     A144SecFunctionalityType = AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitytype;
                  }
                  else
                  {
                     if ( A144SecFunctionalityType != AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitytype )
                     {
                        A144SecFunctionalityType = 4;
                        A137SecParentFunctionalityId = 0;
                        n137SecParentFunctionalityId = false;
                        n137SecParentFunctionalityId = true;
                     }
                  }
                  // The parent is resolved only for types other than 4 and only when the entry
                  // names a non-blank parent key. S111 leaves the parent's id in
                  // AV9SecFunctionalityId, or 0 when the key is unknown.
                  if ( ( A144SecFunctionalityType != 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SecFunctionalitiesToLoad.gxTpr_Secparentfunctionalitykey)) )
                  {
                     AV12SecFunctionalityKeyToFilter = AV13SecFunctionalitiesToLoad.gxTpr_Secparentfunctionalitykey;
                     S111 ();
                     if ( returnInSub )
                     {
                        pr_default.close(9);
                        cleanup();
                        return;
                     }
                     // When the stored parent differs from the resolved one, the parent is set
                     // only if it was null in the fetched row, the resolved id is non-zero and the
                     // row is active. Otherwise the row is deactivated and its parent nulled. For
                     // example, stored null with key resolving to 7 gives parent 7, while stored 5
                     // with key resolving to 7 gives an inactive row with no parent.
                     if ( A137SecParentFunctionalityId != AV9SecFunctionalityId )
                     {
                        if ( P003111_n137SecParentFunctionalityId[0] && ( 0 != AV9SecFunctionalityId ) && A142SecFunctionalityActive )
                        {
                           A137SecParentFunctionalityId = AV9SecFunctionalityId;
                           n137SecParentFunctionalityId = false;
                        }
                        else
                        {
                           A142SecFunctionalityActive = false;
                           A137SecParentFunctionalityId = 0;
                           n137SecParentFunctionalityId = false;
                           n137SecParentFunctionalityId = true;
                        }
                     }
                  }
                  pr_default.execute(10, new Object[] {A143SecFunctionalityDescription, A144SecFunctionalityType, n137SecParentFunctionalityId, A137SecParentFunctionalityId, A142SecFunctionalityActive, A136SecFunctionalityId});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("SecFunctionality") ;
                  // Because of the break, only the first row that cursor 9 returns for a key is
                  // updated.
                  break;
               }
               pr_default.close(9);
               AV30GXV4 = (int)(AV30GXV4+1);
            }
            AV29GXV3 = (int)(AV29GXV3+1);
         }
         // Cursor 11 runs once after all listed rows are rewritten, and the SecFunctionality cache
         // entry is then marked as changed.
         pr_default.execute(11);
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("SecFunctionality") ;
         AV33GXV5 = 1;
         while ( AV33GXV5 <= AV8SecFunctionalitiesToLoadCollection.Count )
         {
            AV13SecFunctionalitiesToLoad = ((SdtSecFunctionalitiesToLoad)AV8SecFunctionalitiesToLoadCollection.Item(AV33GXV5));
            // Entries with a blank object name are skipped. The name is trimmed and lower-cased so
            // that cursor 12 and cursor 13 receive the same form.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SecFunctionalitiesToLoad.gxTpr_Secobjectname)) )
            {
               A140SecObjectName = StringUtil.Trim( StringUtil.Lower( AV13SecFunctionalitiesToLoad.gxTpr_Secobjectname));
               pr_default.execute(12, new Object[] {A140SecObjectName});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("SecObject") ;
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Each key of the entry is resolved through S111. Keys resolving to 0 get no link;
               // found ones pass the object name and id to cursor 13.
               AV34GXV6 = 1;
               while ( AV34GXV6 <= AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitykeys.Count )
               {
                  AV11SecFunctionalityKey = ((SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem)AV13SecFunctionalitiesToLoad.gxTpr_Secfunctionalitykeys.Item(AV34GXV6));
                  AV12SecFunctionalityKeyToFilter = AV11SecFunctionalityKey.gxTpr_Secfunctionalitykey;
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( 0 != AV9SecFunctionalityId )
                  {
                     A140SecObjectName = StringUtil.Trim( StringUtil.Lower( AV13SecFunctionalitiesToLoad.gxTpr_Secobjectname));
                     A136SecFunctionalityId = AV9SecFunctionalityId;
                     pr_default.execute(13, new Object[] {A140SecObjectName, A136SecFunctionalityId});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("SecObjectFunctionalities") ;
                     if ( (pr_default.getStatus(13) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  AV34GXV6 = (int)(AV34GXV6+1);
               }
            }
            AV33GXV5 = (int)(AV33GXV5+1);
         }
         // Everything is committed before the grant procedure runs on the same context.
         context.CommitDataStores( "wwpbaseobjects.secupdatefuncionalities",pr_default);
         // The grant runs only with a non-empty role name, and it asks for the user assignment
         // only when the admin user name is non-empty.
         if ( StringUtil.StrCmp(AV16RoleName, "") != 0 )
         {
            if ( StringUtil.StrCmp(AV17AdminUserName, "") != 0 )
            {
               AV18AssignRoleToUser = true;
            }
            else
            {
               AV18AssignRoleToUser = false;
            }
            new secgrantallaccesstoadminrole(context ).execute(  AV16RoleName,  AV18AssignRoleToUser,  AV17AdminUserName) ;
         }
         cleanup();
      }

      /// <summary>
      /// Resolves AV12SecFunctionalityKeyToFilter through cursor 14 and leaves the result in
      /// AV9SecFunctionalityId. Status 101 yields 0, which callers treat as not found. A zero
      /// result, from either path, is also reported as a status message.
      /// </summary>
      protected void S111( )
      {
         pr_default.execute(14, new Object[] {AV12SecFunctionalityKeyToFilter});
         if ( (pr_default.getStatus(14) != 101) )
         {
            A40000SecFunctionalityId = P003117_A40000SecFunctionalityId[0];
            n40000SecFunctionalityId = P003117_n40000SecFunctionalityId[0];
         }
         else
         {
            A40000SecFunctionalityId = 0;
            n40000SecFunctionalityId = false;
         }
         pr_default.close(14);
         AV9SecFunctionalityId = A40000SecFunctionalityId;
         if ( 0 == AV9SecFunctionalityId )
         {
            context.StatusMessage( StringUtil.Format( "Functionality \'%1\' not found", AV12SecFunctionalityKeyToFilter, "", "", "", "", "", "", "", ""));
         }
      }

      /// <summary>
      /// Final step of executePrivate: commits pending work and closes the connections only for a
      /// standalone instance, then exits the application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "wwpbaseobjects.secupdatefuncionalities",pr_default);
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
      /// Strings start empty and single-element arrays serve as cursor output buffers. pr_default
      /// gets fifteen buffer slots, one per cursor number from 0 to 14. Of these, only cursors 4,
      /// 5, 6, 9 and 14 have fields bound; the rest only report status.
      /// </summary>
      public override void initialize( )
      {
         AV16RoleName = "";
         AV17AdminUserName = "";
         AV8SecFunctionalitiesToLoadCollection = new GXBaseCollection<SdtSecFunctionalitiesToLoad>( context, "SecFunctionalitiesToLoad", "PortalCorredores");
         GXt_objcol_SdtSecFunctionalitiesToLoad1 = new GXBaseCollection<SdtSecFunctionalitiesToLoad>( context, "SecFunctionalitiesToLoad", "PortalCorredores");
         AV13SecFunctionalitiesToLoad = new SdtSecFunctionalitiesToLoad(context);
         AV11SecFunctionalityKey = new SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem(context);
         A138SecFunctionalityKey = "";
         A143SecFunctionalityDescription = "";
         P00316_A136SecFunctionalityId = new long[1] ;
         Gx_emsg = "";
         scmdbuf = "";
         P00317_A136SecFunctionalityId = new long[1] ;
         P00317_A138SecFunctionalityKey = new String[] {""} ;
         P00317_A142SecFunctionalityActive = new bool[] {false} ;
         P00318_A136SecFunctionalityId = new long[1] ;
         P00318_A139SecRoleId = new short[1] ;
         P00318_A148SecRoleName = new String[] {""} ;
         A148SecRoleName = "";
         P003111_A138SecFunctionalityKey = new String[] {""} ;
         P003111_A143SecFunctionalityDescription = new String[] {""} ;
         P003111_A144SecFunctionalityType = new short[1] ;
         P003111_A137SecParentFunctionalityId = new long[1] ;
         P003111_n137SecParentFunctionalityId = new bool[] {false} ;
         P003111_A142SecFunctionalityActive = new bool[] {false} ;
         P003111_A136SecFunctionalityId = new long[1] ;
         AV12SecFunctionalityKeyToFilter = "";
         A140SecObjectName = "";
         P003117_A40000SecFunctionalityId = new long[1] ;
         P003117_n40000SecFunctionalityId = new bool[] {false} ;
         pr_sc3 = new DataStoreProvider(context, new asecupdatefuncionalities__sc3(),
            new Object[][] {
            }
         );
         pr_sof = new DataStoreProvider(context, new asecupdatefuncionalities__sof(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new asecupdatefuncionalities__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00316_A136SecFunctionalityId
               }
               , new Object[] {
               P00317_A136SecFunctionalityId, P00317_A138SecFunctionalityKey, P00317_A142SecFunctionalityActive
               }
               , new Object[] {
               P00318_A136SecFunctionalityId, P00318_A139SecRoleId, P00318_A148SecRoleName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P003111_A138SecFunctionalityKey, P003111_A143SecFunctionalityDescription, P003111_A144SecFunctionalityType, P003111_A137SecParentFunctionalityId, P003111_n137SecParentFunctionalityId, P003111_A142SecFunctionalityActive, P003111_A136SecFunctionalityId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P003117_A40000SecFunctionalityId, P003117_n40000SecFunctionalityId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV26GXLvl36 ;
      private short A144SecFunctionalityType ;
      private short A139SecRoleId ;
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private int GX_INS10 ;
      private int AV29GXV3 ;
      private int AV30GXV4 ;
      private int AV33GXV5 ;
      private int GX_INS12 ;
      private int AV34GXV6 ;
      private int GX_INS13 ;
      /// <summary>
      /// Parent id of the current row, paired with n137SecParentFunctionalityId, where true means
      /// the column is stored as null.
      /// </summary>
      private long A137SecParentFunctionalityId ;
      private long A136SecFunctionalityId ;
      /// <summary>
      /// Output of S111: the id found for AV12SecFunctionalityKeyToFilter, or 0 when no row
      /// matched.
      /// </summary>
      private long AV9SecFunctionalityId ;
      private long A40000SecFunctionalityId ;
      private String Gx_emsg ;
      private String scmdbuf ;
      private bool n137SecParentFunctionalityId ;
      private bool A142SecFunctionalityActive ;
      private bool returnInSub ;
      private bool AV18AssignRoleToUser ;
      private bool n40000SecFunctionalityId ;
      private String AV16RoleName ;
      private String AV17AdminUserName ;
      private String A138SecFunctionalityKey ;
      private String A143SecFunctionalityDescription ;
      private String A148SecRoleName ;
      private String AV12SecFunctionalityKeyToFilter ;
      private String A140SecObjectName ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers named by cursor: the provider fills element 0 of each after the matching
      /// execute or readNext.
      /// </summary>
      private long[] P00316_A136SecFunctionalityId ;
      private long[] P00317_A136SecFunctionalityId ;
      private String[] P00317_A138SecFunctionalityKey ;
      private bool[] P00317_A142SecFunctionalityActive ;
      private long[] P00318_A136SecFunctionalityId ;
      private short[] P00318_A139SecRoleId ;
      private String[] P00318_A148SecRoleName ;
      private String[] P003111_A138SecFunctionalityKey ;
      private String[] P003111_A143SecFunctionalityDescription ;
      private short[] P003111_A144SecFunctionalityType ;
      private long[] P003111_A137SecParentFunctionalityId ;
      private bool[] P003111_n137SecParentFunctionalityId ;
      private bool[] P003111_A142SecFunctionalityActive ;
      private long[] P003111_A136SecFunctionalityId ;
      private long[] P003117_A40000SecFunctionalityId ;
      private bool[] P003117_n40000SecFunctionalityId ;
      private IDataStoreProvider pr_sc3 ;
      private IDataStoreProvider pr_sof ;
      private GXBaseCollection<SdtSecFunctionalitiesToLoad> AV8SecFunctionalitiesToLoadCollection ;
      private GXBaseCollection<SdtSecFunctionalitiesToLoad> GXt_objcol_SdtSecFunctionalitiesToLoad1 ;
      private SdtSecFunctionalitiesToLoad AV13SecFunctionalitiesToLoad ;
      private SdtSecFunctionalitiesToLoad_SecFunctionalityKeysItem AV11SecFunctionalityKey ;
   }

   /// <summary>
   /// Helper for the SC3 data store that defines no cursors: its table is empty, and getResults and
   /// setParameters do nothing.
   /// </summary>
   public class asecupdatefuncionalities__sc3 : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static table shared by all instances, built once on the first getCursors call.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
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

      /// <summary>
      /// This name matches the key the procedure's constructors pass to GetDataStore.
      /// </summary>
      public String getDataStoreName( )
      {
         return "SC3" ;
      }

   }

}

namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Helper for the SOF data store that defines no cursors: its table is empty, and getResults and
   /// setParameters do nothing.
   /// </summary>
   public class asecupdatefuncionalities__sof : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static table shared by all instances, built once on the first getCursors call.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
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

      /// <summary>
      /// This name matches the key the procedure's constructors pass to GetDataStore.
      /// </summary>
      public String getDataStoreName( )
      {
         return "SOF" ;
      }

   }

}

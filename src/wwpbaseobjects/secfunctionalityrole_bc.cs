/*
 * Works on one SecFunctionalityRole row, the link between a functionality and a role, through the
 * SDT that SetSDT hands in. Load, Save and Delete each start by copying the key and mode from that
 * SDT and clearing the messages (S111). Each then runs cursors from
 * secfunctionalityrole_bc__default and writes the resulting mode back to the SDT. The mode drives
 * the order of calls: Save inserts only in INS and then moves the SDT to UPD, and Delete deletes
 * only in UPD and then moves it to INS.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The rules of SecFunctionalityRole for its business component: Load reads the link of the
   /// SDT's key, Save inserts a new link whose functionality and role exist, Delete removes the
   /// loaded link. A broken rule is a message, and the operation writes nothing.
   /// </summary>
   public class secfunctionalityrole_bc
   {
      /// <summary>
      /// Opens the SC3, SOF and Default stores and calls initialize. SetSDT must come before any
      /// operation, because S111 reads the SDT's fields.
      /// </summary>
      public secfunctionalityrole_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         initialize();
      }

      /// <summary>
      /// Operations write the mode back through this field, so the next call starts from the mode
      /// the last one left.
      /// </summary>
      public void SetSDT( SdtSecFunctionalityRole sdt )
      {
         bcSecFunctionalityRole = sdt;
      }

      public void Load( )
      {
         S111 ();
         /* Using cursor BC002V2 */
         pr_default.execute(0, new Object[] {A136SecFunctionalityId, A139SecRoleId});
         // A status other than 101 is taken as the link being present. A missing link adds a
         // message, so Success is false after such a Load, even though the SDT moves to INS, ready
         // for Save.
         if ( (pr_default.getStatus(0) != 101) )
         {
            Gx_mode = "UPD";
         }
         else
         {
            Gx_mode = "INS";
            S121 ("No existe la funcionalidad %1 en el rol %2.");
         }
         pr_default.close(0);
         bcSecFunctionalityRole.gxTpr_Mode = Gx_mode;
      }

      public void Save( )
      {
         S111 ();
         // Any mode other than INS returns at once with no message, so Success is true and nothing
         // is written.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            /* Only the key: a loaded link has nothing to update. */
            return;
         }
         /* Using cursor BC002V3 */
         pr_default.execute(1, new Object[] {A136SecFunctionalityId});
         // The functionality check and the role check both run, so a Save with neither in place
         // yields two messages. For example, with 42 and 3 both absent, the messages are "No
         // existe la funcionalidad 42." and "No existe el rol 3.".
         if ( (pr_default.getStatus(1) == 101) )
         {
            S121 ("No existe la funcionalidad %1.");
         }
         pr_default.close(1);
         /* Using cursor BC002V4 */
         pr_default.execute(2, new Object[] {A139SecRoleId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            S121 ("No existe el rol %2.");
         }
         pr_default.close(2);
         // The insert runs only when both checks passed. A status of 1 from it is reported as the
         // link already existing. Otherwise the table is marked updated in the smart cache and the
         // SDT moves to UPD, so a repeated Save returns early.
         if ( AnyError == 0 )
         {
            /* Using cursor BC002V5 */
            pr_default.execute(3, new Object[] {A136SecFunctionalityId, A139SecRoleId});
            if ( (pr_default.getStatus(3) == 1) )
            {
               S121 ("La funcionalidad %1 ya está en el rol %2.");
            }
            else
            {
               dsDefault.SmartCacheProvider.SetUpdated("SecFunctionalityRole");
               bcSecFunctionalityRole.gxTpr_Mode = "UPD";
            }
            pr_default.close(3);
         }
      }

      public void Delete( )
      {
         S111 ();
         // Only a link that a Load found or a Save inserted may be deleted; in INS mode nothing
         // runs.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") != 0 )
         {
            S121 ("No existe la funcionalidad %1 en el rol %2.");
            return;
         }
         /* Using cursor BC002V6 */
         pr_default.execute(4, new Object[] {A136SecFunctionalityId, A139SecRoleId});
         // Status 101 from the DELETE is reported as the link missing. On success the cache is
         // marked updated and the SDT moves to INS, so a second Delete is refused before it
         // reaches the database.
         if ( (pr_default.getStatus(4) == 101) )
         {
            S121 ("No existe la funcionalidad %1 en el rol %2.");
         }
         else
         {
            dsDefault.SmartCacheProvider.SetUpdated("SecFunctionalityRole");
            bcSecFunctionalityRole.gxTpr_Mode = "INS";
         }
         pr_default.close(4);
      }

      /// <summary>
      /// True when the last operation added no message, since S111 clears AnyError at the start of
      /// each operation.
      /// </summary>
      public bool Success( )
      {
         return (AnyError==0) ;
      }

      /// <summary>
      /// Holds only the last operation's messages, because S111 replaces the collection each time.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> GetMessages( )
      {
         return BcMessages ;
      }

      protected void S111( )
      {
         /* 'TAKESDT' Routine: the key and mode of the SDT, and no message yet. */
         AnyError = 0;
         BcMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         A136SecFunctionalityId = bcSecFunctionalityRole.gxTpr_Secfunctionalityid;
         A139SecRoleId = bcSecFunctionalityRole.gxTpr_Secroleid;
         Gx_mode = bcSecFunctionalityRole.gxTpr_Mode;
      }

      /// <summary>
      /// Fills %1 with the functionality id and %2 with the role id, each formatted by LTrimStr at
      /// width 10 and 4 with no decimals. For 42 and 3, the Load message reads "No existe la
      /// funcionalidad 42 en el rol 3.".
      /// </summary>
      protected void S121( string sMsg )
      {
         /* 'ADDMESSAGE' Routine */
         AnyError = 1;
         AV8Message = new SdtMessages_Message(context);
         AV8Message.gxTpr_Description = StringUtil.Format( sMsg, StringUtil.LTrimStr( A136SecFunctionalityId, 10, 0), StringUtil.LTrimStr( A139SecRoleId, 4, 0));
         BcMessages.Add(AV8Message, 0);
      }

      /// <summary>
      /// The mode starts as INS. The Default provider lists one buffer set per cursor, in
      /// definition order: the three SELECTs fill the arrays made here, and the INSERT and DELETE
      /// have none.
      /// </summary>
      public void initialize( )
      {
         Gx_mode = "INS";
         BcMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         BC002V2_A136SecFunctionalityId = new long[1] ;
         BC002V2_A139SecRoleId = new short[1] ;
         BC002V3_A136SecFunctionalityId = new long[1] ;
         BC002V4_A139SecRoleId = new short[1] ;
         pr_sc3 = new DataStoreProvider(context, new secfunctionalityrole_bc__sc3(),
            new Object[][] {
            }
         );
         pr_sof = new DataStoreProvider(context, new secfunctionalityrole_bc__sof(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new secfunctionalityrole_bc__default(),
            new Object[][] {
                new Object[] {
               BC002V2_A136SecFunctionalityId, BC002V2_A139SecRoleId
               }
               , new Object[] {
               BC002V3_A136SecFunctionalityId
               }
               , new Object[] {
               BC002V4_A139SecRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AnyError ;
      private short A139SecRoleId ;
      private long A136SecFunctionalityId ;
      private string Gx_mode ;
      private bool IsMain ;
      private IGxContext context ;
      private SdtSecFunctionalityRole bcSecFunctionalityRole ;
      private SdtMessages_Message AV8Message ;
      private GXBaseCollection<SdtMessages_Message> BcMessages ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_sc3 ;
      private IDataStoreProvider pr_sof ;
      private IDataStoreProvider pr_default ;
      private long[] BC002V2_A136SecFunctionalityId ;
      private short[] BC002V2_A139SecRoleId ;
      private long[] BC002V3_A136SecFunctionalityId ;
      private short[] BC002V4_A139SecRoleId ;
   }

   /// <summary>
   /// Holds the SQL of the five Default cursors: reads at indexes 0 to 2, then the INSERT at 3 and
   /// the DELETE at 4.
   /// </summary>
   public class secfunctionalityrole_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         };
      }

      private void cursorDefinitions( )
      {
         // Built once and shared through the static field. The INSERT and DELETE reuse the
         // two-parameter list of BC002V2, since they take the same two ids.
         if ( def == null )
         {
            Object[] prmBC002V2;
            prmBC002V2 = new Object[] {
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmBC002V3;
            prmBC002V3 = new Object[] {
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmBC002V4;
            prmBC002V4 = new Object[] {
            new Object[] {"@SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("BC002V2", "SELECT [SecFunctionalityId], [SecRoleId] FROM [SecFunctionalityRole] WHERE [SecFunctionalityId] = @SecFunctionalityId AND [SecRoleId] = @SecRoleId ",true, GxErrorMask.GX_NOMASK, false, this, prmBC002V2, 1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("BC002V3", "SELECT [SecFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityId] = @SecFunctionalityId ",true, GxErrorMask.GX_NOMASK, false, this, prmBC002V3, 1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("BC002V4", "SELECT [SecRoleId] FROM [SecRole] WHERE [SecRoleId] = @SecRoleId ",true, GxErrorMask.GX_NOMASK, false, this, prmBC002V4, 1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("BC002V5", "INSERT INTO [SecFunctionalityRole]([SecFunctionalityId], [SecRoleId]) VALUES(@SecFunctionalityId, @SecRoleId)", GxErrorMask.GX_NOMASK,prmBC002V2)
               ,new CursorDef("BC002V6", "DELETE FROM [SecFunctionalityRole]  WHERE [SecFunctionalityId] = @SecFunctionalityId AND [SecRoleId] = @SecRoleId", GxErrorMask.GX_NOMASK,prmBC002V2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursors 0, 3 and 4 share one binding: the functionality id as long, then the role
               // id as short.
               case 0 :
               case 3 :
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}

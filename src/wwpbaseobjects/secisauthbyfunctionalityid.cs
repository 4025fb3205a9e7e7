/*
 * Answers a yes-or-no question for a caller. execute stores the functionality id, initialize
 * builds a provider over a single cursor, and executePrivate reads the signed-in user through
 * loadwwpcontext. It then runs one TOP 1 join of SecUserRole and SecFunctionalityRole and returns
 * true as soon as any row comes back.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// Whether the signed-in user holds the functionality through one of its roles; false when
   /// nobody is signed in.
   /// </summary>
   public class secisauthbyfunctionalityid : GXProcedure
   {
      public secisauthbyfunctionalityid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The caller's entry point. initialize must run before executePrivate because it creates
      /// pr_default, which the query uses.
      /// </summary>
      public void execute( long aP0_SecFunctionalityId ,
                           out bool aP1_IsAuthorized )
      {
         this.AV9SecFunctionalityId = aP0_SecFunctionalityId;
         this.AV8IsAuthorized = false ;
         initialize();
         executePrivate();
         aP1_IsAuthorized=this.AV8IsAuthorized;
      }

      private void executePrivate( )
      {
         // Reset again so that every path that skips the query returns false.
         AV8IsAuthorized = false;
         new loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         // A user id of 0 is taken to mean nobody is signed in, and then no query runs.
         if ( AV10WWPContext.gxTpr_Userid != 0 )
         {
            /* Using cursor P002K2 */
            pr_default.execute(0, new Object[] {AV10WWPContext.gxTpr_Userid, AV9SecFunctionalityId});
            // This code treats status 101 as "no row". Any other status means at least one of the
            // user's roles holds the functionality. Example: user 5 is in role 2 and role 2 holds
            // functionality 30, so the join returns a row and the result is true.
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV8IsAuthorized = true;
            }
            // The cursor is closed on both outcomes before cleanup.
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         // A one-element buffer that getResults fills with the role id. The value is never read
         // afterwards; only whether a row came back affects the result.
         P002K2_A139SecRoleId = new short[1] ;
         pr_default = new DataStoreProvider(context, new secisauthbyfunctionalityid__default(),
            new Object[][] {
                new Object[] {
               P002K2_A139SecRoleId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV9SecFunctionalityId ;
      private bool AV8IsAuthorized ;
      private SdtWWPContext AV10WWPContext ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P002K2_A139SecRoleId ;
   }

   public class secisauthbyfunctionalityid__default : DataStoreHelperBase, IDataStoreHelper
   {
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
         if ( def == null )
         {
            Object[] prmP002K2;
            prmP002K2 = new Object[] {
            new Object[] {"@AV10WWPContext__Userid",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV9SecFunctionalityId",SqlDbType.Decimal,10,0}
            } ;
            // The join keeps only roles that belong to the user and also hold the functionality,
            // and TOP 1 stops at the first such role.
            def= new CursorDef[] {
                new CursorDef("P002K2", "SELECT TOP 1 T1.[SecRoleId] FROM ([SecUserRole] T1 INNER JOIN [SecFunctionalityRole] T2 ON T2.[SecRoleId] = T1.[SecRoleId]) WHERE T1.[SecUserId] = @AV10WWPContext__Userid and T2.[SecFunctionalityId] = @AV9SecFunctionalityId ORDER BY T1.[SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002K2, 1,GxCacheFrequency.OFF,true,true )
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
               case 0 :
                  // The user id binds as a short for SmallInt and the functionality id as a long
                  // for Decimal(10,0), in the order their placeholders appear.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}

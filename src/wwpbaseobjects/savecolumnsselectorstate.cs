/*
 * Stores a string in UserCustomizations for the signed-in user and a key, as an upsert. It first
 * updates the row with that user id and key, and inserts a new row only when the update reports
 * status 101. The user id comes from the session through loadwwpcontext, the same source and the
 * same table and conditions that loadgridstate uses, so a value saved here is what loadgridstate
 * returns for that user and key. The data stores are committed at the end, whichever statement
 * ran.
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
   /// <summary>Keeps the signed-in user's value for the key (UserCustomizations), so that
   /// loadcolumnsselectorstate and loadgridstate read it at the next sign-in.</summary>
   public class savecolumnsselectorstate : GXProcedure
   {
      public savecolumnsselectorstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Keeps both arguments in fields before initialize builds the provider and executePrivate
      /// writes them.
      /// </summary>
      public void execute( string aP0_UserCustomizationsKey ,
                           string aP1_UserCustomValue )
      {
         this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
         this.AV9UserCustomValue = aP1_UserCustomValue;
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         new loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         /* Using cursor P00UC3 */
         pr_default.execute(0, new Object[] {AV9UserCustomValue, AV10WWPContext.gxTpr_Userid, AV8UserCustomizationsKey});
         // Status 101 after the UPDATE is taken as no matching row. So the first save for a user
         // and key inserts a row, and every later save updates it in place.
         if ( pr_default.getStatus(0) == 101 )
         {
            /* Using cursor P00UC4 */
            pr_default.execute(1, new Object[] {AV10WWPContext.gxTpr_Userid, AV8UserCustomizationsKey, AV9UserCustomValue});
         }
         // Commits after either path, including when only the update ran.
         context.CommitDataStores("wwpbaseobjects.savecolumnsselectorstate",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      /// <summary>
      /// Neither cursor returns columns, so both buffer lists are empty.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new savecolumnsselectorstate__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UserCustomizationsKey ;
      private string AV9UserCustomValue ;
      private SdtWWPContext AV10WWPContext ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class savecolumnsselectorstate__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once on first use and shared by every instance, as the field is static.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00UC3;
            prmP00UC3 = new Object[] {
            new Object[] {"@UserCustomizationsValue",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@AV10WWPContext__Userid",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV8UserCustomizationsKey",SqlDbType.VarChar,200,0}
            } ;
            Object[] prmP00UC4;
            prmP00UC4 = new Object[] {
            new Object[] {"@UserCustomizationsId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@UserCustomizationsKey",SqlDbType.VarChar,200,0} ,
            new Object[] {"@UserCustomizationsValue",SqlDbType.VarChar,2097152,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00UC3", "UPDATE [UserCustomizations] SET [UserCustomizationsValue]=@UserCustomizationsValue  WHERE [UserCustomizationsId] = @AV10WWPContext__Userid and [UserCustomizationsKey] = @AV8UserCustomizationsKey", GxErrorMask.GX_NOMASK,prmP00UC3)
               ,new CursorDef("P00UC4", "INSERT INTO [UserCustomizations]([UserCustomizationsId], [UserCustomizationsKey], [UserCustomizationsValue]) VALUES(@UserCustomizationsId, @UserCustomizationsKey, @UserCustomizationsValue)", GxErrorMask.GX_NOMASK,prmP00UC4)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Parameter order follows each SQL text. For the UPDATE, the new value comes first, then the
      /// user id and key for the WHERE clause. For the INSERT, the order is id, key, value,
      /// matching the column list. For example, user 7 saving "a" under key "k" sends ("a", 7, "k")
      /// to cursor 0 and, if that finds no row, (7, "k", "a") to cursor 1.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
         }
      }

   }

}

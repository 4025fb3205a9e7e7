/*
 * Looks up one stored string in the UserCustomizations table for the signed-in user and a caller's
 * key, and returns "" when no row matches. The user id comes from the session through
 * loadwwpcontext. Cursor P00UC2 then selects the value whose row id equals that user id and whose
 * key equals the given key. initialize must run before executePrivate, because it builds the data
 * store provider and the one-element buffer that the cursor fills.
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
   /// <summary>The signed-in user's saved value for the key (UserCustomizations); "" when none.</summary>
   public class loadgridstate : GXProcedure
   {
      public loadgridstate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void execute( string aP0_UserCustomizationsKey ,
                           out string aP1_UserCustomValue )
      {
         this.AV8UserCustomizationsKey = aP0_UserCustomizationsKey;
         // Set before the lookup so that the result stays "" when no row is found.
         this.AV9UserCustomValue = "" ;
         initialize();
         executePrivate();
         aP1_UserCustomValue=this.AV9UserCustomValue;
      }

      /// <summary>
      /// Function form of execute for callers that want the value as a return value; it passes
      /// through the aP1_UserCustomValue field.
      /// </summary>
      public string executeUdp( string aP0_UserCustomizationsKey )
      {
         execute(aP0_UserCustomizationsKey, out aP1_UserCustomValue);
         return aP1_UserCustomValue ;
      }

      private void executePrivate( )
      {
         new loadwwpcontext(context ).execute( out  AV10WWPContext) ;
         /* Using cursor P00UC2 */
         pr_default.execute(0, new Object[] {AV10WWPContext.gxTpr_Userid, AV8UserCustomizationsKey});
         // Any status other than 101 is taken as a row read. In that case getResults has already
         // written the value into element 0 of the buffer shared with the provider.
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV9UserCustomValue = P00UC2_A3UserCustomizationsValue[0];
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         P00UC2_A3UserCustomizationsValue = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new loadgridstate__default(),
            new Object[][] {
                new Object[] {
               P00UC2_A3UserCustomizationsValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8UserCustomizationsKey ;
      private string AV9UserCustomValue ;
      private string aP1_UserCustomValue ;
      private SdtWWPContext AV10WWPContext ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00UC2_A3UserCustomizationsValue ;
   }

   /// <summary>
   /// Describes the one cursor of loadgridstate: its SQL, its two parameters and where the result
   /// column lands.
   /// </summary>
   public class loadgridstate__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are static, so the first instance that asks builds them and every later
         // instance shares them.
         if ( def == null )
         {
            Object[] prmP00UC2;
            prmP00UC2 = new Object[] {
            new Object[] {"@AV10WWPContext__Userid",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV8UserCustomizationsKey",SqlDbType.VarChar,200,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00UC2", "SELECT TOP 1 [UserCustomizationsValue] FROM [UserCustomizations] WHERE [UserCustomizationsId] = @AV10WWPContext__Userid and [UserCustomizationsKey] = @AV8UserCustomizationsKey ORDER BY [UserCustomizationsId], [UserCustomizationsKey] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00UC2, 1,GxCacheFrequency.OFF,true,true )
             };
         }
      }

      /// <summary>
      /// Reads the value column as a long varchar into buf[0][0], which is the
      /// P00UC2_A3UserCustomizationsValue array handed to the provider in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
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
                  // The user id is cast to short to match its SmallInt parameter, and the key is
                  // bound as a string of up to 200 characters.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}

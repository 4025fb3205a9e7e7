/*
 * Handles the page in one pass per request. initialize clears the fields and builds a provider
 * over one cursor. On a post-back the posted name and password are copied and the DoLogin handler
 * runs, and the form is drawn unless a redirect is pending. The handler finds the user by name,
 * passes the typed password and the stored value to secuserpasswordhash, and compares its output
 * with the stored value.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// Sign-in: the user name and password are checked against SecUser, the user's context goes
   /// into the session that loadwwpcontext reads, and the user goes on to the home page.
   /// </summary>
   public class seclogin : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// IsMain is true, so cleanup closes the context's connections at the end of the request.
      /// </summary>
      public seclogin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// initialize runs on every request, so only the posted fields carry over from one request to
      /// the next.
      /// </summary>
      public override void webExecute( )
      {
         initialize( );
         if ( isPostBack( ) )
         {
            AV8UserName = cgiGet( "vUSERNAME");
            AV9UserPassword = cgiGet( "vUSERPASSWORD");
            /* Execute user event: 'DoLogin' */
            E112K2 ();
         }
         // The form is drawn only when no redirect is pending in wjLoc, so a successful sign-in
         // writes no form.
         if ( String.IsNullOrEmpty(context.wjLoc) )
         {
            GxWebStd.gx_form_start( context, "Iniciar sesión", "wwpbaseobjects.seclogin.aspx");
            GxWebStd.gx_text( context, "h1", "TEXTBLOCKTITLE", "Iniciar sesión");
            // Shows the failed sign-in message that DoLogin queued in GX_msglist.
            GxWebStd.gx_messages( context);
            // After a failure the typed name is echoed back, while the password box is always sent
            // empty.
            GxWebStd.gx_single_line_edit( context, "vUSERNAME", AV8UserName, "text");
            GxWebStd.gx_single_line_edit( context, "vUSERPASSWORD", "", "password");
            GxWebStd.gx_button_ctrl( context, "BTNLOGIN", "'DOLOGIN'", "Ingresar", "");
            GxWebStd.gx_form_end( context);
         }
         cleanup();
      }

      /// <summary>
      /// Cursor 0 is a TOP 1 lookup by name ordered by id, so if several users share a name only
      /// the one with the lowest id is checked.
      /// </summary>
      protected void E112K2( )
      {
         /* 'DoLogin' Routine */
         /* Using cursor H002K2 */
         pr_default.execute(0, new Object[] {AV8UserName});
         // Cleared first so that a value left over from an earlier call never takes part in the
         // comparison.
         GXt_char1 = "";
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Runs only when a user row exists, because the stored value it needs comes from that
            // row.
            new secuserpasswordhash(context ).execute(  AV9UserPassword,  H002K2_A150SecUserPassword[0], out  GXt_char1) ;
         }
         // An unknown name and a wrong password both lead to the same message, so the page shows
         // the same text in either case.
         if ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(GXt_char1, H002K2_A150SecUserPassword[0]) == 0 ) )
         {
            AV10WWPContext.gxTpr_Userid = H002K2_A141SecUserId[0];
            AV10WWPContext.gxTpr_Username = H002K2_A149SecUserName[0];
            // Only the user id and user name are set on the context before it is stored as JSON
            // under the key WWPContext; the browser then goes to the home page.
            context.GetSession().Set("WWPContext", AV10WWPContext.ToJSonString(false, true));
            CallWebObject("wwpbaseobjects.home.aspx");
         }
         else
         {
            context.GX_msglist.addItem("Usuario o contraseña incorrectos");
         }
         // The cursor is closed whichever branch ran.
         pr_default.close(0);
      }

      public override void cleanup( )
      {
         flushBuffer();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV8UserName = "";
         AV9UserPassword = "";
         AV10WWPContext = new SdtWWPContext(context);
         // One-element buffers that getResults fills in select order: id, name and stored
         // password.
         H002K2_A141SecUserId = new short[1] ;
         H002K2_A149SecUserName = new string[] {""} ;
         H002K2_A150SecUserPassword = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new seclogin__default(),
            new Object[][] {
                new Object[] {
               H002K2_A141SecUserId, H002K2_A149SecUserName, H002K2_A150SecUserPassword
               }
            }
         );
      }

      private string AV8UserName ;
      private string AV9UserPassword ;
      private SdtWWPContext AV10WWPContext ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] H002K2_A141SecUserId ;
      private string[] H002K2_A149SecUserName ;
      private string[] H002K2_A150SecUserPassword ;
      private string GXt_char1 ;
   }

   public class seclogin__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH002K2;
            prmH002K2 = new Object[] {
            new Object[] {"@AV8UserName",SqlDbType.VarChar,100,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("H002K2", "SELECT TOP 1 [SecUserId], [SecUserName], [SecUserPassword] FROM [SecUser] WHERE [SecUserName] = @AV8UserName ORDER BY [SecUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002K2, 1,GxCacheFrequency.OFF,true,true )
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
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}

/*
 * Sends a password-change mail to the broker whose contact address matches the given mail. It
 * finds the broker's identifier in PCCorredor, then the SecUser whose name equals that identifier.
 * It builds an encrypted token from the user name and mail, stores it through
 * prcguardartokenusuario, obtains a bearer token from obtenertokengraphv2, and reads the endpoint,
 * HTML template and base URL through prcobtenerparametro. It then posts a sendMail request. Each
 * stage runs only while AV11Error is false, and a failing stage sets AV11Error and a message in
 * AV17TXTError.
 */
namespace GeneXus.Programs.wwpbaseobjects {
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Reorg;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Web;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Client;
   using GeneXus.Http.Server;
   using System;
   using System.Data;
   using System.Threading;
   using GeneXus.Encryption;
   [GXProcedure]
   public class prc_enviamailcambiopass : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and sets IsMain, so cleanup closes the
      /// connections afterward.
      /// </summary>
      public prc_enviamailcambiopass( )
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
      /// Shared-context constructor: IsMain is false, so the caller keeps ownership of the
      /// connections.
      /// </summary>
      public prc_enviamailcambiopass( IGxContext context )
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
      /// Both outputs are reset before running, so a call that succeeds reports false and either an
      /// empty message or the sent-confirmation text.
      /// </summary>
      public void execute( string aP0_UserNameMail ,
                           out bool aP1_Error ,
                           out string aP2_TXTError )
      {
         this.AV29UserNameMail = aP0_UserNameMail;
         this.AV11Error = false ;
         this.AV17TXTError = "" ;
         initialize();
         executePrivate();
         aP1_Error=this.AV11Error;
         aP2_TXTError=this.AV17TXTError;
      }

      /// <summary>
      /// Returns the message text and passes the error flag through the out parameter.
      /// </summary>
      public string executeUdp( string aP0_UserNameMail ,
                                out bool aP1_Error )
      {
         execute(aP0_UserNameMail, out aP1_Error, out aP2_TXTError);
         return AV17TXTError ;
      }

      /// <summary>
      /// Queues a fresh instance, with the copied mail and a context configured from this one, on
      /// the thread pool.
      /// </summary>
      public void executeSubmit( string aP0_UserNameMail ,
                                 out bool aP1_Error ,
                                 out string aP2_TXTError )
      {
         prc_enviamailcambiopass objprc_enviamailcambiopass;
         objprc_enviamailcambiopass = new prc_enviamailcambiopass();
         objprc_enviamailcambiopass.AV29UserNameMail = aP0_UserNameMail;
         objprc_enviamailcambiopass.AV11Error = false ;
         objprc_enviamailcambiopass.AV17TXTError = "" ;
         objprc_enviamailcambiopass.context.SetSubmitInitialConfig(context);
         objprc_enviamailcambiopass.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprc_enviamailcambiopass);
         aP1_Error=this.AV11Error;
         aP2_TXTError=this.AV17TXTError;
      }

      /// <summary>
      /// Thread-pool entry point: it logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prc_enviamailcambiopass)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Test", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         this.AV11Error = false ;
         // AV34GXLvl5 stays 0 unless cursor 0 returns at least one row, and it drives the "mail
         // not registered" error below.
         AV34GXLvl5 = 0;
         /* Using cursor P00722 */
         pr_default.execute(0, new Object[] {AV29UserNameMail});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A224CorredorCorreoContacto = P00722_A224CorredorCorreoContacto[0] ;
            n224CorredorCorreoContacto = P00722_n224CorredorCorreoContacto[0] ;
            A24CorredorCodIdentificador = P00722_A24CorredorCodIdentificador[0] ;
            n24CorredorCodIdentificador = P00722_n24CorredorCodIdentificador[0] ;
            A31PCCorredorId = P00722_A31PCCorredorId[0] ;
            AV34GXLvl5 = 1;
            // If several brokers share the mail, the identifier from the last row in PCCorredorId
            // order is kept.
            AV31CorredorCodIdentificador = A24CorredorCodIdentificador;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( (AV34GXLvl5==0) )
         {
            this.AV11Error = true ;
            this.AV17TXTError = "Mail no registrado en el sistema" ;
         }
         if ( ! this.AV11Error )
         {
            // AV35GXLvl14 plays the same role for the user lookup.
            AV35GXLvl14 = 0;
            /* Using cursor P00723 */
            pr_default.execute(1, new Object[] {AV31CorredorCodIdentificador});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A149SecUserName = P00723_A149SecUserName[0] ;
               A141SecUserId = P00723_A141SecUserId[0] ;
               AV35GXLvl14 = 1;
               // If several users match, the last one in SecUserId order supplies both the id and
               // the name.
               AV30SecUserId = A141SecUserId;
               AV18UserName = A149SecUserName;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( (AV35GXLvl14==0) )
            {
               this.AV11Error = true ;
               this.AV17TXTError = "Corredor no registrado en el sistema" ;
            }
         }
         if ( ! this.AV11Error )
         {
            AV23Key = Crypto.GetEncryptionKey( );
            // Joins the user name and the mail with an asterisk; for example, user name "u1" and
            // mail "m1" give "u1*m1".
            AV20Clave = StringUtil.Format( "%1*%2", AV18UserName, AV29UserNameMail, "", "", "", "", "", "", "");
            // The token is the joined text encrypted with the key from the previous step. The same
            // key is handed to prcguardartokenusuario along with the token.
            AV28token = Encrypt64( AV20Clave, AV23Key);
            GXt_boolean1 = AV36Resultado;
            // The result goes through the temporary GXt_boolean1 before landing in AV36Resultado;
            // false leads to the token-registration error.
            new GeneXus.Programs.prcguardartokenusuario(context ).execute(  AV30SecUserId,  AV23Key,  AV28token, out  GXt_boolean1) ;
            AV36Resultado = GXt_boolean1;
            if ( AV36Resultado )
            {
               // This call overwrites AV11Error, so a failure to obtain the token skips the send
               // and falls to the "invalid token" branch.
               new GeneXus.Programs.wwpbaseobjects.obtenertokengraphv2(context ).execute( out  AV15SDTTokenJson, out  AV11Error) ;
               if ( ! this.AV11Error )
               {
                  // Parses the returned JSON so the access token can be read for the Authorization
                  // header.
                  AV10SdtToken.FromJSonString(AV15SDTTokenJson, null);
                  GXt_char2 = "";
                  new GeneXus.Programs.prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Send_Secure", out  GXt_char2) ;
                  // The secure flag is parsed from parameter text using "." as the decimal
                  // separator; for example, "1" gives 1.
                  AV8HttpClient.Secure = (short)(NumberUtil.Val( GXt_char2, "."));
                  GXt_char2 = "";
                  new GeneXus.Programs.prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Send_Host", out  GXt_char2) ;
                  AV8HttpClient.Host = GXt_char2;
                  GXt_char2 = "";
                  new GeneXus.Programs.prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Send_BaseUrl", out  GXt_char2) ;
                  AV8HttpClient.BaseURL = GXt_char2;
                  AV8HttpClient.AddHeader("Content-type", "application/json");
                  AV14SdtEnviarCorreo.gxTpr_Message.gxTpr_Subject = "Solicitud cambio de contraseña";
                  GXt_char2 = AV12Html;
                  // Loads the HTML template. The out argument replaces whatever GXt_char2 held
                  // before the call.
                  new GeneXus.Programs.prcobtenerparametro(context ).execute( "MailPassword", "HTML_RECPASSWORD01", out  GXt_char2) ;
                  AV12Html = GXt_char2;
                  GXt_char2 = "";
                  new GeneXus.Programs.prcobtenerparametro(context ).execute( "MailPassword", "URL_BASE", out  GXt_char2) ;
                  AV13Link = GXt_char2;
                  // No separator is added, so the stored base URL must already end with one. The
                  // token is right-trimmed and URL-encoded before being appended as the query
                  // string.
                  AV13Link = AV13Link + "wwpbaseobjects.secrecoverpasswordstep2.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim( AV28token)) ;
                  // Puts the link in place of the #LINKENVIO marker; if the template lacks the
                  // marker, the mail goes out without the link.
                  AV12Html = StringUtil.StringReplace( AV12Html, "#LINKENVIO", AV13Link);
                  AV16To = new SdtSdtEnviarCorreo_message_toRecipientsItem(context);
                  // The only recipient is the trimmed input mail.
                  AV16To.gxTpr_Emailaddress.gxTpr_Address = StringUtil.Trim( AV29UserNameMail);
                  AV14SdtEnviarCorreo.gxTpr_Message.gxTpr_Torecipients.Add(AV16To, 0);
                  AV14SdtEnviarCorreo.gxTpr_Message.gxTpr_Body.gxTpr_Contenttype = "html";
                  AV14SdtEnviarCorreo.gxTpr_Message.gxTpr_Body.gxTpr_Content = AV12Html;
                  // Serializes the mail request object as the JSON body.
                  AV8HttpClient.AddString(AV14SdtEnviarCorreo.ToJSonString(false, true));
                  AV8HttpClient.AddHeader("Content-type", "application/json; charset=utf-8");
                  AV8HttpClient.AddHeader("Authorization", "Bearer " + StringUtil.Trim( AV10SdtToken.gxTpr_Access_token));
                  // Posts to the relative path sendMail, resolved against the Host and BaseURL set
                  // above.
                  AV8HttpClient.Execute("POST", "sendMail");
                  // An ErrCode of 0 counts as success; any other value becomes the error message.
                  if ( AV8HttpClient.ErrCode == 0 )
                  {
                     AV17TXTError = "Mail de cambio de contraseña enviado correctamente..." ;
                  }
                  else
                  {
                     AV11Error = true ;
                     // Formats the code with width 10 and 2 decimals, so code 3 becomes "3.00"
                     // padded on the left, followed by "-" and the description.
                     AV17TXTError = StringUtil.Str( AV8HttpClient.ErrCode, 10, 2) + "-" + AV8HttpClient.ErrDescription;
                  }
               }
               else
               {
                  AV11Error = true ;
                  AV17TXTError = "Falla en el envío de mail: Token inválido" ;
               }
            }
            else
            {
               AV11Error = true ;
               AV17TXTError = "Error en el registro de Token" ;
            }
         }
         // Runs on every path, error or not, after all stages.
         this.cleanup();
      }

      public override void cleanup( )
      {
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
      /// Sets up the result buffers for both cursors. Their order in the provider's arrays must
      /// match the buf indices in getResults: five slots for cursor 0 and two for cursor 1.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00722_A224CorredorCorreoContacto = new string[] {""} ;
         P00722_n224CorredorCorreoContacto = new bool[] {false} ;
         P00722_A24CorredorCodIdentificador = new string[] {""} ;
         P00722_n24CorredorCodIdentificador = new bool[] {false} ;
         P00722_A31PCCorredorId = new long[1] ;
         A224CorredorCorreoContacto = "";
         A24CorredorCodIdentificador = "";
         AV31CorredorCodIdentificador = "";
         P00723_A149SecUserName = new string[] {""} ;
         P00723_A141SecUserId = new short[1] ;
         A149SecUserName = "";
         AV23Key = "";
         AV20Clave = "";
         AV18UserName = "";
         AV28token = "";
         AV15SDTTokenJson = "";
         AV10SdtToken = new SdtSdtToken(context);
         AV8HttpClient = new GxHttpClient( context);
         AV14SdtEnviarCorreo = new SdtSdtEnviarCorreo(context);
         AV12Html = "";
         GXt_char2 = "";
         AV13Link = "";
         AV9HTTPRequest = new GxHttpRequest( context);
         AV16To = new SdtSdtEnviarCorreo_message_toRecipientsItem(context);
         pr_default = new DataStoreProvider(context, new prc_enviamailcambiopass__default(),
            new Object[][] {
                new Object[] {
               P00722_A224CorredorCorreoContacto, P00722_n224CorredorCorreoContacto, P00722_A24CorredorCodIdentificador, P00722_n24CorredorCodIdentificador, P00722_A31PCCorredorId
               }
               , new Object[] {
               P00723_A149SecUserName, P00723_A141SecUserId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV34GXLvl5 ;
      private short AV35GXLvl14 ;
      private short A141SecUserId ;
      private short AV30SecUserId ;
      private long A31PCCorredorId ;
      private String scmdbuf ;
      private String GXt_char2 ;
      private bool AV11Error ;
      private bool n224CorredorCorreoContacto ;
      private bool n24CorredorCodIdentificador ;
      private bool AV36Resultado ;
      private bool GXt_boolean1 ;
      private String AV15SDTTokenJson ;
      private String AV12Html ;
      private String AV29UserNameMail ;
      private String AV17TXTError ;
      private String A224CorredorCorreoContacto ;
      private String A24CorredorCodIdentificador ;
      private String AV31CorredorCodIdentificador ;
      private String A149SecUserName ;
      private String AV23Key ;
      private String AV20Clave ;
      private String AV18UserName ;
      private String AV28token ;
      private String AV13Link ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00722_A224CorredorCorreoContacto ;
      private bool[] P00722_n224CorredorCorreoContacto ;
      private String[] P00722_A24CorredorCodIdentificador ;
      private bool[] P00722_n24CorredorCodIdentificador ;
      private long[] P00722_A31PCCorredorId ;
      private String[] P00723_A149SecUserName ;
      private short[] P00723_A141SecUserId ;
      private bool aP1_Error ;
      private String aP2_TXTError ;
      private GxHttpClient AV8HttpClient ;
      private GxHttpRequest AV9HTTPRequest ;
      private SdtSdtToken AV10SdtToken ;
      private SdtSdtEnviarCorreo AV14SdtEnviarCorreo ;
      private SdtSdtEnviarCorreo_message_toRecipientsItem AV16To ;
   }

   /// <summary>
   /// Holds the SQL and the row mapping for the broker lookup (cursor 0) and the user lookup
   /// (cursor 1).
   /// </summary>
   public class prc_enviamailcambiopass__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are created once on the first getCursors call and shared across
    /// instances.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// The mail parameter is VarChar of size 100 and the identifier parameter is VarChar of size
    /// 20.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00722;
             prmP00722 = new Object[] {
             new Object[] {"@AV29UserNameMail",SqlDbType.VarChar,100,0}
             };
          Object[] prmP00723;
             prmP00723 = new Object[] {
             new Object[] {"@AV31CorredorCodIdentificador",SqlDbType.VarChar,20,0}
             };
          def= new CursorDef[] {
              new CursorDef("P00722", "SELECT [CorredorCorreoContacto], [CorredorCodIdentificador], [PCCorredorId] FROM [PCCorredor] WHERE RTRIM(LTRIM([CorredorCorreoContacto])) = RTRIM(LTRIM(@AV29UserNameMail)) ORDER BY [PCCorredorId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00722,100, GxCacheFrequency.OFF,false,false )
             ,new CursorDef("P00723", "SELECT [SecUserName], [SecUserId] FROM [SecUser] WHERE RTRIM(LTRIM([SecUserName])) = RTRIM(LTRIM(@AV31CorredorCodIdentificador)) ORDER BY [SecUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00723,100, GxCacheFrequency.OFF,false,false )
          };
       }
    }

    /// <summary>
    /// Cursor 0 carries null flags for its two string columns; cursor 1 reads the user name and a
    /// short user id with no null flags.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                break;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                break;
       }
    }

    /// <summary>
    /// Each cursor binds a single string parameter, taken from the Object[] passed to
    /// pr_default.execute.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                break;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                break;
       }
    }

 }

}

/*
 * Gets an access token by posting form-encoded credentials to a token endpoint and returns the
 * response as JSON plus an error flag. The host, base URL, secure flag, username, password and
 * base form data are each read by prcobtenerparametro under the group "MicrosoftGraph". The caller
 * runs execute, or executeSubmit for a thread-pool run, and both call initialize before
 * executePrivate.
 */
using System;
using System.Data;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs.wwpbaseobjects
{
	public class obtenertokengraphv2 : GXProcedure
	{
		private string GXt_char1 ;
		private bool AV9Error ;
		private string AV8Datos ;
		private string AV13SdtTokenJson ;
		private string AV14UserName ;
		private string AV12PassWord ;
		private string aP0_SdtTokenJson ;
		private bool aP1_Error ;
		GeneXus.Http.Client.GxHttpClient AV16HttpClient ;
		SdtSdtToken AV15SdtToken ;

		public obtenertokengraphv2( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public obtenertokengraphv2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset and initialize creates the HTTP client and token object before
		/// executePrivate runs, then both results are copied out.
		/// </summary>
		public void execute( out string aP0_SdtTokenJson ,
							 out bool aP1_Error )
		{
			this.AV13SdtTokenJson = "" ;
			this.AV9Error = false ;
			initialize();
			executePrivate();
			aP0_SdtTokenJson=this.AV13SdtTokenJson;
			aP1_Error=this.AV9Error;
		}

		/// <summary>
		/// Same as execute, but the error flag is the return value and only the JSON comes back
		/// through the out parameter.
		/// </summary>
		public bool executeUdp( out string aP0_SdtTokenJson )
		{
			execute(out aP0_SdtTokenJson, out aP1_Error);
			return AV9Error ;
		}

		/// <summary>
		/// A new instance with its own context copies the submit configuration and is queued on the
		/// thread pool, so this method returns at once with this instance's current field values.
		/// </summary>
		public void executeSubmit( out string aP0_SdtTokenJson ,
								   out bool aP1_Error )
		{
			obtenertokengraphv2 objobtenertokengraphv2;
			objobtenertokengraphv2 = new obtenertokengraphv2();
			objobtenertokengraphv2.AV13SdtTokenJson = "" ;
			objobtenertokengraphv2.AV9Error = false ;
			objobtenertokengraphv2.context.SetSubmitInitialConfig(context);
			objobtenertokengraphv2.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objobtenertokengraphv2);
			aP0_SdtTokenJson=this.AV13SdtTokenJson;
			aP1_Error=this.AV9Error;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((obtenertokengraphv2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "";
			new prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Token_Secure", out  GXt_char1) ;
			// The parameter text is parsed with "." as the decimal separator and cast to short, so
			// "1" becomes 1.
			AV16HttpClient.Secure = (short)(NumberUtil.Val( GXt_char1, "."));
			GXt_char1 = "";
			new prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Token_Host", out  GXt_char1) ;
			AV16HttpClient.Host = GXt_char1;
			GXt_char1 = "";
			new prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Token_BaseUrl", out  GXt_char1) ;
			AV16HttpClient.BaseURL = GXt_char1;
			GXt_char1 = AV14UserName;
			new prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Token_UserName", out  GXt_char1) ;
			AV14UserName = GXt_char1;
			GXt_char1 = AV12PassWord;
			new prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Token_Password", out  GXt_char1) ;
			AV12PassWord = GXt_char1;
			GXt_char1 = AV8Datos;
			new prcobtenerparametro(context ).execute( "MicrosoftGraph", "MSG_Token_Datos", out  GXt_char1) ;
			AV8Datos = GXt_char1;
			// The stored form data gets the trimmed, URL-encoded credentials appended, so data
			// "a=b" and user "ana" give "a=b&username=ana&password=…".
			AV8Datos = AV8Datos+"&username="+GXUtil.UrlEncode( StringUtil.Trim( AV14UserName))+"&password="+GXUtil.UrlEncode( StringUtil.Trim( AV12PassWord));
			AV16HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded;charset=UTF-8");
			AV16HttpClient.AddString(AV8Datos);
			// The POST goes to the relative path "token" under the configured host and base URL.
			AV16HttpClient.Execute("POST", "token");
			if ( AV16HttpClient.ErrCode != 0 )
			{
				// A nonzero ErrCode sets the error flag and leaves the JSON empty.
				AV9Error = true;
				AV13SdtTokenJson = "";
			}
			else
			{
				AV9Error = false;
				// The response body is parsed into the token object and then serialized again, so
				// the returned JSON comes from that object.
				AV15SdtToken.FromJSonString( AV16HttpClient.ToString(), null);
				AV13SdtTokenJson = AV15SdtToken.ToJSonString(false, true);
				// A response without an access token still returns its JSON but sets the error
				// flag.
				if ( StringUtil.StrCmp(AV15SdtToken.gxTpr_Access_token, "") == 0 )
				{
					AV9Error = true;
				}
			}
			// Cleanup runs on both branches and closes connections only when this instance was
			// built without a caller's context.
			cleanup();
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
		/// This must run before executePrivate, which uses the HTTP client and token object created
		/// here.
		/// </summary>
		public override void initialize( )
		{
			AV16HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV14UserName = "";
			AV12PassWord = "";
			AV8Datos = "";
			GXt_char1 = "";
			AV15SdtToken = new SdtSdtToken(context);
			context.Gx_err = 0;
		}
	}
}

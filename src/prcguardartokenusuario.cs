/*
 * Stores a key and a token on one SecUser row and stamps that row with the current time. execute
 * copies the inputs into fields, runs executePrivate and passes back whether the row was found.
 * executePrivate opens cursor 0, a SELECT WITH (UPDLOCK) on the id; for each row it returns, it
 * sets the new values, asks prcgetfechahora for the time and runs cursor 1, an UPDATE by the same
 * id, and at the end it commits. The helper classes below hold the SQL text, the parameter types
 * and the mapping between row columns and the buffers that initialize creates; the SC3 and SOF
 * helpers define no cursors.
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
namespace GeneXus.Programs
{
	public class prcguardartokenusuario : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections afterwards.
		/// </summary>
		public prcguardartokenusuario( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Shares the caller's context and its connections; IsMain false keeps cleanup from closing
		/// them.
		/// </summary>
		public prcguardartokenusuario( IGxContext context )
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
		/// resultado is true when the SELECT on aP0_SecUserId returned at least one row, and false
		/// when none was found. The inputs go into fields first because executePrivate reads them
		/// from there.
		/// </summary>
		public void execute( short aP0_SecUserId ,
							 string aP1_SecUserKey ,
							 string aP2_SecUserToken ,
							 out bool aP3_resultado )
		{
			this.AV13SecUserId = aP0_SecUserId;
			this.AV11SecUserKey = aP1_SecUserKey;
			this.AV10SecUserToken = aP2_SecUserToken;
			this.AV12resultado = false ;
			initialize();
			executePrivate();
			aP3_resultado=this.AV12resultado;
		}

		/// <summary>
		/// Same as execute, but returns the result instead of using an out parameter; the out value
		/// lands in the aP3_resultado field.
		/// </summary>
		public bool executeUdp( short aP0_SecUserId ,
								string aP1_SecUserKey ,
								string aP2_SecUserToken )
		{
			execute(aP0_SecUserId, aP1_SecUserKey, aP2_SecUserToken, out aP3_resultado);
			return AV12resultado ;
		}

		/// <summary>
		/// Runs the update on a thread-pool thread, using a new instance with its own context;
		/// initialize runs on that instance before queuing, so its cursors exist when the worker
		/// starts. The call returns before the work runs, and aP3_resultado is read from this
		/// instance's AV12resultado.
		/// </summary>
		public void executeSubmit( short aP0_SecUserId ,
								   string aP1_SecUserKey ,
								   string aP2_SecUserToken ,
								   out bool aP3_resultado )
		{
			prcguardartokenusuario objprcguardartokenusuario;
			objprcguardartokenusuario = new prcguardartokenusuario();
			objprcguardartokenusuario.AV13SecUserId = aP0_SecUserId;
			objprcguardartokenusuario.AV11SecUserKey = aP1_SecUserKey;
			objprcguardartokenusuario.AV10SecUserToken = aP2_SecUserToken;
			objprcguardartokenusuario.AV12resultado = false ;
			objprcguardartokenusuario.context.SetSubmitInitialConfig(context);
			objprcguardartokenusuario.initialize();
			// executePrivateCatch receives the new instance as its state argument.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objprcguardartokenusuario);
			aP3_resultado=this.AV12resultado;
		}

		/// <summary>
		/// Runs on the worker thread; an exception is written to the event log under the given
		/// source name and then thrown again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcguardartokenusuario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV14Error = false;
			// AV17GXLvl2 stays 0 if the SELECT returns no row and becomes 1 once any row is read;
			// it decides the result after the loop.
			AV17GXLvl2 = 0;
			/* Using cursor P004J2 */
			pr_default.execute(0, new Object[] {AV13SecUserId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the row out of the one-element buffers that getResults fills; the n flags
				// record which columns were NULL.
				A141SecUserId = P004J2_A141SecUserId[0];
				A217SecUserKey = P004J2_A217SecUserKey[0];
				n217SecUserKey = P004J2_n217SecUserKey[0];
				A218SecUserToken = P004J2_A218SecUserToken[0];
				n218SecUserToken = P004J2_n218SecUserToken[0];
				A219SecUserTokenFecha = P004J2_A219SecUserTokenFecha[0];
				n219SecUserTokenFecha = P004J2_n219SecUserTokenFecha[0];
				AV17GXLvl2 = 1;
				// Clearing each n flag makes setParameters send the value rather than NULL, so an
				// empty key or token is written as an empty string.
				A217SecUserKey = AV11SecUserKey;
				n217SecUserKey = false;
				A218SecUserToken = AV10SecUserToken;
				n218SecUserToken = false;
				// Preset with the old date, but prcgetfechahora overwrites it with DateTime.Now,
				// so the stamp is the local current time.
				GXt_dtime1 = A219SecUserTokenFecha;
				new prcgetfechahora(context ).execute( out  GXt_dtime1) ;
				A219SecUserTokenFecha = GXt_dtime1;
				n219SecUserTokenFecha = false;
				/* Using cursor P004J3 */
				pr_default.execute(1, new Object[] {n217SecUserKey, A217SecUserKey, n218SecUserToken, A218SecUserToken, n219SecUserTokenFecha, A219SecUserTokenFecha, A141SecUserId});
				pr_default.close(1);
				// Marks the SecUser table as updated for the data store's smart cache.
				dsDefault.SmartCacheProvider.SetUpdated("SecUser") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Example: for an id with no SecUser row, the loop body never runs, AV17GXLvl2 stays
			// 0, AV14Error becomes true and resultado false.
			if ( AV17GXLvl2 == 0 )
			{
				AV14Error = true;
			}
			AV12resultado = ! AV14Error;
			// The commit runs even when no row was found; it makes the update permanent and ends
			// the lock taken by the SELECT.
			context.CommitDataStores( "prcguardartokenusuario", pr_default);
			// cleanup runs here, inside executePrivate, so execute only reads the result field
			// after it.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance built its own context.
		/// </summary>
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
		/// Creates the one-element buffers for cursor 0 and hands them to pr_default in the order
		/// getResults fills them; cursor 1 gets an empty array because an update returns no
		/// columns. This must run before executePrivate, since pr_default is created here.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P004J2_A141SecUserId = new short[1] ;
			P004J2_A217SecUserKey = new string[] {""} ;
			P004J2_n217SecUserKey = new bool[] {false} ;
			P004J2_A218SecUserToken = new string[] {""} ;
			P004J2_n218SecUserToken = new bool[] {false} ;
			P004J2_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
			P004J2_n219SecUserTokenFecha = new bool[] {false} ;
			A217SecUserKey = "";
			A218SecUserToken = "";
			A219SecUserTokenFecha = DateTime.MinValue;
			GXt_dtime1 = DateTime.MinValue;
			pr_sc3 = new DataStoreProvider(context, new prcguardartokenusuario__sc3(),
				new Object[][] {
				}
			);
			pr_sof = new DataStoreProvider(context, new prcguardartokenusuario__sof(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new prcguardartokenusuario__default(),
				new Object[][] {
					new Object[] {
					P004J2_A141SecUserId, P004J2_A217SecUserKey, P004J2_n217SecUserKey, P004J2_A218SecUserToken, P004J2_n218SecUserToken, P004J2_A219SecUserTokenFecha, P004J2_n219SecUserTokenFecha
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17GXLvl2 ;
		private short A141SecUserId ;
		private string scmdbuf ;
		private DateTime A219SecUserTokenFecha ;
		private DateTime GXt_dtime1 ;
		private bool AV12resultado ;
		private bool AV14Error ;
		private bool n217SecUserKey ;
		private bool n218SecUserToken ;
		private bool n219SecUserTokenFecha ;
		private short AV13SecUserId ;
		private string AV11SecUserKey ;
		private string AV10SecUserToken ;
		private string A217SecUserKey ;
		private string A218SecUserToken ;
		private IDataStoreProvider pr_default ;
		private short[] P004J2_A141SecUserId ;
		private string[] P004J2_A217SecUserKey ;
		private bool[] P004J2_n217SecUserKey ;
		private string[] P004J2_A218SecUserToken ;
		private bool[] P004J2_n218SecUserToken ;
		private DateTime[] P004J2_A219SecUserTokenFecha ;
		private bool[] P004J2_n219SecUserTokenFecha ;
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
		private bool aP3_resultado ;
		private IDataStoreProvider pr_sc3 ;
		private IDataStoreProvider pr_sof ;
	}

	/// <summary>
	/// Helper for the SC3 data store with no cursors; it lets pr_sc3 be built, though this
	/// procedure runs no statement there.
	/// </summary>
	public class prcguardartokenusuario__sc3 : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		/// <summary>
		/// Built on the first call to cursorDefinitions and then shared by all instances of the
		/// class.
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
			return "SC3";
		}

	}

	public class prcguardartokenusuario__sof : DataStoreHelperBase, IDataStoreHelper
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
			return "SOF";
		}

	}

	/// <summary>
	/// Helper for the default data store that holds the two statements executePrivate runs.
	/// </summary>
	public class prcguardartokenusuario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The order matches the cursor numbers used in executePrivate: 0 is the SELECT and 1
			// the UPDATE.
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Parameter lists in the order setParameters sets them by position: one id for the
				// SELECT, then key, token, date and id for the UPDATE.
				Object[] prmP004J2 ;
				prmP004J2 = new Object[] {
				new Object[] {"@AV13SecUserId",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmP004J3 ;
				prmP004J3 = new Object[] {
				new Object[] {"@SecUserKey",SqlDbType.VarChar,400,0} ,
				new Object[] {"@SecUserToken",SqlDbType.VarChar,400,0} ,
				new Object[] {"@SecUserTokenFecha",SqlDbType.DateTime2,10,12} ,
				new Object[] {"@SecUserId",SqlDbType.SmallInt,4,0}
				} ;
				 def = new CursorDef[] {
					  new CursorDef("P004J2", "SELECT [SecUserId], [SecUserKey], [SecUserToken], [SecUserTokenFecha] FROM [SecUser] WITH (UPDLOCK) WHERE [SecUserId] = @AV13SecUserId ORDER BY [SecUserId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004J2, 1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P004J3", "UPDATE [SecUser] SET [SecUserKey]=@SecUserKey, [SecUserToken]=@SecUserToken, [SecUserTokenFecha]=@SecUserTokenFecha  WHERE [SecUserId] = @SecUserId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004J3)
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 4 go into buf in pairs of value and wasNull flag for each nullable
				// column, so buf[2], buf[4] and buf[6] are the null flags for key, token and date.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4, true);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					return;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				// The parms arrays are the ones passed to pr_default.execute in executePrivate.
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 1 :
					// For the UPDATE, parms come in pairs of null flag and value: [0],[1] key,
					// [2],[3] token, [4],[5] date, then [6] id. Example: key "abc" with its flag
					// false sets parameter 1 to "abc"; with the flag true it would be NULL.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(1, (string)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , SqlDbType.DateTime2 );
					}
					else
					{
						stmt.SetParameterDatetime(3, (DateTime)parms[5], true);
					}
					// The id has no null flag and is set in every case.
					stmt.SetParameter(4, (short)parms[6]);
					return;
			}
		}

	}

}

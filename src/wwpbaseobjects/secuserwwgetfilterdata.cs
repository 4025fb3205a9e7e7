/*
 * Builds the option lists that a grid's column-filter drop-downs offer for rows of the SecUser
 * table. Given a drop-down name and a search text, it returns JSON arrays of distinct column
 * values and, for each value, how many rows carry it. execute, executeUdp or executeSubmit (which
 * runs on a thread-pool thread) copy the inputs into fields, run initialize to build the buffers
 * and the data-store provider, and then run executePrivate. executePrivate checks authorization,
 * restores the grid's saved filters with S111, and uses the drop-down name to pick one of S121 to
 * S161; each of these copies every filter into one parameter set, opens its own cursor and groups
 * the ordered rows. secuserwwgetfilterdata__default turns the list's shared filter statement into
 * a SELECT ordered by the chosen column and maps each fetched row into the one-element buffers
 * that the grouping loops read.
 */
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using System;
using System.Threading;
using System.Security.Principal;
namespace GeneXus.Programs.wwpbaseobjects
{
	/// <summary>
	/// Procedure object that keeps all state of a run in fields: the inputs, the filter values read
	/// from the grid state, the parameter copies, the result collections and the cursor buffers.
	/// The subroutines share data only through these fields, so one instance serves one run at a
	/// time.
	/// </summary>
	public class secuserwwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own context, looks up the named data stores and
		/// sets IsMain, so cleanup will later close the connections this context opened.
		/// </summary>
		public secuserwwgetfilterdata( )
		{
			context = new GxContext( );
			// Runs before the GetDataStore calls so the three named stores can be looked up in the
			// newly created context.
			DataStoreUtil.LoadDataStores( context);
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
			// Marks the instance as owner of its context; cleanup checks this flag before closing
			// connections.
			IsMain = true;
			// The theme is set only here, on the context this instance created, and never on a
			// context received from a caller.
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Constructor for a call from another program. It shares the caller's context, including
		/// its session and connections, and looks up the same three data stores on it.
		/// </summary>
		public secuserwwgetfilterdata( IGxContext context )
		{
			this.context = context;
			// With IsMain false, cleanup leaves the shared context's connections open for the
			// caller.
			IsMain = false;
			dsSC3 = context.GetDataStore("SC3");
			dsSOF = context.GetDataStore("SOF");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no work to do; resources are released by cleanup at the end of executePrivate.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The three outputs are reset to empty strings and receive JSON
		/// only when executePrivate reaches its serialization step; if it leaves early through
		/// returnInSub, they stay empty.
		/// </summary>
		public void execute( string aP0_DDOName ,
							 string aP1_SearchTxt ,
							 string aP2_SearchTxtTo ,
							 out string aP3_OptionsJson ,
							 out string aP4_OptionsDescJson ,
							 out string aP5_OptionIndexesJson )
		{
			this.AV16DDOName = aP0_DDOName;
			this.AV14SearchTxt = aP1_SearchTxt;
			this.AV15SearchTxtTo = aP2_SearchTxtTo;
			this.AV20OptionsJson = "" ;
			this.AV23OptionsDescJson = "" ;
			this.AV25OptionIndexesJson = "" ;
			// initialize must run before executePrivate, because it creates the session, the
			// grid-state objects, the cursor buffers and pr_default that the subroutines use;
			// without it those fields are null.
			initialize();
			executePrivate();
			// The outputs are copied back only after executePrivate has returned, which means
			// after cleanup has already run.
			aP3_OptionsJson=this.AV20OptionsJson;
			aP4_OptionsDescJson=this.AV23OptionsDescJson;
			aP5_OptionIndexesJson=this.AV25OptionIndexesJson;
		}

		/// <summary>
		/// Same work as execute, but the option-index JSON comes back as the return value instead
		/// of through a sixth out parameter.
		/// </summary>
		public string executeUdp( string aP0_DDOName ,
								  string aP1_SearchTxt ,
								  string aP2_SearchTxtTo ,
								  out string aP3_OptionsJson ,
								  out string aP4_OptionsDescJson )
		{
			// The sixth out argument is written into the field aP5_OptionIndexesJson. The value
			// returned is read from AV25OptionIndexesJson, which execute has just set to the same
			// string.
			execute(aP0_DDOName, aP1_SearchTxt, aP2_SearchTxtTo, out aP3_OptionsJson, out aP4_OptionsDescJson, out aP5_OptionIndexesJson);
			return AV25OptionIndexesJson ;
		}

		/// <summary>
		/// Asynchronous entry point. It prepares a separate instance, queues that instance's run on
		/// the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_DDOName ,
								   string aP1_SearchTxt ,
								   string aP2_SearchTxtTo ,
								   out string aP3_OptionsJson ,
								   out string aP4_OptionsDescJson ,
								   out string aP5_OptionIndexesJson )
		{
			secuserwwgetfilterdata objsecuserwwgetfilterdata;
			// The parameterless constructor gives the new instance its own context and sets IsMain
			// to true, so its cleanup closes that context's connections and not the caller's.
			objsecuserwwgetfilterdata = new secuserwwgetfilterdata();
			objsecuserwwgetfilterdata.AV16DDOName = aP0_DDOName;
			objsecuserwwgetfilterdata.AV14SearchTxt = aP1_SearchTxt;
			objsecuserwwgetfilterdata.AV15SearchTxtTo = aP2_SearchTxtTo;
			objsecuserwwgetfilterdata.AV20OptionsJson = "" ;
			objsecuserwwgetfilterdata.AV23OptionsDescJson = "" ;
			objsecuserwwgetfilterdata.AV25OptionIndexesJson = "" ;
			// The new context is configured from the calling context before initialize runs,
			// because initialize builds the session and the data-store provider on that context.
			objsecuserwwgetfilterdata.context.SetSubmitInitialConfig(context);
			// Inputs and outputs are set on the queued instance before it is queued, because
			// executePrivate on the worker thread reads only that instance's fields.
			objsecuserwwgetfilterdata.initialize();
			// The callback is wrapped by PropagateCulture before queuing. The queued instance
			// travels as the state argument, and executePrivateCatch casts it back and runs it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsecuserwwgetfilterdata);
			aP3_OptionsJson=this.AV20OptionsJson;
			aP4_OptionsDescJson=this.AV23OptionsDescJson;
			aP5_OptionIndexesJson=this.AV25OptionIndexesJson;
		}

		/// <summary>
		/// Thread-pool body. It casts the state back to the queued instance and runs
		/// executePrivate. Any exception is first written to the event log under a fixed source
		/// string and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((secuserwwgetfilterdata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Test", e);
				// A bare throw rethrows the same exception object with its original stack trace,
				// after the log entry has been written.
				throw ;
			}
		}

		/// <summary>
		/// Main body of a run. The collections are recreated first, so a second run on the same
		/// instance does not keep options from the first. Authorization decides whether any query
		/// runs at all; only then are the saved filters restored and one option loader chosen.
		/// Serialization and cleanup come last on the normal path.
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			AV19Options = new GxSimpleCollection<string>();
			AV22OptionsDesc = new GxSimpleCollection<string>();
			AV24OptionIndexes = new GxSimpleCollection<string>();
			// The authorization result goes through GXt_boolean1 because an out argument needs a
			// variable; its earlier value is overwritten by the out call.
			GXt_boolean1 = AV8IsAuthorized;
			// Asks the security check about the functionality key 'WWSecUser'. Only a true answer
			// lets any option be loaded.
			new GeneXus.Programs.wwpbaseobjects.secisauthbyfunctionalitykey(context ).execute( "WWSecUser", out  GXt_boolean1) ;
			AV8IsAuthorized = GXt_boolean1;
			// When the check fails, the whole branch is skipped. The three collections are still
			// serialized while empty, so the caller receives the three outputs either way.
			if ( AV8IsAuthorized )
			{
				new loadwwpcontext(context).execute( out  AV43WWPContext) ;
				/* Execute user subroutine: 'LOADGRIDSTATE' */
				S111 ();
				// returnInSub is checked after each subroutine. When it is set, cleanup runs and
				// the method returns before serializing, so the outputs keep the empty strings
				// that execute assigned.
				if (returnInSub) { cleanup(); return; }
				// The drop-down name is compared in upper case, so 'ddo_secusermail' and
				// 'DDO_SecUserMail' both select S141. A name that matches none of the five
				// branches leaves the collections empty. Only one branch runs, so each call opens
				// at most one cursor.
				if ( StringUtil.StrCmp(StringUtil.Upper( AV16DDOName), "DDO_SECUSERNAME") == 0 )
				{
					/* Execute user subroutine: 'LOADSECUSERNAMEOPTIONS' */
					S121 ();
					if (returnInSub) { cleanup(); return; }
				}
				else if ( StringUtil.StrCmp(StringUtil.Upper( AV16DDOName), "DDO_SECUSERDESCRIPCION") == 0 )
				{
					/* Execute user subroutine: 'LOADSECUSERDESCRIPCIONOPTIONS' */
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				else if ( StringUtil.StrCmp(StringUtil.Upper( AV16DDOName), "DDO_SECUSERMAIL") == 0 )
				{
					/* Execute user subroutine: 'LOADSECUSERMAILOPTIONS' */
					S141 ();
					if (returnInSub) { cleanup(); return; }
				}
				else if ( StringUtil.StrCmp(StringUtil.Upper( AV16DDOName), "DDO_SECUSERKEY") == 0 )
				{
					/* Execute user subroutine: 'LOADSECUSERKEYOPTIONS' */
					S151 ();
					if (returnInSub) { cleanup(); return; }
				}
				else if ( StringUtil.StrCmp(StringUtil.Upper( AV16DDOName), "DDO_SECUSERTOKEN") == 0 )
				{
					/* Execute user subroutine: 'LOADSECUSERTOKENOPTIONS' */
					S161 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
			// Serialization runs after the chosen subroutine has filled the collections and closed
			// its cursor. AV19Options and AV24OptionIndexes grow in step, so entry i of each
			// belongs to the same group of rows.
			AV20OptionsJson = AV19Options.ToJSonString(false);
			AV23OptionsDescJson = AV22OptionsDesc.ToJSonString(false);
			AV25OptionIndexesJson = AV24OptionIndexes.ToJSonString(false);
			// cleanup closes connections only when this instance owns its context, and then ends
			// the procedure through exitApplication.
			cleanup();
		}

		/// <summary>
		/// Restores the grid's saved filters. Column filters go into the TF fields, and up to three
		/// dynamic filters go into selector, operator and value fields; S121 to S161 later copy all
		/// of these into the query parameters. A filter missing from the grid state keeps its
		/// starting value: the empty string or DateTime.MinValue set by initialize, or the field
		/// default for numbers and flags.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV27Session.Get("WWPBaseObjects.SecUserWWGridState"), "") == 0 )
			{
				// When the session holds nothing under this key, the state is taken from
				// loadgridstate for the same key. Both paths parse the XML with the same element
				// name and the same namespace string.
				AV29GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "WWPBaseObjects.SecUserWWGridState"), null, "WWPGridState", "PortalCorredores");
			}
			else
			{
				// A non-empty session copy takes precedence, so the filters kept in the current
				// session replace whatever loadgridstate would return.
				AV29GridState.FromXml(AV27Session.Get("WWPBaseObjects.SecUserWWGridState"), null, "WWPGridState", "PortalCorredores");
			}
			// The grid-state collections are walked from 1 to Count, the same 1-based indexing
			// that Item(1) shows for the first dynamic filter.
			AV62GXV1 = 1;
			while ( AV62GXV1 <= AV29GridState.gxTpr_Filtervalues.Count )
			{
				// Each filter value is matched by its exact name. Unknown names are skipped, and
				// if a name appears twice, the later entry overwrites the earlier one.
				AV30GridStateFilterValue = AV29GridState.gxTpr_Filtervalues.Item(AV62GXV1);
				if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERNAME") == 0 )
				{
					AV12TFSecUserName = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERNAME_SEL") == 0 )
				{
					AV13TFSecUserName_Sel = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERDESCRIPCION") == 0 )
				{
					AV44TFSecUserDescripcion = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERDESCRIPCION_SEL") == 0 )
				{
					AV45TFSecUserDescripcion_Sel = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERCARGAPOLIZAS_SEL") == 0 )
				{
					// The selection value is parsed as a number with '.' as the decimal separator
					// and then cast to short; for example, '1' gives 1.
					AV51TFSecUserCargaPolizas_Sel = (short)(NumberUtil.Val( AV30GridStateFilterValue.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERMAIL") == 0 )
				{
					AV52TFSecUserMail = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERMAIL_SEL") == 0 )
				{
					AV53TFSecUserMail_Sel = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERKEY") == 0 )
				{
					AV54TFSecUserKey = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERKEY_SEL") == 0 )
				{
					AV55TFSecUserKey_Sel = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKEN") == 0 )
				{
					AV56TFSecUserToken = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKEN_SEL") == 0 )
				{
					AV57TFSecUserToken_Sel = AV30GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV30GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKENFECHA") == 0 )
				{
					// This is a range filter: Value gives the lower bound and Valueto the upper
					// bound. Both are converted by CToT with the same format argument, and both
					// end up as parameters of every cursor.
					AV58TFSecUserTokenFecha = context.localUtil.CToT( AV30GridStateFilterValue.gxTpr_Value, 2);
					AV59TFSecUserTokenFecha_To = context.localUtil.CToT( AV30GridStateFilterValue.gxTpr_Valueto, 2);
				}
				AV62GXV1 = AV62GXV1+1;
			}
			// Dynamic filters are read by position and only while present. With two entries, the
			// third selector stays empty and AV39DynamicFiltersEnabled3 keeps its default of
			// false.
			if ( AV29GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				// The first dynamic filter has no enabled flag in this code; only entries two and
				// three set one.
				AV31GridStateDynamicFilter = AV29GridState.gxTpr_Dynamicfilters.Item(1);
				AV32DynamicFiltersSelector1 = AV31GridStateDynamicFilter.gxTpr_Selected;
				// Only the selectors SECUSERNAME and SECUSERDESCRIPCION have their operator and
				// value read. Any other selector is still stored in the selector field, but its
				// operator and value are left unread.
				if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "SECUSERNAME") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV31GridStateDynamicFilter.gxTpr_Operator;
					AV34SecUserName1 = AV31GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector1, "SECUSERDESCRIPCION") == 0 )
				{
					AV33DynamicFiltersOperator1 = AV31GridStateDynamicFilter.gxTpr_Operator;
					AV48SecUserDescripcion1 = AV31GridStateDynamicFilter.gxTpr_Value;
				}
				if ( AV29GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// The enabled flag depends only on the presence of a second entry. It is set
					// even when that entry's selector is one the branches below ignore.
					AV35DynamicFiltersEnabled2 = true;
					AV31GridStateDynamicFilter = AV29GridState.gxTpr_Dynamicfilters.Item(2);
					AV36DynamicFiltersSelector2 = AV31GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SECUSERNAME") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV31GridStateDynamicFilter.gxTpr_Operator;
						AV38SecUserName2 = AV31GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV36DynamicFiltersSelector2, "SECUSERDESCRIPCION") == 0 )
					{
						AV37DynamicFiltersOperator2 = AV31GridStateDynamicFilter.gxTpr_Operator;
						AV49SecUserDescripcion2 = AV31GridStateDynamicFilter.gxTpr_Value;
					}
					if ( AV29GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						// Same rule as for the second entry: a third entry sets the flag whatever
						// its selector is.
						AV39DynamicFiltersEnabled3 = true;
						AV31GridStateDynamicFilter = AV29GridState.gxTpr_Dynamicfilters.Item(3);
						AV40DynamicFiltersSelector3 = AV31GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "SECUSERNAME") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV31GridStateDynamicFilter.gxTpr_Operator;
							AV42SecUserName3 = AV31GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV40DynamicFiltersSelector3, "SECUSERDESCRIPCION") == 0 )
						{
							AV41DynamicFiltersOperator3 = AV31GridStateDynamicFilter.gxTpr_Operator;
							AV50SecUserDescripcion3 = AV31GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads the user-name options. The typed search text replaces the name column filter and
		/// that column's selection is cleared, so the names offered are those that start with the
		/// text and meet every other restored filter, whatever value the user had picked in this
		/// same column.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADSECUSERNAMEOPTIONS' Routine */
			AV12TFSecUserName = AV14SearchTxt;
			// The clearing has to come before the copies below, because those copies are what the
			// cursor receives; changing the TF fields after them would not affect this query.
			AV13TFSecUserName_Sel = "";
			// The AV64 to AV90 fields are the parameter set handed to the cursor. S121 to S161
			// fill them in the same way, apart from the single column filter each one has replaced
			// with the search text.
			AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
			AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
			AV66Wwpbaseobjects_secuserwwds_3_secusername1 = AV34SecUserName1;
			AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV48SecUserDescripcion1;
			AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV71Wwpbaseobjects_secuserwwds_8_secusername2 = AV38SecUserName2;
			AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV49SecUserDescripcion2;
			AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
			AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
			AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
			AV76Wwpbaseobjects_secuserwwds_13_secusername3 = AV42SecUserName3;
			AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV50SecUserDescripcion3;
			AV78Wwpbaseobjects_secuserwwds_15_tfsecusername = AV12TFSecUserName;
			AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV13TFSecUserName_Sel;
			AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV44TFSecUserDescripcion;
			AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV45TFSecUserDescripcion_Sel;
			AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV51TFSecUserCargaPolizas_Sel;
			AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV52TFSecUserMail;
			AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV53TFSecUserMail_Sel;
			AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV54TFSecUserKey;
			AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV55TFSecUserKey_Sel;
			AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV56TFSecUserToken;
			AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV57TFSecUserToken_Sel;
			AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV58TFSecUserTokenFecha;
			AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV59TFSecUserTokenFecha_To;
			/* Using cursor P00342 */
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1, AV66Wwpbaseobjects_secuserwwds_3_secusername1, AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2, AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2, AV71Wwpbaseobjects_secuserwwds_8_secusername2, AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3, AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3, AV76Wwpbaseobjects_secuserwwds_13_secusername3, AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, AV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to, A149SecUserName, A151SecUserDescripcion, A166SecUserCargaPolizas, A216SecUserMail, A217SecUserKey, A218SecUserToken, A219SecUserTokenFecha } ,
			                                     new int[]{
			                                     7, 2, 7, 7, 10, 7, 2, 7, 7, 10, 7, 2, 7, 7, 7, 7, 7, 7, 2, 7, 7, 7, 7, 7, 7, 8, 8, 7, 7, 10, 7, 10, 7, 10, 7, 10, 8, 10
			                                     }
			});
			// Name, description, mail, key and token texts become prefix patterns: trailing blanks
			// are trimmed and then '%' is appended. For example, 'ana  ' becomes 'ana%', and an
			// empty text becomes '%'. Selection and date values are passed without change.
			lV66Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV66Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
			lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
			lV71Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV71Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
			lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
			lV76Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV76Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
			lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
			lV78Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV78Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
			lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
			lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
			lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
			lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
			// The parameter order must match what secuserww__default binds for its cursor 1. Each
			// of the six dynamic-filter patterns is passed twice, then come the column-filter
			// patterns paired with their selections, then the date range.
			pr_default.execute(0, new Object[] {lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
			// Status 101 marks the end of the result set. Rows arrive sorted by user name because
			// the built statement orders by the first selected column, and the grouping below
			// relies on that order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The flag is cleared for each new group; the inner loop sets it once it has moved
				// the cursor.
				BRK342 = false;
				A149SecUserName = P00342_A149SecUserName[0];
				A219SecUserTokenFecha = P00342_A219SecUserTokenFecha[0];
				n219SecUserTokenFecha = P00342_n219SecUserTokenFecha[0];
				A218SecUserToken = P00342_A218SecUserToken[0];
				n218SecUserToken = P00342_n218SecUserToken[0];
				A217SecUserKey = P00342_A217SecUserKey[0];
				n217SecUserKey = P00342_n217SecUserKey[0];
				A216SecUserMail = P00342_A216SecUserMail[0];
				n216SecUserMail = P00342_n216SecUserMail[0];
				A166SecUserCargaPolizas = P00342_A166SecUserCargaPolizas[0];
				A151SecUserDescripcion = P00342_A151SecUserDescripcion[0];
				A141SecUserId = P00342_A141SecUserId[0];
				// Group step. The outer loop stands on the first row of a run of equal names,
				// keeps that name in A149SecUserName, and the inner loop counts the run. For
				// example, names Ana, Ana, Bob give Ana with count 2 and then Bob with count 1.
				AV26count = 0;
				// The comparison uses the buffer, which readNext refreshes, against the name kept
				// from the run's first row. The first row matches itself, so the loop runs at
				// least once and stops on the first row of the next name or at the end.
				while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00342_A149SecUserName[0], A149SecUserName) == 0 ) )
				{
					BRK342 = false;
					A141SecUserId = P00342_A141SecUserId[0];
					AV26count = AV26count+1;
					BRK342 = true;
					// readNext overwrites the one-element P00342 buffers in place, which is why
					// the comparison needs the copy held in A149SecUserName.
					pr_default.readNext(0);
				}
				// A blank name, empty or only spaces, forms its own group. It is counted and read
				// past, but adds nothing to either collection.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A149SecUserName))) )
				{
					AV18Option = A149SecUserName;
					AV19Options.Add(AV18Option, 0);
					// The row count is formatted with the picture Z,ZZZ,ZZZ,ZZ9 and trimmed, so a
					// count of 2 becomes '2'. It is added at the same position in
					// AV24OptionIndexes as the name just added to AV19Options.
					AV24OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( AV26count, "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Stops after 50 options. Each group adds at most one option, so the count passes
				// through 50 exactly and the equality test is reached. Rows not yet read are left
				// behind, and the cursor is closed below.
				if ( AV19Options.Count == 50 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Fallback step. If the inner loop has not moved the cursor, this readNext does,
				// so the outer loop cannot stay on the same row; after a normal inner loop the
				// flag is already true and nothing happens.
				if (!BRK342) { BRK342 = true; pr_default.readNext(0);}
			}
			// This close runs both at the end of the rows and after the 50-option exit, so cursor
			// 0 is never left open.
			pr_default.close(0);
		}

		/// <summary>
		/// Loads the description options through cursor 1 with the same steps as S121. The search
		/// text replaces the description column filter, that column's selection is cleared, and
		/// rows come sorted by description so equal descriptions are counted together.
		/// </summary>
		protected void S131( )
		{
			/* 'LOADSECUSERDESCRIPCIONOPTIONS' Routine */
			AV44TFSecUserDescripcion = AV14SearchTxt;
			// As in S121, the clearing comes before the parameter copies that the cursor receives.
			AV45TFSecUserDescripcion_Sel = "";
			AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
			AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
			AV66Wwpbaseobjects_secuserwwds_3_secusername1 = AV34SecUserName1;
			AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV48SecUserDescripcion1;
			AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV71Wwpbaseobjects_secuserwwds_8_secusername2 = AV38SecUserName2;
			AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV49SecUserDescripcion2;
			AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
			AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
			AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
			AV76Wwpbaseobjects_secuserwwds_13_secusername3 = AV42SecUserName3;
			AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV50SecUserDescripcion3;
			AV78Wwpbaseobjects_secuserwwds_15_tfsecusername = AV12TFSecUserName;
			AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV13TFSecUserName_Sel;
			AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV44TFSecUserDescripcion;
			AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV45TFSecUserDescripcion_Sel;
			AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV51TFSecUserCargaPolizas_Sel;
			AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV52TFSecUserMail;
			AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV53TFSecUserMail_Sel;
			AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV54TFSecUserKey;
			AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV55TFSecUserKey_Sel;
			AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV56TFSecUserToken;
			AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV57TFSecUserToken_Sel;
			AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV58TFSecUserTokenFecha;
			AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV59TFSecUserTokenFecha_To;
			/* Using cursor P00343 */
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1, AV66Wwpbaseobjects_secuserwwds_3_secusername1, AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2, AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2, AV71Wwpbaseobjects_secuserwwds_8_secusername2, AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3, AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3, AV76Wwpbaseobjects_secuserwwds_13_secusername3, AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, AV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to, A149SecUserName, A151SecUserDescripcion, A166SecUserCargaPolizas, A216SecUserMail, A217SecUserKey, A218SecUserToken, A219SecUserTokenFecha } ,
			                                     new int[]{
			                                     7, 2, 7, 7, 10, 7, 2, 7, 7, 10, 7, 2, 7, 7, 7, 7, 7, 7, 2, 7, 7, 7, 7, 7, 7, 8, 8, 7, 7, 10, 7, 10, 7, 10, 7, 10, 8, 10
			                                     }
			});
			// Builds the same prefix patterns as S121; the description column pattern now comes
			// from the search text.
			lV66Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV66Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
			lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
			lV71Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV71Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
			lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
			lV76Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV76Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
			lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
			lV78Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV78Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
			lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
			lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
			lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
			lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
			pr_default.execute(1, new Object[] {lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
			while ( (pr_default.getStatus(1) != 101) )
			{
				BRK344 = false;
				A151SecUserDescripcion = P00343_A151SecUserDescripcion[0];
				A219SecUserTokenFecha = P00343_A219SecUserTokenFecha[0];
				n219SecUserTokenFecha = P00343_n219SecUserTokenFecha[0];
				A218SecUserToken = P00343_A218SecUserToken[0];
				n218SecUserToken = P00343_n218SecUserToken[0];
				A217SecUserKey = P00343_A217SecUserKey[0];
				n217SecUserKey = P00343_n217SecUserKey[0];
				A216SecUserMail = P00343_A216SecUserMail[0];
				n216SecUserMail = P00343_n216SecUserMail[0];
				A166SecUserCargaPolizas = P00343_A166SecUserCargaPolizas[0];
				A149SecUserName = P00343_A149SecUserName[0];
				A141SecUserId = P00343_A141SecUserId[0];
				AV26count = 0;
				// Runs are detected on the description buffer alone. The other columns read into
				// the A fields play no part in the grouping.
				while ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(P00343_A151SecUserDescripcion[0], A151SecUserDescripcion) == 0 ) )
				{
					BRK344 = false;
					A141SecUserId = P00343_A141SecUserId[0];
					AV26count = AV26count+1;
					BRK344 = true;
					pr_default.readNext(1);
				}
				// Blank descriptions are counted and read past without adding an option, in the
				// same way as blank names in S121.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A151SecUserDescripcion))) )
				{
					AV18Option = A151SecUserDescripcion;
					AV19Options.Add(AV18Option, 0);
					AV24OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( AV26count, "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// The same 50-option limit as in S121 ends the loop; cursor 1 is closed after it.
				if ( AV19Options.Count == 50 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				if (!BRK344) { BRK344 = true; pr_default.readNext(1);}
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Loads the mail options through cursor 2 with the same steps as S121. The mail column
		/// filter is replaced by the search text, and rows are sorted by mail.
		/// </summary>
		protected void S141( )
		{
			/* 'LOADSECUSERMAILOPTIONS' Routine */
			AV52TFSecUserMail = AV14SearchTxt;
			// The mail selection is cleared before the copies, so it does not narrow the list
			// being built.
			AV53TFSecUserMail_Sel = "";
			AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
			AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
			AV66Wwpbaseobjects_secuserwwds_3_secusername1 = AV34SecUserName1;
			AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV48SecUserDescripcion1;
			AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV71Wwpbaseobjects_secuserwwds_8_secusername2 = AV38SecUserName2;
			AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV49SecUserDescripcion2;
			AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
			AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
			AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
			AV76Wwpbaseobjects_secuserwwds_13_secusername3 = AV42SecUserName3;
			AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV50SecUserDescripcion3;
			AV78Wwpbaseobjects_secuserwwds_15_tfsecusername = AV12TFSecUserName;
			AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV13TFSecUserName_Sel;
			AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV44TFSecUserDescripcion;
			AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV45TFSecUserDescripcion_Sel;
			AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV51TFSecUserCargaPolizas_Sel;
			AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV52TFSecUserMail;
			AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV53TFSecUserMail_Sel;
			AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV54TFSecUserKey;
			AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV55TFSecUserKey_Sel;
			AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV56TFSecUserToken;
			AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV57TFSecUserToken_Sel;
			AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV58TFSecUserTokenFecha;
			AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV59TFSecUserTokenFecha_To;
			/* Using cursor P00344 */
			pr_default.dynParam(2, new Object[]{ new Object[]{
			                                     AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1, AV66Wwpbaseobjects_secuserwwds_3_secusername1, AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2, AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2, AV71Wwpbaseobjects_secuserwwds_8_secusername2, AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3, AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3, AV76Wwpbaseobjects_secuserwwds_13_secusername3, AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, AV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to, A149SecUserName, A151SecUserDescripcion, A166SecUserCargaPolizas, A216SecUserMail, A217SecUserKey, A218SecUserToken, A219SecUserTokenFecha } ,
			                                     new int[]{
			                                     7, 2, 7, 7, 10, 7, 2, 7, 7, 10, 7, 2, 7, 7, 7, 7, 7, 7, 2, 7, 7, 7, 7, 7, 7, 8, 8, 7, 7, 10, 7, 10, 7, 10, 7, 10, 8, 10
			                                     }
			});
			lV66Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV66Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
			lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
			lV71Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV71Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
			lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
			lV76Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV76Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
			lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
			lV78Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV78Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
			lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
			lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
			lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
			lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
			pr_default.execute(2, new Object[] {lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
			while ( (pr_default.getStatus(2) != 101) )
			{
				BRK346 = false;
				A216SecUserMail = P00344_A216SecUserMail[0];
				n216SecUserMail = P00344_n216SecUserMail[0];
				A219SecUserTokenFecha = P00344_A219SecUserTokenFecha[0];
				n219SecUserTokenFecha = P00344_n219SecUserTokenFecha[0];
				A218SecUserToken = P00344_A218SecUserToken[0];
				n218SecUserToken = P00344_n218SecUserToken[0];
				A217SecUserKey = P00344_A217SecUserKey[0];
				n217SecUserKey = P00344_n217SecUserKey[0];
				A166SecUserCargaPolizas = P00344_A166SecUserCargaPolizas[0];
				A151SecUserDescripcion = P00344_A151SecUserDescripcion[0];
				A149SecUserName = P00344_A149SecUserName[0];
				A141SecUserId = P00344_A141SecUserId[0];
				AV26count = 0;
				// Mail is a nullable column, and its null flag is read with it, but the grouping
				// compares only the string values in the buffer and in A216SecUserMail.
				while ( (pr_default.getStatus(2) != 101) && ( StringUtil.StrCmp(P00344_A216SecUserMail[0], A216SecUserMail) == 0 ) )
				{
					BRK346 = false;
					A141SecUserId = P00344_A141SecUserId[0];
					AV26count = AV26count+1;
					BRK346 = true;
					pr_default.readNext(2);
				}
				// The test uses the right-trimmed value, so a mail that reads as empty or as only
				// spaces is not offered.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A216SecUserMail))) )
				{
					AV18Option = A216SecUserMail;
					AV19Options.Add(AV18Option, 0);
					AV24OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( AV26count, "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// The same 50-option cut-off applies; cursor 2 is closed after the loop.
				if ( AV19Options.Count == 50 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				if (!BRK346) { BRK346 = true; pr_default.readNext(2);}
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Loads the key options through cursor 3 with the same steps as S121. The key column
		/// filter is replaced by the search text, and rows are sorted by key.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADSECUSERKEYOPTIONS' Routine */
			AV54TFSecUserKey = AV14SearchTxt;
			// The key selection is cleared before the parameter copies below.
			AV55TFSecUserKey_Sel = "";
			AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
			AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
			AV66Wwpbaseobjects_secuserwwds_3_secusername1 = AV34SecUserName1;
			AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV48SecUserDescripcion1;
			AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV71Wwpbaseobjects_secuserwwds_8_secusername2 = AV38SecUserName2;
			AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV49SecUserDescripcion2;
			AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
			AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
			AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
			AV76Wwpbaseobjects_secuserwwds_13_secusername3 = AV42SecUserName3;
			AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV50SecUserDescripcion3;
			AV78Wwpbaseobjects_secuserwwds_15_tfsecusername = AV12TFSecUserName;
			AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV13TFSecUserName_Sel;
			AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV44TFSecUserDescripcion;
			AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV45TFSecUserDescripcion_Sel;
			AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV51TFSecUserCargaPolizas_Sel;
			AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV52TFSecUserMail;
			AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV53TFSecUserMail_Sel;
			AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV54TFSecUserKey;
			AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV55TFSecUserKey_Sel;
			AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV56TFSecUserToken;
			AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV57TFSecUserToken_Sel;
			AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV58TFSecUserTokenFecha;
			AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV59TFSecUserTokenFecha_To;
			/* Using cursor P00345 */
			pr_default.dynParam(3, new Object[]{ new Object[]{
			                                     AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1, AV66Wwpbaseobjects_secuserwwds_3_secusername1, AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2, AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2, AV71Wwpbaseobjects_secuserwwds_8_secusername2, AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3, AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3, AV76Wwpbaseobjects_secuserwwds_13_secusername3, AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, AV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to, A149SecUserName, A151SecUserDescripcion, A166SecUserCargaPolizas, A216SecUserMail, A217SecUserKey, A218SecUserToken, A219SecUserTokenFecha } ,
			                                     new int[]{
			                                     7, 2, 7, 7, 10, 7, 2, 7, 7, 10, 7, 2, 7, 7, 7, 7, 7, 7, 2, 7, 7, 7, 7, 7, 7, 8, 8, 7, 7, 10, 7, 10, 7, 10, 7, 10, 8, 10
			                                     }
			});
			lV66Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV66Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
			lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
			lV71Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV71Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
			lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
			lV76Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV76Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
			lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
			lV78Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV78Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
			lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
			lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
			lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
			lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
			pr_default.execute(3, new Object[] {lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
			while ( (pr_default.getStatus(3) != 101) )
			{
				BRK348 = false;
				A217SecUserKey = P00345_A217SecUserKey[0];
				n217SecUserKey = P00345_n217SecUserKey[0];
				A219SecUserTokenFecha = P00345_A219SecUserTokenFecha[0];
				n219SecUserTokenFecha = P00345_n219SecUserTokenFecha[0];
				A218SecUserToken = P00345_A218SecUserToken[0];
				n218SecUserToken = P00345_n218SecUserToken[0];
				A216SecUserMail = P00345_A216SecUserMail[0];
				n216SecUserMail = P00345_n216SecUserMail[0];
				A166SecUserCargaPolizas = P00345_A166SecUserCargaPolizas[0];
				A151SecUserDescripcion = P00345_A151SecUserDescripcion[0];
				A149SecUserName = P00345_A149SecUserName[0];
				A141SecUserId = P00345_A141SecUserId[0];
				AV26count = 0;
				// Runs of equal keys are counted against the key kept from the run's first row,
				// which readNext does not overwrite.
				while ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(P00345_A217SecUserKey[0], A217SecUserKey) == 0 ) )
				{
					BRK348 = false;
					A141SecUserId = P00345_A141SecUserId[0];
					AV26count = AV26count+1;
					BRK348 = true;
					pr_default.readNext(3);
				}
				// Blank keys are counted and read past without producing an option.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A217SecUserKey))) )
				{
					AV18Option = A217SecUserKey;
					AV19Options.Add(AV18Option, 0);
					AV24OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( AV26count, "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// The same 50-option limit applies; cursor 3 is closed after the loop.
				if ( AV19Options.Count == 50 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				if (!BRK348) { BRK348 = true; pr_default.readNext(3);}
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Loads the token options through cursor 4 with the same steps as S121. The token column
		/// filter is replaced by the search text, and rows are sorted by token.
		/// </summary>
		protected void S161( )
		{
			/* 'LOADSECUSERTOKENOPTIONS' Routine */
			AV56TFSecUserToken = AV14SearchTxt;
			// The token selection is cleared before the parameter copies below.
			AV57TFSecUserToken_Sel = "";
			AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
			AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
			AV66Wwpbaseobjects_secuserwwds_3_secusername1 = AV34SecUserName1;
			AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV48SecUserDescripcion1;
			AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
			AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
			AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
			AV71Wwpbaseobjects_secuserwwds_8_secusername2 = AV38SecUserName2;
			AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV49SecUserDescripcion2;
			AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
			AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
			AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
			AV76Wwpbaseobjects_secuserwwds_13_secusername3 = AV42SecUserName3;
			AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV50SecUserDescripcion3;
			AV78Wwpbaseobjects_secuserwwds_15_tfsecusername = AV12TFSecUserName;
			AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV13TFSecUserName_Sel;
			AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV44TFSecUserDescripcion;
			AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV45TFSecUserDescripcion_Sel;
			AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV51TFSecUserCargaPolizas_Sel;
			AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV52TFSecUserMail;
			AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV53TFSecUserMail_Sel;
			AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV54TFSecUserKey;
			AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV55TFSecUserKey_Sel;
			AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV56TFSecUserToken;
			AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV57TFSecUserToken_Sel;
			AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV58TFSecUserTokenFecha;
			AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV59TFSecUserTokenFecha_To;
			/* Using cursor P00346 */
			pr_default.dynParam(4, new Object[]{ new Object[]{
			                                     AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1, AV66Wwpbaseobjects_secuserwwds_3_secusername1, AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2, AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2, AV71Wwpbaseobjects_secuserwwds_8_secusername2, AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3, AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3, AV76Wwpbaseobjects_secuserwwds_13_secusername3, AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, AV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to, A149SecUserName, A151SecUserDescripcion, A166SecUserCargaPolizas, A216SecUserMail, A217SecUserKey, A218SecUserToken, A219SecUserTokenFecha } ,
			                                     new int[]{
			                                     7, 2, 7, 7, 10, 7, 2, 7, 7, 10, 7, 2, 7, 7, 7, 7, 7, 7, 2, 7, 7, 7, 7, 7, 7, 8, 8, 7, 7, 10, 7, 10, 7, 10, 7, 10, 8, 10
			                                     }
			});
			lV66Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV66Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
			lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
			lV71Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV71Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
			lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
			lV76Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV76Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
			lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
			lV78Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV78Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
			lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
			lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
			lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
			lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
			pr_default.execute(4, new Object[] {lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV66Wwpbaseobjects_secuserwwds_3_secusername1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV71Wwpbaseobjects_secuserwwds_8_secusername2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV76Wwpbaseobjects_secuserwwds_13_secusername3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV78Wwpbaseobjects_secuserwwds_15_tfsecusername, AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
			while ( (pr_default.getStatus(4) != 101) )
			{
				BRK3410 = false;
				A218SecUserToken = P00346_A218SecUserToken[0];
				n218SecUserToken = P00346_n218SecUserToken[0];
				A219SecUserTokenFecha = P00346_A219SecUserTokenFecha[0];
				n219SecUserTokenFecha = P00346_n219SecUserTokenFecha[0];
				A217SecUserKey = P00346_A217SecUserKey[0];
				n217SecUserKey = P00346_n217SecUserKey[0];
				A216SecUserMail = P00346_A216SecUserMail[0];
				n216SecUserMail = P00346_n216SecUserMail[0];
				A166SecUserCargaPolizas = P00346_A166SecUserCargaPolizas[0];
				A151SecUserDescripcion = P00346_A151SecUserDescripcion[0];
				A149SecUserName = P00346_A149SecUserName[0];
				A141SecUserId = P00346_A141SecUserId[0];
				AV26count = 0;
				// Runs of equal tokens are counted against the token kept in A218SecUserToken from
				// the run's first row.
				while ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(P00346_A218SecUserToken[0], A218SecUserToken) == 0 ) )
				{
					BRK3410 = false;
					A141SecUserId = P00346_A141SecUserId[0];
					AV26count = AV26count+1;
					BRK3410 = true;
					pr_default.readNext(4);
				}
				// Blank tokens are counted and read past without producing an option.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A218SecUserToken))) )
				{
					AV18Option = A218SecUserToken;
					AV19Options.Add(AV18Option, 0);
					AV24OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( AV26count, "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				if ( AV19Options.Count == 50 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				if (!BRK3410) { BRK3410 = true; pr_default.readNext(4);}
			}
			// Closes cursor 4 both after the last row and after the 50-option exit.
			pr_default.close(4);
		}

		/// <summary>
		/// Ends a run. Connections are closed only for an instance that owns its context, and the
		/// procedure then finishes through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// A called instance shares its caller's context, so closing connections there would
			// take them away from the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Left empty: each option loader closes its own cursor before returning, and S111 opens
		/// none.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives every field a non-null starting value and builds pr_default. It must run once on
		/// each instance before executePrivate, as execute and executeSubmit both do.
		/// </summary>
		public override void initialize( )
		{
			AV19Options = new GxSimpleCollection<string>();
			AV22OptionsDesc = new GxSimpleCollection<string>();
			AV24OptionIndexes = new GxSimpleCollection<string>();
			// The context object is created here; executePrivate later fills it through
			// loadwwpcontext.
			AV43WWPContext = new SdtWWPContext(context);
			// The session comes from the context, so the grid state that S111 reads from it
			// belongs to whoever shares this context.
			AV27Session = context.GetSession();
			AV29GridState = new SdtWWPGridState(context);
			AV30GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
			AV12TFSecUserName = "";
			AV13TFSecUserName_Sel = "";
			AV44TFSecUserDescripcion = "";
			AV45TFSecUserDescripcion_Sel = "";
			AV52TFSecUserMail = "";
			AV53TFSecUserMail_Sel = "";
			AV54TFSecUserKey = "";
			AV55TFSecUserKey_Sel = "";
			AV56TFSecUserToken = "";
			AV57TFSecUserToken_Sel = "";
			// The date bounds start at DateTime.MinValue until S111 reads a TFSECUSERTOKENFECHA
			// filter.
			AV58TFSecUserTokenFecha = DateTime.MinValue;
			AV59TFSecUserTokenFecha_To = DateTime.MinValue;
			AV31GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV32DynamicFiltersSelector1 = "";
			AV34SecUserName1 = "";
			AV48SecUserDescripcion1 = "";
			AV36DynamicFiltersSelector2 = "";
			AV38SecUserName2 = "";
			AV49SecUserDescripcion2 = "";
			AV40DynamicFiltersSelector3 = "";
			AV42SecUserName3 = "";
			AV50SecUserDescripcion3 = "";
			AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = "";
			AV66Wwpbaseobjects_secuserwwds_3_secusername1 = "";
			AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = "";
			AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = "";
			AV71Wwpbaseobjects_secuserwwds_8_secusername2 = "";
			AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = "";
			AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = "";
			AV76Wwpbaseobjects_secuserwwds_13_secusername3 = "";
			AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = "";
			AV78Wwpbaseobjects_secuserwwds_15_tfsecusername = "";
			AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = "";
			AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = "";
			AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = "";
			AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = "";
			AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = "";
			AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = "";
			AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = "";
			AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = "";
			AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = "";
			AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = DateTime.MinValue;
			AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = DateTime.MinValue;
			scmdbuf = "";
			lV66Wwpbaseobjects_secuserwwds_3_secusername1 = "";
			lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = "";
			lV71Wwpbaseobjects_secuserwwds_8_secusername2 = "";
			lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = "";
			lV76Wwpbaseobjects_secuserwwds_13_secusername3 = "";
			lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = "";
			lV78Wwpbaseobjects_secuserwwds_15_tfsecusername = "";
			lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = "";
			lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail = "";
			lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey = "";
			lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken = "";
			A149SecUserName = "";
			A151SecUserDescripcion = "";
			A216SecUserMail = "";
			A217SecUserKey = "";
			A218SecUserToken = "";
			A219SecUserTokenFecha = DateTime.MinValue;
			// Each cursor gets its own one-element arrays. getResults writes element 0 of them for
			// every fetched row, and the loops read element 0.
			P00342_A149SecUserName = new string[] {""} ;
			P00342_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
			P00342_n219SecUserTokenFecha = new bool[] {false} ;
			P00342_A218SecUserToken = new string[] {""} ;
			P00342_n218SecUserToken = new bool[] {false} ;
			P00342_A217SecUserKey = new string[] {""} ;
			P00342_n217SecUserKey = new bool[] {false} ;
			P00342_A216SecUserMail = new string[] {""} ;
			P00342_n216SecUserMail = new bool[] {false} ;
			P00342_A166SecUserCargaPolizas = new bool[] {false} ;
			P00342_A151SecUserDescripcion = new string[] {""} ;
			P00342_A141SecUserId = new short[1] ;
			AV18Option = "";
			P00343_A151SecUserDescripcion = new string[] {""} ;
			P00343_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
			P00343_n219SecUserTokenFecha = new bool[] {false} ;
			P00343_A218SecUserToken = new string[] {""} ;
			P00343_n218SecUserToken = new bool[] {false} ;
			P00343_A217SecUserKey = new string[] {""} ;
			P00343_n217SecUserKey = new bool[] {false} ;
			P00343_A216SecUserMail = new string[] {""} ;
			P00343_n216SecUserMail = new bool[] {false} ;
			P00343_A166SecUserCargaPolizas = new bool[] {false} ;
			P00343_A149SecUserName = new string[] {""} ;
			P00343_A141SecUserId = new short[1] ;
			P00344_A216SecUserMail = new string[] {""} ;
			P00344_n216SecUserMail = new bool[] {false} ;
			P00344_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
			P00344_n219SecUserTokenFecha = new bool[] {false} ;
			P00344_A218SecUserToken = new string[] {""} ;
			P00344_n218SecUserToken = new bool[] {false} ;
			P00344_A217SecUserKey = new string[] {""} ;
			P00344_n217SecUserKey = new bool[] {false} ;
			P00344_A166SecUserCargaPolizas = new bool[] {false} ;
			P00344_A151SecUserDescripcion = new string[] {""} ;
			P00344_A149SecUserName = new string[] {""} ;
			P00344_A141SecUserId = new short[1] ;
			P00345_A217SecUserKey = new string[] {""} ;
			P00345_n217SecUserKey = new bool[] {false} ;
			P00345_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
			P00345_n219SecUserTokenFecha = new bool[] {false} ;
			P00345_A218SecUserToken = new string[] {""} ;
			P00345_n218SecUserToken = new bool[] {false} ;
			P00345_A216SecUserMail = new string[] {""} ;
			P00345_n216SecUserMail = new bool[] {false} ;
			P00345_A166SecUserCargaPolizas = new bool[] {false} ;
			P00345_A151SecUserDescripcion = new string[] {""} ;
			P00345_A149SecUserName = new string[] {""} ;
			P00345_A141SecUserId = new short[1] ;
			P00346_A218SecUserToken = new string[] {""} ;
			P00346_n218SecUserToken = new bool[] {false} ;
			P00346_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
			P00346_n219SecUserTokenFecha = new bool[] {false} ;
			P00346_A217SecUserKey = new string[] {""} ;
			P00346_n217SecUserKey = new bool[] {false} ;
			P00346_A216SecUserMail = new string[] {""} ;
			P00346_n216SecUserMail = new bool[] {false} ;
			P00346_A166SecUserCargaPolizas = new bool[] {false} ;
			P00346_A151SecUserDescripcion = new string[] {""} ;
			P00346_A149SecUserName = new string[] {""} ;
			P00346_A141SecUserId = new short[1] ;
			// The provider binds cursor i to the i-th buffer list. Within each list, the order
			// must match the buf indexes that getResults uses for that cursor; for cursor 2,
			// buf[0] is P00344_A216SecUserMail and buf[1] is its null flag. Reordering one side
			// without the other puts values into the wrong fields.
			pr_default = new DataStoreProvider(context, new secuserwwgetfilterdata__default(),
				new Object[][] {
					new Object[] {
					P00342_A149SecUserName, P00342_A219SecUserTokenFecha, P00342_n219SecUserTokenFecha, P00342_A218SecUserToken, P00342_n218SecUserToken, P00342_A217SecUserKey, P00342_n217SecUserKey, P00342_A216SecUserMail, P00342_n216SecUserMail, P00342_A166SecUserCargaPolizas,
					P00342_A151SecUserDescripcion, P00342_A141SecUserId
					}
					, new Object[] {
					P00343_A151SecUserDescripcion, P00343_A219SecUserTokenFecha, P00343_n219SecUserTokenFecha, P00343_A218SecUserToken, P00343_n218SecUserToken, P00343_A217SecUserKey, P00343_n217SecUserKey, P00343_A216SecUserMail, P00343_n216SecUserMail, P00343_A166SecUserCargaPolizas,
					P00343_A149SecUserName, P00343_A141SecUserId
					}
					, new Object[] {
					P00344_A216SecUserMail, P00344_n216SecUserMail, P00344_A219SecUserTokenFecha, P00344_n219SecUserTokenFecha, P00344_A218SecUserToken, P00344_n218SecUserToken, P00344_A217SecUserKey, P00344_n217SecUserKey, P00344_A166SecUserCargaPolizas, P00344_A151SecUserDescripcion,
					P00344_A149SecUserName, P00344_A141SecUserId
					}
					, new Object[] {
					P00345_A217SecUserKey, P00345_n217SecUserKey, P00345_A219SecUserTokenFecha, P00345_n219SecUserTokenFecha, P00345_A218SecUserToken, P00345_n218SecUserToken, P00345_A216SecUserMail, P00345_n216SecUserMail, P00345_A166SecUserCargaPolizas, P00345_A151SecUserDescripcion,
					P00345_A149SecUserName, P00345_A141SecUserId
					}
					, new Object[] {
					P00346_A218SecUserToken, P00346_n218SecUserToken, P00346_A219SecUserTokenFecha, P00346_n219SecUserTokenFecha, P00346_A217SecUserKey, P00346_n217SecUserKey, P00346_A216SecUserMail, P00346_n216SecUserMail, P00346_A166SecUserCargaPolizas, P00346_A151SecUserDescripcion,
					P00346_A149SecUserName, P00346_A141SecUserId
					}
				}
			);
			// The context's error code starts at zero for the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Filter values as read from the grid state. The operators are kept as the numbers found
		/// there and are passed to the cursor without being interpreted here.
		/// </summary>
		private short AV51TFSecUserCargaPolizas_Sel ;
		private short AV33DynamicFiltersOperator1 ;
		private short AV37DynamicFiltersOperator2 ;
		private short AV41DynamicFiltersOperator3 ;
		private short AV65Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 ;
		private short AV70Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 ;
		private short AV75Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 ;
		private short AV82Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel ;
		private short A141SecUserId ;
		/// <summary>
		/// 1-based position while S111 walks the grid state's filter values.
		/// </summary>
		private int AV62GXV1 ;
		/// <summary>
		/// Number of rows in the current group. It is reset to 0 for each group and then formatted
		/// into the option index.
		/// </summary>
		private long AV26count ;
		private string scmdbuf ;
		private DateTime AV58TFSecUserTokenFecha ;
		private DateTime AV59TFSecUserTokenFecha_To ;
		private DateTime AV89Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha ;
		private DateTime AV90Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to ;
		private DateTime A219SecUserTokenFecha ;
		private bool AV8IsAuthorized ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Early-exit flag. executePrivate checks it after each subroutine and, when it is true,
		/// runs cleanup and returns without serializing.
		/// </summary>
		private bool returnInSub ;
		private bool AV35DynamicFiltersEnabled2 ;
		private bool AV39DynamicFiltersEnabled3 ;
		private bool AV68Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 ;
		private bool AV73Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 ;
		private bool A166SecUserCargaPolizas ;
		/// <summary>
		/// One flag per cursor, recording whether the inner grouping loop has already moved that
		/// cursor, so the outer loop does not read a row twice.
		/// </summary>
		private bool BRK342 ;
		/// <summary>
		/// Null flags for the nullable columns, read for each row along with their values.
		/// </summary>
		private bool n219SecUserTokenFecha ;
		private bool n218SecUserToken ;
		private bool n217SecUserKey ;
		private bool n216SecUserMail ;
		private bool BRK344 ;
		private bool BRK346 ;
		private bool BRK348 ;
		private bool BRK3410 ;
		private string AV25OptionIndexesJson ;
		private string AV20OptionsJson ;
		private string AV23OptionsDescJson ;
		private string AV16DDOName ;
		private string AV14SearchTxt ;
		private string AV15SearchTxtTo ;
		private string AV12TFSecUserName ;
		private string AV13TFSecUserName_Sel ;
		private string AV44TFSecUserDescripcion ;
		private string AV45TFSecUserDescripcion_Sel ;
		private string AV52TFSecUserMail ;
		private string AV53TFSecUserMail_Sel ;
		private string AV54TFSecUserKey ;
		private string AV55TFSecUserKey_Sel ;
		private string AV56TFSecUserToken ;
		private string AV57TFSecUserToken_Sel ;
		private string AV32DynamicFiltersSelector1 ;
		private string AV34SecUserName1 ;
		private string AV48SecUserDescripcion1 ;
		private string AV36DynamicFiltersSelector2 ;
		private string AV38SecUserName2 ;
		private string AV49SecUserDescripcion2 ;
		private string AV40DynamicFiltersSelector3 ;
		private string AV42SecUserName3 ;
		private string AV50SecUserDescripcion3 ;
		/// <summary>
		/// Parameter copies passed to dynParam and execute; each option loader fills them at its
		/// start.
		/// </summary>
		private string AV64Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 ;
		private string AV66Wwpbaseobjects_secuserwwds_3_secusername1 ;
		private string AV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ;
		private string AV69Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 ;
		private string AV71Wwpbaseobjects_secuserwwds_8_secusername2 ;
		private string AV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ;
		private string AV74Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 ;
		private string AV76Wwpbaseobjects_secuserwwds_13_secusername3 ;
		private string AV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ;
		private string AV78Wwpbaseobjects_secuserwwds_15_tfsecusername ;
		private string AV79Wwpbaseobjects_secuserwwds_16_tfsecusername_sel ;
		private string AV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ;
		private string AV81Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel ;
		private string AV83Wwpbaseobjects_secuserwwds_20_tfsecusermail ;
		private string AV84Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel ;
		private string AV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey ;
		private string AV86Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel ;
		private string AV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken ;
		private string AV88Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel ;
		/// <summary>
		/// Prefix patterns (trimmed text plus '%') built from the matching AV copies just before
		/// the cursor is executed.
		/// </summary>
		private string lV66Wwpbaseobjects_secuserwwds_3_secusername1 ;
		private string lV67Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ;
		private string lV71Wwpbaseobjects_secuserwwds_8_secusername2 ;
		private string lV72Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ;
		private string lV76Wwpbaseobjects_secuserwwds_13_secusername3 ;
		private string lV77Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ;
		private string lV78Wwpbaseobjects_secuserwwds_15_tfsecusername ;
		private string lV80Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ;
		private string lV83Wwpbaseobjects_secuserwwds_20_tfsecusermail ;
		private string lV85Wwpbaseobjects_secuserwwds_22_tfsecuserkey ;
		private string lV87Wwpbaseobjects_secuserwwds_24_tfsecusertoken ;
		private string A149SecUserName ;
		private string A151SecUserDescripcion ;
		private string A216SecUserMail ;
		private string A217SecUserKey ;
		private string A218SecUserToken ;
		private string AV18Option ;
		private IGxSession AV27Session ;
		private string aP3_OptionsJson ;
		private string aP4_OptionsDescJson ;
		private string aP5_OptionIndexesJson ;
		/// <summary>
		/// Provider for the five cursors; cursor numbers 0 to 4 belong to S121 to S161 in that
		/// order.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive buffers for cursor 0. getResults overwrites their single element with each
		/// fetched row.
		/// </summary>
		private string[] P00342_A149SecUserName ;
		private DateTime[] P00342_A219SecUserTokenFecha ;
		private bool[] P00342_n219SecUserTokenFecha ;
		private string[] P00342_A218SecUserToken ;
		private bool[] P00342_n218SecUserToken ;
		private string[] P00342_A217SecUserKey ;
		private bool[] P00342_n217SecUserKey ;
		private string[] P00342_A216SecUserMail ;
		private bool[] P00342_n216SecUserMail ;
		private bool[] P00342_A166SecUserCargaPolizas ;
		private string[] P00342_A151SecUserDescripcion ;
		private short[] P00342_A141SecUserId ;
		private string[] P00343_A151SecUserDescripcion ;
		private DateTime[] P00343_A219SecUserTokenFecha ;
		private bool[] P00343_n219SecUserTokenFecha ;
		private string[] P00343_A218SecUserToken ;
		private bool[] P00343_n218SecUserToken ;
		private string[] P00343_A217SecUserKey ;
		private bool[] P00343_n217SecUserKey ;
		private string[] P00343_A216SecUserMail ;
		private bool[] P00343_n216SecUserMail ;
		private bool[] P00343_A166SecUserCargaPolizas ;
		private string[] P00343_A149SecUserName ;
		private short[] P00343_A141SecUserId ;
		private string[] P00344_A216SecUserMail ;
		private bool[] P00344_n216SecUserMail ;
		private DateTime[] P00344_A219SecUserTokenFecha ;
		private bool[] P00344_n219SecUserTokenFecha ;
		private string[] P00344_A218SecUserToken ;
		private bool[] P00344_n218SecUserToken ;
		private string[] P00344_A217SecUserKey ;
		private bool[] P00344_n217SecUserKey ;
		private bool[] P00344_A166SecUserCargaPolizas ;
		private string[] P00344_A151SecUserDescripcion ;
		private string[] P00344_A149SecUserName ;
		private short[] P00344_A141SecUserId ;
		private string[] P00345_A217SecUserKey ;
		private bool[] P00345_n217SecUserKey ;
		private DateTime[] P00345_A219SecUserTokenFecha ;
		private bool[] P00345_n219SecUserTokenFecha ;
		private string[] P00345_A218SecUserToken ;
		private bool[] P00345_n218SecUserToken ;
		private string[] P00345_A216SecUserMail ;
		private bool[] P00345_n216SecUserMail ;
		private bool[] P00345_A166SecUserCargaPolizas ;
		private string[] P00345_A151SecUserDescripcion ;
		private string[] P00345_A149SecUserName ;
		private short[] P00345_A141SecUserId ;
		private string[] P00346_A218SecUserToken ;
		private bool[] P00346_n218SecUserToken ;
		private DateTime[] P00346_A219SecUserTokenFecha ;
		private bool[] P00346_n219SecUserTokenFecha ;
		private string[] P00346_A217SecUserKey ;
		private bool[] P00346_n217SecUserKey ;
		private string[] P00346_A216SecUserMail ;
		private bool[] P00346_n216SecUserMail ;
		private bool[] P00346_A166SecUserCargaPolizas ;
		private string[] P00346_A151SecUserDescripcion ;
		private string[] P00346_A149SecUserName ;
		private short[] P00346_A141SecUserId ;
		/// <summary>
		/// Result collections that executePrivate serializes into the three JSON outputs.
		/// </summary>
		private GxSimpleCollection<string> AV19Options ;
		private GxSimpleCollection<string> AV22OptionsDesc ;
		private GxSimpleCollection<string> AV24OptionIndexes ;
		private SdtWWPGridState AV29GridState ;
		private SdtWWPGridState_FilterValue AV30GridStateFilterValue ;
		private SdtWWPGridState_DynamicFilter AV31GridStateDynamicFilter ;
		private SdtWWPContext AV43WWPContext ;
		/// <summary>
		/// Data stores looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsSC3 ;
		private IGxDataStore dsSOF ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Data-store helper for the five cursors. Each statement and its parameter binding are derived
	/// from secuserww__default cursor 1, so the filter conditions are defined in one place.
	/// </summary>
	public class secuserwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/* P00342 to P00346 select the users of the list's conditions (H002T2 of secuserww__default,
		   without its order and paging) with the column of their data list first and in order. */
		protected Object[] conditional_P00342( IGxContext context ,
		                                       String sColumns ,
		                                       Object[] dynConstraints )
		{
			// Builds the list's statement from the 34 constraint values given to dynParam, in the
			// same order, followed by two fixed trailing values. Element 0 of the result is the
			// SQL text; element 1 is returned unchanged next to the rebuilt text.
			Object[] GXv_Object = new secuserww__default().getDynamicStatement(1, context, new Object[] {dynConstraints[0], dynConstraints[1], dynConstraints[2], dynConstraints[3], dynConstraints[4], dynConstraints[5], dynConstraints[6], dynConstraints[7], dynConstraints[8], dynConstraints[9], dynConstraints[10], dynConstraints[11], dynConstraints[12], dynConstraints[13], dynConstraints[14], dynConstraints[15], dynConstraints[16], dynConstraints[17], dynConstraints[18], dynConstraints[19], dynConstraints[20], dynConstraints[21], dynConstraints[22], dynConstraints[23], dynConstraints[24], dynConstraints[25], dynConstraints[26], dynConstraints[27], dynConstraints[28], dynConstraints[29], dynConstraints[30], dynConstraints[31], dynConstraints[32], dynConstraints[33], (short)0, false});
			String scmdbuf = (String)GXv_Object[0];
			// Keeps the statement from ' FROM [SecUser]' onward, puts this cursor's column list in
			// front of it, and orders by the first column of that list, taken up to the first
			// comma; for cursor 1 that gives ORDER BY [SecUserDescripcion]. The built text must
			// contain ' FROM [SecUser]' exactly, otherwise IndexOf returns -1 and Substring throws
			// ArgumentOutOfRangeException.
			scmdbuf = "SELECT " + sColumns + scmdbuf.Substring(scmdbuf.IndexOf(" FROM [SecUser]")) + " ORDER BY " + sColumns.Substring(0, sColumns.IndexOf(","));
			return new Object[] {scmdbuf, GXv_Object[1]} ;
		}

		/// <summary>
		/// Chooses the column list for each cursor. The first column is the one sorted and grouped
		/// on, and the order of the rest must match the column positions that getResults reads for
		/// the same cursor.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
		                                              IGxContext context ,
		                                              Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Cursor 0 puts the name first; the other columns follow so that one row
						// fills every buffer of that cursor.
						return conditional_P00342(context, "[SecUserName], [SecUserTokenFecha], [SecUserToken], [SecUserKey], [SecUserMail], [SecUserCargaPolizas], [SecUserDescripcion], [SecUserId]", dynConstraints );
					case 1 :
						return conditional_P00342(context, "[SecUserDescripcion], [SecUserTokenFecha], [SecUserToken], [SecUserKey], [SecUserMail], [SecUserCargaPolizas], [SecUserName], [SecUserId]", dynConstraints );
					case 2 :
						return conditional_P00342(context, "[SecUserMail], [SecUserTokenFecha], [SecUserToken], [SecUserKey], [SecUserCargaPolizas], [SecUserDescripcion], [SecUserName], [SecUserId]", dynConstraints );
					case 3 :
						return conditional_P00342(context, "[SecUserKey], [SecUserTokenFecha], [SecUserToken], [SecUserMail], [SecUserCargaPolizas], [SecUserDescripcion], [SecUserName], [SecUserId]", dynConstraints );
					case 4 :
						return conditional_P00342(context, "[SecUserToken], [SecUserTokenFecha], [SecUserKey], [SecUserMail], [SecUserCargaPolizas], [SecUserDescripcion], [SecUserName], [SecUserId]", dynConstraints );
			}
			// Cursor numbers outside 0 to 4 are handled by the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/* Each cursor takes the values of the list's conditions that its statement kept, as H002T3 does. */
		public override void setParameters( int cursor ,
		                                    IFieldSetter stmt ,
		                                    Object[] parms )
		{
			// The cursor number is not passed on; 1 is used every time. The same parameter values
			// are therefore bound in the same order for all five cursors, matching the argument
			// arrays built in S121 to S161.
			new secuserww__default().setParameters(1, stmt, parms);
		}

		/// <summary>
		/// Returns one ForEachCursor per definition, in the order 0 to 4, which matches the numbers
		/// used by dynParam, execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // The statement text given here is only the name scmdbuf; the SQL each cursor
				 // runs is the text getDynamicStatement returns for it.
				 def = new CursorDef[] {
					 new CursorDef("P00342", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, 0, true, false )
					,new CursorDef("P00343", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, 0, true, false )
					,new CursorDef("P00344", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, 0, true, false )
					,new CursorDef("P00345", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, 0, true, false )
					,new CursorDef("P00346", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, 0, true, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of the cursor's buffers. Column positions are
		/// 1-based and follow the SELECT list built by getDynamicStatement.
		/// </summary>
		public override void getResults( int cursor ,
										 IFieldGetter rslt ,
										 Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 reads the name with width 60, the description with 150 and the mail
					// with 320; key and token are read as long text. The date, token, key and mail
					// each get a null flag from wasNull on the same column, while the name,
					// description, boolean and id get none.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 60);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 320);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((bool[]) buf[9])[0] = rslt.getBool(6);
						((string[]) buf[10])[0] = rslt.getString(7, 150);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
					// Cursor 1 has the same layout as cursor 0, with the description (width 150)
					// in column 1 and the name (width 60) in column 7.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 150);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 320);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((bool[]) buf[9])[0] = rslt.getBool(6);
						((string[]) buf[10])[0] = rslt.getString(7, 60);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
					// Cursor 2 puts the mail first, so its null flag moves to buf[1] and each
					// later buffer shifts by one compared with cursor 0; the boolean is now read
					// from column 5.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 320);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getLongVarchar(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((bool[]) buf[8])[0] = rslt.getBool(5);
						((string[]) buf[9])[0] = rslt.getString(6, 150);
						((string[]) buf[10])[0] = rslt.getString(7, 60);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
					// Cursor 3 puts the key (long text) first with its null flag, followed by the
					// date, the token in column 3 and the mail in column 4.
					case 3 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 320);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((bool[]) buf[8])[0] = rslt.getBool(5);
						((string[]) buf[9])[0] = rslt.getString(6, 150);
						((string[]) buf[10])[0] = rslt.getString(7, 60);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
					// Cursor 4 has the same buffer layout as cursor 3, with key and token swapped:
					// the token is in column 1 and the key in column 3.
					case 4 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getLongVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 320);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((bool[]) buf[8])[0] = rslt.getBool(5);
						((string[]) buf[9])[0] = rslt.getString(6, 150);
						((string[]) buf[10])[0] = rslt.getString(7, 60);
						((short[]) buf[11])[0] = rslt.getShort(8);
						return;
			}
		}

	}

}

/*
 * The caller must hold the WWSecRole functionality or nothing is drawn. S111 fills the ordering
 * and filter fields. S121 prints those fields, and S141 copies them into the AV60–AV75 set that it
 * hands to cursor 0, so the three subroutines must run in that order. Each role row reaches the
 * drawing calls through one-element buffer arrays, which initialize registers with pr_default.
 * cleanup runs on both the authorized and the unauthorized path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The roles report: checks WWSecRole, reads the roles grid state (the session's, else the
   /// user's saved one) and answers a PDF with a title, the active filters and one line per role
   /// that the filters select, in the grid's order.
   /// </summary>
   public class asecrolewwexportreport : GXWebReport, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates its own context and default data store and sets IsMain, so cleanup closes the
      /// connections when the report ends.
      /// </summary>
      public asecrolewwexportreport( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// initialize must come first because it creates the session, the grid state objects and the
      /// data store provider that executePrivate and its subroutines use.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The check writes into a temporary passed as the out argument; a key with no
         // SecFunctionality row leaves AV8IsAuthorized false.
         GXt_boolean1 = AV8IsAuthorized;
         new secisauthbyfunctionalitykey(context ).execute( "WWSecRole", out  GXt_boolean1) ;
         AV8IsAuthorized = GXt_boolean1;
         if ( ! ( AV8IsAuthorized )  )
         {
            // An unauthorized caller is sent to the not-authorized page, with the URL-encoded
            // program name set in initialize as the query string, and no report content is drawn.
            CallWebObject("wwpbaseobjects.notauthorized.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV58Pgmname)));
            context.wjLocDisableFrm = 1;
         }
         // Drawing happens only in this branch, but cleanup below runs either way, so output is
         // flushed and connections are closed in both cases.
         if ( AV8IsAuthorized )
         {
            /* Execute user subroutine: 'LOAD GRID STATE' */
            S111 ();
            GxDrawText( "Roles", 0, 515, 14, true);
            GxEndLine( 24);
            /* Execute user subroutine: 'PRINT FILTERS' */
            S121 ();
            /* Execute user subroutine: 'PRINT COLUMN TITLES' */
            S131 ();
            /* Execute user subroutine: 'PRINT DATA' */
            S141 ();
            // Closes the document after the data rows, so every line drawn above belongs to it.
            GxEndDocument();
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'LOAD GRID STATE' Routine */
         if ( StringUtil.StrCmp(AV9Session.Get("WWPBaseObjects.SecRoleWWGridState"), "") == 0 )
         {
            // A blank session value means no state is held for the grid in this session, so the
            // XML returned by loadgridstate for the same key is used; both branches deserialize
            // the same WWPGridState format.
            AV12GridState.FromXml(new loadgridstate(context).executeUdp( "WWPBaseObjects.SecRoleWWGridState"), null, "WWPGridState", "PortalCorredores");
         }
         else
         {
            AV12GridState.FromXml(AV9Session.Get("WWPBaseObjects.SecRoleWWGridState"), null, "WWPGridState", "PortalCorredores");
         }
         // The ordering is kept for S141, which passes it with the filters to the cursor so the
         // rows follow the grid's order.
         AV10OrderedBy = AV12GridState.gxTpr_Orderedby;
         AV11OrderedDsc = AV12GridState.gxTpr_Ordereddsc;
         AV76GXV1 = 1;
         // Walks the 1-based filter value list; names matching none of the five keys are skipped,
         // and a name that appears twice keeps its last value.
         while ( AV76GXV1 <= AV12GridState.gxTpr_Filtervalues.Count )
         {
            AV13GridStateFilterValue = AV12GridState.gxTpr_Filtervalues.Item(AV76GXV1);
            if ( StringUtil.StrCmp(AV13GridStateFilterValue.gxTpr_Name, "TFSECROLENAME") == 0 )
            {
               AV26TFSecRoleName = AV13GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13GridStateFilterValue.gxTpr_Name, "TFSECROLENAME_SEL") == 0 )
            {
               AV27TFSecRoleName_Sel = AV13GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13GridStateFilterValue.gxTpr_Name, "TFSECROLEDESCRIPTION") == 0 )
            {
               AV28TFSecRoleDescription = AV13GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13GridStateFilterValue.gxTpr_Name, "TFSECROLEDESCRIPTION_SEL") == 0 )
            {
               AV29TFSecRoleDescription_Sel = AV13GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13GridStateFilterValue.gxTpr_Name, "TFSECROLEASOCIACORREDOR_SEL") == 0 )
            {
               // The checkbox filter arrives as text and is parsed as a number; only 1 and 2 lead
               // to a printed line in S121, and any other number prints nothing for this column.
               AV30TFSecRoleAsociaCorredor_Sel = (short)(NumberUtil.Val( AV13GridStateFilterValue.gxTpr_Value, "."));
            }
            AV76GXV1 = AV76GXV1+1;
         }
      }

      protected void S121( )
      {
         /* 'PRINT FILTERS' Routine */
         if ( AV12GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            // Up to three dynamic filters are read, each only when the list is long enough; a
            // fourth or later entry is neither printed nor given to the query.
            AV14GridStateDynamicFilter = AV12GridState.gxTpr_Dynamicfilters.Item(1);
            AV15DynamicFiltersSelector1 = AV14GridStateDynamicFilter.gxTpr_Selected;
            AV16DynamicFiltersOperator1 = AV14GridStateDynamicFilter.gxTpr_Operator;
            AV17SecRoleName1 = AV14GridStateDynamicFilter.gxTpr_Value;
            S151( AV15DynamicFiltersSelector1, AV16DynamicFiltersOperator1, AV17SecRoleName1);
            if ( AV12GridState.gxTpr_Dynamicfilters.Count >= 2 )
            {
               // The enabled flags for rows two and three are set only here, so with a single
               // dynamic filter they keep the false value from field initialization when S141
               // passes them on.
               AV18DynamicFiltersEnabled2 = true;
               AV14GridStateDynamicFilter = AV12GridState.gxTpr_Dynamicfilters.Item(2);
               AV19DynamicFiltersSelector2 = AV14GridStateDynamicFilter.gxTpr_Selected;
               AV20DynamicFiltersOperator2 = AV14GridStateDynamicFilter.gxTpr_Operator;
               AV21SecRoleName2 = AV14GridStateDynamicFilter.gxTpr_Value;
               S151( AV19DynamicFiltersSelector2, AV20DynamicFiltersOperator2, AV21SecRoleName2);
               if ( AV12GridState.gxTpr_Dynamicfilters.Count >= 3 )
               {
                  AV22DynamicFiltersEnabled3 = true;
                  AV14GridStateDynamicFilter = AV12GridState.gxTpr_Dynamicfilters.Item(3);
                  AV23DynamicFiltersSelector3 = AV14GridStateDynamicFilter.gxTpr_Selected;
                  AV24DynamicFiltersOperator3 = AV14GridStateDynamicFilter.gxTpr_Operator;
                  AV25SecRoleName3 = AV14GridStateDynamicFilter.gxTpr_Value;
                  S151( AV23DynamicFiltersSelector3, AV24DynamicFiltersOperator3, AV25SecRoleName3);
               }
            }
         }
         // For each text column the selected value wins over the typed text, so at most one Name
         // line and one Description line is printed; a value that is blank after right-trimming
         // counts as absent.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27TFSecRoleName_Sel)) )
         {
            S161( "Name", AV27TFSecRoleName_Sel);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26TFSecRoleName)) )
         {
            S161( "Name", AV26TFSecRoleName);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29TFSecRoleDescription_Sel)) )
         {
            S161( "Description", AV29TFSecRoleDescription_Sel);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TFSecRoleDescription)) )
         {
            S161( "Description", AV28TFSecRoleDescription);
         }
         // Value 1 prints the first label and 2 the second; 0 or any other value prints no line
         // for this column.
         if ( AV30TFSecRoleAsociaCorredor_Sel == 1 )
         {
            S161( "Asocia Corredor", "Marcado");
         }
         else if ( AV30TFSecRoleAsociaCorredor_Sel == 2 )
         {
            S161( "Asocia Corredor", "Desmarcado");
         }
         // The extra line advance separates the filter block from the column titles.
         GxEndLine( 10);
      }

      /// <summary>
      /// Prints one dynamic filter line, but only for the name selector with non-blank text; other
      /// selectors or a blank value print nothing.
      /// </summary>
      protected void S151( string AVDynamicFiltersSelector ,
                           short AVDynamicFiltersOperator ,
                           string AVSecRoleName )
      {
         /* 'PRINT DYNAMIC FILTER' Routine */
         if ( ( StringUtil.StrCmp(AVDynamicFiltersSelector, "SECROLENAME") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AVSecRoleName)) )
         {
            // Operator 0 and 1 pick the two labels and any other operator leaves the parentheses
            // empty; for example operator 1 with value adm prints "Name (Contiene)" followed by
            // adm.
            S161( StringUtil.Format( "%1 (%2)", "Name", ((AVDynamicFiltersOperator==0) ? "Comienza con" : ((AVDynamicFiltersOperator==1) ? "Contiene" : "")), "", "", "", "", "", "", ""), AVSecRoleName);
         }
      }

      /// <summary>
      /// Every filter line from S121 and S151 goes through here, so changing these positions or the
      /// line height moves the whole filter block.
      /// </summary>
      protected void S161( string AVFilterLabel ,
                           string AVFilterValue )
      {
         /* 'PRINT FILTER' Routine */
         GxDrawText( AVFilterLabel, 0, 150, 9, true);
         GxDrawText( AVFilterValue, 160, 355, 9, false);
         GxEndLine( 14);
      }

      /// <summary>
      /// The x positions and widths of the three titles are the same as those of the data cells
      /// drawn in S141, so a column change has to be made in both places.
      /// </summary>
      protected void S131( )
      {
         /* 'PRINT COLUMN TITLES' Routine */
         GxDrawText( "Name", 0, 150, 10, true);
         GxDrawText( "Description", 160, 250, 10, true);
         GxDrawText( "Asocia Corredor", 420, 95, 10, true);
         GxEndLine( 18);
      }

      protected void S141( )
      {
         /* 'PRINT DATA' Routine */
         AV60Wwpbaseobjects_secrolewwds_1_dynamicfiltersselector1 = AV15DynamicFiltersSelector1;
         // The filter and ordering values are copied into the AV60–AV75 set, which is what
         // dynParam and the cursor execution below receive.
         AV61Wwpbaseobjects_secrolewwds_2_dynamicfiltersoperator1 = AV16DynamicFiltersOperator1;
         AV62Wwpbaseobjects_secrolewwds_3_secrolename1 = AV17SecRoleName1;
         AV63Wwpbaseobjects_secrolewwds_4_dynamicfiltersenabled2 = AV18DynamicFiltersEnabled2;
         AV64Wwpbaseobjects_secrolewwds_5_dynamicfiltersselector2 = AV19DynamicFiltersSelector2;
         AV65Wwpbaseobjects_secrolewwds_6_dynamicfiltersoperator2 = AV20DynamicFiltersOperator2;
         AV66Wwpbaseobjects_secrolewwds_7_secrolename2 = AV21SecRoleName2;
         AV67Wwpbaseobjects_secrolewwds_8_dynamicfiltersenabled3 = AV22DynamicFiltersEnabled3;
         AV68Wwpbaseobjects_secrolewwds_9_dynamicfiltersselector3 = AV23DynamicFiltersSelector3;
         AV69Wwpbaseobjects_secrolewwds_10_dynamicfiltersoperator3 = AV24DynamicFiltersOperator3;
         AV70Wwpbaseobjects_secrolewwds_11_secrolename3 = AV25SecRoleName3;
         AV71Wwpbaseobjects_secrolewwds_12_tfsecrolename = AV26TFSecRoleName;
         AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel = AV27TFSecRoleName_Sel;
         AV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription = AV28TFSecRoleDescription;
         AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel = AV29TFSecRoleDescription_Sel;
         AV75Wwpbaseobjects_secrolewwds_16_tfsecroleasociacorredor_sel = AV30TFSecRoleAsociaCorredor_Sel;
         // Gives cursor 0 the filter values, the row columns and the ordering before it runs, with
         // a parallel int array holding one entry per value; both arrays must keep the same length
         // and order if a value is added.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV60Wwpbaseobjects_secrolewwds_1_dynamicfiltersselector1 ,
                                              AV61Wwpbaseobjects_secrolewwds_2_dynamicfiltersoperator1 ,
                                              AV62Wwpbaseobjects_secrolewwds_3_secrolename1 ,
                                              AV63Wwpbaseobjects_secrolewwds_4_dynamicfiltersenabled2 ,
                                              AV64Wwpbaseobjects_secrolewwds_5_dynamicfiltersselector2 ,
                                              AV65Wwpbaseobjects_secrolewwds_6_dynamicfiltersoperator2 ,
                                              AV66Wwpbaseobjects_secrolewwds_7_secrolename2 ,
                                              AV67Wwpbaseobjects_secrolewwds_8_dynamicfiltersenabled3 ,
                                              AV68Wwpbaseobjects_secrolewwds_9_dynamicfiltersselector3 ,
                                              AV69Wwpbaseobjects_secrolewwds_10_dynamicfiltersoperator3 ,
                                              AV70Wwpbaseobjects_secrolewwds_11_secrolename3 ,
                                              AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel ,
                                              AV71Wwpbaseobjects_secrolewwds_12_tfsecrolename ,
                                              AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel ,
                                              AV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription ,
                                              AV75Wwpbaseobjects_secrolewwds_16_tfsecroleasociacorredor_sel ,
                                              A148SecRoleName ,
                                              A147SecRoleDescription ,
                                              A162SecRoleAsociaCorredor ,
                                              AV10OrderedBy ,
                                              AV11OrderedDsc } ,
                                              new int[]{
                                              7, 2, 7, 10, 7, 2, 7, 10, 7, 2, 7, 7, 7, 7, 7, 2, 7, 7, 10, 2, 10
                                              }
         });
         // Each text filter is right-trimmed and given a trailing %, so a padded "Adm   " becomes
         // "Adm%"; each dynamic name pattern is then bound twice in the execute call, while the
         // _sel values are passed unchanged.
         lV62Wwpbaseobjects_secrolewwds_3_secrolename1 = StringUtil.Concat( StringUtil.RTrim( AV62Wwpbaseobjects_secrolewwds_3_secrolename1), "%", "");
         lV66Wwpbaseobjects_secrolewwds_7_secrolename2 = StringUtil.Concat( StringUtil.RTrim( AV66Wwpbaseobjects_secrolewwds_7_secrolename2), "%", "");
         lV70Wwpbaseobjects_secrolewwds_11_secrolename3 = StringUtil.Concat( StringUtil.RTrim( AV70Wwpbaseobjects_secrolewwds_11_secrolename3), "%", "");
         lV71Wwpbaseobjects_secrolewwds_12_tfsecrolename = StringUtil.Concat( StringUtil.RTrim( AV71Wwpbaseobjects_secrolewwds_12_tfsecrolename), "%", "");
         lV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription = StringUtil.Concat( StringUtil.RTrim( AV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription), "%", "");
         /* Using cursor P002Z2 */
         pr_default.execute(0, new Object[] {lV62Wwpbaseobjects_secrolewwds_3_secrolename1, lV62Wwpbaseobjects_secrolewwds_3_secrolename1, lV66Wwpbaseobjects_secrolewwds_7_secrolename2, lV66Wwpbaseobjects_secrolewwds_7_secrolename2, lV70Wwpbaseobjects_secrolewwds_11_secrolename3, lV70Wwpbaseobjects_secrolewwds_11_secrolename3, lV71Wwpbaseobjects_secrolewwds_12_tfsecrolename, AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel, lV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription, AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel});
         // Status 101 ends the loop; each readNext overwrites index 0 of the buffers, so the
         // values are copied into the A fields before drawing.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A162SecRoleAsociaCorredor = P002Z2_A162SecRoleAsociaCorredor[0];
            n162SecRoleAsociaCorredor = P002Z2_n162SecRoleAsociaCorredor[0];
            A147SecRoleDescription = P002Z2_A147SecRoleDescription[0];
            A148SecRoleName = P002Z2_A148SecRoleName[0];
            A139SecRoleId = P002Z2_A139SecRoleId[0];
            GxDrawText( A148SecRoleName, 0, 150, 10, false);
            GxDrawText( A147SecRoleDescription, 160, 250, 10, false);
            // The flag column is printed through BoolToStr, not with the two labels used in the
            // filter block.
            GxDrawText( StringUtil.BoolToStr( A162SecRoleAsociaCorredor), 420, 95, 10, false);
            GxEndLine( 14);
            pr_default.readNext(0);
         }
         // Releases cursor 0 before cleanup closes the connections.
         pr_default.close(0);
      }

      /// <summary>
      /// flushBuffer sends the drawn report; connections are closed only when IsMain is set, which
      /// this class's constructor does.
      /// </summary>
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
         // Blank strings and fresh objects reset every field the subroutines read, so a filter
         // missing from the grid state prints and queries as empty.
         AV58Pgmname = "";
         AV9Session = context.GetSession();
         AV12GridState = new SdtWWPGridState(context);
         AV13GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         AV14GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV15DynamicFiltersSelector1 = "";
         AV17SecRoleName1 = "";
         AV19DynamicFiltersSelector2 = "";
         AV21SecRoleName2 = "";
         AV23DynamicFiltersSelector3 = "";
         AV25SecRoleName3 = "";
         AV26TFSecRoleName = "";
         AV27TFSecRoleName_Sel = "";
         AV28TFSecRoleDescription = "";
         AV29TFSecRoleDescription_Sel = "";
         A148SecRoleName = "";
         A147SecRoleDescription = "";
         // Each result buffer is a one-element array; the provider writes the current row into
         // index 0, and the list below is the order in which it receives them for cursor 0.
         P002Z2_A162SecRoleAsociaCorredor = new bool[] {false} ;
         P002Z2_n162SecRoleAsociaCorredor = new bool[] {false} ;
         P002Z2_A147SecRoleDescription = new string[] {""} ;
         P002Z2_A148SecRoleName = new string[] {""} ;
         P002Z2_A139SecRoleId = new short[1] ;
         pr_default = new DataStoreProvider(context, new asecrolewwexportreport__default(),
            new Object[][] {
                new Object[] {
               P002Z2_A162SecRoleAsociaCorredor, P002Z2_n162SecRoleAsociaCorredor, P002Z2_A147SecRoleDescription, P002Z2_A148SecRoleName, P002Z2_A139SecRoleId
               }
            }
         );
         /* GeneXus formulas. */
         AV58Pgmname = "WWPBaseObjects.SecRoleWWExportReport";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Sort column code from the grid state, passed with AV11OrderedDsc to cursor 0.
      /// </summary>
      private short AV10OrderedBy ;
      private short AV16DynamicFiltersOperator1 ;
      private short AV20DynamicFiltersOperator2 ;
      private short AV24DynamicFiltersOperator3 ;
      /// <summary>
      /// Checkbox filter value; only 1 and 2 affect the printed filter lines.
      /// </summary>
      private short AV30TFSecRoleAsociaCorredor_Sel ;
      private short AV61Wwpbaseobjects_secrolewwds_2_dynamicfiltersoperator1 ;
      private short AV65Wwpbaseobjects_secrolewwds_6_dynamicfiltersoperator2 ;
      private short AV69Wwpbaseobjects_secrolewwds_10_dynamicfiltersoperator3 ;
      private short AV75Wwpbaseobjects_secrolewwds_16_tfsecroleasociacorredor_sel ;
      private short A139SecRoleId ;
      /// <summary>
      /// 1-based index over the grid state's filter values.
      /// </summary>
      private int AV76GXV1 ;
      private string AV58Pgmname ;
      private bool AV8IsAuthorized ;
      private bool GXt_boolean1 ;
      private bool AV11OrderedDsc ;
      private bool AV18DynamicFiltersEnabled2 ;
      private bool AV22DynamicFiltersEnabled3 ;
      private bool AV63Wwpbaseobjects_secrolewwds_4_dynamicfiltersenabled2 ;
      private bool AV67Wwpbaseobjects_secrolewwds_8_dynamicfiltersenabled3 ;
      private bool A162SecRoleAsociaCorredor ;
      private bool n162SecRoleAsociaCorredor ;
      private string AV15DynamicFiltersSelector1 ;
      private string AV17SecRoleName1 ;
      private string AV19DynamicFiltersSelector2 ;
      private string AV21SecRoleName2 ;
      private string AV23DynamicFiltersSelector3 ;
      private string AV25SecRoleName3 ;
      private string AV26TFSecRoleName ;
      private string AV27TFSecRoleName_Sel ;
      private string AV28TFSecRoleDescription ;
      private string AV29TFSecRoleDescription_Sel ;
      private string AV60Wwpbaseobjects_secrolewwds_1_dynamicfiltersselector1 ;
      private string AV62Wwpbaseobjects_secrolewwds_3_secrolename1 ;
      private string AV64Wwpbaseobjects_secrolewwds_5_dynamicfiltersselector2 ;
      private string AV66Wwpbaseobjects_secrolewwds_7_secrolename2 ;
      private string AV68Wwpbaseobjects_secrolewwds_9_dynamicfiltersselector3 ;
      private string AV70Wwpbaseobjects_secrolewwds_11_secrolename3 ;
      private string AV71Wwpbaseobjects_secrolewwds_12_tfsecrolename ;
      private string AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel ;
      private string AV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription ;
      private string AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel ;
      /// <summary>
      /// Pattern copies with a trailing %, built just before the cursor executes.
      /// </summary>
      private string lV62Wwpbaseobjects_secrolewwds_3_secrolename1 ;
      private string lV66Wwpbaseobjects_secrolewwds_7_secrolename2 ;
      private string lV70Wwpbaseobjects_secrolewwds_11_secrolename3 ;
      private string lV71Wwpbaseobjects_secrolewwds_12_tfsecrolename ;
      private string lV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription ;
      private string A148SecRoleName ;
      private string A147SecRoleDescription ;
      private IGxSession AV9Session ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers shared with pr_default; index 0 holds the row last read.
      /// </summary>
      private bool[] P002Z2_A162SecRoleAsociaCorredor ;
      private bool[] P002Z2_n162SecRoleAsociaCorredor ;
      private string[] P002Z2_A147SecRoleDescription ;
      private string[] P002Z2_A148SecRoleName ;
      private short[] P002Z2_A139SecRoleId ;
      private SdtWWPGridState AV12GridState ;
      private SdtWWPGridState_FilterValue AV13GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV14GridStateDynamicFilter ;
   }

}

/*
 * Paging support for the secuserww grid, which is a list of SecUser rows filtered by up to three
 * dynamic filter rows plus per-column filters and sorted by AV23OrderedBy/AV24OrderedDsc. The
 * first/next/previous page handlers move the shared offset GRID_nFirstRecordOnPage by
 * subGrid_fnc_Recordsperpage steps, write it back to the page as a hidden field, and in full Ajax
 * mode ask gxgrGrid_refresh to redraw. Each handler first copies the screen filter variables into
 * the AV113–AV139 set; subGrid_fnc_Recordcount does the same before it binds those copies to
 * cursor 1 to count matching rows. That count is what lets the next-page handler decide whether
 * another page exists.
 */
using GeneXus.Http;
using GeneXus.Programs;
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Postprocessors;
using GeneXus.Utils;
using GeneXus.Search;

namespace GeneXus.Programs.wwpbaseobjects
{
   public partial class secuserww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Counts the rows that match the current filters by running the counting statement on cursor
      /// 1 of pr_default, stores the count in GRID_nRecordCount and returns it as an int.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // Copies all 27 screen filter values into the AV113–AV139 set; the dynParam and execute
         // calls below read only these copies, so skipping this step would count against stale
         // filters.
         AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV25DynamicFiltersSelector1;
         AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV26DynamicFiltersOperator1;
         AV115Wwpbaseobjects_secuserwwds_3_secusername1 = AV27SecUserName1;
         AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV91SecUserDescripcion1;
         AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
         AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
         AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
         AV120Wwpbaseobjects_secuserwwds_8_secusername2 = AV31SecUserName2;
         AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV92SecUserDescripcion2;
         AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV32DynamicFiltersEnabled3;
         AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV34DynamicFiltersOperator3;
         AV125Wwpbaseobjects_secuserwwds_13_secusername3 = AV35SecUserName3;
         AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV93SecUserDescripcion3;
         AV127Wwpbaseobjects_secuserwwds_15_tfsecusername = AV51TFSecUserName;
         AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV52TFSecUserName_Sel;
         AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV84TFSecUserDescripcion;
         AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV85TFSecUserDescripcion_Sel;
         AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV99TFSecUserCargaPolizas_Sel;
         AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV101TFSecUserMail;
         AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV102TFSecUserMail_Sel;
         AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV103TFSecUserKey;
         AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV104TFSecUserKey_Sel;
         AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV105TFSecUserToken;
         AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV106TFSecUserToken_Sel;
         AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV107TFSecUserTokenFecha;
         AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV108TFSecUserTokenFecha_To;
         // dynParam must run before execute on cursor 1: it hands over the filter copies, the
         // current row's column values (A149–A219) and the sort settings, together with the
         // integer array, so that the statement is set up for this filter combination before it
         // runs.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 ,
                                              AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 ,
                                              AV115Wwpbaseobjects_secuserwwds_3_secusername1 ,
                                              AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ,
                                              AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 ,
                                              AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 ,
                                              AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 ,
                                              AV120Wwpbaseobjects_secuserwwds_8_secusername2 ,
                                              AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ,
                                              AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 ,
                                              AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 ,
                                              AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 ,
                                              AV125Wwpbaseobjects_secuserwwds_13_secusername3 ,
                                              AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ,
                                              AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel ,
                                              AV127Wwpbaseobjects_secuserwwds_15_tfsecusername ,
                                              AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel ,
                                              AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ,
                                              AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel ,
                                              AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel ,
                                              AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail ,
                                              AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel ,
                                              AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey ,
                                              AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel ,
                                              AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken ,
                                              AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha ,
                                              AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to ,
                                              A149SecUserName ,
                                              A151SecUserDescripcion ,
                                              A166SecUserCargaPolizas ,
                                              A216SecUserMail ,
                                              A217SecUserKey ,
                                              A218SecUserToken ,
                                              A219SecUserTokenFecha ,
                                              AV23OrderedBy ,
                                              AV24OrderedDsc } ,
                                              new int[]{
                                              7, 2, 7, 7, 10, 7, 2, 7, 7, 10,
                                              7, 2, 7, 7, 7, 7, 7, 7, 2, 7,
                                              7, 7, 7, 7, 7, 8, 8, 7, 7, 10,
                                              7, 10, 7, 10, 7, 10, 8, 10, 2, 10
                                              }
         });
         // Each text filter is right-trimmed and given a trailing % wildcard so that it works as a
         // starts-with pattern; for example a name filter of "ana   " becomes "ana%". Without the
         // RTrim the padding spaces would become part of the pattern.
         lV115Wwpbaseobjects_secuserwwds_3_secusername1 = StringUtil.Concat( StringUtil.RTrim( AV115Wwpbaseobjects_secuserwwds_3_secusername1), "%", "");
         lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = StringUtil.Concat( StringUtil.RTrim( AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1), "%", "");
         lV120Wwpbaseobjects_secuserwwds_8_secusername2 = StringUtil.Concat( StringUtil.RTrim( AV120Wwpbaseobjects_secuserwwds_8_secusername2), "%", "");
         lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = StringUtil.Concat( StringUtil.RTrim( AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2), "%", "");
         lV125Wwpbaseobjects_secuserwwds_13_secusername3 = StringUtil.Concat( StringUtil.RTrim( AV125Wwpbaseobjects_secuserwwds_13_secusername3), "%", "");
         lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = StringUtil.Concat( StringUtil.RTrim( AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3), "%", "");
         lV127Wwpbaseobjects_secuserwwds_15_tfsecusername = StringUtil.Concat( StringUtil.RTrim( AV127Wwpbaseobjects_secuserwwds_15_tfsecusername), "%", "");
         lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = StringUtil.Concat( StringUtil.RTrim( AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion), "%", "");
         lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = StringUtil.Concat( StringUtil.RTrim( AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail), "%", "");
         lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = StringUtil.Concat( StringUtil.RTrim( AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey), "%", "");
         lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = StringUtil.Concat( StringUtil.RTrim( AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken), "%", "");
         // Argument order must match the statement's parameter positions: each of the six
         // dynamic-filter patterns is passed twice, each column-filter pattern is followed by its
         // _sel value, and the two date bounds come last.
         pr_default.execute(1, new Object[] {lV115Wwpbaseobjects_secuserwwds_3_secusername1, lV115Wwpbaseobjects_secuserwwds_3_secusername1, lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV120Wwpbaseobjects_secuserwwds_8_secusername2, lV120Wwpbaseobjects_secuserwwds_8_secusername2, lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV125Wwpbaseobjects_secuserwwds_13_secusername3, lV125Wwpbaseobjects_secuserwwds_13_secusername3, lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV127Wwpbaseobjects_secuserwwds_15_tfsecusername, AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to});
         // The count is taken from element 0 of the result buffer that execute filled, so it must
         // be read before the cursor is closed below.
         GRID_nRecordCount = H002T3_AGRID_nRecordCount[0];
         // Closes cursor 1 once the count has been copied out, so that the next call can execute
         // the same cursor again from a clean state.
         pr_default.close(1);
         // Narrows the stored count to int for the caller; GRID_nRecordCount itself keeps the full
         // value.
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Gives the page size that every offset calculation in this part of the class steps by.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // A positive subGrid_Rows is the page size, multiplied by 1; with 10 rows per page this
         // returns 10.
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            // A row setting of zero or less gives -1 as the "no page size" result instead of a
            // real size.
            return -1 ;
         }
      }

      /// <summary>
      /// Derives the 1-based page number from the current first-row offset and the page size.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // Divides in decimal, truncates through the long cast and NumberUtil.Int, then adds 1.
         // For example, offset 20 with 10 rows per page gives 20/10 = 2, so page 3; offset 25
         // gives 2.5, truncated to 2, so also page 3.
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage / (decimal)(subGrid_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Resets the grid to its first page. Unlike the other two handlers it has no boundary check,
      /// and on every path it returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Brings the copied filter set into line with the current screen filters; the same 27
         // assignments open each of the four paging methods.
         AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV25DynamicFiltersSelector1;
         AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV26DynamicFiltersOperator1;
         AV115Wwpbaseobjects_secuserwwds_3_secusername1 = AV27SecUserName1;
         AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV91SecUserDescripcion1;
         AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
         AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
         AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
         AV120Wwpbaseobjects_secuserwwds_8_secusername2 = AV31SecUserName2;
         AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV92SecUserDescripcion2;
         AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV32DynamicFiltersEnabled3;
         AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV34DynamicFiltersOperator3;
         AV125Wwpbaseobjects_secuserwwds_13_secusername3 = AV35SecUserName3;
         AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV93SecUserDescripcion3;
         AV127Wwpbaseobjects_secuserwwds_15_tfsecusername = AV51TFSecUserName;
         AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV52TFSecUserName_Sel;
         AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV84TFSecUserDescripcion;
         AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV85TFSecUserDescripcion_Sel;
         AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV99TFSecUserCargaPolizas_Sel;
         AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV101TFSecUserMail;
         AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV102TFSecUserMail_Sel;
         AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV103TFSecUserKey;
         AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV104TFSecUserKey_Sel;
         AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV105TFSecUserToken;
         AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV106TFSecUserToken_Sel;
         AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV107TFSecUserTokenFecha;
         AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV108TFSecUserTokenFecha_To;
         // Sets the offset straight to 0, whatever page was showing before.
         GRID_nFirstRecordOnPage = 0;
         // Writes the offset into the page as a hidden field: formatted with 15 digits and no
         // decimals, then left-trimmed, so 0 is sent as "0" and the value comes back on the next
         // request.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // Only in full Ajax mode is the grid redrawn here, by passing the original screen
         // variables (not the copies) together with the sort, grid state and authorization flags.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh(subGrid_Rows, AV25DynamicFiltersSelector1, AV26DynamicFiltersOperator1, AV27SecUserName1, AV91SecUserDescripcion1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV31SecUserName2, AV92SecUserDescripcion2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35SecUserName3, AV93SecUserDescripcion3, AV40ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV70ColumnsSelector, AV51TFSecUserName, AV52TFSecUserName_Sel, AV84TFSecUserDescripcion, AV85TFSecUserDescripcion_Sel, AV99TFSecUserCargaPolizas_Sel, AV101TFSecUserMail, AV102TFSecUserMail_Sel, AV103TFSecUserKey, AV104TFSecUserKey_Sel, AV105TFSecUserToken, AV106TFSecUserToken_Sel, AV107TFSecUserTokenFecha, AV108TFSecUserTokenFecha_To, AV142Pgmname, AV23OrderedBy, AV24OrderedDsc, AV20GridState, AV37DynamicFiltersIgnoreFirst, AV36DynamicFiltersRemoving, AV17IsAuthorized_Update, AV18IsAuthorized_Delete, AV16IsAuthorized_UAAssociateRoles, AV95IsAuthorized_AsociarCorredor) ;
         }
         // The integrity hashes are sent after the offset has been written and the grid refreshed,
         // as the last step before the method returns.
         send_integrity_footer_hashes( ) ;
         // 0 tells the caller that the page change was applied.
         return 0 ;
      }

      /// <summary>
      /// Moves forward one page if the filtered row count shows that rows remain and GRID_nEOF is
      /// 0. It returns 2 when it does not move.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Same copy of the screen filters into the AV113–AV139 set; subGrid_fnc_Recordcount
         // repeats it before it counts.
         AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV25DynamicFiltersSelector1;
         AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV26DynamicFiltersOperator1;
         AV115Wwpbaseobjects_secuserwwds_3_secusername1 = AV27SecUserName1;
         AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV91SecUserDescripcion1;
         AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
         AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
         AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
         AV120Wwpbaseobjects_secuserwwds_8_secusername2 = AV31SecUserName2;
         AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV92SecUserDescripcion2;
         AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV32DynamicFiltersEnabled3;
         AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV34DynamicFiltersOperator3;
         AV125Wwpbaseobjects_secuserwwds_13_secusername3 = AV35SecUserName3;
         AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV93SecUserDescripcion3;
         AV127Wwpbaseobjects_secuserwwds_15_tfsecusername = AV51TFSecUserName;
         AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV52TFSecUserName_Sel;
         AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV84TFSecUserDescripcion;
         AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV85TFSecUserDescripcion_Sel;
         AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV99TFSecUserCargaPolizas_Sel;
         AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV101TFSecUserMail;
         AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV102TFSecUserMail_Sel;
         AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV103TFSecUserKey;
         AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV104TFSecUserKey_Sel;
         AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV105TFSecUserToken;
         AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV106TFSecUserToken_Sel;
         AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV107TFSecUserTokenFecha;
         AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV108TFSecUserTokenFecha_To;
         // Counts the filtered rows again on every call, so the forward check uses the current
         // filter values rather than a count left from an earlier request.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Both conditions must hold for the offset to move: the total count must be at least one
         // page's worth, and GRID_nEOF must be 0. For example, with 35 rows, 10 per page and
         // GRID_nEOF at 0, the offset moves forward.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // Advances by one page size, for example from offset 20 to offset 30 when there are 10
            // rows per page.
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( )*1;
         }
         else
         {
            // Returns early without changing the offset, writing the hidden field, refreshing or
            // sending hashes.
            return 2 ;
         }
         // Stores the advanced offset in the hidden field in the same 15-digit, no-decimal format
         // as the other handlers.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         // Only this handler also puts the new offset on GridContainer as an object property, in
         // addition to the hidden field.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // Redraws the grid in full Ajax mode with the same argument list that the other two
         // handlers pass.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh(subGrid_Rows, AV25DynamicFiltersSelector1, AV26DynamicFiltersOperator1, AV27SecUserName1, AV91SecUserDescripcion1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV31SecUserName2, AV92SecUserDescripcion2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35SecUserName3, AV93SecUserDescripcion3, AV40ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV70ColumnsSelector, AV51TFSecUserName, AV52TFSecUserName_Sel, AV84TFSecUserDescripcion, AV85TFSecUserDescripcion_Sel, AV99TFSecUserCargaPolizas_Sel, AV101TFSecUserMail, AV102TFSecUserMail_Sel, AV103TFSecUserKey, AV104TFSecUserKey_Sel, AV105TFSecUserToken, AV106TFSecUserToken_Sel, AV107TFSecUserTokenFecha, AV108TFSecUserTokenFecha_To, AV142Pgmname, AV23OrderedBy, AV24OrderedDsc, AV20GridState, AV37DynamicFiltersIgnoreFirst, AV36DynamicFiltersRemoving, AV17IsAuthorized_Update, AV18IsAuthorized_Delete, AV16IsAuthorized_UAAssociateRoles, AV95IsAuthorized_AsociarCorredor) ;
         }
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again after the optional refresh: if it is still 0 the result is 0,
         // otherwise 2, even though the offset has already moved.
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// Moves back one page if the current offset is at least one page in. It returns 2 when
      /// already on the first page.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Same 27 filter copies as the other paging methods, so that the copied set reflects the
         // screen filters before the offset changes.
         AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = AV25DynamicFiltersSelector1;
         AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 = AV26DynamicFiltersOperator1;
         AV115Wwpbaseobjects_secuserwwds_3_secusername1 = AV27SecUserName1;
         AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = AV91SecUserDescripcion1;
         AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 = AV28DynamicFiltersEnabled2;
         AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = AV29DynamicFiltersSelector2;
         AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 = AV30DynamicFiltersOperator2;
         AV120Wwpbaseobjects_secuserwwds_8_secusername2 = AV31SecUserName2;
         AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = AV92SecUserDescripcion2;
         AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 = AV32DynamicFiltersEnabled3;
         AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 = AV34DynamicFiltersOperator3;
         AV125Wwpbaseobjects_secuserwwds_13_secusername3 = AV35SecUserName3;
         AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = AV93SecUserDescripcion3;
         AV127Wwpbaseobjects_secuserwwds_15_tfsecusername = AV51TFSecUserName;
         AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = AV52TFSecUserName_Sel;
         AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = AV84TFSecUserDescripcion;
         AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = AV85TFSecUserDescripcion_Sel;
         AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel = AV99TFSecUserCargaPolizas_Sel;
         AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = AV101TFSecUserMail;
         AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = AV102TFSecUserMail_Sel;
         AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = AV103TFSecUserKey;
         AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = AV104TFSecUserKey_Sel;
         AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = AV105TFSecUserToken;
         AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = AV106TFSecUserToken_Sel;
         AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = AV107TFSecUserTokenFecha;
         AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = AV108TFSecUserTokenFecha_To;
         // The offset may only drop when at least a full page lies before it, so it never goes
         // below zero. With 10 rows per page, an offset of 30 passes this check and an offset of 5
         // does not.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            // Steps back by one page size, for example from offset 30 to offset 20.
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( )*1;
         }
         else
         {
            // Returns without moving, rewriting the hidden field, refreshing or sending hashes, so
            // the current page stays as it was.
            return 2 ;
         }
         // Writes the reduced offset into the hidden field. Unlike the next-page handler, it does
         // not set the value on GridContainer.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh(subGrid_Rows, AV25DynamicFiltersSelector1, AV26DynamicFiltersOperator1, AV27SecUserName1, AV91SecUserDescripcion1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV31SecUserName2, AV92SecUserDescripcion2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35SecUserName3, AV93SecUserDescripcion3, AV40ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV70ColumnsSelector, AV51TFSecUserName, AV52TFSecUserName_Sel, AV84TFSecUserDescripcion, AV85TFSecUserDescripcion_Sel, AV99TFSecUserCargaPolizas_Sel, AV101TFSecUserMail, AV102TFSecUserMail_Sel, AV103TFSecUserKey, AV104TFSecUserKey_Sel, AV105TFSecUserToken, AV106TFSecUserToken_Sel, AV107TFSecUserTokenFecha, AV108TFSecUserTokenFecha_To, AV142Pgmname, AV23OrderedBy, AV24OrderedDsc, AV20GridState, AV37DynamicFiltersIgnoreFirst, AV36DynamicFiltersRemoving, AV17IsAuthorized_Update, AV18IsAuthorized_Delete, AV16IsAuthorized_UAAssociateRoles, AV95IsAuthorized_AsociarCorredor) ;
         }
         // As in the other handlers, the hashes are sent only on the path where the offset was
         // updated.
         send_integrity_footer_hashes( ) ;
         // A successful step back always returns 0; GRID_nEOF is not consulted here.
         return 0 ;
      }

   }

}

/*
 * Paging support for the grid, plus the setup run before its formulas. The last-page and
 * go-to-page handlers follow the same sequence. Each copies the current dynamic filters (three
 * selector/operator/value groups) and the column filters, including their _Sel and _To variants,
 * into the AV113–AV139 fields. Each then sets GRID_nFirstRecordOnPage, publishes that offset in a
 * hidden form field and refreshes the grid only in full-AJAX mode. Both end by sending the
 * integrity footer hashes. before_start_formulas fixes the program name, clears the error code and
 * disables three grid columns.
 */
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs.wwpbaseobjects
{
	public partial class secuserww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Moves the grid to its last page by computing the zero-based offset of that page's first
		/// record, then always returns 0. The filter fields are copied first, so the record count
		/// below is taken only after AV113–AV139 hold the current filter values.
		/// </summary>
		protected short subgrid_lastpage( )
		{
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
			// The total row count is the basis for the offset. When it does not exceed one page,
			// every row fits on the first page and the offset is 0.
			GRID_nRecordCount = subGrid_fnc_Recordcount( );
			if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
			{
				// When the count is an exact multiple of the page size, the remainder is 0.
				// Subtracting it would point past the last row, so one full page is subtracted
				// instead. With 30 records and 10 per page, the offset is 30 - 10 = 20, showing
				// rows 20–29.
				if ( (int)(GRID_nRecordCount % (subGrid_fnc_Recordsperpage( ))) == 0 )
				{
					GRID_nFirstRecordOnPage = GRID_nRecordCount - subGrid_fnc_Recordsperpage( );
				}
				else
				{
					// A partial last page starts at count minus remainder. With 25 records and 10
					// per page, 25 % 10 = 5, so the offset is 25 - 5 = 20 and the page holds 5
					// rows.
					GRID_nFirstRecordOnPage = GRID_nRecordCount - (int)(GRID_nRecordCount % (subGrid_fnc_Recordsperpage( )));
				}
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			// Writes the offset into the page as a hidden field, formatted with up to 15 digits
			// and no decimals, with leading blanks trimmed.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
			// The grid is redrawn here only in full-AJAX mode. The full set of filter, ordering,
			// grid-state and authorization values is passed, not the copied AV113–AV139 fields.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV25DynamicFiltersSelector1, AV26DynamicFiltersOperator1, AV27SecUserName1, AV91SecUserDescripcion1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV31SecUserName2, AV92SecUserDescripcion2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35SecUserName3, AV93SecUserDescripcion3, AV40ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV70ColumnsSelector, AV51TFSecUserName, AV52TFSecUserName_Sel, AV84TFSecUserDescripcion, AV85TFSecUserDescripcion_Sel, AV99TFSecUserCargaPolizas_Sel, AV101TFSecUserMail, AV102TFSecUserMail_Sel, AV103TFSecUserKey, AV104TFSecUserKey_Sel, AV105TFSecUserToken, AV106TFSecUserToken_Sel, AV107TFSecUserTokenFecha, AV108TFSecUserTokenFecha_To, AV142Pgmname, AV23OrderedBy, AV24OrderedDsc, AV20GridState, AV37DynamicFiltersIgnoreFirst, AV36DynamicFiltersRemoving, AV17IsAuthorized_Update, AV18IsAuthorized_Delete, AV16IsAuthorized_UAAssociateRoles, AV95IsAuthorized_AsociarCorredor) ;
			}
			// The integrity hashes are sent last, after any refresh, whatever the mode.
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Jumps to a 1-based page number and always returns 0. The offset is page size times
		/// (nPageNo - 1). With 10 rows per page, page 3 gives 10 * 2 = 20. A page number of 0 or
		/// below falls back to offset 0, the first page. The page number is not compared with the
		/// record count here.
		/// </summary>
		protected int subgrid_gotopage( int nPageNo )
		{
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
			// Only positive page numbers are converted. This also keeps (nPageNo - 1) from
			// producing a negative offset.
			if ( nPageNo > 0 )
			{
				GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( ) * (nPageNo-1);
			}
			else
			{
				GRID_nFirstRecordOnPage = 0;
			}
			// Publishes the new offset in the same hidden field the last-page handler uses.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
			// As in the last-page handler, the grid is refreshed only in full-AJAX mode, with the
			// same argument list.
			if ( isFullAjaxMode( ) )
			{
				gxgrGrid_refresh( subGrid_Rows, AV25DynamicFiltersSelector1, AV26DynamicFiltersOperator1, AV27SecUserName1, AV91SecUserDescripcion1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV31SecUserName2, AV92SecUserDescripcion2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35SecUserName3, AV93SecUserDescripcion3, AV40ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV70ColumnsSelector, AV51TFSecUserName, AV52TFSecUserName_Sel, AV84TFSecUserDescripcion, AV85TFSecUserDescripcion_Sel, AV99TFSecUserCargaPolizas_Sel, AV101TFSecUserMail, AV102TFSecUserMail_Sel, AV103TFSecUserKey, AV104TFSecUserKey_Sel, AV105TFSecUserToken, AV106TFSecUserToken_Sel, AV107TFSecUserTokenFecha, AV108TFSecUserTokenFecha_To, AV142Pgmname, AV23OrderedBy, AV24OrderedDsc, AV20GridState, AV37DynamicFiltersIgnoreFirst, AV36DynamicFiltersRemoving, AV17IsAuthorized_Update, AV18IsAuthorized_Delete, AV16IsAuthorized_UAAssociateRoles, AV95IsAuthorized_AsociarCorredor) ;
			}
			send_integrity_footer_hashes( ) ;
			return 0 ;
		}

		/// <summary>
		/// Prepares state before the formulas run. It sets the program name passed to the grid
		/// refresh and resets context.Gx_err to 0. It also sets the Display, Update and Delete
		/// controls' Enabled flag to 0 and pushes each value to the client as text through
		/// AssignProp.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV142Pgmname = "WWPBaseObjects.SecUserWW" ;
			context.Gx_err = 0 ;
			// Each enabled flag is set on the field before AssignProp sends its value, formatted
			// by LTrimStr with up to 5 digits and no decimals, so the client and the server hold
			// the same value.
			edtavDisplay_Enabled = 0;
			AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( edtavDisplay_Enabled, 5, 0), !bGXsfl_121_Refreshing);
			edtavUpdate_Enabled = 0;
			AssignProp("", false, edtavUpdate_Internalname, "Enabled", StringUtil.LTrimStr( edtavUpdate_Enabled, 5, 0), !bGXsfl_121_Refreshing);
			edtavDelete_Enabled = 0;
			AssignProp("", false, edtavDelete_Internalname, "Enabled", StringUtil.LTrimStr( edtavDelete_Enabled, 5, 0), !bGXsfl_121_Refreshing);
		}
	}
}

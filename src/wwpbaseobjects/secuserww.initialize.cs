/*
 * Puts the user list page's fields into a known starting state and closes its resources when the
 * page is done. initialize sets every string field to "", every date to DateTime.MinValue and
 * every object field to a new instance. It then builds the data-store provider around the result
 * buffers it has just allocated. cleanup flushes buffered output, runs the cursor-closing step,
 * and closes the context's connections only when this object is the main program.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Expressions;
using System.Web.SessionState;
using System.Drawing.Printing;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Base;
			namespace GeneXus.Programs.wwpbaseobjects {
   public partial class secuserww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Flushes output before closing cursors, so anything still buffered is written while the
      /// context is fully open. The IsMain check means an instance run inside another program
      /// leaves the shared context's connections open for its caller.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has an empty body, so the cleanup call to it does nothing here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives each field a non-null default, so later code can read or append to it without null
      /// checks. The buffers and the provider must be created in this order: pr_default holds
      /// references to the buffer arrays, and it can only hold arrays that already exist.
      /// </summary>
      public override void initialize( )
      {
         // The grid, pagination-bar and dropdown event fields start empty, so an initial request
         // carries no selected page, column or event key.
         Gridpaginationbar_Selectedpage = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         Ddo_grid_Filteredtextto_get = "";
         Ddo_grid_Filteredtext_get = "";
         Ddo_grid_Selectedcolumn = "";
         Ddo_gridcolumnsselector_Columnsselectorvalues = "";
         Ddo_managefilters_Activeeventkey = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Three numbered sets of dynamic filters, each with a selector, a name value and a
         // description value. All start empty, so no filter is active at first.
         AV25DynamicFiltersSelector1 = "";
         AV27SecUserName1 = "";
         AV91SecUserDescripcion1 = "";
         AV29DynamicFiltersSelector2 = "";
         AV31SecUserName2 = "";
         AV92SecUserDescripcion2 = "";
         AV33DynamicFiltersSelector3 = "";
         AV35SecUserName3 = "";
         AV93SecUserDescripcion3 = "";
         AV70ColumnsSelector = new SdtWWPColumnsSelector(context);
         // Column filter values, most paired with a _Sel field. The token date range starts at
         // DateTime.MinValue on both ends, which serves here as the empty date rather than a real
         // bound.
         AV51TFSecUserName = "";
         AV52TFSecUserName_Sel = "";
         AV84TFSecUserDescripcion = "";
         AV85TFSecUserDescripcion_Sel = "";
         AV101TFSecUserMail = "";
         AV102TFSecUserMail_Sel = "";
         AV103TFSecUserKey = "";
         AV104TFSecUserKey_Sel = "";
         AV105TFSecUserToken = "";
         AV106TFSecUserToken_Sel = "";
         AV107TFSecUserTokenFecha = DateTime.MinValue;
         AV108TFSecUserTokenFecha_To = DateTime.MinValue;
         // Set to "" here and then overwritten with the program name near the end of this method,
         // so the empty value never lasts past initialize.
         AV142Pgmname = "";
         AV20GridState = new SdtWWPGridState(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV44ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV54DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         Ddo_grid_Caption = "";
         Ddo_grid_Filteredtext_set = "";
         Ddo_grid_Filteredtextto_set = "";
         Ddo_grid_Selectedvalue_set = "";
         Ddo_grid_Sortedstatus = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTextblocktitle_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtninsert_Jsonclick = "";
         bttBtnexport_Jsonclick = "";
         bttBtnexportreport_Jsonclick = "";
         bttBtneditcolumns_Jsonclick = "";
         // GridContainer and GridColumn are built fresh, so any earlier grid layout state is
         // discarded.
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         subGrid_Linesclass = "";
         GridColumn = new GXWebColumn();
         AV82Display = "";
         AV12Update = "";
         AV13Delete = "";
         AV15UAAssociateRoles = "";
         AV94AsociarCorredor = "";
         // The A-prefixed fields take the per-row user values (name, description, mail, key,
         // token, token date). They are reset, so no row data is present before the first read.
         A149SecUserName = "";
         A151SecUserDescripcion = "";
         A216SecUserMail = "";
         A217SecUserKey = "";
         A218SecUserToken = "";
         A219SecUserTokenFecha = DateTime.MinValue;
         ucGridpaginationbar = new GXUserControl();
         lblJsdynamicfilters_Jsonclick = "";
         ucDdo_grid = new GXUserControl();
         ucInnewwindow1 = new GXUserControl();
         ucDdo_gridcolumnsselector = new GXUserControl();
         AV109DDO_SecUserTokenFechaAuxDate = DateTime.MinValue;
         AV110DDO_SecUserTokenFechaAuxDateTo = DateTime.MinValue;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV140Uaassociateroles_GXI = "";
         AV141Asociarcorredor_GXI = "";
         scmdbuf = "";
         // The lV-prefixed strings match the filter fields below by name and are reset to "" in
         // the same way.
         lV115Wwpbaseobjects_secuserwwds_3_secusername1 = "";
         lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = "";
         lV120Wwpbaseobjects_secuserwwds_8_secusername2 = "";
         lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = "";
         lV125Wwpbaseobjects_secuserwwds_13_secusername3 = "";
         lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = "";
         lV127Wwpbaseobjects_secuserwwds_15_tfsecusername = "";
         lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = "";
         lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = "";
         lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = "";
         lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = "";
         // These secuserwwds-numbered fields mirror the dynamic and column filters above, one for
         // one by name. They get the same empty defaults, including MinValue for both ends of the
         // date range.
         AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 = "";
         AV115Wwpbaseobjects_secuserwwds_3_secusername1 = "";
         AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 = "";
         AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 = "";
         AV120Wwpbaseobjects_secuserwwds_8_secusername2 = "";
         AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 = "";
         AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 = "";
         AV125Wwpbaseobjects_secuserwwds_13_secusername3 = "";
         AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 = "";
         AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel = "";
         AV127Wwpbaseobjects_secuserwwds_15_tfsecusername = "";
         AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel = "";
         AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion = "";
         AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel = "";
         AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail = "";
         AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel = "";
         AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey = "";
         AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel = "";
         AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken = "";
         AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha = DateTime.MinValue;
         AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to = DateTime.MinValue;
         // One-element buffers for the first provider statement. Each value array that has an
         // n-prefixed bool companion is paired with it, and the companions start false. The
         // short[1] arrays for SecUserPadre and SecUserId start at 0 because of the default array
         // value.
         H002T2_A219SecUserTokenFecha = new DateTime[] {DateTime.MinValue} ;
         H002T2_n219SecUserTokenFecha = new bool[] {false} ;
         H002T2_A218SecUserToken = new string[] {""} ;
         H002T2_n218SecUserToken = new bool[] {false} ;
         H002T2_A217SecUserKey = new string[] {""} ;
         H002T2_n217SecUserKey = new bool[] {false} ;
         H002T2_A216SecUserMail = new string[] {""} ;
         H002T2_n216SecUserMail = new bool[] {false} ;
         H002T2_A166SecUserCargaPolizas = new bool[] {false} ;
         H002T2_A152SecUserPadre = new short[1] ;
         H002T2_n152SecUserPadre = new bool[] {false} ;
         H002T2_A151SecUserDescripcion = new string[] {""} ;
         H002T2_A149SecUserName = new string[] {""} ;
         H002T2_A141SecUserId = new short[1] ;
         // A single long slot for the second provider statement. Its name suggests it receives the
         // grid's record count.
         H002T3_AGRID_nRecordCount = new long[1] ;
         AV8HTTPRequest = new GxHttpRequest( context);
         imgAdddynamicfilters1_Jsonclick = "";
         imgRemovedynamicfilters1_Jsonclick = "";
         imgAdddynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters3_Jsonclick = "";
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV77WWPContext = new SdtWWPContext(context);
         // The session is taken from the existing context rather than created, so session values
         // already stored for this user are visible.
         AV14Session = context.GetSession();
         AV58ColumnsSelectorXML = "";
         GridRow = new GXWebRow();
         AV41ManageFiltersXml = "";
         AV38ExcelFilename = "";
         AV39ErrorMessage = "";
         AV65UserCustomValue = "";
         // A second columns selector, separate from AV70ColumnsSelector, so the two can hold
         // different column lists.
         AV81ColumnsSelectorAux = new SdtWWPColumnsSelector(context);
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV21GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
         // The GXt_ temporaries start empty, so no value carries over between uses.
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char2 = "";
         AV22GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV9TrnContext = new SdtWWPTransactionContext(context);
         ucDdo_managefilters = new GXUserControl();
         Ddo_managefilters_Caption = "";
         lblDynamicfiltersprefix1_Jsonclick = "";
         lblDynamicfiltersmiddle1_Jsonclick = "";
         lblDynamicfiltersprefix2_Jsonclick = "";
         lblDynamicfiltersmiddle2_Jsonclick = "";
         lblDynamicfiltersprefix3_Jsonclick = "";
         lblDynamicfiltersmiddle3_Jsonclick = "";
         sImgUrl = "";
         // Two separate message lists, so messages added to one do not show up in the other.
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         ROClassString = "";
         GXCCtl = "";
         // The provider receives secuserww__default and an array of two buffer sets, indexed 0 and
         // 1. Because arrays are reference types, the provider and these fields share the same
         // arrays. Replacing a buffer field with a new array after this line would detach it from
         // the provider.
         pr_default = new DataStoreProvider(context, new secuserww__default(),
            new Object[][] {
                new Object[] {
               H002T2_A219SecUserTokenFecha, H002T2_n219SecUserTokenFecha, H002T2_A218SecUserToken, H002T2_n218SecUserToken, H002T2_A217SecUserKey, H002T2_n217SecUserKey, H002T2_A216SecUserMail, H002T2_n216SecUserMail, H002T2_A166SecUserCargaPolizas, H002T2_A152SecUserPadre,
               H002T2_n152SecUserPadre, H002T2_A151SecUserDescripcion, H002T2_A149SecUserName, H002T2_A141SecUserId
               }
               , new Object[] {
               H002T3_AGRID_nRecordCount
               }
            }
         );
         /* GeneXus formulas. */
         AV142Pgmname = "WWPBaseObjects.SecUserWW";
         // Clears the context error code, so a value left from earlier work is not read as a
         // failure of this page.
         context.Gx_err = 0;
         // Turns off editing for the Display, Update and Delete grid columns by setting Enabled to
         // 0.
         edtavDisplay_Enabled = 0;
         edtavUpdate_Enabled = 0;
         edtavDelete_Enabled = 0;
      }

   }

}

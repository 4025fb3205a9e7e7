/*
 * Holds the state and setup for a GXDataArea web page that renders a paged grid of SecUser
 * columns, with three rows of dynamic filters, per-column filters and a columns selector;
 * implementing IRequiresSessionState makes ASP.NET give the handler read and write session state.
 * Construction either builds a fresh GxContext and loads its data stores, marking the object as
 * the main entry, or adopts a caller's context; both paths then fetch the SC3, SOF and Default
 * stores. execute passes through execute_int, which clears isStatic and hands control to the
 * inherited webExecute. createObjects supplies the filter comboboxes and the grid checkbox. The
 * many fields carry filter values, paging counters, control names and per-column read buffers used
 * while a request is handled.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebRemoting;
using GeneXus.WebSockets;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs.wwpbaseobjects
{
   public partial class secuserww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page is the entry point: it owns a new GxContext, so IsMain is true and the
      /// default theme is set on that context.
      /// </summary>
      public secuserww( )
      {
         // A fresh context starts without data stores, so LoadDataStores fills it before the three
         // lookups by name below.
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // Both constructors fetch SC3, SOF and Default in the same order, so either path leaves
         // all three store fields set.
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only this constructor sets the theme; a page built on a caller's context keeps whatever
         // theme that context already has.
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Used when another object hosts this page: the given context is shared rather than
      /// recreated, and IsMain is false.
      /// </summary>
      public secuserww( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // No LoadDataStores call here, so these lookups rely on the passed context already
         // holding stores named SC3, SOF and Default.
         dsSC3 = context.GetDataStore("SC3");
         dsSOF = context.GetDataStore("SOF");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it frees nothing and changes no state.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Public entry with no arguments and no return value; all work is delegated to execute_int.
      /// </summary>
      public void execute( )
      {
         execute_int();
      }

      private void execute_int( )
      {
         // isStatic is cleared first, so webExecute always sees it false when entered through
         // execute.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Override that builds the page's comboboxes and checkbox; each field it assigns stays null
      /// until this runs.
      /// </summary>
      protected override void createObjects( )
      {
         // Selector and operator comboboxes come in pairs, one pair per filter row 1, 2 and 3,
         // matching the numbers on the AV25, AV29 and AV33 selector strings.
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         // The only checkbox, tied by name to the grid column whose row value
         // A166SecUserCargaPolizas is a bool.
         chkSecUserCargaPolizas = new GXCheckbox();
      }

      /// <summary>
      /// GRID_nEOF is a short, unlike the long paging counters GRID_nFirstRecordOnPage,
      /// GRID_nCurrentRecord and GRID_nRecordCount declared further down.
      /// </summary>
      private short GRID_nEOF ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// One operator per filter row, numbered 1 to 3 like the selector strings and the name and
      /// description value strings of the same row.
      /// </summary>
      private short AV26DynamicFiltersOperator1 ;
      private short AV30DynamicFiltersOperator2 ;
      private short AV34DynamicFiltersOperator3 ;
      private short AV40ManageFiltersExecutionStep ;
      /// <summary>
      /// Held as a short even though the column it filters, A166SecUserCargaPolizas, is a bool.
      /// </summary>
      private short AV99TFSecUserCargaPolizas_Sel ;
      /// <summary>
      /// Sort column as a short; the direction is a separate bool, AV24OrderedDsc.
      /// </summary>
      private short AV23OrderedBy ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short subGrid_Backcolorstyle ;
      private short subGrid_Titlebackstyle ;
      private short subGrid_Sortable ;
      /// <summary>
      /// A-prefixed fields hold one row's column values; A141SecUserId and A152SecUserPadre are
      /// both shorts, and only A152 has a companion flag, n152SecUserPadre.
      /// </summary>
      private short A141SecUserId ;
      private short A152SecUserPadre ;
      private short subGrid_Allowselection ;
      private short subGrid_Allowhovering ;
      private short subGrid_Allowcollapsing ;
      private short subGrid_Collapsed ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Fields named secuserwwds form one numbered set from _1 to _27, and each number equals the
      /// AV number minus 112: AV114 is _2, AV131 is _19 and AV139 is _27. These four hold that
      /// set's operator and selection shorts.
      /// </summary>
      private short AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 ;
      private short AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 ;
      private short AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 ;
      private short AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel ;
      private short nGXWrapped ;
      private short subGrid_Backstyle ;
      /// <summary>
      /// subGrid_Rows is an int while record positions and counts are long, so any C# expression
      /// mixing them is evaluated in long.
      /// </summary>
      private int subGrid_Rows ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int nRC_GXsfl_121 ;
      private int Gridpaginationbar_Pagestoshow ;
      private int bttBtninsert_Visible ;
      private int subGrid_Titlebackcolor ;
      private int subGrid_Allbackcolor ;
      /// <summary>
      /// Column visibility is stored as an int, not a bool, with one field per action or data
      /// column from Update through SecUserTokenFecha.
      /// </summary>
      private int edtavUpdate_Visible ;
      private int edtavDelete_Visible ;
      private int edtavUaassociateroles_Visible ;
      private int edtavAsociarcorredor_Visible ;
      private int edtSecUserName_Visible ;
      private int edtSecUserDescripcion_Visible ;
      private int edtSecUserMail_Visible ;
      private int edtSecUserKey_Visible ;
      private int edtSecUserToken_Visible ;
      private int edtSecUserTokenFecha_Visible ;
      /// <summary>
      /// Among grid columns, only Display, Update and Delete have an Enabled int; the filter inputs
      /// get their own Enabled ints further down.
      /// </summary>
      private int edtavDisplay_Enabled ;
      private int edtavUpdate_Enabled ;
      private int edtavDelete_Enabled ;
      private int subGrid_Selectedindex ;
      private int subGrid_Selectioncolor ;
      private int subGrid_Hoveringcolor ;
      private int subGrid_Islastpage ;
      /// <summary>
      /// GXPagingFrom2 and GXPagingTo2 are ints, narrower than the long GRID_nFirstRecordOnPage.
      /// </summary>
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// AV78PageToGo is an int while AV79GridCurrentPage and AV80GridPageCount are long.
      /// </summary>
      private int AV78PageToGo ;
      /// <summary>
      /// Visibility ints exist for the add and remove images of rows 1 and 2 only; row 3 has
      /// remove-image name fields and no add image at all.
      /// </summary>
      private int imgAdddynamicfilters1_Visible ;
      private int imgRemovedynamicfilters1_Visible ;
      private int imgAdddynamicfilters2_Visible ;
      private int imgRemovedynamicfilters2_Visible ;
      /// <summary>
      /// Each filter row has a name input and a description input, and each input has both a
      /// Visible int here and an Enabled int below.
      /// </summary>
      private int edtavSecusername1_Visible ;
      private int edtavSecuserdescripcion1_Visible ;
      private int edtavSecusername2_Visible ;
      private int edtavSecuserdescripcion2_Visible ;
      private int edtavSecusername3_Visible ;
      private int edtavSecuserdescripcion3_Visible ;
      private int AV143GXV1 ;
      private int edtavSecusername3_Enabled ;
      private int edtavSecuserdescripcion3_Enabled ;
      private int edtavSecusername2_Enabled ;
      private int edtavSecuserdescripcion2_Enabled ;
      private int edtavSecusername1_Enabled ;
      private int edtavSecuserdescripcion1_Enabled ;
      private int idxLst ;
      private int subGrid_Backcolor ;
      /// <summary>
      /// Paging counters are long, so record positions above the int range still fit.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      private long AV79GridCurrentPage ;
      private long AV80GridPageCount ;
      private long GRID_nCurrentRecord ;
      private long GRID_nRecordCount ;
      private string edtavUaassociateroles_Title ;
      private string Gridpaginationbar_Selectedpage ;
      /// <summary>
      /// Ddo_grid values come in read and write sides: Selectedvalue, Filteredtext and
      /// Filteredtextto each appear once with _get here and once with _set further down.
      /// </summary>
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      private string Ddo_grid_Filteredtextto_get ;
      private string Ddo_grid_Filteredtext_get ;
      private string Ddo_grid_Selectedcolumn ;
      /// <summary>
      /// Columns selector values travel as one string, separate from the AV58ColumnsSelectorXML
      /// string and the AV70 selector object.
      /// </summary>
      private string Ddo_gridcolumnsselector_Columnsselectorvalues ;
      private string Ddo_managefilters_Activeeventkey ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string edtavUaassociateroles_Internalname ;
      private string AV142Pgmname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Ddo_managefilters_Icontype ;
      private string Ddo_managefilters_Icon ;
      private string Ddo_managefilters_Tooltip ;
      private string Ddo_managefilters_Cls ;
      private string Gridpaginationbar_Class ;
      private string Gridpaginationbar_Pagingbuttonsposition ;
      private string Gridpaginationbar_Pagingcaptionposition ;
      private string Gridpaginationbar_Emptygridclass ;
      /// <summary>
      /// The rows-per-page options are kept as a string, while the chosen value
      /// Gridpaginationbar_Rowsperpageselectedvalue is an int.
      /// </summary>
      private string Gridpaginationbar_Rowsperpageoptions ;
      private string Gridpaginationbar_Previous ;
      private string Gridpaginationbar_Next ;
      private string Gridpaginationbar_Caption ;
      private string Gridpaginationbar_Emptygridcaption ;
      private string Gridpaginationbar_Rowsperpagecaption ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Filteredtext_set ;
      private string Ddo_grid_Filteredtextto_set ;
      private string Ddo_grid_Selectedvalue_set ;
      private string Ddo_grid_Gridinternalname ;
      private string Ddo_grid_Columnids ;
      private string Ddo_grid_Columnssortvalues ;
      private string Ddo_grid_Includesortasc ;
      private string Ddo_grid_Sortedstatus ;
      private string Ddo_grid_Includefilter ;
      private string Ddo_grid_Filtertype ;
      private string Ddo_grid_Filterisrange ;
      private string Ddo_grid_Includedatalist ;
      private string Ddo_grid_Datalisttype ;
      private string Ddo_grid_Datalistfixedvalues ;
      private string Ddo_grid_Datalistproc ;
      /// <summary>
      /// Width, height and target for Innewwindow1 are strings, not numbers.
      /// </summary>
      private string Innewwindow1_Width ;
      private string Innewwindow1_Height ;
      private string Innewwindow1_Target ;
      private string Ddo_gridcolumnsselector_Caption ;
      private string Ddo_gridcolumnsselector_Tooltip ;
      private string Ddo_gridcolumnsselector_Cls ;
      private string Ddo_gridcolumnsselector_Dropdownoptionstype ;
      private string Ddo_gridcolumnsselector_Titlecontrolidtoreplace ;
      private string Ddo_gridcolumnsselector_Updatebuttontext ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string divTableheader_Internalname ;
      private string divTableactions_Internalname ;
      /// <summary>
      /// Controls get one string per needed property, named by suffix: _Internalname, _Caption or
      /// _Jsonclick.
      /// </summary>
      private string lblTextblocktitle_Internalname ;
      private string lblTextblocktitle_Caption ;
      private string lblTextblocktitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtninsert_Internalname ;
      private string bttBtninsert_Jsonclick ;
      private string bttBtnexport_Internalname ;
      private string bttBtnexport_Jsonclick ;
      private string bttBtnexportreport_Internalname ;
      private string bttBtnexportreport_Jsonclick ;
      private string bttBtneditcolumns_Internalname ;
      private string bttBtneditcolumns_Jsonclick ;
      private string divGridtablewithpaginationbar_Internalname ;
      private string sStyleString ;
      private string subGrid_Internalname ;
      private string subGrid_Class ;
      private string subGrid_Linesclass ;
      private string subGrid_Header ;
      private string AV82Display ;
      private string edtavDisplay_Link ;
      private string AV12Update ;
      private string edtavUpdate_Link ;
      private string AV13Delete ;
      private string edtavDelete_Link ;
      private string edtavUaassociateroles_Link ;
      private string edtavUaassociateroles_Tooltiptext ;
      private string edtavAsociarcorredor_Link ;
      private string edtavAsociarcorredor_Tooltiptext ;
      private string Gridpaginationbar_Internalname ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string lblJsdynamicfilters_Internalname ;
      private string lblJsdynamicfilters_Caption ;
      private string lblJsdynamicfilters_Jsonclick ;
      private string Ddo_grid_Internalname ;
      private string Innewwindow1_Internalname ;
      private string Ddo_gridcolumnsselector_Internalname ;
      /// <summary>
      /// The token-date dropdown uses its own auxiliary inputs, a from field and a to field, each
      /// with an internal name and a click string.
      /// </summary>
      private string divDdo_secusertokenfechaauxdates_Internalname ;
      private string edtavDdo_secusertokenfechaauxdate_Internalname ;
      private string edtavDdo_secusertokenfechaauxdate_Jsonclick ;
      private string edtavDdo_secusertokenfechaauxdateto_Internalname ;
      private string edtavDdo_secusertokenfechaauxdateto_Jsonclick ;
      /// <summary>
      /// sEvt, EvtGridId, EvtRowId and sEvtType are separate strings, so an event's grid, row and
      /// type are stored apart from the event text.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavDisplay_Internalname ;
      private string edtavUpdate_Internalname ;
      private string edtavDelete_Internalname ;
      private string edtavAsociarcorredor_Internalname ;
      private string edtSecUserId_Internalname ;
      private string edtSecUserName_Internalname ;
      private string edtSecUserDescripcion_Internalname ;
      private string edtSecUserPadre_Internalname ;
      private string chkSecUserCargaPolizas_Internalname ;
      private string edtSecUserMail_Internalname ;
      private string edtSecUserKey_Internalname ;
      private string edtSecUserToken_Internalname ;
      private string edtSecUserTokenFecha_Internalname ;
      private string cmbavDynamicfiltersselector1_Internalname ;
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavDynamicfiltersselector2_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavDynamicfiltersselector3_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      private string scmdbuf ;
      private string edtavSecusername1_Internalname ;
      private string edtavSecuserdescripcion1_Internalname ;
      private string edtavSecusername2_Internalname ;
      private string edtavSecuserdescripcion2_Internalname ;
      private string edtavSecusername3_Internalname ;
      private string edtavSecuserdescripcion3_Internalname ;
      private string imgAdddynamicfilters1_Jsonclick ;
      private string tblTabledynamicfilters_Internalname ;
      private string imgAdddynamicfilters1_Internalname ;
      private string imgRemovedynamicfilters1_Jsonclick ;
      private string imgRemovedynamicfilters1_Internalname ;
      private string imgAdddynamicfilters2_Jsonclick ;
      private string imgAdddynamicfilters2_Internalname ;
      private string imgRemovedynamicfilters2_Jsonclick ;
      private string imgRemovedynamicfilters2_Internalname ;
      private string imgRemovedynamicfilters3_Jsonclick ;
      private string imgRemovedynamicfilters3_Internalname ;
      /// <summary>
      /// Scratch fields share one numbering from 1 to 8: GXt_Sdt…1, GXt_char2, GXt_boolean3,
      /// GXt_objcol…4, and GXt_char5 through GXt_char8.
      /// </summary>
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char2 ;
      private string tblTablerightheader_Internalname ;
      private string Ddo_managefilters_Caption ;
      private string Ddo_managefilters_Internalname ;
      private string tblTablefilters_Internalname ;
      private string lblDynamicfiltersprefix1_Internalname ;
      private string lblDynamicfiltersprefix1_Jsonclick ;
      private string cmbavDynamicfiltersselector1_Jsonclick ;
      private string lblDynamicfiltersmiddle1_Internalname ;
      private string lblDynamicfiltersmiddle1_Jsonclick ;
      private string lblDynamicfiltersprefix2_Internalname ;
      private string lblDynamicfiltersprefix2_Jsonclick ;
      private string cmbavDynamicfiltersselector2_Jsonclick ;
      private string lblDynamicfiltersmiddle2_Internalname ;
      private string lblDynamicfiltersmiddle2_Jsonclick ;
      private string lblDynamicfiltersprefix3_Internalname ;
      private string lblDynamicfiltersprefix3_Jsonclick ;
      private string cmbavDynamicfiltersselector3_Jsonclick ;
      private string lblDynamicfiltersmiddle3_Internalname ;
      private string lblDynamicfiltersmiddle3_Jsonclick ;
      /// <summary>
      /// Filter rows 3, 2 and 1 each have an outer table, a merged table and cells for the name and
      /// description inputs; only rows 1 and 2 have an add-filter cell.
      /// </summary>
      private string tblUnnamedtabledynamicfilters_3_Internalname ;
      private string cellDynamicfilters_removefilter3_cell_Internalname ;
      private string sImgUrl ;
      private string tblTablemergeddynamicfilters3_Internalname ;
      private string cmbavDynamicfiltersoperator3_Jsonclick ;
      private string cellFilter_secusername3_cell_Internalname ;
      private string edtavSecusername3_Jsonclick ;
      private string cellFilter_secuserdescripcion3_cell_Internalname ;
      private string edtavSecuserdescripcion3_Jsonclick ;
      private string tblUnnamedtabledynamicfilters_2_Internalname ;
      private string cellDynamicfilters_addfilter2_cell_Internalname ;
      private string cellDynamicfilters_removefilter2_cell_Internalname ;
      private string tblTablemergeddynamicfilters2_Internalname ;
      private string cmbavDynamicfiltersoperator2_Jsonclick ;
      private string cellFilter_secusername2_cell_Internalname ;
      private string edtavSecusername2_Jsonclick ;
      private string cellFilter_secuserdescripcion2_cell_Internalname ;
      private string edtavSecuserdescripcion2_Jsonclick ;
      private string tblUnnamedtabledynamicfilters_1_Internalname ;
      private string cellDynamicfilters_addfilter1_cell_Internalname ;
      private string cellDynamicfilters_removefilter1_cell_Internalname ;
      private string tblTablemergeddynamicfilters1_Internalname ;
      private string cmbavDynamicfiltersoperator1_Jsonclick ;
      private string cellFilter_secusername1_cell_Internalname ;
      private string edtavSecusername1_Jsonclick ;
      private string cellFilter_secuserdescripcion1_cell_Internalname ;
      private string edtavSecuserdescripcion1_Jsonclick ;
      private string ROClassString ;
      private string edtavDisplay_Jsonclick ;
      private string edtavUpdate_Jsonclick ;
      private string edtavDelete_Jsonclick ;
      private string edtSecUserId_Jsonclick ;
      private string edtSecUserName_Jsonclick ;
      private string edtSecUserDescripcion_Jsonclick ;
      private string edtSecUserPadre_Jsonclick ;
      private string GXCCtl ;
      private string edtSecUserMail_Jsonclick ;
      private string edtSecUserKey_Jsonclick ;
      private string edtSecUserToken_Jsonclick ;
      private string edtSecUserTokenFecha_Jsonclick ;
      /// <summary>
      /// The token-date filter is a from/to pair, AV107 and AV108, separate from the AV109 and
      /// AV110 dates behind the auxiliary inputs.
      /// </summary>
      private DateTime AV107TFSecUserTokenFecha ;
      private DateTime AV108TFSecUserTokenFecha_To ;
      /// <summary>
      /// The row's token date has a companion flag, n219SecUserTokenFecha.
      /// </summary>
      private DateTime A219SecUserTokenFecha ;
      /// <summary>
      /// Copies of the date pair in the secuserwwds set, numbers _26 and _27.
      /// </summary>
      private DateTime AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha ;
      private DateTime AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to ;
      private DateTime AV109DDO_SecUserTokenFechaAuxDate ;
      private DateTime AV110DDO_SecUserTokenFechaAuxDateTo ;
      private bool entryPointCalled ;
      private bool AV28DynamicFiltersEnabled2 ;
      private bool AV32DynamicFiltersEnabled3 ;
      private bool AV24OrderedDsc ;
      private bool AV37DynamicFiltersIgnoreFirst ;
      private bool AV36DynamicFiltersRemoving ;
      /// <summary>
      /// Four authorization flags, one for each row action: update, delete, role association and
      /// AsociarCorredor.
      /// </summary>
      private bool AV17IsAuthorized_Update ;
      private bool AV18IsAuthorized_Delete ;
      private bool AV16IsAuthorized_UAAssociateRoles ;
      private bool AV95IsAuthorized_AsociarCorredor ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Four independent bools choose which paging buttons are shown: first, previous, next and
      /// last.
      /// </summary>
      private bool Gridpaginationbar_Showfirst ;
      private bool Gridpaginationbar_Showprevious ;
      private bool Gridpaginationbar_Shownext ;
      private bool Gridpaginationbar_Showlast ;
      private bool Gridpaginationbar_Rowsperpageselector ;
      private bool wbLoad ;
      /// <summary>
      /// Row value for the checkbox column, read from the H002T2_A166 buffer.
      /// </summary>
      private bool A166SecUserCargaPolizas ;
      private bool Rfr0gs ;
      private bool wbErr ;
      /// <summary>
      /// Only SecUserPadre, Mail, Key, Token and TokenFecha have an n-prefixed companion flag;
      /// SecUserId, Name, Descripcion and CargaPolizas have none.
      /// </summary>
      private bool n152SecUserPadre ;
      private bool n216SecUserMail ;
      private bool n217SecUserKey ;
      private bool n218SecUserToken ;
      private bool n219SecUserTokenFecha ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Only filter rows 2 and 3 have an enabled flag, AV28 and AV32, copied here as secuserwwds
      /// _5 and _10; row 1 has none.
      /// </summary>
      private bool AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 ;
      private bool AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool AV19TempBoolean ;
      private bool GXt_boolean3 ;
      /// <summary>
      /// Each _IsBlob flag pairs with an action image string, AV15UAAssociateRoles or
      /// AV94AsociarCorredor, and with a _GXI string, AV140 or AV141.
      /// </summary>
      private bool AV15UAAssociateRoles_IsBlob ;
      private bool AV94AsociarCorredor_IsBlob ;
      /// <summary>
      /// Columns selector state, saved filters and a user custom value are each kept as a single
      /// string.
      /// </summary>
      private string AV58ColumnsSelectorXML ;
      private string AV41ManageFiltersXml ;
      private string AV65UserCustomValue ;
      /// <summary>
      /// Each filter row holds a selector string plus a name and a description value, numbered 1 to
      /// 3.
      /// </summary>
      private string AV25DynamicFiltersSelector1 ;
      private string AV27SecUserName1 ;
      private string AV91SecUserDescripcion1 ;
      private string AV29DynamicFiltersSelector2 ;
      private string AV31SecUserName2 ;
      private string AV92SecUserDescripcion2 ;
      private string AV33DynamicFiltersSelector3 ;
      private string AV35SecUserName3 ;
      private string AV93SecUserDescripcion3 ;
      /// <summary>
      /// Text column filters come in pairs of value and _Sel for Name, Descripcion, Mail, Key and
      /// Token; TokenFecha uses the DateTime pair and CargaPolizas only a _Sel short.
      /// </summary>
      private string AV51TFSecUserName ;
      private string AV52TFSecUserName_Sel ;
      private string AV84TFSecUserDescripcion ;
      private string AV85TFSecUserDescripcion_Sel ;
      private string AV101TFSecUserMail ;
      private string AV102TFSecUserMail_Sel ;
      private string AV103TFSecUserKey ;
      private string AV104TFSecUserKey_Sel ;
      private string AV105TFSecUserToken ;
      private string AV106TFSecUserToken_Sel ;
      /// <summary>
      /// Text values of the current row, filled from the H002T2 string arrays.
      /// </summary>
      private string A149SecUserName ;
      private string A151SecUserDescripcion ;
      private string A216SecUserMail ;
      private string A217SecUserKey ;
      private string A218SecUserToken ;
      private string AV140Uaassociateroles_GXI ;
      private string AV141Asociarcorredor_GXI ;
      /// <summary>
      /// The eleven lV fields share names with the eleven free-text filters of the secuserwwds set,
      /// from _3 to _24; selectors and _sel values have no lV form.
      /// </summary>
      private string lV115Wwpbaseobjects_secuserwwds_3_secusername1 ;
      private string lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ;
      private string lV120Wwpbaseobjects_secuserwwds_8_secusername2 ;
      private string lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ;
      private string lV125Wwpbaseobjects_secuserwwds_13_secusername3 ;
      private string lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ;
      private string lV127Wwpbaseobjects_secuserwwds_15_tfsecusername ;
      private string lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ;
      private string lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail ;
      private string lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey ;
      private string lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken ;
      /// <summary>
      /// String members of the secuserwwds set, following the same AV-minus-112 numbering: AV113 is
      /// _1 and AV137 is _25.
      /// </summary>
      private string AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 ;
      private string AV115Wwpbaseobjects_secuserwwds_3_secusername1 ;
      private string AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ;
      private string AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 ;
      private string AV120Wwpbaseobjects_secuserwwds_8_secusername2 ;
      private string AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ;
      private string AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 ;
      private string AV125Wwpbaseobjects_secuserwwds_13_secusername3 ;
      private string AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ;
      /// <summary>
      /// In each column pair the _sel field is declared before the plain text field, though its
      /// number is one higher.
      /// </summary>
      private string AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel ;
      private string AV127Wwpbaseobjects_secuserwwds_15_tfsecusername ;
      private string AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel ;
      private string AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ;
      private string AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel ;
      private string AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail ;
      private string AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel ;
      private string AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey ;
      private string AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel ;
      private string AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken ;
      /// <summary>
      /// Export filename and error message are plain strings.
      /// </summary>
      private string AV38ExcelFilename ;
      private string AV39ErrorMessage ;
      private string AV15UAAssociateRoles ;
      private string AV94AsociarCorredor ;
      private IGxSession AV14Session ;
      /// <summary>
      /// GridContainer, GridRow and GridColumn are one grid object plus row and column holders used
      /// while building it.
      /// </summary>
      private GXWebGrid GridContainer ;
      private GXWebRow GridRow ;
      private GXWebColumn GridColumn ;
      private GXUserControl ucGridpaginationbar ;
      private GXUserControl ucDdo_grid ;
      private GXUserControl ucInnewwindow1 ;
      private GXUserControl ucDdo_gridcolumnsselector ;
      private GXUserControl ucDdo_managefilters ;
      /// <summary>
      /// Assigned by both constructors from the context by name.
      /// </summary>
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      private GXCheckbox chkSecUserCargaPolizas ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing the H002T2 prefix hold one value per column in this order: TokenFecha,
      /// Token, Key, Mail, CargaPolizas, Padre, Descripcion, Name, Id. Each column with an n flag
      /// has its bool array right after it.
      /// </summary>
      private DateTime[] H002T2_A219SecUserTokenFecha ;
      private bool[] H002T2_n219SecUserTokenFecha ;
      private string[] H002T2_A218SecUserToken ;
      private bool[] H002T2_n218SecUserToken ;
      private string[] H002T2_A217SecUserKey ;
      private bool[] H002T2_n217SecUserKey ;
      private string[] H002T2_A216SecUserMail ;
      private bool[] H002T2_n216SecUserMail ;
      private bool[] H002T2_A166SecUserCargaPolizas ;
      private short[] H002T2_A152SecUserPadre ;
      private bool[] H002T2_n152SecUserPadre ;
      private string[] H002T2_A151SecUserDescripcion ;
      private string[] H002T2_A149SecUserName ;
      private short[] H002T2_A141SecUserId ;
      /// <summary>
      /// A single long array named after GRID_nRecordCount and separate from the H002T2 buffers.
      /// </summary>
      private long[] H002T3_AGRID_nRecordCount ;
      /// <summary>
      /// Saved-filter options as a collection, plus a scratch collection of the same item type.
      /// </summary>
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV44ManageFiltersData ;
      private GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 ;
      /// <summary>
      /// Two message lists, kept apart as BackMsgLst and LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GxHttpRequest AV8HTTPRequest ;
      private GXWebForm Form ;
      private SdtWWPContext AV77WWPContext ;
      private SdtWWPTransactionContext AV9TrnContext ;
      /// <summary>
      /// Grid state object together with one filter value item and one dynamic filter item of its
      /// related types.
      /// </summary>
      private SdtWWPGridState AV20GridState ;
      private SdtWWPGridState_FilterValue AV21GridStateFilterValue ;
      private SdtWWPGridState_DynamicFilter AV22GridStateDynamicFilter ;
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV54DDO_TitleSettingsIcons ;
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
      /// <summary>
      /// Two columns selector objects of the same type, the second named as an auxiliary copy.
      /// </summary>
      private SdtWWPColumnsSelector AV70ColumnsSelector ;
      private SdtWWPColumnsSelector AV81ColumnsSelectorAux ;
      /// <summary>
      /// The row index starts at the integer 1, and its two string forms start at "0001", the same
      /// number as four zero-padded digits.
      /// </summary>
      private int nGXsfl_121_idx=1 ;
      private string sGXsfl_121_idx="0001" ;
      private string sGXsfl_121_fel_idx="0001" ;
      /// <summary>
      /// Starts false, as a separate flag from the numeric and string row indexes above.
      /// </summary>
      private bool bGXsfl_121_Refreshing=false ;
   }

}

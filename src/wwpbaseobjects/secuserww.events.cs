/*
 * Serves the users list page and its filters, sort, paging, column choice, exports and links to
 * each user. Every request runs the same fixed path: fill the comboboxes, run Start
 * (authorization, permission flags, grid state from the session), then on a post-back read the
 * posted values and run the one event named in _EventName, then Refresh and load one page of rows,
 * then write the form. The filter, order and page fields are shared by all steps. They are carried
 * between requests by the hidden fields that send_integrity_footer_hashes writes and STRUP2T0
 * reads. They are also kept in the session under AV142Pgmname plus "GridState", which S162 writes
 * and S152 reads, and the column layout under AV142Pgmname plus "ColumnsSelector".
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The request cycle of the users list: Start, the posted values, the event named in
   /// _EventName, Refresh with the grid's Load, then the form.
   /// </summary>
   public partial class secuserww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The order of steps matters: the comboboxes get their items before Start, and Start runs on
      /// every request, post-back or not. So authorization is checked each time, and the session
      /// grid state is loaded before the posted values are read over it.
      /// </summary>
      public override void webExecute( )
      {
         initialize( );
         createObjects( );
         initialize_properties( );
         InitializeDynEvents( );
         // Fills all three filter rows' comboboxes before any event can select or render them.
         PA2T2( ) ;
         /* Execute Start event */
         E272T2 ();
         // On a post-back the posted values are read before the event runs, so the event sees what
         // the user typed rather than what Start loaded from the session state. The wjLoc test
         // skips both steps once Start has asked to go elsewhere.
         if ( String.IsNullOrEmpty(context.wjLoc) && isPostBack( ) )
         {
            STRUP2T0( ) ;
            EVT2T2( ) ;
         }
         // Tested again because the event itself, such as insert, save filter or manage filters,
         // may also have called CallWebObject. In that case neither the rows nor the form are
         // produced.
         if ( String.IsNullOrEmpty(context.wjLoc) )
         {
            // Rows are loaded before the form is written, because WB2T0 renders GridContainer and
            // the page count that RF2T2 and Refresh fill.
            RF2T2( ) ;
            WB2T0( ) ;
         }
         cleanup();
      }

      /// <summary>
      /// Sets the HTML names that STRUP2T0 later reads back with cgiGet, plus the captions and the
      /// column option lists. A name changed here changes the posted key, and the reading side must
      /// change with it.
      /// </summary>
      protected void initialize_properties( )
      {
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         edtavSecusername1_Internalname = "vSECUSERNAME1";
         edtavSecuserdescripcion1_Internalname = "vSECUSERDESCRIPCION1";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavSecusername2_Internalname = "vSECUSERNAME2";
         edtavSecuserdescripcion2_Internalname = "vSECUSERDESCRIPCION2";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavSecusername3_Internalname = "vSECUSERNAME3";
         edtavSecuserdescripcion3_Internalname = "vSECUSERDESCRIPCION3";
         subGrid_Internalname = "GRID";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         Ddo_grid_Internalname = "DDO_GRID";
         bttBtninsert_Internalname = "BTNINSERT";
         // Used as the form title in WB2T0 and as Form.Caption in Start.
         lblTextblocktitle_Caption = "Usuarios";
         // The default of 10 rows holds only on the first request. On a post-back the posted
         // GRID_Rows replaces it, and a stored grid state with a page size above 0 replaces it in
         // S152.
         subGrid_Rows = 10;
         // Each option is a value:caption pair, with commas between pairs; for example "20:20"
         // offers 20 rows captioned "20". The chosen value comes back as
         // GRIDPAGINATIONBAR_Rowsperpageselectedvalue.
         Gridpaginationbar_Rowsperpageoptions = "5:5,10:10,20:20,50:50";
         Gridpaginationbar_Rowsperpagecaption = "Filas por página";
         // Entries are index:name pairs joined by "|". The names are the exact strings that E142T2
         // compares with Ddo_grid_Selectedcolumn, so a column renamed here must be renamed there
         // too.
         Ddo_grid_Columnids = "7:SecUserName|8:SecUserDescripcion|10:SecUserCargaPolizas|11:SecUserMail|12:SecUserKey|13:SecUserToken|14:SecUserTokenFecha";
         // One sort value per column, in the same order as Columnids. The value of the column
         // clicked comes back in Ddo_grid_Selectedvalue_get, and E142T2 stores it in
         // AV23OrderedBy. For example, sorting by Mail, the fourth column, gives 4.
         Ddo_grid_Columnssortvalues = "1|2|3|4|5|6|7";
         // Only the third column, Carga Pólizas, has a fixed list, with values 1 and 2. E142T2
         // parses the chosen one into AV99TFSecUserCargaPolizas_Sel. The value 0 means no
         // selection, and S162 then stores no entry.
         Ddo_grid_Datalistfixedvalues = "||1:Marcado,2:Desmarcado||||";
         Ddo_grid_Datalistproc = "WWPBaseObjects.SecUserWWGetFilterData";
         bttBtnexport_Internalname = "BTNEXPORT";
         bttBtnexportreport_Internalname = "BTNEXPORTREPORT";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Ddo_gridcolumnsselector_Caption = "Columnas";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         Innewwindow1_Internalname = "INNEWWINDOW1";
      }

      /// <summary>
      /// Names each combobox after its internal name so that its posted value is found. It then
      /// gives the three rows the same two field choices and the same two operators.
      /// </summary>
      protected void PA2T2( )
      {
         cmbavDynamicfiltersselector1.Name = cmbavDynamicfiltersselector1_Internalname;
         cmbavDynamicfiltersoperator1.Name = cmbavDynamicfiltersoperator1_Internalname;
         cmbavDynamicfiltersselector2.Name = cmbavDynamicfiltersselector2_Internalname;
         cmbavDynamicfiltersoperator2.Name = cmbavDynamicfiltersoperator2_Internalname;
         cmbavDynamicfiltersselector3.Name = cmbavDynamicfiltersselector3_Internalname;
         cmbavDynamicfiltersoperator3.Name = cmbavDynamicfiltersoperator3_Internalname;
         foreach ( GXCombobox cmbavDynamicfiltersselector in new GXCombobox[] {cmbavDynamicfiltersselector1, cmbavDynamicfiltersselector2, cmbavDynamicfiltersselector3} )
         {
            // These values are the strings that S112, S122, S132, S182 and S202 compare against.
            // Anything other than "SECUSERDESCRIPCION" is treated as the name filter.
            cmbavDynamicfiltersselector.addItem("SECUSERNAME", "Name", 0);
            cmbavDynamicfiltersselector.addItem("SECUSERDESCRIPCION", "Descripción", 0);
         }
         foreach ( GXCombobox cmbavDynamicfiltersoperator in new GXCombobox[] {cmbavDynamicfiltersoperator1, cmbavDynamicfiltersoperator2, cmbavDynamicfiltersoperator3} )
         {
            // The operator values are text here and are parsed back to a short in STRUP2T0. For
            // example, "Contiene" posts "1".
            cmbavDynamicfiltersoperator.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator.addItem("1", "Contiene", 0);
         }
      }

      /// <summary>
      /// Reads the values that the form posts back: the dynamic filters, the column filters, the
      /// order, the paging position and the properties of the user controls.
      /// </summary>
      protected void STRUP2T0( )
      {
         // Every value of the previous form comes back under the name it was written with. Numbers
         // are parsed with NumberUtil.Val and "." as the decimal separator, then narrowed to the
         // field's type.
         AV25DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1_Internalname);
         AV26DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1_Internalname), "."));
         AV27SecUserName1 = cgiGet( edtavSecusername1_Internalname);
         AV91SecUserDescripcion1 = cgiGet( edtavSecuserdescripcion1_Internalname);
         AV29DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2_Internalname);
         AV30DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2_Internalname), "."));
         AV31SecUserName2 = cgiGet( edtavSecusername2_Internalname);
         AV92SecUserDescripcion2 = cgiGet( edtavSecuserdescripcion2_Internalname);
         AV33DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3_Internalname);
         AV34DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3_Internalname), "."));
         AV35SecUserName3 = cgiGet( edtavSecusername3_Internalname);
         AV93SecUserDescripcion3 = cgiGet( edtavSecuserdescripcion3_Internalname);
         // Rows 2 and 3 are on or off according to hidden fields, not visible controls.
         // send_integrity_footer_hashes writes those fields with BoolToStr, and StrToBool reads
         // them back here.
         AV28DynamicFiltersEnabled2 = StringUtil.StrToBool( cgiGet( "vDYNAMICFILTERSENABLED2"));
         AV32DynamicFiltersEnabled3 = StringUtil.StrToBool( cgiGet( "vDYNAMICFILTERSENABLED3"));
         // The column filters arrive only as hidden fields. On each request they hold whatever
         // E142T2, S152 or S222 last set.
         AV51TFSecUserName = cgiGet( "vTFSECUSERNAME");
         AV52TFSecUserName_Sel = cgiGet( "vTFSECUSERNAME_SEL");
         AV84TFSecUserDescripcion = cgiGet( "vTFSECUSERDESCRIPCION");
         AV85TFSecUserDescripcion_Sel = cgiGet( "vTFSECUSERDESCRIPCION_SEL");
         AV99TFSecUserCargaPolizas_Sel = (short)(NumberUtil.Val( cgiGet( "vTFSECUSERCARGAPOLIZAS_SEL"), "."));
         AV101TFSecUserMail = cgiGet( "vTFSECUSERMAIL");
         AV102TFSecUserMail_Sel = cgiGet( "vTFSECUSERMAIL_SEL");
         AV103TFSecUserKey = cgiGet( "vTFSECUSERKEY");
         AV104TFSecUserKey_Sel = cgiGet( "vTFSECUSERKEY_SEL");
         AV105TFSecUserToken = cgiGet( "vTFSECUSERTOKEN");
         AV106TFSecUserToken_Sel = cgiGet( "vTFSECUSERTOKEN_SEL");
         // The date bounds are parsed with format code 2, the same code used to write them in
         // send_integrity_footer_hashes, so the value survives the round trip.
         AV107TFSecUserTokenFecha = context.localUtil.CToT( cgiGet( "vTFSECUSERTOKENFECHA"), 2);
         AV108TFSecUserTokenFecha_To = context.localUtil.CToT( cgiGet( "vTFSECUSERTOKENFECHA_TO"), 2);
         // Order and direction come back as written: OrderedBy as up to 4 digits, OrderedDsc as a
         // boolean string.
         AV23OrderedBy = (short)(NumberUtil.Val( cgiGet( "vORDEREDBY"), "."));
         AV24OrderedDsc = StringUtil.StrToBool( cgiGet( "vORDEREDDSC"));
         // The record offset of the page on display. RF2T2 passes it to the cursor as
         // GXPagingFrom2.
         GRID_nFirstRecordOnPage = (long)(NumberUtil.Val( cgiGet( "GRID_nFirstRecordOnPage"), "."));
         GRID_nEOF = (short)(NumberUtil.Val( cgiGet( "GRID_nEOF"), "."));
         // The rows per page last in use. It replaces the default of 10 set in
         // initialize_properties.
         subGrid_Rows = (int)(NumberUtil.Val( cgiGet( "GRID_Rows"), "."));
         Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
         Gridpaginationbar_Rowsperpageselectedvalue = (int)(NumberUtil.Val( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), "."));
         // The key of the column option clicked, the selected value, the typed text, the upper
         // bound text and the column name. E142T2 reads all of them.
         Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
         Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
         Ddo_grid_Filteredtext_get = cgiGet( "DDO_GRID_Filteredtext_get");
         Ddo_grid_Filteredtextto_get = cgiGet( "DDO_GRID_Filteredtextto_get");
         Ddo_grid_Selectedcolumn = cgiGet( "DDO_GRID_Selectedcolumn");
         // The columns selector's JSON, which E152T2 turns back into AV70ColumnsSelector.
         Ddo_gridcolumnsselector_Columnsselectorvalues = cgiGet( "DDO_GRIDCOLUMNSSELECTOR_Columnsselectorvalues");
         Ddo_managefilters_Activeeventkey = cgiGet( "DDO_MANAGEFILTERS_Activeeventkey");
      }

      protected void EVT2T2( )
      {
         // The event name is the value of the button that submitted the form. A post from the
         // hidden default button or from BTNREFRESH carries "REFRESH", which matches no branch.
         // Such a post only reads the values and then refreshes.
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // Event names in quotes are the ones WB2T0 gives its own buttons, for example
         // "'ADDDYNAMICFILTERS1'". Names ending in ".CLICK" or ".ON..." come from the
         // refresh-arrow buttons and the user controls.
         if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
         {
            E122T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
         {
            E132T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
         {
            E142T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
         {
            // Row 3 has no add branch, because WB2T0 always draws row 3 without an add button. At
            // most three filter rows exist.
            E222T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
         {
            E162T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
         {
            E232T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
         {
            E242T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
         {
            E172T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
         {
            E252T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
         {
            E182T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
         {
            E262T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
         {
            // The insert event checks permission again itself and does not rely on the button
            // having been hidden.
            E192T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED") == 0 )
         {
            E152T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_MANAGEFILTERS.ONOPTIONCLICKED") == 0 )
         {
            // Clean, save and manage all arrive through this one event. E112T2 tells them apart by
            // Ddo_managefilters_Activeeventkey.
            E112T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DOEXPORT'") == 0 )
         {
            E202T2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DOEXPORTREPORT'") == 0 )
         {
            E212T2 ();
         }
      }

      /// <summary>Runs Refresh, then loads the page of rows that GRID_nFirstRecordOnPage starts.</summary>
      protected void RF2T2( )
      {
         // Refresh runs first. It saves the grid state and sets the action-column and data-column
         // visibility flags that E292T2 reads for every row it builds below.
         Refresh( ) ;
         // Empties the container so that no row from an earlier build stays in the grid.
         GridContainer.Clear();
         // nGXsfl_121_idx is the 1-based row index, and GRID_nCurrentRecord counts the rows loaded
         // in this page.
         nGXsfl_121_idx = 1;
         GRID_nCurrentRecord = 0;
         // Before the cursor executes, it is handed the filter values, the current row fields and
         // the order and direction.
         pr_default.dynParam(0, new Object[]{ new Object[]{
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
                                              }
         });
         // The page starts at the posted offset. The cursor is asked for one row more than a page
         // holds; with 10 rows per page, GXPagingTo2 is 11.
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         // One row more than the page holds tells whether a next page exists.
         GXPagingTo2 = subGrid_fnc_Recordsperpage( )+1;
         /* Using cursor H002T2 */
         pr_default.execute(0, new Object[] {lV115Wwpbaseobjects_secuserwwds_3_secusername1, lV115Wwpbaseobjects_secuserwwds_3_secusername1, lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1, lV120Wwpbaseobjects_secuserwwds_8_secusername2, lV120Wwpbaseobjects_secuserwwds_8_secusername2, lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2, lV125Wwpbaseobjects_secuserwwds_13_secusername3, lV125Wwpbaseobjects_secuserwwds_13_secusername3, lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3, lV127Wwpbaseobjects_secuserwwds_15_tfsecusername, AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel, lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion, AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel, lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail, AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel, lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey, AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel, lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken, AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel, AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha, AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to, GXPagingFrom2, GXPagingTo2});
         // The loop stops when the cursor reports status 101 or when a full page has been loaded.
         // So the extra row fetched is never turned into a grid row.
         while ( ( (pr_default.getStatus(0) != 101) ) && ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) )
         {
            // Copies the cursor's current row into the A fields that E292T2 reads.
            // n219SecUserTokenFecha is the null indicator that comes with the token date.
            A219SecUserTokenFecha = H002T2_A219SecUserTokenFecha[0];
            n219SecUserTokenFecha = H002T2_n219SecUserTokenFecha[0];
            A218SecUserToken = H002T2_A218SecUserToken[0];
            A217SecUserKey = H002T2_A217SecUserKey[0];
            A216SecUserMail = H002T2_A216SecUserMail[0];
            A166SecUserCargaPolizas = H002T2_A166SecUserCargaPolizas[0];
            A152SecUserPadre = H002T2_A152SecUserPadre[0];
            A151SecUserDescripcion = H002T2_A151SecUserDescripcion[0];
            A149SecUserName = H002T2_A149SecUserName[0];
            A141SecUserId = H002T2_A141SecUserId[0];
            /* Execute user event: Grid.Load */
            E292T2 ();
            // Both counters advance only after E292T2 has added the row.
            GRID_nCurrentRecord = GRID_nCurrentRecord+1;
            nGXsfl_121_idx = nGXsfl_121_idx+1;
            pr_default.readNext(0);
         }
         // With 10 rows per page and 11 rows available, the loop ends by count and the status is
         // not 101, so GRID_nEOF is 0. With only 7 left, the cursor runs out, the status is 101,
         // and GRID_nEOF is 1.
         GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         // The cursor is closed on every path out of the loop. The next request opens it again
         // from the new offset.
         pr_default.close(0);
      }

      /// <summary>
      /// Runs only the Refresh event E282T2. RF2T2 calls it before loading rows.
      /// </summary>
      protected void Refresh( )
      {
         /* Execute user event: Refresh */
         E282T2 ();
      }

      protected void gxgrGrid_refresh( int subGrid_Rows ,
                                       string AV25DynamicFiltersSelector1 ,
                                       short AV26DynamicFiltersOperator1 ,
                                       string AV27SecUserName1 ,
                                       string AV91SecUserDescripcion1 ,
                                       string AV29DynamicFiltersSelector2 ,
                                       short AV30DynamicFiltersOperator2 ,
                                       string AV31SecUserName2 ,
                                       string AV92SecUserDescripcion2 ,
                                       string AV33DynamicFiltersSelector3 ,
                                       short AV34DynamicFiltersOperator3 ,
                                       string AV35SecUserName3 ,
                                       string AV93SecUserDescripcion3 ,
                                       short AV40ManageFiltersExecutionStep ,
                                       bool AV28DynamicFiltersEnabled2 ,
                                       bool AV32DynamicFiltersEnabled3 ,
                                       SdtWWPColumnsSelector AV70ColumnsSelector ,
                                       string AV51TFSecUserName ,
                                       string AV52TFSecUserName_Sel ,
                                       string AV84TFSecUserDescripcion ,
                                       string AV85TFSecUserDescripcion_Sel ,
                                       short AV99TFSecUserCargaPolizas_Sel ,
                                       string AV101TFSecUserMail ,
                                       string AV102TFSecUserMail_Sel ,
                                       string AV103TFSecUserKey ,
                                       string AV104TFSecUserKey_Sel ,
                                       string AV105TFSecUserToken ,
                                       string AV106TFSecUserToken_Sel ,
                                       DateTime AV107TFSecUserTokenFecha ,
                                       DateTime AV108TFSecUserTokenFecha_To ,
                                       string AV142Pgmname ,
                                       short AV23OrderedBy ,
                                       bool AV24OrderedDsc ,
                                       SdtWWPGridState AV20GridState ,
                                       bool AV37DynamicFiltersIgnoreFirst ,
                                       bool AV36DynamicFiltersRemoving ,
                                       bool AV17IsAuthorized_Update ,
                                       bool AV18IsAuthorized_Delete ,
                                       bool AV16IsAuthorized_UAAssociateRoles ,
                                       bool AV95IsAuthorized_AsociarCorredor )
      {
         /* Full post-back: the page's own request cycle refreshes and loads the grid. */
         RF2T2( ) ;
      }

      /// <summary>The values that the next post-back reads back.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // Each hidden field written here is read back by STRUP2T0 under the same name on the next
         // post-back. A new filter or paging value must be added on both sides.
         GxWebStd.gx_hidden_field( context, "vDYNAMICFILTERSENABLED2", StringUtil.BoolToStr( AV28DynamicFiltersEnabled2));
         GxWebStd.gx_hidden_field( context, "vDYNAMICFILTERSENABLED3", StringUtil.BoolToStr( AV32DynamicFiltersEnabled3));
         GxWebStd.gx_hidden_field( context, "vTFSECUSERNAME", AV51TFSecUserName);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERNAME_SEL", AV52TFSecUserName_Sel);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERDESCRIPCION", AV84TFSecUserDescripcion);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERDESCRIPCION_SEL", AV85TFSecUserDescripcion_Sel);
         // Written as one digit with no decimals, which fits the values 0, 1 and 2 that this
         // filter takes.
         GxWebStd.gx_hidden_field( context, "vTFSECUSERCARGAPOLIZAS_SEL", StringUtil.LTrimStr( AV99TFSecUserCargaPolizas_Sel, 1, 0));
         GxWebStd.gx_hidden_field( context, "vTFSECUSERMAIL", AV101TFSecUserMail);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERMAIL_SEL", AV102TFSecUserMail_Sel);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERKEY", AV103TFSecUserKey);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERKEY_SEL", AV104TFSecUserKey_Sel);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERTOKEN", AV105TFSecUserToken);
         GxWebStd.gx_hidden_field( context, "vTFSECUSERTOKEN_SEL", AV106TFSecUserToken_Sel);
         // The date bounds use format code 2, matching the CToT parse in STRUP2T0.
         GxWebStd.gx_hidden_field( context, "vTFSECUSERTOKENFECHA", context.localUtil.TToC( AV107TFSecUserTokenFecha, 2));
         GxWebStd.gx_hidden_field( context, "vTFSECUSERTOKENFECHA_TO", context.localUtil.TToC( AV108TFSecUserTokenFecha_To, 2));
         // Order written as up to 4 digits, matching the short read back in STRUP2T0.
         GxWebStd.gx_hidden_field( context, "vORDEREDBY", StringUtil.LTrimStr( AV23OrderedBy, 4, 0));
         GxWebStd.gx_hidden_field( context, "vORDEREDDSC", StringUtil.BoolToStr( AV24OrderedDsc));
         // Written with "." as the separator, to match the NumberUtil.Val parse with ".". Up to 15
         // digits for the offset, 1 for the EOF flag and 6 for the rows per page.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
      }

      /// <summary>Draws the form: title, insert button, dynamic filters, column options, grid and pagination bar.</summary>
      protected void WB2T0( )
      {
         // The hidden fields are written first, so every value STRUP2T0 expects is in the page
         // whatever the rest draws.
         send_integrity_footer_hashes( ) ;
         // The form posts back to this same page, so every button comes back through webExecute
         // and EVT2T2.
         GxWebStd.gx_form_start( context, lblTextblocktitle_Caption, "wwpbaseobjects.secuserww.aspx");
         /* Enter in a filter posts REFRESH: the form's first button is its default. */
         context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" value=\"REFRESH\" hidden></button>");
         GxWebStd.gx_text( context, "h1", "TEXTBLOCKTITLE", lblTextblocktitle_Caption);
         // Shows the messages in GX_msglist, such as the export error that E202T2 adds.
         GxWebStd.gx_messages( context);
         // Insert is drawn only when Refresh found the WWSecUser_Insert permission. The export
         // buttons are always drawn.
         if ( bttBtninsert_Visible != 0 )
         {
            GxWebStd.gx_button_ctrl( context, bttBtninsert_Internalname, "'DOINSERT'", "Agregar", "");
         }
         GxWebStd.gx_button_ctrl( context, bttBtnexport_Internalname, "'DOEXPORT'", "Exportar a Excel", "");
         GxWebStd.gx_button_ctrl( context, bttBtnexportreport_Internalname, "'DOEXPORTREPORT'", "Exportar reporte", "");
         // Target holds the report link when E212T2 has run in this request.
         ucInnewwindow1.SetProperty("Target", Innewwindow1_Target);
         ucInnewwindow1.Render(context, "innewwindow", Innewwindow1_Internalname, "INNEWWINDOW1Container");
         // The option keys <#Clean#>, <#Save#> and <#Manage#> are the strings that E112T2 compares
         // with Ddo_managefilters_Activeeventkey.
         ucDdo_managefilters.SetProperty("DropDownOptionsData", "<#Clean#>:Limpiar filtros|<#Save#>:Guardar filtro como...|<#Manage#>:Administrar filtros");
         ucDdo_managefilters.Render(context, "dvelop.gxbootstrap.ddoregular", Ddo_managefilters_Internalname, "DDO_MANAGEFILTERSContainer");
         // Row 1 is always drawn. Rows 2 and 3 are drawn only when enabled. Row 3 is drawn with
         // add hidden and remove shown.
         WB2T0_DynamicFilter( 1, cmbavDynamicfiltersselector1, AV25DynamicFiltersSelector1, cmbavDynamicfiltersoperator1, AV26DynamicFiltersOperator1, edtavSecusername1_Internalname, AV27SecUserName1, edtavSecusername1_Visible, edtavSecuserdescripcion1_Internalname, AV91SecUserDescripcion1, imgAdddynamicfilters1_Visible, imgRemovedynamicfilters1_Visible);
         if ( AV28DynamicFiltersEnabled2 )
         {
            WB2T0_DynamicFilter( 2, cmbavDynamicfiltersselector2, AV29DynamicFiltersSelector2, cmbavDynamicfiltersoperator2, AV30DynamicFiltersOperator2, edtavSecusername2_Internalname, AV31SecUserName2, edtavSecusername2_Visible, edtavSecuserdescripcion2_Internalname, AV92SecUserDescripcion2, imgAdddynamicfilters2_Visible, imgRemovedynamicfilters2_Visible);
         }
         if ( AV32DynamicFiltersEnabled3 )
         {
            WB2T0_DynamicFilter( 3, cmbavDynamicfiltersselector3, AV33DynamicFiltersSelector3, cmbavDynamicfiltersoperator3, AV34DynamicFiltersOperator3, edtavSecusername3_Internalname, AV35SecUserName3, edtavSecusername3_Visible, edtavSecuserdescripcion3_Internalname, AV93SecUserDescripcion3, 0, 1);
         }
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "REFRESH", "Buscar", "");
         ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
         ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
         ucDdo_grid.SetProperty("DataListFixedValues", Ddo_grid_Datalistfixedvalues);
         ucDdo_grid.SetProperty("DataListProc", Ddo_grid_Datalistproc);
         ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", Ddo_grid_Internalname, "DDO_GRIDContainer");
         ucDdo_gridcolumnsselector.SetProperty("Caption", Ddo_gridcolumnsselector_Caption);
         // Sent as JSON, which is the form E152T2 expects back when it calls FromJSonString.
         ucDdo_gridcolumnsselector.SetProperty("ColumnsSelectorValues", AV70ColumnsSelector.ToJSonString(false, true));
         ucDdo_gridcolumnsselector.Render(context, "dvelop.gxbootstrap.ddogridcolumnsselector", Ddo_gridcolumnsselector_Internalname, "DDO_GRIDCOLUMNSSELECTORContainer");
         // Titles, visibility flags, Columnids and S212's Item(1) to Item(7) all follow the same
         // column order. A column moved in one of them must move in all.
         string[] sTitles = new string[] {"Name", "Descripción", "Carga Pólizas", "Mail", "Key", "Token", "Token Fecha"};
         int[] nVisible = new int[] {edtSecUserName_Visible, edtSecUserDescripcion_Visible, chkSecUserCargaPolizas.Visible, edtSecUserMail_Visible, edtSecUserKey_Visible, edtSecUserToken_Visible, edtSecUserTokenFecha_Visible};
         // Five empty titles head the Display, Update, Delete, Roles and Corredor cells. E292T2
         // adds those five to every row, even when their text is empty.
         System.Collections.Generic.List<string> sGridTitles = new System.Collections.Generic.List<string> {"", "", "", "", ""};
         // Only visible columns get a title, and E292T2 adds a cell under the same flags, so
         // titles and cells line up. With Mail hidden, for example, there are 5 empty titles plus
         // 6.
         for ( idxLst = 0 ; idxLst < sTitles.Length ; idxLst++ )
         {
            if ( nVisible[idxLst] != 0 )
            {
               sGridTitles.Add(sTitles[idxLst]);
            }
         }
         GridContainer.Render( context, subGrid_Internalname, sGridTitles);
         // The current page and the page count were computed by Refresh in this request.
         ucGridpaginationbar.SetProperty("CurrentPage", AV79GridCurrentPage);
         ucGridpaginationbar.SetProperty("PageCount", AV80GridPageCount);
         ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
         // Shows the rows per page in use as the selected option, whether it came from the
         // default, the posted value or the grid state.
         ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", subGrid_Rows);
         ucGridpaginationbar.SetProperty("RowsPerPageCaption", Gridpaginationbar_Rowsperpagecaption);
         ucGridpaginationbar.Render(context, "dvelop.dvpaginationbar", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
         GxWebStd.gx_form_end( context);
      }

      /// <summary>
      /// Draws one filter row in a paragraph: the field selector, a refresh-arrow button, the
      /// operator and one text box, then the add and remove buttons if their flags allow. With nRow
      /// 2, the buttons post "VDYNAMICFILTERSSELECTOR2.CLICK", "'ADDDYNAMICFILTERS2'" and
      /// "'REMOVEDYNAMICFILTERS2'", which are the names EVT2T2 compares against.
      /// </summary>
      protected void WB2T0_DynamicFilter( int nRow ,
                                          GXCombobox cmbavDynamicfiltersselector ,
                                          string AVDynamicFiltersSelector ,
                                          GXCombobox cmbavDynamicfiltersoperator ,
                                          short AVDynamicFiltersOperator ,
                                          string edtavSecusername_Internalname ,
                                          string AVSecUserName ,
                                          int edtavSecusername_Visible ,
                                          string edtavSecuserdescripcion_Internalname ,
                                          string AVSecUserDescripcion ,
                                          int imgAdddynamicfilters_Visible ,
                                          int imgRemovedynamicfilters_Visible )
      {
         context.WriteHtmlText( "<p>");
         GxWebStd.gx_combobox_ctrl( context, cmbavDynamicfiltersselector, AVDynamicFiltersSelector);
         GxWebStd.gx_button_ctrl( context, "DYNAMICFILTERSSELECTOR" + nRow, "VDYNAMICFILTERSSELECTOR" + nRow + ".CLICK", "↻", "");
         // The operator is shown by its value as text, "0" or "1", which matches the combobox
         // items that PA2T2 adds.
         GxWebStd.gx_combobox_ctrl( context, cmbavDynamicfiltersoperator, StringUtil.LTrimStr( AVDynamicFiltersOperator, 4, 0));
         // Only one box is drawn per row: the name box when S112, S122 or S132 made it visible,
         // otherwise the description box. Exactly one of the two flags is 1.
         if ( edtavSecusername_Visible != 0 )
         {
            GxWebStd.gx_single_line_edit( context, edtavSecusername_Internalname, AVSecUserName, "text");
         }
         else
         {
            GxWebStd.gx_single_line_edit( context, edtavSecuserdescripcion_Internalname, AVSecUserDescripcion, "text");
         }
         if ( imgAdddynamicfilters_Visible != 0 )
         {
            GxWebStd.gx_button_ctrl( context, "ADDDYNAMICFILTERS" + nRow, "'ADDDYNAMICFILTERS" + nRow + "'", "+", "");
         }
         if ( imgRemovedynamicfilters_Visible != 0 )
         {
            GxWebStd.gx_button_ctrl( context, "REMOVEDYNAMICFILTERS" + nRow, "'REMOVEDYNAMICFILTERS" + nRow + "'", "-", "");
         }
         context.WriteHtmlText( "</p>");
      }

      /// <summary>
      /// Rounds the record count up to whole pages. With 25 records at 10 per page, 25 % 10 is 5,
      /// so Int(2.5) + 1 gives 3. With 20 records the remainder is 0, giving 2. With 0 records it
      /// gives 0.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The Start event, run on every request. If the WWSecUser check fails, it sends the user to
      /// the not-authorized page with the program name and returns. Nothing after that runs,
      /// neither the permission flags nor the grid state.
      /// </summary>
      protected void E272T2( )
      {
         /* Start Routine */
         GXt_boolean3 = AV19TempBoolean;
         // The procedure returns through an out parameter, so GXt_boolean3 carries the result and
         // it is then copied into the field. The same pattern is used for each permission below.
         new secisauthbyfunctionalitykey(context ).execute( "WWSecUser", out  GXt_boolean3) ;
         AV19TempBoolean = GXt_boolean3;
         if ( ! AV19TempBoolean )
         {
            CallWebObject("wwpbaseobjects.notauthorized.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV142Pgmname)));
            context.wjLocDisableFrm = 1;
            return;
         }
         new loadwwpcontext(context ).execute( out  AV77WWPContext) ;
         Form.Caption = lblTextblocktitle_Caption;
         // These four permissions are fetched once per request, here in Start. Refresh reads them
         // to decide which action cells have links.
         GXt_boolean3 = AV17IsAuthorized_Update;
         new secisauthbyfunctionalitykey(context ).execute( "WWSecUser_Update", out  GXt_boolean3) ;
         AV17IsAuthorized_Update = GXt_boolean3;
         GXt_boolean3 = AV18IsAuthorized_Delete;
         new secisauthbyfunctionalitykey(context ).execute( "WWSecUser_Delete", out  GXt_boolean3) ;
         AV18IsAuthorized_Delete = GXt_boolean3;
         GXt_boolean3 = AV16IsAuthorized_UAAssociateRoles;
         new secisauthbyfunctionalitykey(context ).execute( "UserAssignRoles", out  GXt_boolean3) ;
         AV16IsAuthorized_UAAssociateRoles = GXt_boolean3;
         GXt_boolean3 = AV95IsAuthorized_AsociarCorredor;
         new secisauthbyfunctionalitykey(context ).execute( "UsuarioCorredor", out  GXt_boolean3) ;
         AV95IsAuthorized_AsociarCorredor = GXt_boolean3;
         // Defaults for all three selectors, set before the session state is loaded. S152 replaces
         // them only when a state exists. On a post-back, STRUP2T0 then overwrites them with the
         // posted values.
         AV25DynamicFiltersSelector1 = "SECUSERNAME";
         AV29DynamicFiltersSelector2 = "SECUSERNAME";
         AV33DynamicFiltersSelector3 = "SECUSERNAME";
         /* Execute user subroutine: 'LOADGRIDSTATE' */
         S152 ();
         // An order below 1 becomes 1, the sort value of the name column. This happens when no
         // state was stored and S152 returned early.
         if ( AV23OrderedBy < 1 )
         {
            AV23OrderedBy = 1;
         }
      }

      /// <summary>
      /// The Refresh event. It saves the grid state, so that the session always matches the current
      /// filters. It then sets which filter box and which add or remove buttons show, the paging
      /// figures, the action-column flags and the insert button. S212 runs last, and the column
      /// flags it sets feed both E292T2 and WB2T0.
      /// </summary>
      protected void E282T2( )
      {
         /* Refresh Routine */
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S162 ();
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS1' */
         S112 ();
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS2' */
         S122 ();
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS3' */
         S132 ();
         /* Execute user subroutine: 'SHOWADDREMOVEDYNAMICFILTERS' */
         S142 ();
         // These two values feed the pagination bar in WB2T0.
         AV80GridPageCount = subGrid_fnc_Pagecount( );
         AV79GridCurrentPage = subGrid_fnc_Currentpage( );
         // Converts each permission into a 1 or 0 flag. E292T2 tests the flag to decide whether
         // that row gets the text and link.
         edtavUpdate_Visible = (AV17IsAuthorized_Update ? 1 : 0);
         edtavDelete_Visible = (AV18IsAuthorized_Delete ? 1 : 0);
         edtavUaassociateroles_Visible = (AV16IsAuthorized_UAAssociateRoles ? 1 : 0);
         edtavAsociarcorredor_Visible = (AV95IsAuthorized_AsociarCorredor ? 1 : 0);
         // The insert permission is checked on every refresh, not only in Start, and sets whether
         // WB2T0 draws the button.
         GXt_boolean3 = AV19TempBoolean;
         new secisauthbyfunctionalitykey(context ).execute( "WWSecUser_Insert", out  GXt_boolean3) ;
         AV19TempBoolean = GXt_boolean3;
         bttBtninsert_Visible = (AV19TempBoolean ? 1 : 0);
         /* Execute user subroutine: 'INITIALIZECOLUMNSSELECTOR' */
         S212 ();
      }

      /// <summary>
      /// Builds one grid row from the A fields that RF2T2 just copied. The five action cells always
      /// come first, then one cell per visible data column, in the order of the titles in WB2T0.
      /// </summary>
      protected void E292T2( )
      {
         /* Grid_Load Routine */
         GridRow = new GXWebRow();
         AV82Display = "Ver";
         // Display always gets a link. The id is formatted as up to 4 digits with no decimals, so
         // SecUserId 42 becomes "42" in the link.
         edtavDisplay_Link = formatLink("wwpbaseobjects.secuser.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim("DSP")),GXUtil.UrlEncode(StringUtil.LTrimStr(A141SecUserId,4,0))}, new string[] {"Mode","SecUserId"}) ;
         GridRow.AddColumnProperties(AV82Display, edtavDisplay_Link);
         // The text and link are cleared for each row, so a hidden action never keeps the previous
         // row's link.
         AV12Update = "";
         edtavUpdate_Link = "";
         if ( edtavUpdate_Visible != 0 )
         {
            AV12Update = "Modificar";
            edtavUpdate_Link = formatLink("wwpbaseobjects.secuser.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim("UPD")),GXUtil.UrlEncode(StringUtil.LTrimStr(A141SecUserId,4,0))}, new string[] {"Mode","SecUserId"}) ;
         }
         GridRow.AddColumnProperties(AV12Update, edtavUpdate_Link);
         AV13Delete = "";
         edtavDelete_Link = "";
         if ( edtavDelete_Visible != 0 )
         {
            AV13Delete = "Eliminar";
            edtavDelete_Link = formatLink("wwpbaseobjects.secuser.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim("DLT")),GXUtil.UrlEncode(StringUtil.LTrimStr(A141SecUserId,4,0))}, new string[] {"Mode","SecUserId"}) ;
         }
         GridRow.AddColumnProperties(AV13Delete, edtavDelete_Link);
         AV15UAAssociateRoles = "";
         edtavUaassociateroles_Link = "";
         if ( edtavUaassociateroles_Visible != 0 )
         {
            AV15UAAssociateRoles = "Roles";
            // The roles and corridor links pass only the id, with no Mode parameter.
            edtavUaassociateroles_Link = formatLink("wwpbaseobjects.secusersecuserroleassociation.aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(A141SecUserId,4,0))}, new string[] {"SecUserId"}) ;
         }
         GridRow.AddColumnProperties(AV15UAAssociateRoles, edtavUaassociateroles_Link);
         AV94AsociarCorredor = "";
         edtavAsociarcorredor_Link = "";
         if ( edtavAsociarcorredor_Visible != 0 )
         {
            AV94AsociarCorredor = "Corredor";
            edtavAsociarcorredor_Link = formatLink("usuariocorredor.aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(A141SecUserId,4,0))}, new string[] {"SecUserId"}) ;
         }
         GridRow.AddColumnProperties(AV94AsociarCorredor, edtavAsociarcorredor_Link);
         // Each data cell is added only when its column is visible. This keeps the cells in line
         // with the titles that WB2T0 built under the same flags.
         if ( edtSecUserName_Visible != 0 )
         {
            GridRow.AddColumnProperties(A149SecUserName, "");
         }
         if ( edtSecUserDescripcion_Visible != 0 )
         {
            GridRow.AddColumnProperties(A151SecUserDescripcion, "");
         }
         if ( chkSecUserCargaPolizas.Visible != 0 )
         {
            // The boolean is shown as "Sí" or "No".
            GridRow.AddColumnProperties((A166SecUserCargaPolizas ? "Sí" : "No"), "");
         }
         if ( edtSecUserMail_Visible != 0 )
         {
            GridRow.AddColumnProperties(A216SecUserMail, "");
         }
         if ( edtSecUserKey_Visible != 0 )
         {
            GridRow.AddColumnProperties(A217SecUserKey, "");
         }
         if ( edtSecUserToken_Visible != 0 )
         {
            GridRow.AddColumnProperties(A218SecUserToken, "");
         }
         if ( edtSecUserTokenFecha_Visible != 0 )
         {
            // The token date is written with format code 2, the same format the date filter uses.
            GridRow.AddColumnProperties(context.localUtil.TToC( A219SecUserTokenFecha, 2), "");
         }
         GridContainer.AddRow(GridRow);
      }

      /// <summary>
      /// The bar posts "Previous", "Next", "First", "Last" or a page number. Any other text is read
      /// as a number: "4" becomes 4, and the grid goes to page 4.
      /// </summary>
      protected void E122T2( )
      {
         /* Gridpaginationbar_Changepage Routine */
         if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0 )
         {
            subgrid_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0 )
         {
            subgrid_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "First") == 0 )
         {
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Last") == 0 )
         {
            subgrid_lastpage( ) ;
         }
         else
         {
            AV78PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV78PageToGo) ;
         }
      }

      /// <summary>
      /// Takes the new page size and starts again at the first page.
      /// </summary>
      protected void E132T2( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Handles every column-option click. A sort option sets the order from the column's sort
      /// value; descending on Mail gives OrderedBy 4 and OrderedDsc true. A filter option copies
      /// the typed text and the selected value into that column's filter. Either way, the grid
      /// returns to the first page.
      /// </summary>
      protected void E142T2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            AV23OrderedBy = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            AV24OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
         }
         else if ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0 )
         {
            // Column names are the ones listed in Ddo_grid_Columnids.
            if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserName") == 0 )
            {
               AV51TFSecUserName = Ddo_grid_Filteredtext_get;
               AV52TFSecUserName_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserDescripcion") == 0 )
            {
               AV84TFSecUserDescripcion = Ddo_grid_Filteredtext_get;
               AV85TFSecUserDescripcion_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserCargaPolizas") == 0 )
            {
               // This column has no typed text, only the fixed values 1 or 2 from
               // Ddo_grid_Datalistfixedvalues.
               AV99TFSecUserCargaPolizas_Sel = (short)(NumberUtil.Val( Ddo_grid_Selectedvalue_get, "."));
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserMail") == 0 )
            {
               AV101TFSecUserMail = Ddo_grid_Filteredtext_get;
               AV102TFSecUserMail_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserKey") == 0 )
            {
               AV103TFSecUserKey = Ddo_grid_Filteredtext_get;
               AV104TFSecUserKey_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserToken") == 0 )
            {
               AV105TFSecUserToken = Ddo_grid_Filteredtext_get;
               AV106TFSecUserToken_Sel = Ddo_grid_Selectedvalue_get;
            }
            else if ( StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "SecUserTokenFecha") == 0 )
            {
               // The date column takes a range: the typed text is the lower bound and the second
               // text is the upper bound.
               AV107TFSecUserTokenFecha = context.localUtil.CToT( Ddo_grid_Filteredtext_get, 2);
               AV108TFSecUserTokenFecha_To = context.localUtil.CToT( Ddo_grid_Filteredtextto_get, 2);
               // A date alone as the upper bound takes in the whole day.
               if ( ! (DateTime.MinValue==AV108TFSecUserTokenFecha_To) && ( AV108TFSecUserTokenFecha_To == AV108TFSecUserTokenFecha_To.Date ) )
               {
                  // A bare day D at 00:00:00 becomes D at 23:59:59. An empty upper bound,
                  // DateTime.MinValue, is left as it is.
                  AV108TFSecUserTokenFecha_To = AV108TFSecUserTokenFecha_To.AddDays(1).AddSeconds(-1);
               }
            }
         }
         // Any option, including a sort, brings the grid back to the first page.
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Turns on row 2 with fresh defaults: the name field, operator 0 and empty texts. Its
      /// earlier values are not carried over.
      /// </summary>
      protected void E222T2( )
      {
         /* 'AddDynamicFilters1' Routine */
         AV28DynamicFiltersEnabled2 = true;
         AV29DynamicFiltersSelector2 = "SECUSERNAME";
         AV30DynamicFiltersOperator2 = 0;
         AV31SecUserName2 = "";
         AV92SecUserDescripcion2 = "";
      }

      /// <summary>
      /// Same as adding row 2, but for row 3.
      /// </summary>
      protected void E242T2( )
      {
         /* 'AddDynamicFilters2' Routine */
         AV32DynamicFiltersEnabled3 = true;
         AV33DynamicFiltersSelector3 = "SECUSERNAME";
         AV34DynamicFiltersOperator3 = 0;
         AV35SecUserName3 = "";
         AV93SecUserDescripcion3 = "";
      }

      /// <summary>
      /// Removes row 1 by saving the state without it and reloading. For example, rows A and B are
      /// saved as [B], and S182 then loads B as row 1 and turns row 2 off.
      /// </summary>
      protected void E162T2( )
      {
         /* 'RemoveDynamicFilters1' Routine */
         AV36DynamicFiltersRemoving = true;
         AV37DynamicFiltersIgnoreFirst = true;
         /* Execute user subroutine: 'RESETDYNFILTERS' */
         S172 ();
      }

      /// <summary>
      /// Row 2 is turned off before saving, so the saved list holds row 1 and row 3 if it exists.
      /// For example, A, B and C become [A, C], and they reload as row 1 A and row 2 C, with row 3
      /// off.
      /// </summary>
      protected void E172T2( )
      {
         /* 'RemoveDynamicFilters2' Routine */
         AV36DynamicFiltersRemoving = true;
         AV28DynamicFiltersEnabled2 = false;
         /* Execute user subroutine: 'RESETDYNFILTERS' */
         S172 ();
      }

      /// <summary>
      /// Turning row 3 off leaves only rows 1 and 2 in the saved list that S172 reloads.
      /// </summary>
      protected void E182T2( )
      {
         /* 'RemoveDynamicFilters3' Routine */
         AV36DynamicFiltersRemoving = true;
         AV32DynamicFiltersEnabled3 = false;
         /* Execute user subroutine: 'RESETDYNFILTERS' */
         S172 ();
      }

      /// <summary>
      /// A new field choice resets the operator to 0, "Comienza con". The row's box visibility is
      /// recomputed right away.
      /// </summary>
      protected void E232T2( )
      {
         /* Dynamicfiltersselector1_Click Routine */
         AV26DynamicFiltersOperator1 = 0;
         S112 ();
      }

      protected void E252T2( )
      {
         /* Dynamicfiltersselector2_Click Routine */
         AV30DynamicFiltersOperator2 = 0;
         S122 ();
      }

      protected void E262T2( )
      {
         /* Dynamicfiltersselector3_Click Routine */
         AV34DynamicFiltersOperator3 = 0;
         S132 ();
      }

      /// <summary>
      /// Checks the insert permission when the event runs. Without it nothing happens and the page
      /// refreshes. With it, the user goes to the user form in INS mode with SecUserId 0.
      /// </summary>
      protected void E192T2( )
      {
         /* 'DoInsert' Routine */
         GXt_boolean3 = AV19TempBoolean;
         new secisauthbyfunctionalitykey(context ).execute( "WWSecUser_Insert", out  GXt_boolean3) ;
         AV19TempBoolean = GXt_boolean3;
         if ( AV19TempBoolean )
         {
            CallWebObject(formatLink("wwpbaseobjects.secuser.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim("INS")),GXUtil.UrlEncode(StringUtil.LTrimStr(0,1,0))}, new string[] {"Mode","SecUserId"}) );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// The new layout is kept in two places under the same key. The session copy is the one S212
      /// reads first on this and later requests. savecolumnsselectorstate keeps the copy that S212
      /// loads through loadcolumnsselectorstate when the session has none.
      /// </summary>
      protected void E152T2( )
      {
         /* Ddo_gridcolumnsselector_Oncolumnschanged Routine */
         AV70ColumnsSelector.FromJSonString(Ddo_gridcolumnsselector_Columnsselectorvalues, null);
         AV58ColumnsSelectorXML = AV70ColumnsSelector.ToXml(false, true, "WWPColumnsSelector", "PortalCorredores");
         AV14Session.Set(AV142Pgmname+"ColumnsSelector", AV58ColumnsSelectorXML);
         new savecolumnsselectorstate(context ).execute( AV142Pgmname+"ColumnsSelector", AV58ColumnsSelectorXML) ;
      }

      /// <summary>
      /// &lt;#Clean#&gt; clears the filters and returns to the first page. &lt;#Save#&gt; first
      /// writes the current state to the session under the GridState key it passes on, then moves
      /// to the save page. &lt;#Manage#&gt; moves to the manage page with the Filters key.
      /// </summary>
      protected void E112T2( )
      {
         /* Ddo_managefilters_Onoptionclicked Routine */
         if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
         {
            /* Execute user subroutine: 'CLEANFILTERS' */
            S222 ();
            subgrid_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
         {
            /* Execute user subroutine: 'SAVEGRIDSTATE' */
            S162 ();
            CallWebObject(formatLink("wwpbaseobjects.savefilteras.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV142Pgmname+"Filters")),GXUtil.UrlEncode(StringUtil.RTrim(AV142Pgmname+"GridState"))}, new string[] {"UserKey","GridStateKey"}) );
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
         {
            CallWebObject(formatLink("wwpbaseobjects.managefilters.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV142Pgmname+"Filters"))}, new string[] {"UserKey"}) );
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// The grid state is saved first, so the session holds the current filters when
      /// secuserwwexport runs. An empty file name means failure, and the error message is added to
      /// the list that WB2T0 shows.
      /// </summary>
      protected void E202T2( )
      {
         /* 'DoExport' Routine */
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S162 ();
         new secuserwwexport(context ).execute( out  AV38ExcelFilename, out  AV39ErrorMessage) ;
         if ( StringUtil.StrCmp(AV38ExcelFilename, "") != 0 )
         {
            CallWebObject(formatLink(AV38ExcelFilename, new object[] {}, new string[] {}) );
            context.wjLocDisableFrm = 0;
         }
         else
         {
            context.GX_msglist.addItem(AV39ErrorMessage);
         }
      }

      /// <summary>
      /// Also saves the grid state first. It then sets the report link as the target that WB2T0
      /// passes to the innewwindow control.
      /// </summary>
      protected void E212T2( )
      {
         /* 'DoExportReport' Routine */
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S162 ();
         Innewwindow1_Target = formatLink("wwpbaseobjects.asecuserwwexportreport.aspx", new object[] {}, new string[] {}) ;
      }

      /// <summary>The columns layout: the one kept in the session, or else the default with the
      /// user's saved layout merged in; the grid shows the columns it shows.</summary>
      protected void S212( )
      {
         /* 'INITIALIZECOLUMNSSELECTOR' Routine */
         if ( StringUtil.StrCmp(AV14Session.Get(AV142Pgmname+"ColumnsSelector"), "") != 0 )
         {
            // The session copy wins whenever it is non-empty. This is the copy E152T2 writes after
            // the user changes the columns.
            AV70ColumnsSelector.FromXml(AV14Session.Get(AV142Pgmname+"ColumnsSelector"), null, "WWPColumnsSelector", "PortalCorredores");
         }
         else
         {
            // With no session copy, the seven columns are built all visible, in the order the grid
            // uses. Then the user's stored layout, if any, is merged into them.
            AV70ColumnsSelector = new SdtWWPColumnsSelector(context);
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "Name", true) ;
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "Descripción", true) ;
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "Carga Pólizas", true) ;
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "User Mail", true) ;
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "User Key", true) ;
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "User Token", true) ;
            new wwp_columnsselector_add(context ).execute( ref  AV70ColumnsSelector, "Token Fecha", true) ;
            new loadcolumnsselectorstate(context ).execute( AV142Pgmname+"ColumnsSelector", out  AV65UserCustomValue) ;
            // A stored value that is blank after RTrim is treated as absent, and the defaults
            // stand.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV65UserCustomValue)) )
            {
               AV81ColumnsSelectorAux.FromXml(AV65UserCustomValue, null, "WWPColumnsSelector", "PortalCorredores");
               new wwp_columnselector_updatecolumns(context ).execute( ref  AV81ColumnsSelectorAux, ref  AV70ColumnsSelector) ;
            }
         }
         // Items are read by position, 1 to 7, so the order of the wwp_columnsselector_add calls
         // fixes which flag each item sets. For example, if the user hides "User Key", Item(5) is
         // false, edtSecUserKey_Visible becomes 0, and neither the title nor the cells for Key are
         // drawn.
         edtSecUserName_Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0);
         edtSecUserDescripcion_Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0);
         chkSecUserCargaPolizas.Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0);
         edtSecUserMail_Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0);
         edtSecUserKey_Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0);
         edtSecUserToken_Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0);
         edtSecUserTokenFecha_Visible = (AV70ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0);
      }

      /// <summary>
      /// Clears every column filter and resets row 1 to the name field, operator 0 and empty text.
      /// Rows 2 and 3 are only turned off; their values stay until E222T2 or E242T2 reset them. The
      /// order is not touched.
      /// </summary>
      protected void S222( )
      {
         /* 'CLEANFILTERS' Routine */
         AV51TFSecUserName = "";
         AV52TFSecUserName_Sel = "";
         AV84TFSecUserDescripcion = "";
         AV85TFSecUserDescripcion_Sel = "";
         AV99TFSecUserCargaPolizas_Sel = 0;
         AV101TFSecUserMail = "";
         AV102TFSecUserMail_Sel = "";
         AV103TFSecUserKey = "";
         AV104TFSecUserKey_Sel = "";
         AV105TFSecUserToken = "";
         AV106TFSecUserToken_Sel = "";
         // DateTime.MinValue is the empty date, the same value that E142T2 tests for on the upper
         // bound.
         AV107TFSecUserTokenFecha = DateTime.MinValue;
         AV108TFSecUserTokenFecha_To = DateTime.MinValue;
         AV25DynamicFiltersSelector1 = "SECUSERNAME";
         AV26DynamicFiltersOperator1 = 0;
         AV27SecUserName1 = "";
         AV91SecUserDescripcion1 = "";
         AV28DynamicFiltersEnabled2 = false;
         AV32DynamicFiltersEnabled3 = false;
      }

      /// <summary>
      /// The name box shows unless the selector is "SECUSERDESCRIPCION". The description box gets
      /// the complement, 1 - x, so exactly one of the two is 1. "SECUSERNAME" gives 1 and 0.
      /// </summary>
      protected void S112( )
      {
         /* 'ENABLEDYNAMICFILTERS1' Routine */
         edtavSecusername1_Visible = ((StringUtil.StrCmp(AV25DynamicFiltersSelector1, "SECUSERDESCRIPCION") == 0) ? 0 : 1);
         edtavSecuserdescripcion1_Visible = 1 - edtavSecusername1_Visible;
      }

      /// <summary>
      /// Same rule for row 2, using its own selector and flags.
      /// </summary>
      protected void S122( )
      {
         /* 'ENABLEDYNAMICFILTERS2' Routine */
         edtavSecusername2_Visible = ((StringUtil.StrCmp(AV29DynamicFiltersSelector2, "SECUSERDESCRIPCION") == 0) ? 0 : 1);
         edtavSecuserdescripcion2_Visible = 1 - edtavSecusername2_Visible;
      }

      /// <summary>
      /// Same rule for row 3.
      /// </summary>
      protected void S132( )
      {
         /* 'ENABLEDYNAMICFILTERS3' Routine */
         edtavSecusername3_Visible = ((StringUtil.StrCmp(AV33DynamicFiltersSelector3, "SECUSERDESCRIPCION") == 0) ? 0 : 1);
         edtavSecuserdescripcion3_Visible = 1 - edtavSecusername3_Visible;
      }

      /// <summary>
      /// Row 1 offers add only while row 2 is off and offers remove only while row 2 is on. Row 2
      /// offers add only while row 3 is off, and its remove flag is set to 1.
      /// </summary>
      protected void S142( )
      {
         /* 'SHOWADDREMOVEDYNAMICFILTERS' Routine */
         imgAdddynamicfilters1_Visible = (AV28DynamicFiltersEnabled2 ? 0 : 1);
         imgRemovedynamicfilters1_Visible = (AV28DynamicFiltersEnabled2 ? 1 : 0);
         imgAdddynamicfilters2_Visible = (AV32DynamicFiltersEnabled3 ? 0 : 1);
         imgRemovedynamicfilters2_Visible = 1;
      }

      /// <summary>Puts the filters, order and page back as the grid state in the session holds them.</summary>
      protected void S152( )
      {
         /* 'LOADGRIDSTATE' Routine */
         if ( StringUtil.StrCmp(AV14Session.Get(AV142Pgmname+"GridState"), "") == 0 )
         {
            // Without a stored state, the values set in Start stand: selectors on the name field,
            // and order 0, which Start then raises to 1.
            return;
         }
         // Reads back the XML that S162 wrote under the same key and root name.
         AV20GridState.FromXml(AV14Session.Get(AV142Pgmname+"GridState"), null, "WWPGridState", "PortalCorredores");
         AV23OrderedBy = AV20GridState.gxTpr_Orderedby;
         AV24OrderedDsc = AV20GridState.gxTpr_Ordereddsc;
         // Walks the filter list with a 1-based index. Names are those S162 passes to S192. An
         // entry with any other name is passed over, and a filter with no entry keeps its current
         // value.
         AV143GXV1 = 1;
         while ( AV143GXV1 <= AV20GridState.gxTpr_Filtervalues.Count )
         {
            AV21GridStateFilterValue = AV20GridState.gxTpr_Filtervalues.Item(AV143GXV1);
            if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERNAME") == 0 )
            {
               AV51TFSecUserName = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERNAME_SEL") == 0 )
            {
               AV52TFSecUserName_Sel = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERDESCRIPCION") == 0 )
            {
               AV84TFSecUserDescripcion = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERDESCRIPCION_SEL") == 0 )
            {
               AV85TFSecUserDescripcion_Sel = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERCARGAPOLIZAS_SEL") == 0 )
            {
               AV99TFSecUserCargaPolizas_Sel = (short)(NumberUtil.Val( AV21GridStateFilterValue.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERMAIL") == 0 )
            {
               AV101TFSecUserMail = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERMAIL_SEL") == 0 )
            {
               AV102TFSecUserMail_Sel = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERKEY") == 0 )
            {
               AV103TFSecUserKey = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERKEY_SEL") == 0 )
            {
               AV104TFSecUserKey_Sel = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKEN") == 0 )
            {
               AV105TFSecUserToken = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKEN_SEL") == 0 )
            {
               AV106TFSecUserToken_Sel = AV21GridStateFilterValue.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21GridStateFilterValue.gxTpr_Name, "TFSECUSERTOKENFECHA") == 0 )
            {
               // The date filter is kept as one entry: Value is the lower bound and Valueto is the
               // upper bound, both in format code 2.
               AV107TFSecUserTokenFecha = context.localUtil.CToT( AV21GridStateFilterValue.gxTpr_Value, 2);
               AV108TFSecUserTokenFecha_To = context.localUtil.CToT( AV21GridStateFilterValue.gxTpr_Valueto, 2);
            }
            AV143GXV1 = AV143GXV1+1;
         }
         /* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
         S182 ();
         // A page size of 0 keeps the current rows per page.
         if ( AV20GridState.gxTpr_Pagesize > 0 )
         {
            subGrid_Rows = AV20GridState.gxTpr_Pagesize;
         }
         // Runs last, after the page size has been restored.
         subgrid_gotopage( AV20GridState.gxTpr_Currentpage) ;
      }

      /// <summary>
      /// Rebuilds the filter rows from the stored list, in order. With 0 entries, row 1 gets
      /// defaults. With 2 or more, row 2 is turned on, and with 3 or more, row 3. The stored value
      /// goes into the box that matches the selector, and the other box is cleared. For example,
      /// [{SECUSERDESCRIPCION, 1, "x"}] gives row 1 the description field, operator 1 and
      /// description "x", with an empty name.
      /// </summary>
      protected void S182( )
      {
         /* 'LOADDYNFILTERSSTATE' Routine */
         AV28DynamicFiltersEnabled2 = false;
         AV32DynamicFiltersEnabled3 = false;
         if ( AV20GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV22GridStateDynamicFilter = AV20GridState.gxTpr_Dynamicfilters.Item(1);
            AV25DynamicFiltersSelector1 = AV22GridStateDynamicFilter.gxTpr_Selected;
            AV26DynamicFiltersOperator1 = AV22GridStateDynamicFilter.gxTpr_Operator;
            AV27SecUserName1 = ((StringUtil.StrCmp(AV25DynamicFiltersSelector1, "SECUSERNAME") == 0) ? AV22GridStateDynamicFilter.gxTpr_Value : "");
            AV91SecUserDescripcion1 = ((StringUtil.StrCmp(AV25DynamicFiltersSelector1, "SECUSERDESCRIPCION") == 0) ? AV22GridStateDynamicFilter.gxTpr_Value : "");
         }
         else
         {
            AV25DynamicFiltersSelector1 = "SECUSERNAME";
            AV26DynamicFiltersOperator1 = 0;
            AV27SecUserName1 = "";
            AV91SecUserDescripcion1 = "";
         }
         if ( AV20GridState.gxTpr_Dynamicfilters.Count >= 2 )
         {
            AV28DynamicFiltersEnabled2 = true;
            AV22GridStateDynamicFilter = AV20GridState.gxTpr_Dynamicfilters.Item(2);
            AV29DynamicFiltersSelector2 = AV22GridStateDynamicFilter.gxTpr_Selected;
            AV30DynamicFiltersOperator2 = AV22GridStateDynamicFilter.gxTpr_Operator;
            AV31SecUserName2 = ((StringUtil.StrCmp(AV29DynamicFiltersSelector2, "SECUSERNAME") == 0) ? AV22GridStateDynamicFilter.gxTpr_Value : "");
            AV92SecUserDescripcion2 = ((StringUtil.StrCmp(AV29DynamicFiltersSelector2, "SECUSERDESCRIPCION") == 0) ? AV22GridStateDynamicFilter.gxTpr_Value : "");
         }
         if ( AV20GridState.gxTpr_Dynamicfilters.Count >= 3 )
         {
            AV32DynamicFiltersEnabled3 = true;
            AV22GridStateDynamicFilter = AV20GridState.gxTpr_Dynamicfilters.Item(3);
            AV33DynamicFiltersSelector3 = AV22GridStateDynamicFilter.gxTpr_Selected;
            AV34DynamicFiltersOperator3 = AV22GridStateDynamicFilter.gxTpr_Operator;
            AV35SecUserName3 = ((StringUtil.StrCmp(AV33DynamicFiltersSelector3, "SECUSERNAME") == 0) ? AV22GridStateDynamicFilter.gxTpr_Value : "");
            AV93SecUserDescripcion3 = ((StringUtil.StrCmp(AV33DynamicFiltersSelector3, "SECUSERDESCRIPCION") == 0) ? AV22GridStateDynamicFilter.gxTpr_Value : "");
         }
      }

      /// <summary>Keeps the filters, order and page in the session as the grid state.</summary>
      protected void S162( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         AV20GridState = new SdtWWPGridState(context);
         AV20GridState.gxTpr_Orderedby = AV23OrderedBy;
         AV20GridState.gxTpr_Ordereddsc = AV24OrderedDsc;
         AV20GridState.gxTpr_Pagesize = subGrid_Rows;
         // The current page is narrowed to a short to fit the state's field.
         AV20GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         S192( "TFSECUSERNAME", AV51TFSecUserName, "");
         S192( "TFSECUSERNAME_SEL", AV52TFSecUserName_Sel, "");
         S192( "TFSECUSERDESCRIPCION", AV84TFSecUserDescripcion, "");
         S192( "TFSECUSERDESCRIPCION_SEL", AV85TFSecUserDescripcion_Sel, "");
         // 0 is stored as "", so S192 adds no entry. The value 2 is stored as "2".
         S192( "TFSECUSERCARGAPOLIZAS_SEL", ((AV99TFSecUserCargaPolizas_Sel==0) ? "" : StringUtil.LTrimStr( AV99TFSecUserCargaPolizas_Sel, 1, 0)), "");
         S192( "TFSECUSERMAIL", AV101TFSecUserMail, "");
         S192( "TFSECUSERMAIL_SEL", AV102TFSecUserMail_Sel, "");
         S192( "TFSECUSERKEY", AV103TFSecUserKey, "");
         S192( "TFSECUSERKEY_SEL", AV104TFSecUserKey_Sel, "");
         S192( "TFSECUSERTOKEN", AV105TFSecUserToken, "");
         S192( "TFSECUSERTOKEN_SEL", AV106TFSecUserToken_Sel, "");
         // The one filter with an upper bound; both dates are written with format code 2.
         S192( "TFSECUSERTOKENFECHA", context.localUtil.TToC( AV107TFSecUserTokenFecha, 2), context.localUtil.TToC( AV108TFSecUserTokenFecha_To, 2));
         if ( ! AV37DynamicFiltersIgnoreFirst )
         {
            S202( AV25DynamicFiltersSelector1, AV26DynamicFiltersOperator1, AV27SecUserName1, AV91SecUserDescripcion1);
         }
         if ( AV28DynamicFiltersEnabled2 )
         {
            S202( AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV31SecUserName2, AV92SecUserDescripcion2);
         }
         if ( AV32DynamicFiltersEnabled3 )
         {
            S202( AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35SecUserName3, AV93SecUserDescripcion3);
         }
         // The key is the same one S152 reads and the same GridState key E112T2 passes to the save
         // page.
         AV14Session.Set(AV142Pgmname+"GridState", AV20GridState.ToXml(false, true, "WWPGridState", "PortalCorredores"));
      }

      /// <summary>
      /// Adds an entry only when the value or the upper bound has text after RTrim. An all-space
      /// filter such as "   " is not stored, so S152 leaves that filter unchanged on reload.
      /// </summary>
      protected void S192( string AVName ,
                           string AVValue ,
                           string AVValueTo )
      {
         /* 'ADDFILTERVALUE' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AVValue)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AVValueTo)) )
         {
            AV21GridStateFilterValue = new SdtWWPGridState_FilterValue(context);
            AV21GridStateFilterValue.gxTpr_Name = AVName;
            AV21GridStateFilterValue.gxTpr_Value = AVValue;
            AV21GridStateFilterValue.gxTpr_Valueto = AVValueTo;
            AV20GridState.gxTpr_Filtervalues.Add(AV21GridStateFilterValue, 0);
         }
      }

      /// <summary>
      /// Stores the selector, the operator and the text of the box that matches the selector. The
      /// other box's text is not kept, which mirrors how S182 fills only one box.
      /// </summary>
      protected void S202( string AVDynamicFiltersSelector ,
                           short AVDynamicFiltersOperator ,
                           string AVSecUserName ,
                           string AVSecUserDescripcion )
      {
         /* 'ADDDYNAMICFILTER' Routine */
         AV22GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV22GridStateDynamicFilter.gxTpr_Selected = AVDynamicFiltersSelector;
         AV22GridStateDynamicFilter.gxTpr_Operator = AVDynamicFiltersOperator;
         AV22GridStateDynamicFilter.gxTpr_Value = ((StringUtil.StrCmp(AVDynamicFiltersSelector, "SECUSERDESCRIPCION") == 0) ? AVSecUserDescripcion : AVSecUserName);
         AV20GridState.gxTpr_Dynamicfilters.Add(AV22GridStateDynamicFilter, 0);
      }

      /// <summary>
      /// Saves with the current flags, then reloads the rows from what was saved, so the remaining
      /// rows close up. AV37DynamicFiltersIgnoreFirst is cleared in between, so the Refresh that
      /// follows saves row 1 again.
      /// </summary>
      protected void S172( )
      {
         /* 'RESETDYNFILTERS' Routine */
         /* Execute user subroutine: 'SAVEGRIDSTATE' */
         S162 ();
         AV37DynamicFiltersIgnoreFirst = false;
         /* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
         S182 ();
         AV36DynamicFiltersRemoving = false;
      }
   }
}

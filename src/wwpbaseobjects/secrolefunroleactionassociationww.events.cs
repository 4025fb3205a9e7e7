/*
 * Keeps the user's pending edits in two id collections that travel between requests as XML in
 * hidden fields. STRUP2W0 restores them from the posted XML and applies each posted row through
 * S152, E132W2 uses them to set each check box as rows are drawn, and E142W2 turns them into
 * inserts and deletes. The grid's offset, end flag, page size and row count make the same round
 * trip through send_integrity_footer_hashes. Up to three filter rows become trailing-% patterns
 * shared by the page query and the count query behind the pagination bar. Order matters in
 * webExecute: Start runs before the posted values are read, so its default selectors are replaced
 * on a post-back.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The functionalities of a role (the role id is the page's parameter), each with a check box
   /// that shows whether the role holds it. The rows checked and unchecked are kept as the lists
   /// of added and removed ids across post-backs (pages, filters, order) until Confirm saves them
   /// through the SecFunctionalityRole business component; Cancel leaves them. Its request cycle
   /// is the users list's: Start, the posted values and grid rows, the event named in _EventName,
   /// Refresh with the grid's Load, then the form.
   /// </summary>
   public partial class secrolefunroleactionassociationww : GXDataArea, IRequiresSessionState
   {
      public secrolefunroleactionassociationww( )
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
      /// Start (E112W2) runs on every request, post-backs included, so the permission check and the
      /// role lookups repeat each time. Anything Start sets that the form also posts is overwritten
      /// next by STRUP2W0.
      /// </summary>
      public override void webExecute( )
      {
         /* initialize sets a property of a check box, so the controls come first. */
         createObjects( );
         initialize( );
         initialize_properties( );
         PA2W2( ) ;
         /* Execute Start event */
         E112W2 ();
         // Events run only on a post-back with no redirect pending, and only after STRUP2W0 has
         // restored the posted state they act on.
         if ( String.IsNullOrEmpty(context.wjLoc) && isPostBack( ) )
         {
            STRUP2W0( ) ;
            EVT2W2( ) ;
         }
         // Skipped when Start or an event has set a redirect. Otherwise the rows are loaded and
         // the form is written with the state the event left behind.
         if ( String.IsNullOrEmpty(context.wjLoc) )
         {
            RF2W2( ) ;
            WB2W0( ) ;
         }
         cleanup();
      }

      protected override void createObjects( )
      {
         cmbavDynamicfiltersselector1 = new GXCombobox();
         cmbavDynamicfiltersoperator1 = new GXCombobox();
         cmbavDynamicfiltersselector2 = new GXCombobox();
         cmbavDynamicfiltersoperator2 = new GXCombobox();
         cmbavDynamicfiltersselector3 = new GXCombobox();
         cmbavDynamicfiltersoperator3 = new GXCombobox();
         chkavIsassociated = new GXCheckbox();
         chkavIsassociatedold = new GXCheckbox();
      }

      /// <summary>
      /// These names are the keys that cgiGet reads in STRUP2W0, so renaming a control on one side
      /// alone loses its posted value.
      /// </summary>
      protected void initialize_properties( )
      {
         cmbavDynamicfiltersselector1.Name = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersoperator1.Name = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersselector2.Name = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersoperator2.Name = "vDYNAMICFILTERSOPERATOR2";
         cmbavDynamicfiltersselector3.Name = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersoperator3.Name = "vDYNAMICFILTERSOPERATOR3";
         subGrid_Internalname = "GRID";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         Ddo_grid_Internalname = "DDO_GRID";
         bttBtnconfirm_Internalname = "BTNCONFIRM";
         bttBtncancel_Internalname = "BTNCANCEL";
         lblAssociationtitle_Caption = "Funcionalidades del rol";
         // The default page size for a first visit. On a post-back it is replaced by the posted
         // GRID_Rows.
         subGrid_Rows = 10;
         Gridpaginationbar_Rowsperpageoptions = "5:5,10:10,20:20,50:50";
         Gridpaginationbar_Rowsperpagecaption = "Filas por página";
         // The grid has a single sortable column, the functionality key. E182W2 turns its
         // ascending and descending options into AV36OrderedDsc.
         Ddo_grid_Columnids = "1:SecFunctionalityKey";
         Ddo_grid_Columnssortvalues = "1";
      }

      /// <summary>The combos, the role id (from the URL, then from the form) and the page to return to.</summary>
      protected void PA2W2( )
      {
         // The option values are the exact strings compared in S112 to S132, S192 and S202, so
         // they must stay identical in all those places.
         foreach ( GXCombobox cmbavDynamicfiltersselector in new GXCombobox[] {cmbavDynamicfiltersselector1, cmbavDynamicfiltersselector2, cmbavDynamicfiltersselector3} )
         {
            cmbavDynamicfiltersselector.addItem("SECFUNCTIONALITYDESCRIPTION", "Descripción", 0);
            cmbavDynamicfiltersselector.addItem("SECPARENTFUNCTIONALITYDESCRIPTION", "Funcionalidad padre", 0);
            cmbavDynamicfiltersselector.addItem("SECFUNCTIONALITYKEY", "Clave", 0);
         }
         // Operator values are read back as short numbers, 0 for starts-with and 1 for contains.
         foreach ( GXCombobox cmbavDynamicfiltersoperator in new GXCombobox[] {cmbavDynamicfiltersoperator1, cmbavDynamicfiltersoperator2, cmbavDynamicfiltersoperator3} )
         {
            cmbavDynamicfiltersoperator.addItem("0", "Comienza con", 0);
            cmbavDynamicfiltersoperator.addItem("1", "Contiene", 0);
         }
         // On a post-back the role id comes from the hidden field written by
         // send_integrity_footer_hashes. On the first request it comes from the URL parameter,
         // which WB2W0 also puts back into the form action.
         if ( isPostBack( ) )
         {
            AV7SecRoleId = (short)(NumberUtil.Val( cgiGet( "vSECROLEID"), "."));
         }
         else
         {
            AV7SecRoleId = (short)(NumberUtil.Val( GetNextPar( ), "."));
         }
         // Kept for Confirm and Cancel, both of which send the browser back to this URL.
         sCallerURL = GetCallerURL( );
      }

      /// <summary>
      /// Reads the values that the form posts back, then each grid row's check box against the
      /// value it was drawn with, so that every post-back keeps the user's changes.
      /// </summary>
      protected void STRUP2W0( )
      {
         // Filter rows 2 and 3 are read even when they are disabled; their enabled flags, read
         // below, travel alongside them into gxdynparam_Grid.
         AV37DynamicFiltersSelector1 = cgiGet( cmbavDynamicfiltersselector1.Name);
         AV38DynamicFiltersOperator1 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator1.Name), "."));
         AV39SecFunctionalityDescription1 = cgiGet( "vSECFUNCTIONALITYDESCRIPTION1");
         AV53SecParentFunctionalityDescription1 = cgiGet( "vSECPARENTFUNCTIONALITYDESCRIPTION1");
         AV40SecFunctionalityKey1 = cgiGet( "vSECFUNCTIONALITYKEY1");
         AV42DynamicFiltersSelector2 = cgiGet( cmbavDynamicfiltersselector2.Name);
         AV43DynamicFiltersOperator2 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator2.Name), "."));
         AV44SecFunctionalityDescription2 = cgiGet( "vSECFUNCTIONALITYDESCRIPTION2");
         AV54SecParentFunctionalityDescription2 = cgiGet( "vSECPARENTFUNCTIONALITYDESCRIPTION2");
         AV45SecFunctionalityKey2 = cgiGet( "vSECFUNCTIONALITYKEY2");
         AV47DynamicFiltersSelector3 = cgiGet( cmbavDynamicfiltersselector3.Name);
         AV48DynamicFiltersOperator3 = (short)(NumberUtil.Val( cgiGet( cmbavDynamicfiltersoperator3.Name), "."));
         AV49SecFunctionalityDescription3 = cgiGet( "vSECFUNCTIONALITYDESCRIPTION3");
         AV55SecParentFunctionalityDescription3 = cgiGet( "vSECPARENTFUNCTIONALITYDESCRIPTION3");
         AV50SecFunctionalityKey3 = cgiGet( "vSECFUNCTIONALITYKEY3");
         AV41DynamicFiltersEnabled2 = StringUtil.StrToBool( cgiGet( "vDYNAMICFILTERSENABLED2"));
         AV46DynamicFiltersEnabled3 = StringUtil.StrToBool( cgiGet( "vDYNAMICFILTERSENABLED3"));
         AV36OrderedDsc = StringUtil.StrToBool( cgiGet( "vORDEREDDSC"));
         // The paging state as the last response left it. The pagination events adjust it from
         // here.
         GRID_nFirstRecordOnPage = (long)(NumberUtil.Val( cgiGet( "GRID_nFirstRecordOnPage"), "."));
         GRID_nEOF = (short)(NumberUtil.Val( cgiGet( "GRID_nEOF"), "."));
         subGrid_Rows = (int)(NumberUtil.Val( cgiGet( "GRID_Rows"), "."));
         Gridpaginationbar_Selectedpage = cgiGet( "GRIDPAGINATIONBAR_Selectedpage");
         Gridpaginationbar_Rowsperpageselectedvalue = (int)(NumberUtil.Val( cgiGet( "GRIDPAGINATIONBAR_Rowsperpageselectedvalue"), "."));
         Ddo_grid_Activeeventkey = cgiGet( "DDO_GRID_Activeeventkey");
         Ddo_grid_Selectedvalue_get = cgiGet( "DDO_GRID_Selectedvalue_get");
         // The pending lists are restored before the rows are walked, because S152 edits them row
         // by row.
         AV12SecFunctionalityIdAddedXml = cgiGet( "vSECFUNCTIONALITYIDADDEDXML");
         AV13SecFunctionalityIdRemovedXml = cgiGet( "vSECFUNCTIONALITYIDREMOVEDXML");
         AV10SecFunctionalityIdAdded.FromXml(AV12SecFunctionalityIdAddedXml, null, "Collection", "");
         AV11SecFunctionalityIdRemoved.FromXml(AV13SecFunctionalityIdRemovedXml, null, "Collection", "");
         // The number of rows drawn in the last response, taken from the hidden field that RF2W2's
         // count feeds. The loop reads exactly that many rows.
         nRC_GXsfl_61 = (int)(NumberUtil.Val( cgiGet( "nRC_GXsfl_61"), "."));
         nGXsfl_61_idx = 1;
         while ( nGXsfl_61_idx <= nRC_GXsfl_61 )
         {
            // Must come before the reads below, because it sets the row-suffixed names they use.
            subsflControlProps_612( ) ;
            A136SecFunctionalityId = (long)(NumberUtil.Val( cgiGet( edtSecFunctionalityId_Internalname), "."));
            AV14IsAssociated = StringUtil.StrToBool( cgiGet( chkavIsassociated_Internalname));
            AV15IsAssociatedOld = StringUtil.StrToBool( cgiGet( chkavIsassociatedold_Internalname));
            /* Execute user subroutine: 'UPDATEASSOCIATIONVARIABLES' */
            S152 ();
            nGXsfl_61_idx = nGXsfl_61_idx+1;
         }
      }

      protected void EVT2W2( )
      {
         // Only one event name is posted per request. A name with no branch here, such as REFRESH
         // from the Buscar button or the hidden default button, runs no handler and leads only to
         // the reload in RF2W2.
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.StrCmp(sEvt, "'DOCONFIRM'") == 0 )
         {
            E142W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'DOCANCEL'") == 0 )
         {
            E152W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEPAGE") == 0 )
         {
            E162W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE") == 0 )
         {
            E172W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "DDO_GRID.ONOPTIONCLICKED") == 0 )
         {
            E182W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS1'") == 0 )
         {
            E192W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS1'") == 0 )
         {
            E202W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR1.CLICK") == 0 )
         {
            E212W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'ADDDYNAMICFILTERS2'") == 0 )
         {
            E222W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS2'") == 0 )
         {
            E232W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR2.CLICK") == 0 )
         {
            E242W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "'REMOVEDYNAMICFILTERS3'") == 0 )
         {
            E252W2 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VDYNAMICFILTERSSELECTOR3.CLICK") == 0 )
         {
            E262W2 ();
         }
      }

      /// <summary>The grid row's control names: their internal name and the row number, 0001 on.</summary>
      protected void subsflControlProps_612( )
      {
         // Row 7 gives vISASSOCIATED_0007 and row 12 gives SECFUNCTIONALITYID_0012. STRUP2W0 and
         // E132W2 both go through this method, so the posted names match the drawn ones.
         sGXsfl_61_idx = nGXsfl_61_idx.ToString("0000");
         chkavIsassociated_Internalname = "vISASSOCIATED_"+sGXsfl_61_idx;
         chkavIsassociatedold_Internalname = "vISASSOCIATEDOLD_"+sGXsfl_61_idx;
         edtSecFunctionalityId_Internalname = "SECFUNCTIONALITYID_"+sGXsfl_61_idx;
      }

      /// <summary>Runs Refresh, then loads the page of rows that GRID_nFirstRecordOnPage starts.</summary>
      protected void RF2W2( )
      {
         // Runs first so that the filter visibility flags and the page count reflect the current
         // filters before any rows are drawn.
         Refresh( ) ;
         GridContainer.Clear();
         nGXsfl_61_idx = 1;
         // Counts the rows loaded on this page; the loop stops once the count reaches the page
         // size.
         GRID_nCurrentRecord = 0;
         // Sets the dynamic conditions for cursor 0 and fills the lV patterns that the execute
         // below binds, so it has to come before that call.
         gxdynparam_Grid( 0) ;
         GXPagingFrom2 = (int)(GRID_nFirstRecordOnPage);
         // One row more than the page holds tells whether a next page exists.
         GXPagingTo2 = subGrid_fnc_Recordsperpage( )+1;
         /* Using cursor H002W2 */
         pr_default.execute(0, new Object[] {lV39SecFunctionalityDescription1, lV39SecFunctionalityDescription1, lV53SecParentFunctionalityDescription1, lV53SecParentFunctionalityDescription1, lV40SecFunctionalityKey1, lV40SecFunctionalityKey1, lV44SecFunctionalityDescription2, lV44SecFunctionalityDescription2, lV54SecParentFunctionalityDescription2, lV54SecParentFunctionalityDescription2, lV45SecFunctionalityKey2, lV45SecFunctionalityKey2, lV49SecFunctionalityDescription3, lV49SecFunctionalityDescription3, lV55SecParentFunctionalityDescription3, lV55SecParentFunctionalityDescription3, lV50SecFunctionalityKey3, lV50SecFunctionalityKey3, GXPagingFrom2, GXPagingTo2});
         // The loop stops at the page size, so the one extra row is fetched but never drawn.
         while ( ( (pr_default.getStatus(0) != 101) ) && ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) )
         {
            A136SecFunctionalityId = H002W2_A136SecFunctionalityId[0];
            A146SecParentFunctionalityDescription = H002W2_A146SecParentFunctionalityDescription[0];
            A142SecFunctionalityActive = H002W2_A142SecFunctionalityActive[0];
            A137SecParentFunctionalityId = H002W2_A137SecParentFunctionalityId[0];
            n137SecParentFunctionalityId = H002W2_n137SecParentFunctionalityId[0];
            A144SecFunctionalityType = H002W2_A144SecFunctionalityType[0];
            A143SecFunctionalityDescription = H002W2_A143SecFunctionalityDescription[0];
            A138SecFunctionalityKey = H002W2_A138SecFunctionalityKey[0];
            subsflControlProps_612( ) ;
            /* Execute user event: Grid.Load */
            E132W2 ();
            GRID_nCurrentRecord = GRID_nCurrentRecord+1;
            nGXsfl_61_idx = nGXsfl_61_idx+1;
            pr_default.readNext(0);
         }
         // Example with 10 rows per page and 25 matches: from offset 0, ten rows load and an
         // eleventh exists, so GRID_nEOF is 0. From offset 20 only five remain, the cursor runs
         // out, and GRID_nEOF is 1, which stops subgrid_nextpage.
         GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
         pr_default.close(0);
         // The number of rows drawn. It is sent back as nRC_GXsfl_61 so the next post-back knows
         // how many row fields to read.
         nRC_GXsfl_61 = nGXsfl_61_idx-1;
      }

      /// <summary>The dynamic filters as the conditions of cursor H002W2 (0) or its count H002W3 (1).</summary>
      protected void gxdynparam_Grid( int nCursor )
      {
         pr_default.dynParam(nCursor, new Object[]{ new Object[]{
                                              AV37DynamicFiltersSelector1 ,
                                              AV38DynamicFiltersOperator1 ,
                                              AV39SecFunctionalityDescription1 ,
                                              AV53SecParentFunctionalityDescription1 ,
                                              AV40SecFunctionalityKey1 ,
                                              AV41DynamicFiltersEnabled2 ,
                                              AV42DynamicFiltersSelector2 ,
                                              AV43DynamicFiltersOperator2 ,
                                              AV44SecFunctionalityDescription2 ,
                                              AV54SecParentFunctionalityDescription2 ,
                                              AV45SecFunctionalityKey2 ,
                                              AV46DynamicFiltersEnabled3 ,
                                              AV47DynamicFiltersSelector3 ,
                                              AV48DynamicFiltersOperator3 ,
                                              AV49SecFunctionalityDescription3 ,
                                              AV55SecParentFunctionalityDescription3 ,
                                              AV50SecFunctionalityKey3 ,
                                              AV36OrderedDsc } ,
                                              new int[]{
                                              }
         });
         // Each value is right-trimmed and gets a % appended: "Adm  " becomes "Adm%" and an empty
         // box becomes "%". Each pattern is bound twice, in the order listed in the execute calls
         // of cursors 0 and 1.
         lV39SecFunctionalityDescription1 = StringUtil.Concat( StringUtil.RTrim( AV39SecFunctionalityDescription1), "%", "");
         lV53SecParentFunctionalityDescription1 = StringUtil.Concat( StringUtil.RTrim( AV53SecParentFunctionalityDescription1), "%", "");
         lV40SecFunctionalityKey1 = StringUtil.Concat( StringUtil.RTrim( AV40SecFunctionalityKey1), "%", "");
         lV44SecFunctionalityDescription2 = StringUtil.Concat( StringUtil.RTrim( AV44SecFunctionalityDescription2), "%", "");
         lV54SecParentFunctionalityDescription2 = StringUtil.Concat( StringUtil.RTrim( AV54SecParentFunctionalityDescription2), "%", "");
         lV45SecFunctionalityKey2 = StringUtil.Concat( StringUtil.RTrim( AV45SecFunctionalityKey2), "%", "");
         lV49SecFunctionalityDescription3 = StringUtil.Concat( StringUtil.RTrim( AV49SecFunctionalityDescription3), "%", "");
         lV55SecParentFunctionalityDescription3 = StringUtil.Concat( StringUtil.RTrim( AV55SecParentFunctionalityDescription3), "%", "");
         lV50SecFunctionalityKey3 = StringUtil.Concat( StringUtil.RTrim( AV50SecFunctionalityKey3), "%", "");
      }

      protected void Refresh( )
      {
         /* Execute user event: Refresh */
         E122W2 ();
      }

      /// <summary>The values that the next post-back reads back.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // The role id as up to four digits, which PA2W2 reads back on a post-back.
         GxWebStd.gx_hidden_field( context, "vSECROLEID", StringUtil.LTrimStr( AV7SecRoleId, 4, 0));
         GxWebStd.gx_hidden_field( context, "vDYNAMICFILTERSENABLED2", StringUtil.BoolToStr( AV41DynamicFiltersEnabled2));
         GxWebStd.gx_hidden_field( context, "vDYNAMICFILTERSENABLED3", StringUtil.BoolToStr( AV46DynamicFiltersEnabled3));
         GxWebStd.gx_hidden_field( context, "vORDEREDDSC", StringUtil.BoolToStr( AV36OrderedDsc));
         // The pending added and removed ids as XML, in the form S152 last wrote them. Without
         // these fields Confirm would see only the edits posted with the current page.
         GxWebStd.gx_hidden_field( context, "vSECFUNCTIONALITYIDADDEDXML", AV12SecFunctionalityIdAddedXml);
         GxWebStd.gx_hidden_field( context, "vSECFUNCTIONALITYIDREMOVEDXML", AV13SecFunctionalityIdRemovedXml);
         // Written after the event and Refresh have run, so a page change made in this request is
         // the offset the next request starts from.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRID_nFirstRecordOnPage, 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( GRID_nEOF, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( subGrid_Rows, 6, 0, ".", "")));
         // The number of rows drawn in this response, which bounds the row loop in STRUP2W0.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_61", StringUtil.LTrimStr( nRC_GXsfl_61, 4, 0));
      }

      /// <summary>Draws the form: the role, dynamic filters, column options, grid, pagination bar, Confirm and Cancel.</summary>
      protected void WB2W0( )
      {
         send_integrity_footer_hashes( ) ;
         // The action URL repeats the role id as the SecRoleId parameter.
         GxWebStd.gx_form_start( context, Form.Caption, formatLink("wwpbaseobjects.secrolefunroleactionassociationww.aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV7SecRoleId,4,0))}, new string[] {"SecRoleId"}));
         /* Enter in a filter posts REFRESH: the form's first button is its default. */
         context.WriteHtmlText( "<button type=\"submit\" name=\"_EventName\" value=\"REFRESH\" hidden></button>");
         GxWebStd.gx_text( context, "h1", "ASSOCIATIONTITLE", lblAssociationtitle_Caption);
         GxWebStd.gx_text( context, "p", "vSECROLENAME", AV8SecRoleName);
         GxWebStd.gx_messages( context);
         // Filter row 1 is always shown; rows 2 and 3 are shown only when enabled.
         WB2W0_DynamicFilter( 1, cmbavDynamicfiltersselector1, AV37DynamicFiltersSelector1, cmbavDynamicfiltersoperator1, AV38DynamicFiltersOperator1, AV39SecFunctionalityDescription1, edtavSecfunctionalitydescription1_Visible, AV53SecParentFunctionalityDescription1, edtavSecparentfunctionalitydescription1_Visible, AV40SecFunctionalityKey1, imgAdddynamicfilters1_Visible, imgRemovedynamicfilters1_Visible);
         if ( AV41DynamicFiltersEnabled2 )
         {
            WB2W0_DynamicFilter( 2, cmbavDynamicfiltersselector2, AV42DynamicFiltersSelector2, cmbavDynamicfiltersoperator2, AV43DynamicFiltersOperator2, AV44SecFunctionalityDescription2, edtavSecfunctionalitydescription2_Visible, AV54SecParentFunctionalityDescription2, edtavSecparentfunctionalitydescription2_Visible, AV45SecFunctionalityKey2, imgAdddynamicfilters2_Visible, imgRemovedynamicfilters2_Visible);
         }
         if ( AV46DynamicFiltersEnabled3 )
         {
            // Row 3 never offers an add button and always offers a remove button, since there is
            // no fourth row.
            WB2W0_DynamicFilter( 3, cmbavDynamicfiltersselector3, AV47DynamicFiltersSelector3, cmbavDynamicfiltersoperator3, AV48DynamicFiltersOperator3, AV49SecFunctionalityDescription3, edtavSecfunctionalitydescription3_Visible, AV55SecParentFunctionalityDescription3, edtavSecparentfunctionalitydescription3_Visible, AV50SecFunctionalityKey3, 0, 1);
         }
         GxWebStd.gx_button_ctrl( context, "BTNREFRESH", "REFRESH", "Buscar", "");
         ucDdo_grid.SetProperty("ColumnIds", Ddo_grid_Columnids);
         ucDdo_grid.SetProperty("ColumnsSortValues", Ddo_grid_Columnssortvalues);
         ucDdo_grid.SetProperty("IncludeFilter", "F");
         ucDdo_grid.Render(context, "dvelop.gxbootstrap.ddogridtitlesettingsm", Ddo_grid_Internalname, "DDO_GRIDContainer");
         // The first, blank header is the check box column.
         GridContainer.Render( context, subGrid_Internalname, new string[] {"", "Clave", "Descripción", "Funcionalidad padre", "Tipo", "Activa"});
         // These page values come from E122W2 in this same request.
         ucGridpaginationbar.SetProperty("CurrentPage", AV72GridCurrentPage);
         ucGridpaginationbar.SetProperty("PageCount", AV73GridPageCount);
         ucGridpaginationbar.SetProperty("RowsPerPageOptions", Gridpaginationbar_Rowsperpageoptions);
         ucGridpaginationbar.SetProperty("RowsPerPageSelectedValue", subGrid_Rows);
         ucGridpaginationbar.SetProperty("RowsPerPageCaption", Gridpaginationbar_Rowsperpagecaption);
         ucGridpaginationbar.Render(context, "dvelop.dvpaginationbar", Gridpaginationbar_Internalname, "GRIDPAGINATIONBARContainer");
         GxWebStd.gx_button_ctrl( context, bttBtnconfirm_Internalname, "'DOCONFIRM'", "Confirmar", "");
         GxWebStd.gx_button_ctrl( context, bttBtncancel_Internalname, "'DOCANCEL'", "Cancelar", "");
         GxWebStd.gx_form_end( context);
      }

      /// <summary>
      /// Writes one filter row. The row number, 1 to 3, suffixes every control name and event, so
      /// the posted names line up with STRUP2W0 and EVT2W2.
      /// </summary>
      protected void WB2W0_DynamicFilter( int nRow ,
                                          GXCombobox cmbavDynamicfiltersselector ,
                                          string AVDynamicFiltersSelector ,
                                          GXCombobox cmbavDynamicfiltersoperator ,
                                          short AVDynamicFiltersOperator ,
                                          string AVSecFunctionalityDescription ,
                                          int edtavSecfunctionalitydescription_Visible ,
                                          string AVSecParentFunctionalityDescription ,
                                          int edtavSecparentfunctionalitydescription_Visible ,
                                          string AVSecFunctionalityKey ,
                                          int imgAdddynamicfilters_Visible ,
                                          int imgRemovedynamicfilters_Visible )
      {
         context.WriteHtmlText( "<p>");
         GxWebStd.gx_combobox_ctrl( context, cmbavDynamicfiltersselector, AVDynamicFiltersSelector);
         // The ↻ button posts this row's selector click, which resets the operator; the next draw
         // then shows the value box for the new selector.
         GxWebStd.gx_button_ctrl( context, "DYNAMICFILTERSSELECTOR" + nRow, "VDYNAMICFILTERSSELECTOR" + nRow + ".CLICK", "↻", "");
         GxWebStd.gx_combobox_ctrl( context, cmbavDynamicfiltersoperator, StringUtil.LTrimStr( AVDynamicFiltersOperator, 4, 0));
         // Only one value box is drawn: description when its flag is set, otherwise parent
         // description, otherwise the key.
         if ( edtavSecfunctionalitydescription_Visible != 0 )
         {
            GxWebStd.gx_single_line_edit( context, "vSECFUNCTIONALITYDESCRIPTION" + nRow, AVSecFunctionalityDescription, "text");
         }
         else if ( edtavSecparentfunctionalitydescription_Visible != 0 )
         {
            GxWebStd.gx_single_line_edit( context, "vSECPARENTFUNCTIONALITYDESCRIPTION" + nRow, AVSecParentFunctionalityDescription, "text");
         }
         else
         {
            GxWebStd.gx_single_line_edit( context, "vSECFUNCTIONALITYKEY" + nRow, AVSecFunctionalityKey, "text");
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
      /// Runs count cursor 1 with the same filters and patterns as the page query, so the page
      /// numbers match what the grid can show.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         gxdynparam_Grid( 1) ;
         /* Using cursor H002W3 */
         pr_default.execute(1, new Object[] {lV39SecFunctionalityDescription1, lV39SecFunctionalityDescription1, lV53SecParentFunctionalityDescription1, lV53SecParentFunctionalityDescription1, lV40SecFunctionalityKey1, lV40SecFunctionalityKey1, lV44SecFunctionalityDescription2, lV44SecFunctionalityDescription2, lV54SecParentFunctionalityDescription2, lV54SecParentFunctionalityDescription2, lV45SecFunctionalityKey2, lV45SecFunctionalityKey2, lV49SecFunctionalityDescription3, lV49SecFunctionalityDescription3, lV55SecParentFunctionalityDescription3, lV55SecParentFunctionalityDescription3, lV50SecFunctionalityKey3, lV50SecFunctionalityKey3});
         GRID_nRecordCount = H002W3_AGRID_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// The page size comes from subGrid_Rows, which is set by E172W2 or by the posted GRID_Rows.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         return ((subGrid_Rows > 0) ? subGrid_Rows : -1) ;
      }

      /// <summary>
      /// Example: first record 20 with 10 rows per page gives 20 / 10 = 2, plus 1, so page 3.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage / (decimal)(subGrid_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Example with 10 rows per page: 25 matches leave a remainder of 5, so 2 + 1 = 3 pages. 20
      /// matches give exactly 2 pages, and no matches give 0.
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

      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves forward one page only when there is at least a full page of matches and the last
      /// load did not reach the end. Otherwise it returns 2 and leaves the offset alone. Example:
      /// 25 matches, offset 10 and GRID_nEOF 0 give offset 20.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Example with 10 rows per page: offset 20 becomes 10, while offset 5 is left as it is and 2
      /// is returned.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the last page. With 10 rows per page, 25 matches give 25 -
      /// 5 = 20, 30 give 30 - 10 = 20, and 8 give 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Example: page 3 at 10 rows per page gives offset 10 × 2 = 20, and page 0 or less gives
      /// offset 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = subGrid_fnc_Recordsperpage( )*(nPageNo-1);
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void E112W2( )
      {
         /* Start Routine */
         GXt_boolean1 = AV76TempBoolean;
         // Permission is checked by the functionality key RoleAssignFunctionalities, on every
         // request.
         new secisauthbyfunctionalitykey(context ).execute( "RoleAssignFunctionalities", out  GXt_boolean1) ;
         AV76TempBoolean = GXt_boolean1;
         // A refused user is sent to the not-authorized page, which receives this page's name, and
         // the return skips the role lookups.
         if ( ! AV76TempBoolean )
         {
            CallWebObject("wwpbaseobjects.notauthorized.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim("WWPBaseObjects.SecRoleFunRoleActionAssociationWW")));
            context.wjLocDisableFrm = 1;
            return;
         }
         new loadwwpcontext(context ).execute( out  AV74WWPContext) ;
         /* Using cursor H002W4 */
         pr_default.execute(2, new Object[] {AV7SecRoleId});
         // A For First loop over cursor 2: the first row's name goes to the heading and the break
         // leaves right after it. With no row, the name keeps whatever value it already had.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A139SecRoleId = H002W4_A139SecRoleId[0];
            A148SecRoleName = H002W4_A148SecRoleName[0];
            AV8SecRoleName = A148SecRoleName;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         /* Using cursor H002W5 */
         pr_default.execute(3, new Object[] {AV7SecRoleId});
         // Cursor 3 gives the role description, which becomes the form caption that WB2W0 passes
         // to gx_form_start.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A139SecRoleId = H002W5_A139SecRoleId[0];
            A147SecRoleDescription = H002W5_A147SecRoleDescription[0];
            Form.Caption = A147SecRoleDescription;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         // Defaults for a first visit. On a post-back STRUP2W0 replaces them with the posted
         // selectors.
         AV37DynamicFiltersSelector1 = "SECFUNCTIONALITYDESCRIPTION";
         AV42DynamicFiltersSelector2 = "SECFUNCTIONALITYDESCRIPTION";
         AV47DynamicFiltersSelector3 = "SECFUNCTIONALITYDESCRIPTION";
      }

      /// <summary>
      /// Sets the visibility flags before the page numbers; WB2W0 reads both when it draws the
      /// form.
      /// </summary>
      protected void E122W2( )
      {
         /* Refresh Routine */
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS1' */
         S112 ();
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS2' */
         S122 ();
         /* Execute user subroutine: 'ENABLEDYNAMICFILTERS3' */
         S132 ();
         /* Execute user subroutine: 'SHOWADDREMOVEDYNAMICFILTERS' */
         S142 ();
         // Runs the count query on every refresh; the current page is derived from
         // GRID_nFirstRecordOnPage.
         AV73GridPageCount = subGrid_fnc_Pagecount( );
         AV72GridCurrentPage = subGrid_fnc_Currentpage( );
      }

      protected void E132W2( )
      {
         /* Grid_Load Routine: checked when the role holds the functionality, or as the user left it. */
         GridRow = new GXWebRow();
         // Reset for each row, because this one field is shared by all rows.
         AV14IsAssociated = false;
         /* Using cursor H002W6 */
         pr_default.execute(4, new Object[] {AV7SecRoleId, A136SecFunctionalityId});
         // Cursor 4 looks for a stored pair of this role and this row's functionality.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A139SecRoleId = H002W6_A139SecRoleId[0];
            AV14IsAssociated = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // IndexOf gives a 1-based position, or 0 when the id is absent. A stored pair listed as
         // removed shows unchecked, and an unstored one listed as added shows checked. Example:
         // functionality 42 is stored and also sits in the removed list, so it is drawn unchecked.
         if ( AV14IsAssociated )
         {
            AV14IsAssociated = (AV11SecFunctionalityIdRemoved.IndexOf(A136SecFunctionalityId)==0);
         }
         else
         {
            AV14IsAssociated = (AV10SecFunctionalityIdAdded.IndexOf(A136SecFunctionalityId)>0);
         }
         // The drawn value doubles as the old value, so on the next post-back S152 sees only what
         // the user changed.
         AV15IsAssociatedOld = AV14IsAssociated;
         GridRow.AddColumnProperties(chkavIsassociated, chkavIsassociated_Internalname, AV14IsAssociated);
         // The old value and the id go out as hidden row fields, which STRUP2W0 reads back.
         GxWebStd.gx_hidden_field( context, chkavIsassociatedold_Internalname, StringUtil.BoolToStr( AV15IsAssociatedOld));
         GxWebStd.gx_hidden_field( context, edtSecFunctionalityId_Internalname, StringUtil.LTrimStr( A136SecFunctionalityId, 10, 0));
         GridRow.AddColumnProperties(A138SecFunctionalityKey, "");
         GridRow.AddColumnProperties(A143SecFunctionalityDescription, "");
         GridRow.AddColumnProperties(A146SecParentFunctionalityDescription, "");
         GridRow.AddColumnProperties(StringUtil.LTrimStr( A144SecFunctionalityType, 4, 0), "");
         GridRow.AddColumnProperties((A142SecFunctionalityActive ? "Sí" : "No"), "");
         GridContainer.AddRow(GridRow);
      }

      protected void E142W2( )
      {
         /* 'DoConfirm' Routine */
         AV19Success = true;
         // These collections count from 1 to Count.
         AV85GXV1 = 1;
         while ( AV85GXV1 <= AV10SecFunctionalityIdAdded.Count )
         {
            AV17SecFunctionalityId = AV10SecFunctionalityIdAdded.Item(AV85GXV1);
            // A fresh business component for each id; Save inserts the pair of this functionality
            // and this role.
            AV16SecFunctionalityRole = new SdtSecFunctionalityRole(context);
            AV16SecFunctionalityRole.gxTpr_Secfunctionalityid = AV17SecFunctionalityId;
            AV16SecFunctionalityRole.gxTpr_Secroleid = AV7SecRoleId;
            AV16SecFunctionalityRole.Save();
            // A failure records its messages and the loop carries on, so every failing id is
            // reported in a single pass.
            if ( ! AV16SecFunctionalityRole.Success() )
            {
               AV19Success = false;
               /* Execute user subroutine: 'SHOWMESSAGES' */
               S162 ();
            }
            AV85GXV1 = AV85GXV1+1;
         }
         AV87GXV3 = 1;
         while ( AV87GXV3 <= AV11SecFunctionalityIdRemoved.Count )
         {
            AV17SecFunctionalityId = AV11SecFunctionalityIdRemoved.Item(AV87GXV3);
            AV16SecFunctionalityRole = new SdtSecFunctionalityRole(context);
            // Each removal loads the stored pair by functionality id and role id, then deletes it.
            AV16SecFunctionalityRole.Load(AV17SecFunctionalityId, AV7SecRoleId);
            AV16SecFunctionalityRole.Delete();
            if ( ! AV16SecFunctionalityRole.Success() )
            {
               AV19Success = false;
               /* Execute user subroutine: 'SHOWMESSAGES' */
               S162 ();
            }
            AV87GXV3 = AV87GXV3+1;
         }
         /* On a failure nothing is committed: the end of the request rolls back what did save, and
            the page stays with the messages and the user's changes. */
         if ( AV19Success )
         {
            // Reached only when both loops succeeded; the browser then goes back to the caller.
            context.CommitDataStores("wwpbaseobjects.secrolefunroleactionassociationww", pr_default);
            CallWebObject(sCallerURL);
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Leaves without saving; the pending lists are not written anywhere.
      /// </summary>
      protected void E152W2( )
      {
         /* 'DoCancel' Routine */
         CallWebObject(sCallerURL);
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The bar posts Previous, Next, First, Last or a page number. A move that is not possible
      /// leaves the offset as it was.
      /// </summary>
      protected void E162W2( )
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
            // Any other text is read as a page number and passed to subgrid_gotopage.
            AV75PageToGo = (int)(NumberUtil.Val( Gridpaginationbar_Selectedpage, "."));
            subgrid_gotopage( AV75PageToGo) ;
         }
      }

      /// <summary>
      /// A new page size restarts at the first page, since the old offset may not fall on a page
      /// boundary of the new size.
      /// </summary>
      protected void E172W2( )
      {
         /* Gridpaginationbar_Changerowsperpage Routine */
         subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Only the order options of the single sortable column change any state; every other key is
      /// ignored.
      /// </summary>
      protected void E182W2( )
      {
         /* Ddo_grid_Onoptionclicked Routine */
         if ( ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 ) || ( StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0 ) )
         {
            AV36OrderedDsc = ((StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>")==0) ? true : false);
         }
      }

      /// <summary>
      /// Enables row 2 with default values and empty boxes, so nothing stale from an earlier use
      /// shows up.
      /// </summary>
      protected void E192W2( )
      {
         /* 'AddDynamicFilters1' Routine */
         AV41DynamicFiltersEnabled2 = true;
         AV42DynamicFiltersSelector2 = "SECFUNCTIONALITYDESCRIPTION";
         AV43DynamicFiltersOperator2 = 0;
         AV44SecFunctionalityDescription2 = "";
         AV54SecParentFunctionalityDescription2 = "";
         AV45SecFunctionalityKey2 = "";
      }

      /// <summary>
      /// Removing row 1 shifts the others up: with IgnoreFirst set, S182 saves only rows 2 and 3,
      /// and S192 loads them back as rows 1 and 2. Example: rows A, B and C become B in row 1 and C
      /// in row 2, with row 3 turned off.
      /// </summary>
      protected void E202W2( )
      {
         /* 'RemoveDynamicFilters1' Routine */
         AV51DynamicFiltersIgnoreFirst = true;
         /* Execute user subroutine: 'RESETDYNFILTERS' */
         S172 ();
      }

      /// <summary>
      /// A new selector restarts at operator 0, which is starts-with.
      /// </summary>
      protected void E212W2( )
      {
         /* Dynamicfiltersselector1_Click Routine */
         AV38DynamicFiltersOperator1 = 0;
      }

      protected void E222W2( )
      {
         /* 'AddDynamicFilters2' Routine */
         AV46DynamicFiltersEnabled3 = true;
         AV47DynamicFiltersSelector3 = "SECFUNCTIONALITYDESCRIPTION";
         AV48DynamicFiltersOperator3 = 0;
         AV49SecFunctionalityDescription3 = "";
         AV55SecParentFunctionalityDescription3 = "";
         AV50SecFunctionalityKey3 = "";
      }

      /// <summary>
      /// Row 2 is disabled before the state is saved, so an enabled row 3 moves up into row 2.
      /// </summary>
      protected void E232W2( )
      {
         /* 'RemoveDynamicFilters2' Routine */
         AV41DynamicFiltersEnabled2 = false;
         /* Execute user subroutine: 'RESETDYNFILTERS' */
         S172 ();
      }

      protected void E242W2( )
      {
         /* Dynamicfiltersselector2_Click Routine */
         AV43DynamicFiltersOperator2 = 0;
      }

      /// <summary>
      /// Row 3 simply drops out; the save and load leave rows 1 and 2 as they were.
      /// </summary>
      protected void E252W2( )
      {
         /* 'RemoveDynamicFilters3' Routine */
         AV46DynamicFiltersEnabled3 = false;
         /* Execute user subroutine: 'RESETDYNFILTERS' */
         S172 ();
      }

      protected void E262W2( )
      {
         /* Dynamicfiltersselector3_Click Routine */
         AV48DynamicFiltersOperator3 = 0;
      }

      /// <summary>
      /// A key selector leaves both flags at 0, which makes the filter row fall through to the key
      /// box.
      /// </summary>
      protected void S112( )
      {
         /* 'ENABLEDYNAMICFILTERS1' Routine */
         edtavSecfunctionalitydescription1_Visible = ((StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYDESCRIPTION") == 0) ? 1 : 0);
         edtavSecparentfunctionalitydescription1_Visible = ((StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? 1 : 0);
      }

      protected void S122( )
      {
         /* 'ENABLEDYNAMICFILTERS2' Routine */
         edtavSecfunctionalitydescription2_Visible = ((StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYDESCRIPTION") == 0) ? 1 : 0);
         edtavSecparentfunctionalitydescription2_Visible = ((StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? 1 : 0);
      }

      protected void S132( )
      {
         /* 'ENABLEDYNAMICFILTERS3' Routine */
         edtavSecfunctionalitydescription3_Visible = ((StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYDESCRIPTION") == 0) ? 1 : 0);
         edtavSecparentfunctionalitydescription3_Visible = ((StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? 1 : 0);
      }

      /// <summary>
      /// Row 1 offers add only while row 2 is off, and remove only while it is on. Row 2 offers add
      /// only while row 3 is off, and always offers remove.
      /// </summary>
      protected void S142( )
      {
         /* 'SHOWADDREMOVEDYNAMICFILTERS' Routine */
         imgAdddynamicfilters1_Visible = (AV41DynamicFiltersEnabled2 ? 0 : 1);
         imgRemovedynamicfilters1_Visible = (AV41DynamicFiltersEnabled2 ? 1 : 0);
         imgAdddynamicfilters2_Visible = (AV46DynamicFiltersEnabled3 ? 0 : 1);
         imgRemovedynamicfilters2_Visible = 1;
      }

      /// <summary>
      /// A row checked that was drawn unchecked is added, or no longer removed; a row unchecked
      /// that was drawn checked is removed, or no longer added.
      /// </summary>
      protected void S152( )
      {
         /* 'UPDATEASSOCIATIONVARIABLES' Routine */
         if ( AV14IsAssociated && ! AV15IsAssociatedOld )
         {
            // Example: id 42 sits at position 2 of the removed list and is checked again, so it is
            // taken out of that list rather than added. An id in neither list is appended to the
            // added list.
            AV18i = AV11SecFunctionalityIdRemoved.IndexOf(A136SecFunctionalityId);
            if ( AV18i == 0 )
            {
               AV10SecFunctionalityIdAdded.Add(A136SecFunctionalityId, 0);
            }
            else
            {
               AV11SecFunctionalityIdRemoved.RemoveItem(AV18i);
            }
         }
         else if ( ! AV14IsAssociated && AV15IsAssociatedOld )
         {
            // The mirror case: an id that was added earlier and is now unchecked leaves the added
            // list; otherwise it joins the removed list.
            AV18i = AV10SecFunctionalityIdAdded.IndexOf(A136SecFunctionalityId);
            if ( AV18i == 0 )
            {
               AV11SecFunctionalityIdRemoved.Add(A136SecFunctionalityId, 0);
            }
            else
            {
               AV10SecFunctionalityIdAdded.RemoveItem(AV18i);
            }
         }
         // Rewritten after every row, changed or not, so send_integrity_footer_hashes always
         // writes the lists as they now stand.
         AV12SecFunctionalityIdAddedXml = AV10SecFunctionalityIdAdded.ToXml(false, true, "Collection", "");
         AV13SecFunctionalityIdRemovedXml = AV11SecFunctionalityIdRemoved.ToXml(false, true, "Collection", "");
      }

      /// <summary>
      /// Copies each message of the failed business component to the page's message list, which
      /// gx_messages shows when the form is redrawn.
      /// </summary>
      protected void S162( )
      {
         /* 'SHOWMESSAGES' Routine */
         AV89GXV5 = AV16SecFunctionalityRole.GetMessages();
         AV90GXV6 = 1;
         while ( AV90GXV6 <= AV89GXV5.Count )
         {
            AV20Message = AV89GXV5.Item(AV90GXV6);
            context.GX_msglist.addItem(AV20Message.gxTpr_Description);
            AV90GXV6 = AV90GXV6+1;
         }
      }

      /// <summary>
      /// Compacts the filter rows through a fresh grid state: the enabled rows are saved in order,
      /// IgnoreFirst is cleared, and the rows are loaded back into positions 1, 2 and 3.
      /// </summary>
      protected void S172( )
      {
         /* 'RESETDYNFILTERS' Routine */
         /* Execute user subroutine: 'SAVEDYNFILTERSSTATE' */
         S182 ();
         AV51DynamicFiltersIgnoreFirst = false;
         /* Execute user subroutine: 'LOADDYNFILTERSSTATE' */
         S192 ();
      }

      /// <summary>
      /// Rebuilds AV32GridState from scratch. The order of the S202 calls is the order in which
      /// S192 reloads the rows.
      /// </summary>
      protected void S182( )
      {
         /* 'SAVEDYNFILTERSSTATE' Routine */
         AV32GridState = new SdtWWPGridState(context);
         if ( ! AV51DynamicFiltersIgnoreFirst )
         {
            S202( AV37DynamicFiltersSelector1, AV38DynamicFiltersOperator1, AV39SecFunctionalityDescription1, AV53SecParentFunctionalityDescription1, AV40SecFunctionalityKey1);
         }
         if ( AV41DynamicFiltersEnabled2 )
         {
            S202( AV42DynamicFiltersSelector2, AV43DynamicFiltersOperator2, AV44SecFunctionalityDescription2, AV54SecParentFunctionalityDescription2, AV45SecFunctionalityKey2);
         }
         if ( AV46DynamicFiltersEnabled3 )
         {
            S202( AV47DynamicFiltersSelector3, AV48DynamicFiltersOperator3, AV49SecFunctionalityDescription3, AV55SecParentFunctionalityDescription3, AV50SecFunctionalityKey3);
         }
      }

      /// <summary>
      /// Everything is reset first, so rows beyond the saved count end up disabled with default
      /// values.
      /// </summary>
      protected void S192( )
      {
         /* 'LOADDYNFILTERSSTATE' Routine */
         AV41DynamicFiltersEnabled2 = false;
         AV46DynamicFiltersEnabled3 = false;
         AV37DynamicFiltersSelector1 = "SECFUNCTIONALITYDESCRIPTION";
         AV38DynamicFiltersOperator1 = 0;
         AV39SecFunctionalityDescription1 = "";
         AV53SecParentFunctionalityDescription1 = "";
         AV40SecFunctionalityKey1 = "";
         // The saved value goes only to the box that matches the saved selector; the other two
         // boxes are cleared.
         if ( AV32GridState.gxTpr_Dynamicfilters.Count >= 1 )
         {
            AV34GridStateDynamicFilter = AV32GridState.gxTpr_Dynamicfilters.Item(1);
            AV37DynamicFiltersSelector1 = AV34GridStateDynamicFilter.gxTpr_Selected;
            AV38DynamicFiltersOperator1 = AV34GridStateDynamicFilter.gxTpr_Operator;
            AV39SecFunctionalityDescription1 = ((StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYDESCRIPTION") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
            AV53SecParentFunctionalityDescription1 = ((StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
            AV40SecFunctionalityKey1 = ((StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYKEY") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
         }
         if ( AV32GridState.gxTpr_Dynamicfilters.Count >= 2 )
         {
            AV41DynamicFiltersEnabled2 = true;
            AV34GridStateDynamicFilter = AV32GridState.gxTpr_Dynamicfilters.Item(2);
            AV42DynamicFiltersSelector2 = AV34GridStateDynamicFilter.gxTpr_Selected;
            AV43DynamicFiltersOperator2 = AV34GridStateDynamicFilter.gxTpr_Operator;
            AV44SecFunctionalityDescription2 = ((StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYDESCRIPTION") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
            AV54SecParentFunctionalityDescription2 = ((StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
            AV45SecFunctionalityKey2 = ((StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYKEY") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
         }
         if ( AV32GridState.gxTpr_Dynamicfilters.Count >= 3 )
         {
            AV46DynamicFiltersEnabled3 = true;
            AV34GridStateDynamicFilter = AV32GridState.gxTpr_Dynamicfilters.Item(3);
            AV47DynamicFiltersSelector3 = AV34GridStateDynamicFilter.gxTpr_Selected;
            AV48DynamicFiltersOperator3 = AV34GridStateDynamicFilter.gxTpr_Operator;
            AV49SecFunctionalityDescription3 = ((StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYDESCRIPTION") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
            AV55SecParentFunctionalityDescription3 = ((StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
            AV50SecFunctionalityKey3 = ((StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYKEY") == 0) ? AV34GridStateDynamicFilter.gxTpr_Value : "");
         }
      }

      /// <summary>
      /// Appends one filter to AV32GridState. Its value is the parent description or the key when
      /// the selector names them, and the description for any other selector.
      /// </summary>
      protected void S202( string AVDynamicFiltersSelector ,
                           short AVDynamicFiltersOperator ,
                           string AVSecFunctionalityDescription ,
                           string AVSecParentFunctionalityDescription ,
                           string AVSecFunctionalityKey )
      {
         /* 'ADDDYNAMICFILTER' Routine */
         AV34GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         AV34GridStateDynamicFilter.gxTpr_Selected = AVDynamicFiltersSelector;
         AV34GridStateDynamicFilter.gxTpr_Operator = AVDynamicFiltersOperator;
         AV34GridStateDynamicFilter.gxTpr_Value = ((StringUtil.StrCmp(AVDynamicFiltersSelector, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0) ? AVSecParentFunctionalityDescription : ((StringUtil.StrCmp(AVDynamicFiltersSelector, "SECFUNCTIONALITYKEY") == 0) ? AVSecFunctionalityKey : AVSecFunctionalityDescription));
         AV32GridState.gxTpr_Dynamicfilters.Add(AV34GridStateDynamicFilter, 0);
      }

      /// <summary>
      /// The role whose functionalities are listed, read in PA2W2 on every request.
      /// </summary>
      private short AV7SecRoleId ;
      private short AV38DynamicFiltersOperator1 ;
      private short AV43DynamicFiltersOperator2 ;
      private short AV48DynamicFiltersOperator3 ;
      private short A139SecRoleId ;
      private short A144SecFunctionalityType ;
      /// <summary>
      /// 1 when the last load reached the end of the matches, in which case subgrid_nextpage will
      /// not move.
      /// </summary>
      private short GRID_nEOF ;
      private int AV18i ;
      private int AV72GridCurrentPage ;
      private int AV73GridPageCount ;
      private int AV75PageToGo ;
      private int AV85GXV1 ;
      private int AV87GXV3 ;
      private int AV90GXV6 ;
      private int subGrid_Rows ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      /// <summary>
      /// The current row number, starting at 1, while rows are loaded or read back.
      /// </summary>
      private int nGXsfl_61_idx ;
      /// <summary>
      /// The number of rows drawn in the last response, or in this one once RF2W2 has run.
      /// </summary>
      private int nRC_GXsfl_61 ;
      private int Gridpaginationbar_Rowsperpageselectedvalue ;
      private int edtavSecfunctionalitydescription1_Visible ;
      private int edtavSecparentfunctionalitydescription1_Visible ;
      private int edtavSecfunctionalitydescription2_Visible ;
      private int edtavSecparentfunctionalitydescription2_Visible ;
      private int edtavSecfunctionalitydescription3_Visible ;
      private int edtavSecparentfunctionalitydescription3_Visible ;
      private int imgAdddynamicfilters1_Visible ;
      private int imgRemovedynamicfilters1_Visible ;
      private int imgAdddynamicfilters2_Visible ;
      private int imgRemovedynamicfilters2_Visible ;
      private long A136SecFunctionalityId ;
      private long A137SecParentFunctionalityId ;
      private long AV17SecFunctionalityId ;
      /// <summary>
      /// The zero-based offset of the page's first row.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      private long GRID_nCurrentRecord ;
      private long GRID_nRecordCount ;
      /// <summary>
      /// The current row's check box value; AV15IsAssociatedOld holds the value it was drawn with.
      /// </summary>
      private bool AV14IsAssociated ;
      private bool AV15IsAssociatedOld ;
      private bool AV19Success ;
      private bool AV36OrderedDsc ;
      private bool AV41DynamicFiltersEnabled2 ;
      private bool AV46DynamicFiltersEnabled3 ;
      /// <summary>
      /// True only during RemoveDynamicFilters1, so that S182 skips row 1.
      /// </summary>
      private bool AV51DynamicFiltersIgnoreFirst ;
      private bool AV76TempBoolean ;
      private bool GXt_boolean1 ;
      private bool A142SecFunctionalityActive ;
      private bool n137SecParentFunctionalityId ;
      /// <summary>
      /// The page to return to after Confirm or Cancel.
      /// </summary>
      private string sCallerURL ;
      private string sGXsfl_61_idx ;
      private string lblAssociationtitle_Caption ;
      private string subGrid_Internalname ;
      private string Gridpaginationbar_Internalname ;
      private string Gridpaginationbar_Rowsperpageoptions ;
      private string Gridpaginationbar_Rowsperpagecaption ;
      private string Ddo_grid_Internalname ;
      private string Ddo_grid_Columnids ;
      private string Ddo_grid_Columnssortvalues ;
      private string bttBtnconfirm_Internalname ;
      private string bttBtncancel_Internalname ;
      private string chkavIsassociated_Internalname ;
      private string chkavIsassociatedold_Internalname ;
      private string edtSecFunctionalityId_Internalname ;
      private string Gridpaginationbar_Selectedpage ;
      private string AV37DynamicFiltersSelector1 ;
      private string AV39SecFunctionalityDescription1 ;
      private string AV53SecParentFunctionalityDescription1 ;
      private string AV40SecFunctionalityKey1 ;
      private string AV42DynamicFiltersSelector2 ;
      private string AV44SecFunctionalityDescription2 ;
      private string AV54SecParentFunctionalityDescription2 ;
      private string AV45SecFunctionalityKey2 ;
      private string AV47DynamicFiltersSelector3 ;
      private string AV49SecFunctionalityDescription3 ;
      private string AV55SecParentFunctionalityDescription3 ;
      private string AV50SecFunctionalityKey3 ;
      private string Ddo_grid_Activeeventkey ;
      private string Ddo_grid_Selectedvalue_get ;
      /// <summary>
      /// The XML forms of the two lists; these are what pass through the hidden fields.
      /// </summary>
      private string AV13SecFunctionalityIdRemovedXml ;
      private string AV12SecFunctionalityIdAddedXml ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Ddo_grid_Caption ;
      private string Ddo_grid_Sortedstatus ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string ClassString ;
      private string StyleString ;
      private string lblAssociationtitle_Jsonclick ;
      private string TempTags ;
      private string AV8SecRoleName ;
      private string sStyleString ;
      private string subGrid_Linesclass ;
      private string A138SecFunctionalityKey ;
      private string A143SecFunctionalityDescription ;
      private string A146SecParentFunctionalityDescription ;
      private string bttBtnconfirm_Jsonclick ;
      private string bttBtncancel_Jsonclick ;
      private string lblJsdynamicfilters_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string scmdbuf ;
      private string lV39SecFunctionalityDescription1 ;
      private string lV53SecParentFunctionalityDescription1 ;
      private string lV40SecFunctionalityKey1 ;
      private string lV44SecFunctionalityDescription2 ;
      private string lV54SecParentFunctionalityDescription2 ;
      private string lV45SecFunctionalityKey2 ;
      private string lV49SecFunctionalityDescription3 ;
      private string lV55SecParentFunctionalityDescription3 ;
      private string lV50SecFunctionalityKey3 ;
      private string imgAdddynamicfilters1_Jsonclick ;
      private string imgRemovedynamicfilters1_Jsonclick ;
      private string imgAdddynamicfilters2_Jsonclick ;
      private string imgRemovedynamicfilters2_Jsonclick ;
      private string imgRemovedynamicfilters3_Jsonclick ;
      private string A148SecRoleName ;
      private string A147SecRoleDescription ;
      private string lblDynamicfiltersprefix1_Jsonclick ;
      private string lblDynamicfiltersmiddle1_Jsonclick ;
      private string lblDynamicfiltersprefix2_Jsonclick ;
      private string lblDynamicfiltersmiddle2_Jsonclick ;
      private string lblDynamicfiltersprefix3_Jsonclick ;
      private string lblDynamicfiltersmiddle3_Jsonclick ;
      private string sImgUrl ;
      private string GXCCtl ;
      private string ROClassString ;
      /// <summary>
      /// Functionality ids checked for the role but not yet stored, waiting for Confirm.
      /// </summary>
      private GxSimpleCollection<long> AV10SecFunctionalityIdAdded ;
      /// <summary>
      /// Functionality ids stored for the role but unchecked, waiting for Confirm.
      /// </summary>
      private GxSimpleCollection<long> AV11SecFunctionalityIdRemoved ;
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV71DDO_TitleSettingsIcons ;
      private SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons1 ;
      private SdtSecFunctionalityRole AV16SecFunctionalityRole ;
      private SdtWWPGridState AV32GridState ;
      private SdtWWPGridState_DynamicFilter AV34GridStateDynamicFilter ;
      private SdtWWPContext AV74WWPContext ;
      private GXBaseCollection<SdtMessages_Message> AV89GXV5 ;
      private SdtMessages_Message AV20Message ;
      private GXWebForm Form ;
      private GXWebGrid GridContainer ;
      private GXWebColumn GridColumn ;
      private GXWebRow GridRow ;
      private GXUserControl ucGridpaginationbar ;
      private GXUserControl ucDdo_grid ;
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      private GXCheckbox chkavIsassociated ;
      private GXCheckbox chkavIsassociatedold ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private IGxDataStore dsSC3 ;
      private IGxDataStore dsSOF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_sc3 ;
      private IDataStoreProvider pr_sof ;
      private IDataStoreProvider pr_default ;
      private long[] H002W2_A136SecFunctionalityId ;
      private string[] H002W2_A146SecParentFunctionalityDescription ;
      private bool[] H002W2_A142SecFunctionalityActive ;
      private long[] H002W2_A137SecParentFunctionalityId ;
      private bool[] H002W2_n137SecParentFunctionalityId ;
      private short[] H002W2_A144SecFunctionalityType ;
      private string[] H002W2_A143SecFunctionalityDescription ;
      private string[] H002W2_A138SecFunctionalityKey ;
      private long[] H002W3_AGRID_nRecordCount ;
      private short[] H002W4_A139SecRoleId ;
      private string[] H002W4_A148SecRoleName ;
      private short[] H002W5_A139SecRoleId ;
      private string[] H002W5_A147SecRoleDescription ;
      private long[] H002W6_A136SecFunctionalityId ;
      private short[] H002W6_A139SecRoleId ;
   }
}

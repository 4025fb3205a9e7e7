/*
 * Serves the home dashboard page: a request checks access to "Home", loads fixed card and bar
 * figures, chart series and a notifications list, applies any posted paging command, then draws
 * the form. Start reruns on every request, post-back or not, so the collections are rebuilt each
 * time. Only the paging state carries over between requests, written to hidden fields by
 * send_integrity_footer_hashes and read back by STRUP1Q0. Paging handlers only move the first
 * record on the page. RF1Q2 then fills the grid from that position through the per-row Load
 * routine and recomputes the end-of-data flag. A non-empty context.wjLoc stops both the post-back
 * handling and the drawing.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// The request cycle of the home page: Start, the posted paging position, the paging event
   /// named in _EventName, Refresh with the notifications grid's Load, then the form.
   /// </summary>
   public partial class home : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         // Order matters here. initialize creates the collections and controls, then
         // initialize_properties sets defaults, including the subtitle text with the %1 token that
         // Start fills in.
         initialize( );
         initialize_properties( );
         InitializeDynEvents( );
         before_start_formulas( ) ;
         /* Execute Start event */
         E111Q2 ();
         if ( String.IsNullOrEmpty(context.wjLoc) && isPostBack( ) )
         {
            // STRUP1Q0 must run before EVT1Q2 because the paging handlers work from the posted
            // first record, EOF flag and Rows.
            STRUP1Q0( ) ;
            EVT1Q2( ) ;
         }
         if ( String.IsNullOrEmpty(context.wjLoc) )
         {
            // RF1Q2 runs before WB1Q0, so the nEOF it recomputes is the value the form writes out
            // for the next post-back.
            RF1Q2( ) ;
            WB1Q0( ) ;
         }
         cleanup();
      }

      protected void init_default_properties( )
      {
         // WB1Q0 renders the subtitle label and the notifications grid under these internal names.
         lblNotificationssubtitle_Internalname = "NOTIFICATIONSSUBTITLE";
         subGridsdtnotificationsdatas_Internalname = "GRIDSDTNOTIFICATIONSDATAS";
      }

      protected void before_start_formulas( )
      {
         // Start uses this name to build the not-authorized URL.
         AV30Pgmname = "WWPBaseObjects.Home" ;
         context.Gx_err = 0 ;
      }

      /// <summary>Reads the paging position of the notifications grid that the form posts back.</summary>
      protected void STRUP1Q0( )
      {
         // Each value arrives as text and is parsed with "." as the decimal separator, then cast.
         // On a post-back the parsed Rows replaces the 3 that Start set, so the posted page size
         // applies.
         GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = (long)(NumberUtil.Val( cgiGet( "GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage"), "."));
         GRIDSDTNOTIFICATIONSDATAS_nEOF = (short)(NumberUtil.Val( cgiGet( "GRIDSDTNOTIFICATIONSDATAS_nEOF"), "."));
         subGridsdtnotificationsdatas_Rows = (int)(NumberUtil.Val( cgiGet( "GRIDSDTNOTIFICATIONSDATAS_Rows"), "."));
      }

      protected void EVT1Q2( )
      {
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The names must match the event names posted by the paging buttons in WB1Q0, and any
         // other name changes nothing. The handlers' return codes are ignored, and RF1Q2 redraws
         // from whatever nFirstRecordOnPage they leave.
         if ( StringUtil.StrCmp(sEvt, "GRIDSDTNOTIFICATIONSDATAS_FIRSTPAGE") == 0 )
         {
            subgridsdtnotificationsdatas_firstpage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDSDTNOTIFICATIONSDATAS_PREVPAGE") == 0 )
         {
            subgridsdtnotificationsdatas_previouspage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE") == 0 )
         {
            subgridsdtnotificationsdatas_nextpage( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GRIDSDTNOTIFICATIONSDATAS_LASTPAGE") == 0 )
         {
            subgridsdtnotificationsdatas_lastpage( ) ;
         }
      }

      /// <summary>Runs Refresh, then loads the page of notifications that GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage starts.</summary>
      protected void RF1Q2( )
      {
         Refresh( ) ;
         // The container is emptied so it holds only the rows of this fill.
         GridsdtnotificationsdatasContainer.Clear();
         nGXsfl_186_idx = 1;
         GRIDSDTNOTIFICATIONSDATAS_nCurrentRecord = 0;
         // AV31GXV1 is the 1-based collection position of the next item, and E121Q2 reads the item
         // at this position. With Rows 3 and first record 3 it starts at 4.
         AV31GXV1 = (int)(GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage+1);
         // The loop stops at the end of the collection or after one page. When Rows is 0 or less,
         // Recordsperpage gives -1, so no row is loaded.
         while ( ( AV31GXV1 <= AV7SDTNotificationsData.Count ) && ( GRIDSDTNOTIFICATIONSDATAS_nCurrentRecord < subGridsdtnotificationsdatas_fnc_Recordsperpage( ) ) )
         {
            /* Execute user event: Gridsdtnotificationsdatas.Load */
            E121Q2 ();
            GRIDSDTNOTIFICATIONSDATAS_nCurrentRecord = GRIDSDTNOTIFICATIONSDATAS_nCurrentRecord+1;
            nGXsfl_186_idx = nGXsfl_186_idx+1;
            AV31GXV1 = AV31GXV1+1;
         }
         // Trace with 7 notifications and Rows 3. First record 3 loads items 4 to 6 and leaves
         // AV31GXV1 at 7, so nEOF is 0. First record 6 loads item 7, leaves it at 8 and sets nEOF
         // to 1, which nextpage then respects.
         GRIDSDTNOTIFICATIONSDATAS_nEOF = (short)(((AV31GXV1 > AV7SDTNotificationsData.Count) ? 1 : 0));
      }

      /// <summary>The REFRESH handler; home has no Refresh event of its own.</summary>
      protected void Refresh( )
      {
      }

      /// <summary>The values that the next post-back reads back.</summary>
      protected void send_integrity_footer_hashes( )
      {
         // These field names match the ones STRUP1Q0 reads. Widths of 15, 1 and 6 digits bound
         // what each field can carry.
         GxWebStd.gx_hidden_field( context, "GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage, 15, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRIDSDTNOTIFICATIONSDATAS_nEOF", StringUtil.LTrim( StringUtil.NToC( GRIDSDTNOTIFICATIONSDATAS_nEOF, 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GRIDSDTNOTIFICATIONSDATAS_Rows", StringUtil.LTrim( StringUtil.NToC( subGridsdtnotificationsdatas_Rows, 6, 0, ".", "")));
      }

      /// <summary>Draws the form: the value cards, the Task Board, Monthly Report and Sales Table panels, and the notifications.</summary>
      protected void WB1Q0( )
      {
         // The hidden paging fields are written first, after RF1Q2 has already updated nEOF.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_form_start( context, Form.Caption, "wwpbaseobjects.home.aspx");
         GxWebStd.gx_text( context, "h1", "TEXTBLOCKTITLE", Form.Caption);
         GxWebStd.gx_messages( context);
         // Cards 1, 2 and 4 format integer values, while card 3 takes AV20ValueCard3 as already
         // formatted text. Each card's percentage and caption come from initialize_properties and
         // are not derived from these values.
         WB1Q0_Card( 1, "Pólizas vigentes", StringUtil.LTrimStr( AV18ValueCard1, 9, 0), ucProgresscard1, Progresscard1_Percentage, Progresscard1_Caption);
         WB1Q0_Card( 2, "Clientes", StringUtil.LTrimStr( AV19ValueCard2, 9, 0), ucProgresscard2, Progresscard2_Percentage, Progresscard2_Caption);
         WB1Q0_Card( 3, "Primas del mes", AV20ValueCard3, ucProgresscard3, Progresscard3_Percentage, Progresscard3_Caption);
         WB1Q0_Card( 4, "Siniestros abiertos", StringUtil.LTrimStr( AV21ValueCard4, 9, 0), ucProgresscard4, Progresscard4_Percentage, Progresscard4_Caption);
         WB1Q0_Panel( ucDvpanel_tablechart1, "DVPANEL_TABLECHART1", Dvpanel_tablechart1_Title);
         // The doughnut gets no axes and uses the name-value data. The other two charts share
         // AV8Axes and AV5HomeSampleData, built in Start.
         WB1Q0_Chart( ucUtchartdoughnut, "UTCHARTDOUGHNUT", Utchartdoughnut_Charttype, Utchartdoughnut_Title, null, AV10HomeSampleNameValueData);
         WB1Q0_Panel( ucDvpanel_tablechartprogress, "DVPANEL_TABLECHARTPROGRESS", Dvpanel_tablechartprogress_Title);
         GxWebStd.gx_text( context, "h3", "CHARTTITLE", "Ventas por mes");
         WB1Q0_Chart( ucUtchartsmootharea, "UTCHARTSMOOTHAREA", Utchartsmootharea_Charttype, Utchartsmootharea_Title, AV8Axes, AV5HomeSampleData);
         GxWebStd.gx_text( context, "h3", "INDICATORSTITLE", "Indicadores");
         // Each bar shows the value and total set in Start, but its fill comes from the matching
         // ProgressbarN_Percentage set in initialize_properties. Bar 1 is 83 of 100 with a
         // percentage of 83, so change both together.
         WB1Q0_ProgressBar( 1, "Pólizas emitidas", AV11ValueProgressBar1, AV15TotalValueProgressBar1, ucProgressbar1, Progressbar1_Percentage, Progressbar1_Caption);
         WB1Q0_ProgressBar( 2, "Cotizaciones", AV12ValueProgressBar2, AV16TotalValueProgressBar2, ucProgressbar2, Progressbar2_Percentage, Progressbar2_Caption);
         WB1Q0_ProgressBar( 3, "Renovaciones", AV13ValueProgressBar3, AV17TotalValueProgressBar3, ucProgressbar3, Progressbar3_Percentage, Progressbar3_Caption);
         WB1Q0_ProgressBar( 4, "Siniestros cerrados", AV14ValueProgressBar4, AV22TotalValueProgressBar4, ucProgressbar4, Progressbar4_Percentage, Progressbar4_Caption);
         WB1Q0_Panel( ucDvpanel_tablechart2, "DVPANEL_TABLECHART2", Dvpanel_tablechart2_Title);
         WB1Q0_Chart( ucUtchartcolumnline, "UTCHARTCOLUMNLINE", Utchartcolumnline_Charttype, Utchartcolumnline_Title, AV8Axes, AV5HomeSampleData);
         WB1Q0_Panel( ucDvpanel_tablenotifications, "DVPANEL_TABLENOTIFICATIONS", Dvpanel_tablenotifications_Title);
         GxWebStd.gx_text( context, "p", lblNotificationssubtitle_Internalname, lblNotificationssubtitle_Caption);
         // There are three headers, the first blank for the icon, one for each column that E121Q2
         // adds to a row. Keep the two in step.
         GridsdtnotificationsdatasContainer.Render( context, subGridsdtnotificationsdatas_Internalname, new string[] {"", "Fecha", "Notificación"});
         // Each button posts the event name that EVT1Q2 compares against, so renaming one means
         // changing both places.
         GxWebStd.gx_button_ctrl( context, "GRIDSDTNOTIFICATIONSDATAS_First", "GRIDSDTNOTIFICATIONSDATAS_FIRSTPAGE", "|<", "");
         GxWebStd.gx_button_ctrl( context, "GRIDSDTNOTIFICATIONSDATAS_Previous", "GRIDSDTNOTIFICATIONSDATAS_PREVPAGE", "<", "");
         GxWebStd.gx_button_ctrl( context, "GRIDSDTNOTIFICATIONSDATAS_Next", "GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE", ">", "");
         GxWebStd.gx_button_ctrl( context, "GRIDSDTNOTIFICATIONSDATAS_Last", "GRIDSDTNOTIFICATIONSDATAS_LASTPAGE", ">|", "");
         GxWebStd.gx_form_end( context);
      }

      /// <summary>
      /// Draws one value card, with nCard suffixing every control id. Card 2 yields
      /// DESCRIPTIONCARD2, vVALUECARD2, PROGRESSCARD2 and PROGRESSCARD2Container.
      /// </summary>
      protected void WB1Q0_Card( int nCard ,
                                 string sDescription ,
                                 string sValue ,
                                 GXUserControl ucProgresscard ,
                                 int nPercentage ,
                                 string sCaption )
      {
         context.WriteHtmlText( "<div>");
         GxWebStd.gx_text( context, "span", "DESCRIPTIONCARD" + nCard, sDescription);
         context.WriteHtmlText( " ");
         GxWebStd.gx_text( context, "strong", "vVALUECARD" + nCard, sValue);
         // Properties are set before Render so the rendered control carries them.
         ucProgresscard.SetProperty("Percentage", nPercentage);
         ucProgresscard.SetProperty("Caption", sCaption);
         ucProgresscard.Render(context, "progressbar", "PROGRESSCARD" + nCard, "PROGRESSCARD" + nCard + "Container");
         context.WriteHtmlText( "</div>");
      }

      /// <summary>
      /// Shared by the four panels. The container id is the internal name plus "Container".
      /// </summary>
      protected void WB1Q0_Panel( GXUserControl ucDvpanel ,
                                  string sInternalname ,
                                  string sTitle )
      {
         ucDvpanel.SetProperty("Title", sTitle);
         ucDvpanel.Render(context, "panel", sInternalname, sInternalname + "Container");
      }

      /// <summary>
      /// Shared by the three charts. oAxes may be null, as it is for the doughnut.
      /// </summary>
      protected void WB1Q0_Chart( GXUserControl ucUtchart ,
                                  string sInternalname ,
                                  string sCharttype ,
                                  string sTitle ,
                                  object oAxes ,
                                  object oData )
      {
         ucUtchart.SetProperty("ChartType", sCharttype);
         ucUtchart.SetProperty("Title", sTitle);
         ucUtchart.SetProperty("Axes", oAxes);
         ucUtchart.SetProperty("Data", oData);
         ucUtchart.Render(context, "chart", sInternalname, sInternalname + "Container");
      }

      /// <summary>
      /// Draws one indicator as description, value, "/" and total, such as 83, / and 100 for bar 1.
      /// The bar's fill is nPercentage, not value divided by total.
      /// </summary>
      protected void WB1Q0_ProgressBar( int nBar ,
                                        string sDescription ,
                                        int nValue ,
                                        int nTotalValue ,
                                        GXUserControl ucProgressbar ,
                                        int nPercentage ,
                                        string sCaption )
      {
         context.WriteHtmlText( "<div>");
         GxWebStd.gx_text( context, "span", "DESCRIPTIONPROGRESSBAR" + nBar, sDescription);
         context.WriteHtmlText( " ");
         GxWebStd.gx_text( context, "span", "vVALUEPROGRESSBAR" + nBar, StringUtil.LTrimStr( nValue, 9, 0));
         GxWebStd.gx_text( context, "span", "SEPARATORPROGRESSBAR" + nBar, "/");
         GxWebStd.gx_text( context, "span", "vTOTALVALUEPROGRESSBAR" + nBar, StringUtil.LTrimStr( nTotalValue, 9, 0));
         ucProgressbar.SetProperty("Percentage", nPercentage);
         ucProgressbar.SetProperty("Caption", sCaption);
         ucProgressbar.Render(context, "progressbar", "PROGRESSBAR" + nBar, "PROGRESSBAR" + nBar + "Container");
         context.WriteHtmlText( "</div>");
      }

      protected int subGridsdtnotificationsdatas_fnc_Recordcount( )
      {
         return AV7SDTNotificationsData.Count ;
      }

      /// <summary>
      /// Page size for both loading and paging: Rows 3 gives 3, and Rows of 0 or less gives -1.
      /// </summary>
      protected int subGridsdtnotificationsdatas_fnc_Recordsperpage( )
      {
         if ( subGridsdtnotificationsdatas_Rows > 0 )
         {
            return subGridsdtnotificationsdatas_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected short subgridsdtnotificationsdatas_firstpage( )
      {
         // Only the position is reset here. RF1Q2 recomputes nEOF after the event.
         GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>Advances one page unless the page shown was the last (GRIDSDTNOTIFICATIONSDATAS_nEOF); 2 when refused.</summary>
      protected short subgridsdtnotificationsdatas_nextpage( )
      {
         GRIDSDTNOTIFICATIONSDATAS_nRecordCount = subGridsdtnotificationsdatas_fnc_Recordcount( );
         // Moves only when the collection holds at least a page and the last drawn page was not
         // the end. With 7 items and Rows 3, first 0 becomes 3. With 2 items the move is refused.
         if ( ( GRIDSDTNOTIFICATIONSDATAS_nRecordCount >= subGridsdtnotificationsdatas_fnc_Recordsperpage( ) ) && ( GRIDSDTNOTIFICATIONSDATAS_nEOF == 0 ) )
         {
            GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage+subGridsdtnotificationsdatas_fnc_Recordsperpage( )*1;
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRIDSDTNOTIFICATIONSDATAS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>Goes back one page; 2 when already on the first.</summary>
      protected short subgridsdtnotificationsdatas_previouspage( )
      {
         // With Rows 3, first 3 becomes 0. First 0 is left as it is and 2 is returned.
         if ( GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage >= subGridsdtnotificationsdatas_fnc_Recordsperpage( ) )
         {
            GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage-subGridsdtnotificationsdatas_fnc_Recordsperpage( )*1;
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>Moves to the start of the last page: a full page back from the end when the count is a multiple of the page size.</summary>
      protected short subgridsdtnotificationsdatas_lastpage( )
      {
         GRIDSDTNOTIFICATIONSDATAS_nRecordCount = subGridsdtnotificationsdatas_fnc_Recordcount( );
         // With Rows 3, 7 items give 7 % 3 = 1 and first 6, which shows item 7 alone. 6 items give
         // first 3, showing items 4 to 6. 3 or fewer items give first 0.
         if ( GRIDSDTNOTIFICATIONSDATAS_nRecordCount > subGridsdtnotificationsdatas_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDSDTNOTIFICATIONSDATAS_nRecordCount) % (subGridsdtnotificationsdatas_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = GRIDSDTNOTIFICATIONSDATAS_nRecordCount-subGridsdtnotificationsdatas_fnc_Recordsperpage( );
            }
            else
            {
               GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = GRIDSDTNOTIFICATIONSDATAS_nRecordCount-((int)((GRIDSDTNOTIFICATIONSDATAS_nRecordCount) % (subGridsdtnotificationsdatas_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Start routine, run on every request before any post-back handling.
      /// </summary>
      protected void E111Q2( )
      {
         /* Start Routine */
         GXt_boolean4 = AV32TempBoolean;
         // Access check for the "Home" key. On refusal it goes to the not-authorized page with
         // this program's name and returns before any data is loaded.
         new secisauthbyfunctionalitykey(context ).execute( "Home", out  GXt_boolean4) ;
         AV32TempBoolean = GXt_boolean4;
         if ( ! AV32TempBoolean )
         {
            CallWebObject("wwpbaseobjects.notauthorized.aspx?" + GXUtil.UrlEncode(StringUtil.RTrim(AV30Pgmname)));
            context.wjLocDisableFrm = 1;
            return;
         }
         // Default page size of 3 notifications. On a post-back, STRUP1Q0 replaces it with the
         // posted Rows.
         subGridsdtnotificationsdatas_Rows = 3;
         // The card and bar figures are fixed values set here, not read from data.
         AV18ValueCard1 = 1250;
         AV19ValueCard2 = 320;
         AV20ValueCard3 = "$ 48.500";
         AV21ValueCard4 = 18;
         AV11ValueProgressBar1 = 83;
         AV15TotalValueProgressBar1 = 100;
         AV12ValueProgressBar2 = 56;
         AV16TotalValueProgressBar2 = 100;
         AV13ValueProgressBar3 = 74;
         AV17TotalValueProgressBar3 = 100;
         AV14ValueProgressBar4 = 20;
         AV22TotalValueProgressBar4 = 100;
         GXt_objcol_SdtHomeSampleData_HomeSampleDataItem1 = AV5HomeSampleData;
         // Each loader procedure fills its collection through an out parameter, which is then
         // copied into the page field that WB1Q0 reads.
         new homesampledata(context ).execute( out  GXt_objcol_SdtHomeSampleData_HomeSampleDataItem1) ;
         AV5HomeSampleData = GXt_objcol_SdtHomeSampleData_HomeSampleDataItem1;
         // Builds the axes for the area and column-line charts: the category field Name and the
         // two value series Value1 and Value2, with Spanish titles. A new Axis object is created
         // for each entry.
         AV9Axis = new GeneXus.Programs.SdtQueryViewerAxes_Axis(context);
         AV9Axis.gxTpr_Name = "Name";
         AV9Axis.gxTpr_Title = "Mes";
         AV8Axes.Add(AV9Axis, 0);
         AV9Axis = new GeneXus.Programs.SdtQueryViewerAxes_Axis(context);
         AV9Axis.gxTpr_Name = "Value1";
         AV9Axis.gxTpr_Title = "Ventas";
         AV8Axes.Add(AV9Axis, 0);
         AV9Axis = new GeneXus.Programs.SdtQueryViewerAxes_Axis(context);
         AV9Axis.gxTpr_Name = "Value2";
         AV9Axis.gxTpr_Title = "Objetivo";
         AV8Axes.Add(AV9Axis, 0);
         GXt_objcol_SdtSDTNotificationsData_SDTNotificationsDataItem2 = AV7SDTNotificationsData;
         new sdtnotificationsdata(context ).execute( out  GXt_objcol_SdtSDTNotificationsData_SDTNotificationsDataItem2) ;
         AV7SDTNotificationsData = GXt_objcol_SdtSDTNotificationsData_SDTNotificationsDataItem2;
         // Replaces %1 in the subtitle with the count, so 5 items give "Tienes 5 nuevas
         // notificaciones". This works because initialize_properties resets the caption, token
         // included, before Start on each request.
         lblNotificationssubtitle_Caption = StringUtil.Format( lblNotificationssubtitle_Caption, StringUtil.Trim( StringUtil.Str( AV7SDTNotificationsData.Count, 9, 0)), "", "", "", "", "", "", "", "");
         GXt_objcol_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem3 = AV10HomeSampleNameValueData;
         new homesamplenamevaluedata(context ).execute( out  GXt_objcol_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem3) ;
         AV10HomeSampleNameValueData = GXt_objcol_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem3;
      }

      /// <summary>
      /// Builds one grid row from the item at AV31GXV1, the position RF1Q2's loop is on, so call it
      /// only from that loop.
      /// </summary>
      protected void E121Q2( )
      {
         /* Gridsdtnotificationsdatas_Load Routine */
         AV33SDTNotificationsDataItem = AV7SDTNotificationsData.Item(AV31GXV1);
         GridsdtnotificationsdatasRow = new GXWebRow();
         // Wraps the item's icon class in an i tag, so a class "bell" gives <i class="bell"></i>.
         AV6NotificationIcon = StringUtil.Format( "<i class=\"%1\"></i>", AV33SDTNotificationsDataItem.gxTpr_Notificationiconclass, "", "", "", "", "", "", "", "");
         // Format is set before the column is added so the icon column carries it. The Load event
         // metadata returns it together with the icon.
         edtavNotificationicon_Format = 1;
         GridsdtnotificationsdatasRow.AddColumnProperties(AV6NotificationIcon, "", edtavNotificationicon_Format);
         GridsdtnotificationsdatasRow.AddColumnProperties(context.localUtil.TToC( AV33SDTNotificationsDataItem.gxTpr_Notificationdatetime, 2), "");
         GridsdtnotificationsdatasRow.AddColumnProperties(AV33SDTNotificationsDataItem.gxTpr_Notificationtitle, "");
         GridsdtnotificationsdatasContainer.AddRow(GridsdtnotificationsdatasRow);
      }
   }
}

/*
 * Builds and configures the state of a dashboard page with value cards, progress bars, charts,
 * panels and a paged notifications grid. initialize allocates every collection, user-control
 * wrapper and web-form object and sets the value and notification fields to disabled.
 * initialize_properties sets the display properties: captions, percentages, CSS classes, chart
 * types and heights, and panel flags. Both methods write the same Enabled fields, so the values
 * that hold are those from whichever method runs last. InitializeDynEvents describes the
 * client-side refresh, grid-load and paging events, and cleanup flushes output and releases
 * connections.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Utils ;
using GeneXus.Resources ;
using GeneXus.Procedure ;
using GeneXus.XML ;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.HttpResponseExtensions;
using GeneXus.Storage;
using GeneXus.Http.HttpRequestExtensions;
using GeneXus.Http.Server;
using GeneXus.Http.HttpRequestValidator;
using System.Xml.Serialization ;
using System.Web.SessionState ;
namespace GeneXus.Programs.wwpbaseobjects
{
	public partial class home : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Assigns the display defaults for every panel, chart, progress control, card and grid on
		/// the page. Form is dereferenced near the end, so it must already hold an object, as
		/// initialize provides.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// On a single-page-application request, JavaScript output is suppressed while
			// properties are assigned and turned back on at the end. Any new assignment must stay
			// between the two checks.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs before the explicit assignments, so any field it sets that is also assigned
			// below ends up with the value written here.
			init_default_properties( ) ;
			edtavSdtnotificationsdata__notificationdatetime_Jsonclick = "";
			edtavSdtnotificationsdata__notificationtitle_Jsonclick = "";
			edtavSdtnotificationsdata__notificationiconclass_Jsonclick = "";
			edtavNotificationicon_Jsonclick = "";
			edtavValuecard1_Jsonclick = "";
			// Sets the value-card inputs to 1 (enabled). initialize sets the same four fields to
			// 0, so the later call decides whether they are editable.
			edtavValuecard1_Enabled = 1;
			edtavValuecard2_Jsonclick = "";
			edtavValuecard2_Enabled = 1;
			edtavValuecard3_Jsonclick = "";
			edtavValuecard3_Enabled = 1;
			edtavValuecard4_Jsonclick = "";
			edtavValuecard4_Enabled = 1;
			// These three columns are set to 0 again further down, and the later value is the one
			// that holds. Edit those to change how the grid starts.
			edtavSdtnotificationsdata__notificationdatetime_Enabled = -1;
			edtavSdtnotificationsdata__notificationtitle_Enabled = -1;
			edtavSdtnotificationsdata__notificationiconclass_Enabled = -1;
			subGridsdtnotificationsdatas_Allowcollapsing = 0;
			subGridsdtnotificationsdatas_Allowselection = 0;
			// Sets a format flag for the notification icon column. The grid load event returns
			// this property as an output, so the load handler can change it per row.
			edtavNotificationicon_Format = 1;
			subGridsdtnotificationsdatas_Header = "";
			edtavSdtnotificationsdata__notificationdatetime_Enabled = 0;
			edtavSdtnotificationsdata__notificationtitle_Enabled = 0;
			edtavSdtnotificationsdata__notificationiconclass_Enabled = 0;
			edtavNotificationicon_Enabled = 0;
			subGridsdtnotificationsdatas_Class = "GridWithBorderColor WorkWith";
			subGridsdtnotificationsdatas_Backcolorstyle = 0;
			// The caption keeps a literal %1 marker. Nothing in this method replaces it with a
			// number.
			lblNotificationssubtitle_Caption = "Tienes %1 nuevas notificaciones";
			Utchartcolumnline_Title = "";
			// Both chart container heights (this one and divTablechart1_Height) start at 0, while
			// the charts inside get explicit pixel heights.
			divTablechart2_Height = 0;
			Progressbar4_Caption = "";
			edtavTotalvalueprogressbar4_Jsonclick = "";
			edtavTotalvalueprogressbar4_Enabled = 1;
			edtavValueprogressbar4_Jsonclick = "";
			edtavValueprogressbar4_Enabled = 1;
			Progressbar3_Caption = "";
			edtavTotalvalueprogressbar3_Jsonclick = "";
			edtavTotalvalueprogressbar3_Enabled = 1;
			edtavValueprogressbar3_Jsonclick = "";
			edtavValueprogressbar3_Enabled = 1;
			Progressbar2_Caption = "";
			edtavTotalvalueprogressbar2_Jsonclick = "";
			edtavTotalvalueprogressbar2_Enabled = 1;
			edtavValueprogressbar2_Jsonclick = "";
			edtavValueprogressbar2_Enabled = 1;
			Progressbar1_Caption = "";
			edtavTotalvalueprogressbar1_Jsonclick = "";
			edtavTotalvalueprogressbar1_Enabled = 1;
			edtavValueprogressbar1_Jsonclick = "";
			edtavValueprogressbar1_Enabled = 1;
			Utchartsmootharea_Title = "";
			Utchartdoughnut_Title = "";
			divTablechart1_Height = 0;
			// Convert.ToBoolean turns 0 into false and any nonzero integer into true. So this
			// panel starts non-scrolling, not collapsible and expanded, while Autoheight below,
			// from -1, becomes true.
			Dvpanel_tablenotifications_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tablenotifications_Iconposition = "Right";
			Dvpanel_tablenotifications_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tablenotifications_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tablenotifications_Collapsible = Convert.ToBoolean(0);
			Dvpanel_tablenotifications_Title = "Notificaciones";
			Dvpanel_tablenotifications_Cls = "PanelFilled_BaseColor";
			Dvpanel_tablenotifications_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tablenotifications_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tablenotifications_Width = "100%";
			// Uses the same flag pattern as the notifications panel: only Autoheight is true, and
			// the width is fixed at 100%.
			Dvpanel_tablechart2_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tablechart2_Iconposition = "Right";
			Dvpanel_tablechart2_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tablechart2_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tablechart2_Collapsible = Convert.ToBoolean(0);
			Dvpanel_tablechart2_Title = "Sales Table";
			Dvpanel_tablechart2_Cls = "PanelFilled_BaseColor";
			Dvpanel_tablechart2_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tablechart2_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tablechart2_Width = "100%";
			// The column-line chart is the tallest at 400px. The smooth-area and doughnut charts
			// get 240px and 250px.
			Utchartcolumnline_Charttype = "ColumnLine";
			Utchartcolumnline_Type = "Chart";
			Utchartcolumnline_Height = "400px";
			Dvpanel_tablechartprogress_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tablechartprogress_Iconposition = "Right";
			Dvpanel_tablechartprogress_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tablechartprogress_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tablechartprogress_Collapsible = Convert.ToBoolean(0);
			Dvpanel_tablechartprogress_Title = "Monthly Report";
			Dvpanel_tablechartprogress_Cls = "PanelWithBorder_BaseColor";
			Dvpanel_tablechartprogress_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tablechartprogress_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tablechartprogress_Width = "100%";
			// The four progress bars get fixed percentages (20, 74, 56, 83) and one colour class
			// each. Nothing here computes them from data.
			Progressbar4_Percentage = 20;
			Progressbar4_Cls = "ProgressBarAdminV2InfoLight";
			Progressbar4_Type = "Bar";
			Progressbar3_Percentage = 74;
			Progressbar3_Cls = "ProgressBarAdminV2Success";
			Progressbar3_Type = "Bar";
			Progressbar2_Percentage = 56;
			Progressbar2_Cls = "ProgressBarAdminV2Danger";
			Progressbar2_Type = "Bar";
			Progressbar1_Percentage = 83;
			Progressbar1_Cls = "ProgressBarAdminV2Warning";
			Progressbar1_Type = "Bar";
			Utchartsmootharea_Charttype = "SmoothArea";
			Utchartsmootharea_Type = "Chart";
			Utchartsmootharea_Height = "240px";
			Dvpanel_tablechart1_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tablechart1_Iconposition = "Right";
			Dvpanel_tablechart1_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tablechart1_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tablechart1_Collapsible = Convert.ToBoolean(0);
			Dvpanel_tablechart1_Title = "Task Board";
			Dvpanel_tablechart1_Cls = "PanelWithBorder_BaseColor";
			Dvpanel_tablechart1_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tablechart1_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tablechart1_Width = "100%";
			// Showvalues is false for the doughnut chart only. The other charts leave that
			// property untouched here.
			Utchartdoughnut_Showvalues = Convert.ToBoolean(0);
			Utchartdoughnut_Charttype = "Doughnut";
			Utchartdoughnut_Type = "Chart";
			Utchartdoughnut_Height = "250px";
			// Each card's Caption is a separate string from its Percentage. Changing 62 to another
			// value needs the "62%" text updated by hand, or the bar and label disagree.
			Progresscard4_Percentage = 62;
			Progresscard4_Cls = "ProgressWhite";
			Progresscard4_Caption = "62%";
			Progresscard3_Percentage = 74;
			Progresscard3_Cls = "ProgressWhite";
			Progresscard3_Caption = "74%";
			Progresscard2_Percentage = 15;
			Progresscard2_Cls = "ProgressWhite";
			Progresscard2_Caption = "15%";
			Progresscard1_Percentage = 50;
			Progresscard1_Cls = "ProgressWhite";
			Progresscard1_Caption = "50%";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is white as an RGB hex colour, and Textcolor 0 is black.
			Form.Backcolor = 0xFFFFFF ;
			Form.Caption = "Inicio";
			// Rows is sent as an input to the refresh and every paging event in
			// InitializeDynEvents, so the client sends back whatever value is set here.
			subGridsdtnotificationsdatas_Rows = 0;
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true unconditionally, so the page always declares support for AJAX events.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Every event is registered with two calls under the same key. The first opens an object
		/// with the handler and iparms, and the second appends oparms and the closing brace. An
		/// edit to one half must keep the pair balanced.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh receives the paging position, the end-of-file flag, the row count, the
			// notifications collection (marked hsh:true) and the grid record count of grid 186,
			// and it returns nothing.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage'},{av:'GRIDSDTNOTIFICATIONSDATAS_nEOF'},{av:'subGridsdtnotificationsdatas_Rows',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'Rows'},{av:'AV7SDTNotificationsData',fld:'vSDTNOTIFICATIONSDATA',grid:186,pic:'',hsh:true},{av:'nRC_GXsfl_186',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'GridRC'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// The per-row load handler takes the notifications collection and the paging position.
			// Its output half returns the icon column's Format and the icon value for each row.
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS.LOAD","{handler:'E121Q2',iparms:[{av:'AV7SDTNotificationsData',fld:'vSDTNOTIFICATIONSDATA',grid:186,pic:'',hsh:true},{av:'GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_186',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'GridRC'}]");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS.LOAD",",oparms:[{av:'edtavNotificationicon_Format',ctrl:'vNOTIFICATIONICON',prop:'Format'},{av:'AV6NotificationIcon',fld:'vNOTIFICATIONICON',pic:''}]}");
			// The four paging events (first, previous, next, last) take exactly the same inputs as
			// refresh and return no outputs, so they differ only in the handler they name.
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_FIRSTPAGE","{handler:'subgridsdtnotificationsdatas_firstpage',iparms:[{av:'GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage'},{av:'GRIDSDTNOTIFICATIONSDATAS_nEOF'},{av:'subGridsdtnotificationsdatas_Rows',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'Rows'},{av:'AV7SDTNotificationsData',fld:'vSDTNOTIFICATIONSDATA',grid:186,pic:'',hsh:true},{av:'nRC_GXsfl_186',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'GridRC'}]");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_FIRSTPAGE",",oparms:[]}");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_PREVPAGE","{handler:'subgridsdtnotificationsdatas_previouspage',iparms:[{av:'GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage'},{av:'GRIDSDTNOTIFICATIONSDATAS_nEOF'},{av:'subGridsdtnotificationsdatas_Rows',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'Rows'},{av:'AV7SDTNotificationsData',fld:'vSDTNOTIFICATIONSDATA',grid:186,pic:'',hsh:true},{av:'nRC_GXsfl_186',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'GridRC'}]");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_PREVPAGE",",oparms:[]}");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE","{handler:'subgridsdtnotificationsdatas_nextpage',iparms:[{av:'GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage'},{av:'GRIDSDTNOTIFICATIONSDATAS_nEOF'},{av:'subGridsdtnotificationsdatas_Rows',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'Rows'},{av:'AV7SDTNotificationsData',fld:'vSDTNOTIFICATIONSDATA',grid:186,pic:'',hsh:true},{av:'nRC_GXsfl_186',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'GridRC'}]");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE",",oparms:[]}");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_LASTPAGE","{handler:'subgridsdtnotificationsdatas_lastpage',iparms:[{av:'GRIDSDTNOTIFICATIONSDATAS_nFirstRecordOnPage'},{av:'GRIDSDTNOTIFICATIONSDATAS_nEOF'},{av:'subGridsdtnotificationsdatas_Rows',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'Rows'},{av:'AV7SDTNotificationsData',fld:'vSDTNOTIFICATIONSDATA',grid:186,pic:'',hsh:true},{av:'nRC_GXsfl_186',ctrl:'GRIDSDTNOTIFICATIONSDATAS',prop:'GridRC'}]");
			setEventMetadata("GRIDSDTNOTIFICATIONSDATAS_LASTPAGE",",oparms:[]}");
			// The NULL event names a validation handler with empty input and output lists.
			setEventMetadata("NULL","{handler:'Validv_Gxv4',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Has an empty body. cleanup still calls it, so anything added here runs on every cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Flushes buffered output before anything is closed. Closing connections first could cut
		/// off output that is still pending.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// Only a page running as main closes the context's connections. Otherwise the
			// connections are left open for the caller that owns the context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Gives every reference field an object or an empty string, so later rendering and event
		/// code does not start from null. It ends by clearing the error code and disabling all
		/// value fields.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Each collection is built with the context, its item element name and the same
			// "Calque" argument.
			AV7SDTNotificationsData = new GXBaseCollection<SdtSDTNotificationsData_SDTNotificationsDataItem>( context, "SDTNotificationsDataItem", "Calque");
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			AV8Axes = new GXBaseCollection<GeneXus.Programs.SdtQueryViewerAxes_Axis>( context, "Axis", "Calque");
			AV23Parameters = new GXBaseCollection<GeneXus.Programs.SdtQueryViewerParameters_Parameter>( context, "Parameter", "Calque");
			AV24ItemClickData = new GeneXus.Programs.SdtQueryViewerItemClickData(context);
			AV25ItemDoubleClickData = new GeneXus.Programs.SdtQueryViewerItemDoubleClickData(context);
			AV26DragAndDropData = new GeneXus.Programs.SdtQueryViewerDragAndDropData(context);
			AV27FilterChangedData = new GeneXus.Programs.SdtQueryViewerFilterChangedData(context);
			AV28ItemExpandData = new GeneXus.Programs.SdtQueryViewerItemExpandData(context);
			AV29ItemCollapseData = new GeneXus.Programs.SdtQueryViewerItemCollapseData(context);
			GX_FocusControl = "";
			// Creates the form object that initialize_properties then fills with caption, colours
			// and background.
			Form = new GXWebForm();
			sPrefix = "";
			ucDvpanel_tablechart1 = new GXUserControl();
			ucUtchartdoughnut = new GXUserControl();
			ucDvpanel_tablechartprogress = new GXUserControl();
			lblCharttitle_Jsonclick = "";
			ucUtchartsmootharea = new GXUserControl();
			lblIndicatorstitle_Jsonclick = "";
			lblDescriptionprogressbar1_Jsonclick = "";
			TempTags = "";
			lblSeparatorprogressbar1_Jsonclick = "";
			ucProgressbar1 = new GXUserControl();
			lblDescriptionprogressbar2_Jsonclick = "";
			lblSeparatorprogressbar2_Jsonclick = "";
			ucProgressbar2 = new GXUserControl();
			lblDescriptionprogressbar3_Jsonclick = "";
			lblSeparatorprogressbar3_Jsonclick = "";
			ucProgressbar3 = new GXUserControl();
			lblDescriptionprogressbar4_Jsonclick = "";
			lblSeparatorprogressbar4_Jsonclick = "";
			ucProgressbar4 = new GXUserControl();
			ucDvpanel_tablechart2 = new GXUserControl();
			ucUtchartcolumnline = new GXUserControl();
			ucDvpanel_tablenotifications = new GXUserControl();
			lblNotificationssubtitle_Jsonclick = "";
			// The grid container, its column template and a row object are allocated separately,
			// at this line and at two lines further down.
			GridsdtnotificationsdatasContainer = new GXWebGrid( context);
			sStyleString = "";
			subGridsdtnotificationsdatas_Linesclass = "";
			GridsdtnotificationsdatasColumn = new GXWebColumn();
			AV6NotificationIcon = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV20ValueCard3 = "";
			AV5HomeSampleData = new GXBaseCollection<SdtHomeSampleData_HomeSampleDataItem>( context, "HomeSampleDataItem", "Calque");
			// The GXt_ collections are separate from the AV collections they share a type with
			// (home sample data, notifications, name-value data), so they are distinct instances.
			GXt_objcol_SdtHomeSampleData_HomeSampleDataItem1 = new GXBaseCollection<SdtHomeSampleData_HomeSampleDataItem>( context, "HomeSampleDataItem", "Calque");
			AV9Axis = new GeneXus.Programs.SdtQueryViewerAxes_Axis(context);
			GXt_objcol_SdtSDTNotificationsData_SDTNotificationsDataItem2 = new GXBaseCollection<SdtSDTNotificationsData_SDTNotificationsDataItem>( context, "SDTNotificationsDataItem", "Calque");
			AV10HomeSampleNameValueData = new GXBaseCollection<SdtHomeSampleNameValueData_HomeSampleNameValueDataItem>( context, "HomeSampleNameValueDataItem", "Calque");
			GXt_objcol_SdtHomeSampleNameValueData_HomeSampleNameValueDataItem3 = new GXBaseCollection<SdtHomeSampleNameValueData_HomeSampleNameValueDataItem>( context, "HomeSampleNameValueDataItem", "Calque");
			GridsdtnotificationsdatasRow = new GXWebRow();
			ucProgresscard4 = new GXUserControl();
			lblDescriptioncard4_Jsonclick = "";
			lblProgresscard4icon_Jsonclick = "";
			ucProgresscard3 = new GXUserControl();
			lblDescriptioncard3_Jsonclick = "";
			lblProgresscard3icon_Jsonclick = "";
			ucProgresscard2 = new GXUserControl();
			lblDescriptioncard2_Jsonclick = "";
			lblProgresscard2icon_Jsonclick = "";
			ucProgresscard1 = new GXUserControl();
			lblDescriptioncard1_Jsonclick = "";
			lblProgresscard1icon_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			ROClassString = "";
			// Resets the context error code to 0 before the page does any work.
			context.Gx_err = 0;
			// Every value card, progress-bar value and total, and notification column is set to 0
			// here. This includes the four value cards that initialize_properties enables, so they
			// become read-only if this method runs after it.
			edtavValuecard1_Enabled = 0;
			edtavValuecard2_Enabled = 0;
			edtavValuecard3_Enabled = 0;
			edtavValuecard4_Enabled = 0;
			edtavValueprogressbar1_Enabled = 0;
			edtavTotalvalueprogressbar1_Enabled = 0;
			edtavValueprogressbar2_Enabled = 0;
			edtavTotalvalueprogressbar2_Enabled = 0;
			edtavValueprogressbar3_Enabled = 0;
			edtavTotalvalueprogressbar3_Enabled = 0;
			edtavValueprogressbar4_Enabled = 0;
			edtavTotalvalueprogressbar4_Enabled = 0;
			edtavNotificationicon_Enabled = 0;
			edtavSdtnotificationsdata__notificationiconclass_Enabled = 0;
			edtavSdtnotificationsdata__notificationtitle_Enabled = 0;
			edtavSdtnotificationsdata__notificationdatetime_Enabled = 0;
		}

	}
}

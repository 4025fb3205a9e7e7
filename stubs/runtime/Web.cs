// Stand-in for the runtime's web layer (GeneXus.Http pages, GeneXus.WebControls): pages are
// System.Web handlers that render plain HTML forms. There is no browser-side script library:
// every event is a full post-back of the form carrying _EventName, and the user controls are drawn
// as plain HTML controls that post the event names and properties the pages read with cgiGet
// (a button's own properties travel in the query string of its formaction).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;

      public bool IsReusable { get { return false; } }

      public void ProcessRequest( HttpContext httpContext )
      {
         httpContext.Response.ContentType = "text/html; charset=utf-8";
         webExecute();
      }

      public virtual void webExecute( ) { }
      public virtual void initialize( ) { }
      public virtual void cleanup( ) { }
      protected virtual void createObjects( ) { }
      public virtual void InitializeDynEvents( ) { }
      /// <summary>
      /// This stub drops the event's metadata, and AssignProp below drops every property change.
      /// The runtime uses them to tell the browser-side script which values an Ajax event sends and
      /// which control properties its answer updates. Here a page shows a changed property only
      /// through the HTML it renders after the full post-back.
      /// </summary>
      protected void setEventMetadata( string eventName, string metadata ) { }
      protected bool isFullAjaxMode( ) { return false; }
      protected bool isPostBack( ) { return HttpContext.Current.Request.HttpMethod == "POST"; }
      protected void AssignProp( string prefix, bool isMasterPage, string control, string property, string value, bool sendAjax ) { }

      /// <summary>A posted value, unvalidated: the pages keep XML in hidden fields.</summary>
      protected string cgiGet( string name )
      {
         UnvalidatedRequestValues r = HttpContext.Current.Request.Unvalidated;
         return r.QueryString[name] ?? r.Form[name] ?? "";
      }

      int nextPar;

      /// <summary>The next of the page's parameters, which follow the ? of its URL separated by commas.</summary>
      protected string GetNextPar( )
      {
         string[] pars = HttpContext.Current.Request.Url.Query.TrimStart( '?' ).Split( ',' );
         return nextPar < pars.Length ? HttpUtility.UrlDecode( pars[nextPar++] ) : "";
      }

      protected void CallWebObject( string url )
      {
         context.wjLoc = url;
      }

      protected string formatLink( string url, object[] parms, string[] names )
      {
         return parms.Length == 0 ? url : url + "?" + string.Join( ",", parms );
      }

      /// <summary>The page to return to: the one that opened this page (the referrer of its first
      /// request, kept in the form across post-backs), else the home page, where sign-in leads.</summary>
      protected string GetCallerURL( )
      {
         Uri referrer = HttpContext.Current.Request.UrlReferrer;
         string url = isPostBack( ) ? cgiGet( "sCallerURL" ) : (referrer == null ? "" : referrer.PathAndQuery);
         GxWebStd.gx_hidden_field( context, "sCallerURL", url );
         return string.IsNullOrEmpty( url ) ? "wwpbaseobjects.home.aspx" : url;
      }

      /// <summary>Sends the page written so far, or the redirect that an event asked for.</summary>
      protected void flushBuffer( )
      {
         HttpResponse response = HttpContext.Current.Response;
         if ( ! string.IsNullOrEmpty( context.wjLoc ) )
            response.Redirect( context.wjLoc, false );
         else
            response.Write( context.Output.ToString() );
         context.Output.Clear();
      }
   }

   public class GXDataArea : GXHttpHandler
   {
      public virtual void initialize_properties( ) { }
      public virtual bool SupportAjaxEvent( ) { return false; }
      /// <summary>There is no script output to turn off or on: every event is a full post-back.</summary>
      protected void disableJsOutput( ) { }
      protected void enableJsOutput( ) { }
   }

   /// <summary>Creates the page class that the URL names (/wwpbaseobjects.secuserww.aspx gives
   /// GeneXus.Programs.wwpbaseobjects.secuserww) from the assemblies in bin/.</summary>
   public class GXPageHandlerFactory : IHttpHandlerFactory
   {
      public IHttpHandler GetHandler( HttpContext httpContext, string requestType, string url, string pathTranslated )
      {
         string name = "GeneXus.Programs." + VirtualPathUtility.GetFileName( url ).Replace( ".aspx", "" );
         foreach ( System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies() )
         {
            Type t = a.GetTypes().FirstOrDefault( x => string.Equals( x.FullName, name, StringComparison.OrdinalIgnoreCase ) && typeof( IHttpHandler ).IsAssignableFrom( x ) );
            if ( t != null )
               return (IHttpHandler)Activator.CreateInstance( t );
         }
         throw new HttpException( 404, "Not found: " + url );
      }

      public void ReleaseHandler( IHttpHandler handler ) { }
   }

   /// <summary>Sends a file that a program wrote in the host's current directory, such as an
   /// export's .xlsx, as a download.</summary>
   public class GXFileDownloadHandler : IHttpHandler
   {
      public bool IsReusable { get { return true; } }

      public void ProcessRequest( HttpContext httpContext )
      {
         string file = Path.GetFullPath( VirtualPathUtility.GetFileName( httpContext.Request.FilePath ) );
         if ( ! File.Exists( file ) )
            throw new HttpException( 404, "Not found: " + httpContext.Request.FilePath );
         httpContext.Response.ContentType = MimeMapping.GetMimeMapping( file );
         httpContext.Response.AddHeader( "Content-Disposition", "attachment; filename=" + Path.GetFileName( file ) );
         httpContext.Response.TransmitFile( file );
      }
   }

   /// <summary>Plain HTML for the controls that the pages draw.</summary>
   public static class GxWebStd
   {
      static string E( string s ) { return HttpUtility.HtmlEncode( s ?? "" ); }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.HiddenFields[name] = value;
      }

      public static void gx_form_start( IGxContext context, string title, string action )
      {
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + E( title ) + "</title></head><body><form method=\"post\" action=\"" + E( action ) + "\">" );
      }

      public static void gx_form_end( IGxContext context )
      {
         foreach ( KeyValuePair<string, string> h in context.HiddenFields )
            context.WriteHtmlText( "<input type=\"hidden\" name=\"" + E( h.Key ) + "\" value=\"" + E( h.Value ) + "\">" );
         context.WriteHtmlText( "</form></body></html>" );
      }

      public static void gx_text( IGxContext context, string tag, string id, string text )
      {
         context.WriteHtmlText( "<" + tag + " id=\"" + E( id ) + "\">" + E( text ) + "</" + tag + ">" );
      }

      public static void gx_messages( IGxContext context )
      {
         foreach ( string m in context.GX_msglist.Items )
            gx_text( context, "p", "gxErrorViewer", m );
      }

      public static void gx_single_line_edit( IGxContext context, string name, string value, string type )
      {
         context.WriteHtmlText( "<input type=\"" + type + "\" name=\"" + E( name ) + "\" id=\"" + E( name ) + "\" value=\"" + E( value ) + "\">" );
      }

      public static void gx_combobox_ctrl( IGxContext context, GXCombobox combo, string value )
      {
         context.WriteHtmlText( "<select name=\"" + E( combo.Name ) + "\" id=\"" + E( combo.Name ) + "\">" );
         foreach ( KeyValuePair<string, string> i in combo.Items )
            context.WriteHtmlText( "<option value=\"" + E( i.Key ) + "\"" + (StringUtil.StrCmp( i.Key, value ) == 0 ? " selected" : "") + ">" + E( i.Value ) + "</option>" );
         context.WriteHtmlText( "</select>" );
      }

      /// <summary>A submit button that posts the event; query carries the properties of this button.</summary>
      public static void gx_button_ctrl( IGxContext context, string id, string eventName, string caption, string query )
      {
         context.WriteHtmlText( "<button type=\"submit\" id=\"" + E( id ) + "\" name=\"_EventName\" value=\"" + E( eventName ) + "\"" + (string.IsNullOrEmpty( query ) ? "" : " formaction=\"?" + E( query ) + "\"") + ">" + E( caption ) + "</button>" );
      }

      public static void gx_link( IGxContext context, string id, string url, string text )
      {
         context.WriteHtmlText( "<a id=\"" + E( id ) + "\" href=\"" + E( url ) + "\">" + E( text ) + "</a>" );
      }
   }
}

namespace GeneXus.WebControls
{
   using GeneXus.Http;

   public class GXWebForm
   {
      public string Caption = "";
      public string Headerrawhtml = "", Background = "";
      public int Textcolor, Backcolor;
   }

   public class GXWebColumn
   {
   }

   /// <summary>A grid row: the HTML of its cells.</summary>
   public class GXWebRow
   {
      public readonly List<string> Cells = new List<string>();

      public void AddColumnProperties( string text, string link )
      {
         string e = HttpUtility.HtmlEncode( text ?? "" );
         Cells.Add( string.IsNullOrEmpty( link ) ? e : "<a href=\"" + HttpUtility.HtmlEncode( link ) + "\">" + e + "</a>" );
      }

      /// <summary>A cell of format 1 (HTML) holds the HTML itself; any other format is text.</summary>
      public void AddColumnProperties( string text, string link, int format )
      {
         if ( format == 1 )
            Cells.Add( text ?? "" );
         else
            AddColumnProperties( text, link );
      }

      /// <summary>A check box cell: it posts its name with "true" while checked.</summary>
      public void AddColumnProperties( GXCheckbox chk, string name, bool value )
      {
         Cells.Add( "<input type=\"checkbox\" name=\"" + HttpUtility.HtmlEncode( name ) + "\" value=\"true\"" + (value ? " checked" : "") + (chk.Enabled == 0 ? " disabled" : "") + ">" );
      }
   }

   public class GXWebGrid
   {
      readonly List<GXWebRow> rows = new List<GXWebRow>();

      public GXWebGrid( IGxContext context )
      {
      }

      public void Clear( )
      {
         rows.Clear();
      }

      /// <summary>Properties that the script side of a grid would read; plain HTML has none.</summary>
      public void AddObjectProperty( string name, object value )
      {
      }

      public void AddRow( GXWebRow row )
      {
         rows.Add( row );
      }

      public void Render( IGxContext context, string id, IList<string> titles )
      {
         StringBuilder sb = new StringBuilder( "<table id=\"" + id + "\" border=\"1\"><thead><tr>" );
         foreach ( string t in titles )
            sb.Append( "<th>" ).Append( HttpUtility.HtmlEncode( t ) ).Append( "</th>" );
         sb.Append( "</tr></thead><tbody>" );
         foreach ( GXWebRow r in rows )
            sb.Append( "<tr class=\"gxrow\"><td>" ).Append( string.Join( "</td><td>", r.Cells ) ).Append( "</td></tr>" );
         context.WriteHtmlText( sb.Append( "</tbody></table>" ).ToString() );
      }
   }

   public class GXCombobox
   {
      public string Name = "";
      public readonly List<KeyValuePair<string, string>> Items = new List<KeyValuePair<string, string>>();

      public void addItem( string value, string description, short index )
      {
         Items.Add( new KeyValuePair<string, string>( value, description ) );
      }
   }

   public class GXCheckbox
   {
      public int Enabled = 1;
      public int Visible;
   }

   /// <summary>The user controls drawn as plain HTML: the pagination bar, the grid's column
   /// options (sort ascending, descending, filter text, range, selected value and the data list
   /// of a search text), the columns selector, a drop-down's options and the link that opens a
   /// target in a new window.</summary>
   public partial class GXUserControl
   {
      readonly Dictionary<string, string> properties = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase );

      public void SetProperty( string name, object value )
      {
         properties[name] = value == null || value is IConvertible ? Convert.ToString( value, CultureInfo.InvariantCulture ) : Newtonsoft.Json.JsonConvert.SerializeObject( value );
      }

      string Prop( string name )
      {
         string v;
         return properties.TryGetValue( name, out v ) ? v : "";
      }

      static string Q( string name, string value )
      {
         return name + "=" + HttpUtility.UrlEncode( value );
      }

      public void Render( IGxContext context, string type, string internalName, string containerName )
      {
         context.WriteHtmlText( "<div id=\"" + containerName + "\">" );
         if ( type == "dvelop.dvpaginationbar" )
            RenderPaginationBar( context, internalName );
         else if ( type == "dvelop.gxbootstrap.ddogridtitlesettingsm" )
            RenderColumnOptions( context, internalName );
         else if ( type == "dvelop.gxbootstrap.ddogridcolumnsselector" )
            RenderColumnsSelector( context, internalName );
         else if ( type == "dvelop.gxbootstrap.ddoregular" )
            RenderOptions( context, internalName );
         else if ( type == "innewwindow" && Prop( "Target" ) != "" )
            context.WriteHtmlText( "<a id=\"" + internalName + "\" href=\"" + HttpUtility.HtmlEncode( Prop( "Target" ) ) + "\" target=\"_blank\">Abrir en una ventana nueva</a>" );
         else
            RenderDashboardControl( context, type, internalName );
         context.WriteHtmlText( "</div>" );
      }

      void RenderPaginationBar( IGxContext context, string internalName )
      {
         long page = (long)NumberUtil.Val( Prop( "CurrentPage" ), "." );
         long count = (long)NumberUtil.Val( Prop( "PageCount" ), "." );
         string changePage = internalName + ".CHANGEPAGE";
         string sel = internalName + "_Selectedpage";
         GxWebStd.gx_button_ctrl( context, internalName + "_First", changePage, "|<", Q( sel, "First" ) );
         GxWebStd.gx_button_ctrl( context, internalName + "_Previous", changePage, "<", Q( sel, "Previous" ) );
         for ( long p = 1; p <= count; p++ )
            GxWebStd.gx_button_ctrl( context, internalName + "_Page" + p, changePage, p == page ? "[" + p + "]" : p.ToString(), Q( sel, p.ToString() ) );
         GxWebStd.gx_button_ctrl( context, internalName + "_Next", changePage, ">", Q( sel, "Next" ) );
         GxWebStd.gx_button_ctrl( context, internalName + "_Last", changePage, ">|", Q( sel, "Last" ) );
         GXCombobox rows = new GXCombobox { Name = internalName + "_Rowsperpageselectedvalue" };
         foreach ( string o in Prop( "RowsPerPageOptions" ).Split( new[] { ',' }, StringSplitOptions.RemoveEmptyEntries ) )
            rows.addItem( o.Split( ':' )[0], o.Split( ':' ).Last(), 0 );
         GxWebStd.gx_combobox_ctrl( context, rows, Prop( "RowsPerPageSelectedValue" ) );
         GxWebStd.gx_button_ctrl( context, internalName + "_Rowsperpage", internalName + ".CHANGEROWSPERPAGE", Prop( "RowsPerPageCaption" ), "" );
      }

      void RenderColumnOptions( IGxContext context, string internalName )
      {
         string clicked = internalName + ".ONOPTIONCLICKED";
         string[] ids = Prop( "ColumnIds" ).Split( '|' );
         string[] sort = Prop( "ColumnsSortValues" ).Split( '|' );
         string[] fixedValues = Prop( "DataListFixedValues" ).Split( '|' );
         bool dataList = HttpContext.Current.Request.QueryString[internalName + "_Datalist"] == "1";
         string listColumn = dataList ? HttpContext.Current.Request[internalName + "_Selectedcolumn"] : "";
         string listText = dataList ? HttpContext.Current.Request[internalName + "_Filteredtext_get"] : "";
         GXCombobox columns = new GXCombobox { Name = internalName + "_Selectedcolumn" };
         for ( int i = 0; i < ids.Length; i++ )
         {
            string column = ids[i].Split( ':' ).Last();
            columns.addItem( column, column, 0 );
            context.WriteHtmlText( "<span>" + HttpUtility.HtmlEncode( column ) + " " );
            GxWebStd.gx_button_ctrl( context, internalName + "_" + column + "_Asc", clicked, "^", Q( internalName + "_Activeeventkey", "<#OrderASC#>" ) + "&" + Q( internalName + "_Selectedvalue_get", sort[i] ) + "&" + Q( internalName + "_Selectedcolumn", column ) );
            GxWebStd.gx_button_ctrl( context, internalName + "_" + column + "_Dsc", clicked, "v", Q( internalName + "_Activeeventkey", "<#OrderDSC#>" ) + "&" + Q( internalName + "_Selectedvalue_get", sort[i] ) + "&" + Q( internalName + "_Selectedcolumn", column ) );
            if ( i < fixedValues.Length && fixedValues[i] != "" )
               foreach ( string v in fixedValues[i].Split( ',' ) )
                  GxWebStd.gx_button_ctrl( context, internalName + "_" + column + "_" + v.Split( ':' )[0], clicked, v.Split( ':' ).Last(), Q( internalName + "_Activeeventkey", "<#Filter#>" ) + "&" + Q( internalName + "_Selectedvalue_get", v.Split( ':' )[0] ) + "&" + Q( internalName + "_Selectedcolumn", column ) );
            context.WriteHtmlText( "</span> " );
         }
         if ( Prop( "IncludeFilter" ) == "F" )
            return;
         context.WriteHtmlText( "<p>" );
         GxWebStd.gx_combobox_ctrl( context, columns, listColumn );
         context.WriteHtmlText( " texto " );
         GxWebStd.gx_single_line_edit( context, internalName + "_Filteredtext_get", listText, "text" );
         context.WriteHtmlText( " hasta " );
         GxWebStd.gx_single_line_edit( context, internalName + "_Filteredtextto_get", "", "text" );
         context.WriteHtmlText( " valor " );
         GxWebStd.gx_single_line_edit( context, internalName + "_Selectedvalue_get", "", "text" );
         GxWebStd.gx_button_ctrl( context, internalName + "_Filter", clicked, "Filtrar", Q( internalName + "_Activeeventkey", "<#Filter#>" ) );
         if ( Prop( "DataListProc" ) != "" )
            GxWebStd.gx_button_ctrl( context, internalName + "_Datalist", "", "Lista", Q( internalName + "_Datalist", "1" ) );
         context.WriteHtmlText( "</p>" );
         if ( dataList )
         {
            context.WriteHtmlText( "<p id=\"" + internalName + "_Options\">" );
            string[] options = DataList( context, Prop( "DataListProc" ), "DDO_" + listColumn.ToUpperInvariant(), listText );
            for ( int i = 0; i < options.Length; i++ )
               GxWebStd.gx_button_ctrl( context, internalName + "_Option" + i, clicked, options[i], Q( internalName + "_Activeeventkey", "<#Filter#>" ) + "&" + Q( internalName + "_Selectedvalue_get", options[i] ) + "&" + Q( internalName + "_Selectedcolumn", listColumn ) );
            context.WriteHtmlText( "</p>" );
         }
      }

      /// <summary>The values that the data list procedure named by the page answers for a column
      /// filter and a search text: execute(DDOName, SearchTxt, SearchTxtTo, out OptionsJson, ...).</summary>
      static string[] DataList( IGxContext context, string proc, string ddoName, string searchTxt )
      {
         Type t = AppDomain.CurrentDomain.GetAssemblies().Select( a => a.GetType( "GeneXus.Programs." + proc, false, true ) ).First( x => x != null );
         object[] args = new object[] { ddoName, searchTxt, "", null, null, null };
         t.GetMethod( "execute" ).Invoke( Activator.CreateInstance( t, context ), args );
         return JsonConvert.DeserializeObject<string[]>( (string)args[3] );
      }

      /// <summary>The columns selector: a button per column that posts the layout with that column
      /// shown or hidden (ColumnsSelectorValues, the layout's JSON).</summary>
      void RenderColumnsSelector( IGxContext context, string internalName )
      {
         JObject layout = JObject.Parse( Prop( "ColumnsSelectorValues" ) );
         context.WriteHtmlText( "<p>" + HttpUtility.HtmlEncode( Prop( "Caption" ) ) + ": " );
         int i = 0;
         foreach ( JObject column in layout["Columns"] )
         {
            bool shown = (bool)column["IsVisible"];
            column["IsVisible"] = ! shown;
            string title = (string)column["DisplayName"];
            GxWebStd.gx_button_ctrl( context, internalName + "_Column" + ++i, internalName + ".ONCOLUMNSCHANGED", (shown ? "[x] " : "[ ] ") + (string.IsNullOrEmpty( title ) ? (string)column["ColumnName"] : title), Q( internalName + "_Columnsselectorvalues", layout.ToString( Formatting.None ) ) );
            column["IsVisible"] = shown;
         }
         context.WriteHtmlText( "</p>" );
      }

      /// <summary>A drop-down's options (DropDownOptionsData: key:title|...), each a button posting its key.</summary>
      void RenderOptions( IGxContext context, string internalName )
      {
         context.WriteHtmlText( "<p>" );
         foreach ( string o in Prop( "DropDownOptionsData" ).Split( new[] { '|' }, StringSplitOptions.RemoveEmptyEntries ) )
            GxWebStd.gx_button_ctrl( context, internalName + "_" + o.Split( ':' )[0].Trim( '<', '#', '>' ), internalName + ".ONOPTIONCLICKED", o.Substring( o.IndexOf( ':' ) + 1 ), Q( internalName + "_Activeeventkey", o.Split( ':' )[0] ) );
         context.WriteHtmlText( "</p>" );
      }
   }
}

namespace GeneXus.Utils
{
   public class msglist
   {
      public readonly List<string> Items = new List<string>();

      public void addItem( string message )
      {
         Items.Add( message );
      }
   }
}

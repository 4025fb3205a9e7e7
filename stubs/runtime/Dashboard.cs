// Stand-in for the runtime's dashboard user controls (panel, progress bar, chart), drawn as plain
// HTML: a panel as its title, a progress bar as a progress element with its caption (else its
// percentage), a chart as a plain table of the values it is given. Also the context's SPA check.
using System.Linq;
using System.Text;
using System.Web;
using GeneXus.Application;
using Newtonsoft.Json.Linq;

namespace GeneXus.Application
{
   public static class GxContextSpa
   {
      /// <summary>No request is a single-page-application request here: every event is a full post-back.</summary>
      public static bool isSpaRequest( this IGxContext context )
      {
         return false;
      }
   }
}

namespace GeneXus.WebControls
{
   public partial class GXUserControl
   {
      void RenderDashboardControl( IGxContext context, string type, string internalName )
      {
         string E( string s ) => HttpUtility.HtmlEncode( s );
         if ( type == "panel" )
            context.WriteHtmlText( "<h2 id=\"" + internalName + "_Title\">" + E( Prop( "Title" ) ) + "</h2>" );
         else if ( type == "progressbar" )
            context.WriteHtmlText( "<progress id=\"" + internalName + "\" max=\"100\" value=\"" + E( Prop( "Percentage" ) ) + "\"></progress> <span id=\"" + internalName + "_Caption\">" + E( Prop( "Caption" ) != "" ? Prop( "Caption" ) : Prop( "Percentage" ) + "%" ) + "</span>" );
         else if ( type == "chart" )
            RenderChart( context, internalName );
      }

      /// <summary>A column for each field of the data's items, titled as the axis of that name says;
      /// a row for each item.</summary>
      void RenderChart( IGxContext context, string internalName )
      {
         JArray data = JArray.Parse( Prop( "Data" ) == "" ? "[]" : Prop( "Data" ) );
         JArray axes = JArray.Parse( Prop( "Axes" ) == "" ? "[]" : Prop( "Axes" ) );
         string[] fields = data.Count == 0 ? new string[0] : ((JObject)data[0]).Properties().Select( p => p.Name ).ToArray();
         StringBuilder sb = new StringBuilder( "<table id=\"" + internalName + "\" class=\"" + HttpUtility.HtmlEncode( Prop( "ChartType" ) ) + "\" border=\"1\">" );
         if ( Prop( "Title" ) != "" )
            sb.Append( "<caption>" ).Append( HttpUtility.HtmlEncode( Prop( "Title" ) ) ).Append( "</caption>" );
         sb.Append( "<tr>" );
         foreach ( string f in fields )
         {
            JToken axis = axes.FirstOrDefault( a => (string)a["Name"] == f );
            sb.Append( "<th>" ).Append( HttpUtility.HtmlEncode( axis != null ? (string)axis["Title"] : f ) ).Append( "</th>" );
         }
         sb.Append( "</tr>" );
         foreach ( JObject item in data )
            sb.Append( "<tr><td>" ).Append( string.Join( "</td><td>", fields.Select( f => HttpUtility.HtmlEncode( (string)item[f] ) ) ) ).Append( "</td></tr>" );
         context.WriteHtmlText( sb.Append( "</table>" ).ToString() );
      }
   }
}

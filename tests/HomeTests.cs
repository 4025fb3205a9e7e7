/*
 * Exercises the home dashboard through browsers from the shared WebHost fixture. One test checks
 * that an anonymous request is redirected to the not-authorized page, then that the Administrator
 * sees the expected cards, progress bars, charts and first notification. The other test walks the
 * notifications grid with its paging buttons. Administrator signs in and reloads the page, and
 * Titles scrapes the grid's rows from the decoded HTML so that each page can be compared in order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Security.Tests
{
   public class HomeTests : IClassFixture<WebHost>
   {
      const string Page = "wwpbaseobjects.home.aspx";
      readonly WebHost host;

      public HomeTests( WebHost host )
      {
         this.host = host;
      }

      Browser Administrator( )
      {
         // Signing in alone must land on the home page; the Location check guards that before the
         // explicit Get reloads it.
         Browser b = host.NewBrowser().SignIn( "Administrator", "Administrator" );
         Assert.Equal( "/" + Page, b.Location );
         return b.Get( Page );
      }

      /// <summary>The titles of the notifications grid's rows, in order.</summary>
      static List<string> Titles( Browser b )
      {
         // The lazy .*? skips the icon cell, so the capture is the cell just before </tr>, the
         // title. Decoding first lets accented titles compare as plain text. Rows must sit on one
         // line, because . does not cross newlines.
         return Regex.Matches( HttpUtility.HtmlDecode( b.Html ), "<tr class=\"gxrow\">.*?<td>([^<]*)</td></tr>" ).Cast<Match>().Select( m => m.Groups[1].Value ).ToList();
      }

      [Fact]
      public void SignInLandsOnTheDashboard( )
      {
         // An anonymous browser is tried first; the redirect's query names the refused object.
         Assert.Equal( "/wwpbaseobjects.notauthorized.aspx?WWPBaseObjects.Home", host.NewBrowser().Get( Page ).Location );
         string html = HttpUtility.HtmlDecode( Administrator().Html );
         Assert.Contains( "<strong id=\"vVALUECARD3\">$ 48.500</strong>", html );
         Assert.Contains( "<progress id=\"PROGRESSCARD4\" max=\"100\" value=\"62\"></progress> <span id=\"PROGRESSCARD4_Caption\">62%</span>", html );
         Assert.Contains( "<h2 id=\"DVPANEL_TABLECHARTPROGRESS_Title\">Monthly Report</h2>", html );
         Assert.Contains( "<span id=\"vVALUEPROGRESSBAR1\">83</span><span id=\"SEPARATORPROGRESSBAR1\">/</span><span id=\"vTOTALVALUEPROGRESSBAR1\">100</span>", html );
         Assert.Contains( "<span id=\"PROGRESSBAR1_Caption\">83%</span>", html );
         Assert.Contains( "<table id=\"UTCHARTDOUGHNUT\" class=\"Doughnut\" border=\"1\"><tr><th>Name</th><th>Value</th></tr><tr><td>Pendientes</td><td>8</td></tr>", html );
         Assert.Contains( "<table id=\"UTCHARTCOLUMNLINE\" class=\"ColumnLine\" border=\"1\"><tr><th>Mes</th><th>Ventas</th><th>Objetivo</th></tr><tr><td>Ene</td><td>120</td><td>100</td></tr>", html );
         Assert.Contains( "<tr class=\"gxrow\"><td><i class=\"fa fa-file-text\"></i></td><td>2026-03-06 09:30:00</td><td>Nueva póliza emitida</td></tr>", html );
      }

      [Fact]
      public void NotificationsPageToBothEndsUnderTheirCount( )
      {
         Browser b = Administrator();
         Assert.Contains( "<p id=\"NOTIFICATIONSSUBTITLE\">Tienes 7 nuevas notificaciones</p>", b.Html );
         string[] first = { "Nueva póliza emitida", "Siniestro registrado", "Renovación pendiente" };
         Assert.Equal( first, Titles( b ) );
         // Seven notifications at three per page give pages of 3, 3 and 1. PREVPAGE on the first
         // page stays there, a third NEXTPAGE on the last page stays there too, and FIRSTPAGE and
         // LASTPAGE jump to either end.
         Assert.Equal( first, Titles( b.Post( Page, "GRIDSDTNOTIFICATIONSDATAS_PREVPAGE" ) ) );
         Assert.Equal( new[] { "Pago recibido", "Nuevo cliente", "Cotización enviada" }, Titles( b.Post( Page, "GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE" ) ) );
         Assert.Equal( new[] { "Contraseña cambiada" }, Titles( b.Post( Page, "GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE" ) ) );
         Assert.Equal( new[] { "Contraseña cambiada" }, Titles( b.Post( Page, "GRIDSDTNOTIFICATIONSDATAS_NEXTPAGE" ) ) );
         Assert.Equal( first, Titles( b.Post( Page, "GRIDSDTNOTIFICATIONSDATAS_FIRSTPAGE" ) ) );
         Assert.Equal( new[] { "Contraseña cambiada" }, Titles( b.Post( Page, "GRIDSDTNOTIFICATIONSDATAS_LASTPAGE" ) ) );
      }
   }
}

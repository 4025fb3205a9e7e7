/*
 * Exercises the users list's export, columns selector, filter management and column data lists by
 * posting the events the page's form would post. ExportUsersHost adds, on top of UsersHost's data,
 * a user whose description starts with an equals sign. Administrator clears saved customizations
 * so each test starts from the default layout. Export follows the redirect to the generated
 * workbook and reads it with NPOI as rows of formatted cell text. Click posts the event and form
 * action scraped from a button, and Titles reads the visible grid headers.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Security.Tests
{
   public class ExportUsersHost : UsersHost
   {
      public ExportUsersHost( )
      {
         // A description starting with = checks how the export writes formula-like text.
         Db.Scalar( "INSERT INTO [SecUser]([SecUserName], [SecUserPassword], [SecUserDescripcion], [SecUserCargaPolizas]) VALUES ('zoe', 'x', '=ANA(1)', 1)" );
      }
   }

   /// <summary>The users list's export to Excel, columns selector, manage filters, column filters'
   /// data lists and export report, used from the page as a browser does.</summary>
   public class SecUserWWExportTests : IClassFixture<ExportUsersHost>
   {
      const string Page = "wwpbaseobjects.secuserww.aspx";
      const string Option = "DDO_GRID.ONOPTIONCLICKED";
      readonly ExportUsersHost host;

      public SecUserWWExportTests( ExportUsersHost host )
      {
         this.host = host;
      }

      Browser Administrator( )
      {
         // The fixture is shared, so saved layouts and grid states would otherwise carry from one
         // test into the next.
         host.Db.Scalar( "DELETE FROM [UserCustomizations]" );
         return host.NewBrowser().SignIn( "Administrator", "Administrator" ).Get( Page );
      }

      /// <summary>Posts DOEXPORT and reads back the workbook that the page sends: its rows, each a
      /// list of the cells' text from the first column on.</summary>
      List<List<string>> Export( Browser b )
      {
         b.Post( Page, "'DOEXPORT'" );
         // DOEXPORT answers with a redirect to a numbered .xlsx file, which is then fetched over
         // HTTP from the host's port.
         Assert.Matches( "^/SecUserWWExport-[0-9]+\\.xlsx$", b.Location );
         byte[] xlsx = new WebClient().DownloadData( "http://127.0.0.1:" + host.Port + b.Location );
         ISheet sheet = new XSSFWorkbook( new MemoryStream( xlsx ) ).GetSheetAt( 0 );
         DataFormatter f = new DataFormatter();
         // LastRowNum is zero-based, hence the + 1. A missing row becomes an empty list, so
         // indexes stay aligned with the sheet.
         return Enumerable.Range( 0, sheet.LastRowNum + 1 ).Select( r => sheet.GetRow( r ) )
            .Select( row => row == null ? new List<string>() : Enumerable.Range( 0, row.LastCellNum ).Select( c => f.FormatCellValue( row.GetCell( c ) ) ).ToList() ).ToList();
      }

      static Browser Click( Browser b, string buttonId )
      {
         // The button carries its event in value and its query in formaction, both HTML-encoded,
         // so both are decoded before posting.
         Match m = Regex.Match( b.Html, "id=\"" + buttonId + "\" name=\"_EventName\" value=\"([^\"]*)\" formaction=\"([^\"]*)\"" );
         return b.Post( Page + HttpUtility.HtmlDecode( m.Groups[2].Value ), HttpUtility.HtmlDecode( m.Groups[1].Value ) );
      }

      static List<string> Titles( Browser b )
      {
         // Headers with no text are dropped, so only titled columns are compared.
         return Regex.Matches( b.Html, "<th>(.*?)</th>" ).Cast<Match>().Select( m => HttpUtility.HtmlDecode( m.Groups[1].Value ) ).Where( t => t != "" ).ToList();
      }

      static readonly List<string> AllTitles = new List<string> { "Name", "Descripción", "Carga Pólizas", "User Mail", "User Key", "User Token", "Token Fecha" };

      [Fact]
      public void ExportWritesTheActiveFiltersTitlesAndTheSelectedUsersInTheGridsOrder( )
      {
         Browser b = Administrator();
         // The dynamic filter on description uses operator 1. The column filter then keeps flagged
         // users, and the order is by name, descending.
         b.Post( Page, "VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "SECUSERDESCRIPCION" ).Post( Page, "REFRESH", "vDYNAMICFILTERSOPERATOR1", "1", "vSECUSERDESCRIPCION1", "ana" );
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserCargaPolizas", "DDO_GRID_Selectedvalue_get", "1" );
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#OrderDSC#>", "DDO_GRID_Selectedvalue_get", "1", "DDO_GRID_Selectedcolumn", "SecUserName" );
         List<List<string>> rows = Export( b );
         // Rows 1 and 2 hold the two active filters and row 3 is empty. Titles follow at row 4 and
         // users from row 5, so eight rows means three users matched.
         Assert.Equal( new[] { "Descripción (Contiene)", "ana" }, rows[1] );
         Assert.Equal( new[] { "Carga Pólizas", "Marcado" }, rows[2] );
         Assert.Equal( AllTitles, rows[4] );
         // The formula-like description comes back with a leading apostrophe, so the spreadsheet
         // keeps it as text.
         Assert.Equal( new[] { "zoe", "'=ANA(1)", "true" }, rows[5].Take( 3 ) );
         Assert.Equal( new[] { "carla", "Ana Carla", "true", "carla@x.test" }, rows[6].Take( 4 ) );
         Assert.Equal( new[] { "ana", "Perez Ana", "true", "ana@x.test", "", "", "10/01/26 10:00" }, rows[7] );
         Assert.Equal( 8, rows.Count );
      }

      [Fact]
      public void ASelectedValueGoesToTheWorkbookInsteadOfTheColumnFiltersText( )
      {
         Browser b = Administrator();
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserName", "DDO_GRID_Filteredtext_get", "an", "DDO_GRID_Selectedvalue_get", "anabel" );
         List<List<string>> rows = Export( b );
         // The name column has both a search text and a selected value; only the selected value is
         // written and applied.
         Assert.Equal( new[] { "Name", "anabel" }, rows[1] );
         Assert.Equal( AllTitles, rows[3] );
         Assert.Equal( "anabel", rows[4][0] );
         Assert.Equal( 5, rows.Count );
      }

      [Fact]
      public void ATokenDateRangeIsWrittenOnOneRow( )
      {
         Browser b = Administrator();
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserTokenFecha", "DDO_GRID_Filteredtext_get", "2026-01-10 10:00:00", "DDO_GRID_Filteredtextto_get", "2026-02-10" );
         List<List<string>> rows = Export( b );
         // Both ends of the range share one row, joined by Hasta. A to-date without a time is
         // written as 23:59 of that day.
         Assert.Equal( new[] { "Token Fecha", "10/01/26 10:00", "Hasta", "10/02/26 23:59" }, rows[1] );
         Assert.Equal( AllTitles, rows[3] );
      }

      [Fact]
      public void AHiddenColumnLeavesTheGridAndTheWorkbookWithTitlesAndCellsAlignedAndHoldsAtTheNextSignIn( )
      {
         // Hiding the description column must remove both its title and its cells, so the other
         // cells stay under their headers. The choice is saved, so a new sign-in shows the same
         // layout with that column listed unchecked.
         Browser b = Click( Administrator(), "DDO_GRIDCOLUMNSSELECTOR_Column2" );
         Assert.Equal( new[] { "Name", "Carga Pólizas", "Mail", "Key", "Token", "Token Fecha" }, Titles( b ) );
         Assert.Contains( "<td>ana</td><td>S&#237;</td><td>ana@x.test</td>", b.Html );
         List<List<string>> rows = Export( b );
         Assert.Equal( AllTitles.Where( t => t != "Descripción" ), rows[2] );
         Assert.Equal( new[] { "ana", "true", "ana@x.test", "", "", "10/01/26 10:00" }, rows.Single( r => r.FirstOrDefault() == "ana" ) );
         Browser again = host.NewBrowser().SignIn( "Administrator", "Administrator" ).Get( Page );
         Assert.Equal( new[] { "Name", "Carga Pólizas", "Mail", "Key", "Token", "Token Fecha" }, Titles( again ) );
         Assert.Contains( "[ ] Descripci&#243;n", again.Html );
      }

      [Fact]
      public void ASavedLayoutIsMergedIntoTheDefaultColumns( )
      {
         host.Db.Scalar( "DELETE FROM [UserCustomizations]" );
         // The saved layout names an unknown column, hides User Key and omits the rest. The page
         // keeps its default columns, ignores Obsolete and applies only the hidden flag.
         host.Db.Scalar( "INSERT INTO [UserCustomizations] VALUES (1, 'WWPBaseObjects.SecUserWWColumnsSelector', @p0)",
            "<WWPColumnsSelector><Column><ColumnName>Obsolete</ColumnName><IsVisible>true</IsVisible></Column>" +
            "<Column><ColumnName>User Key</ColumnName><IsVisible>false</IsVisible></Column><Column><ColumnName>Name</ColumnName><IsVisible>true</IsVisible></Column></WWPColumnsSelector>" );
         Browser b = host.NewBrowser().SignIn( "Administrator", "Administrator" ).Get( Page );
         Assert.Equal( new[] { "Name", "Descripción", "Carga Pólizas", "Mail", "Token", "Token Fecha" }, Titles( b ) );
         Assert.Equal( AllTitles.Where( t => t != "User Key" ), Export( b )[2] );
      }

      [Fact]
      public void CleanFiltersShowsAllRowsAndSaveAndManageGoToTheirPopUps( )
      {
         Browser b = Administrator();
         // The name text and the flag filter narrow the grid to one user. Clean must bring back
         // all ten and empty the name box.
         b.Post( Page, "REFRESH", "vDYNAMICFILTERSOPERATOR1", "0", "vSECUSERNAME1", "ana" );
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserCargaPolizas", "DDO_GRID_Selectedvalue_get", "1" );
         Assert.Equal( new[] { "ana" }, b.Names() );
         Assert.Equal( 10, Click( b, "DDO_MANAGEFILTERS_Clean" ).Names().Count );
         Assert.Contains( "<input type=\"text\" name=\"vSECUSERNAME1\" id=\"vSECUSERNAME1\" value=\"\">", b.Html );
         // Save and Manage leave the grid alone and redirect to their pop-ups, with the filter and
         // grid-state keys in the query.
         Assert.Equal( "/wwpbaseobjects.savefilteras.aspx?WWPBaseObjects.SecUserWWFilters,WWPBaseObjects.SecUserWWGridState", Click( b, "DDO_MANAGEFILTERS_Save" ).Location );
         Assert.Equal( "/wwpbaseobjects.managefilters.aspx?WWPBaseObjects.SecUserWWFilters", Click( b.Get( Page ), "DDO_MANAGEFILTERS_Manage" ).Location );
      }

      [Fact]
      public void ADataListAnswersTheValuesOfASearchTextAndAPickFiltersOnThatValue( )
      {
         Browser b = Administrator();
         // Datalist=1 makes the page answer with the options matching the typed text. Picking an
         // option then filters the grid to that single value.
         b.Post( Page + "?DDO_GRID_Datalist=1", "", "DDO_GRID_Selectedcolumn", "SecUserName", "DDO_GRID_Filteredtext_get", "an" );
         Assert.Equal( new[] { "ana", "anabel" }, Regex.Matches( b.Html, "id=\"DDO_GRID_Option[0-9]+\"[^>]*>([^<]*)<" ).Cast<Match>().Select( m => m.Groups[1].Value ) );
         Assert.Equal( new[] { "anabel" }, Click( b, "DDO_GRID_Option1" ).Names() );
      }

      [Fact]
      public void ADataListKeepsToTheOtherActiveFilters( )
      {
         Browser b = Administrator();
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserCargaPolizas", "DDO_GRID_Selectedvalue_get", "1" );
         // With the flag filter active, the description list offers only the descriptions of
         // flagged users.
         b.Post( Page + "?DDO_GRID_Datalist=1", "", "DDO_GRID_Selectedcolumn", "SecUserDescripcion", "DDO_GRID_Filteredtext_get", "" );
         Assert.Equal( new[] { "=ANA(1)", "Ana Carla", "Perez Ana" }, Regex.Matches( b.Html, "id=\"DDO_GRID_Option[0-9]+\"[^>]*>([^<]*)<" ).Cast<Match>().Select( m => HttpUtility.HtmlDecode( m.Groups[1].Value ) ) );
      }

      [Fact]
      public void ExportReportOpensItsTargetInANewWindow( )
      {
         Browser b = Administrator().Post( Page, "'DOEXPORTREPORT'" );
         Assert.Contains( "<a id=\"INNEWWINDOW1\" href=\"wwpbaseobjects.asecuserwwexportreport.aspx\" target=\"_blank\">", b.Html );
      }

      [Fact]
      public void WithoutTheGrantNothingIsExported( )
      {
         // Counting .xlsx files in the database folder before and after proves the refused export
         // wrote no file.
         int files = Directory.GetFiles( host.Db.Dir, "*.xlsx" ).Length;
         Browser b = host.NewBrowser().SignIn( "ana", "x" );
         Assert.Equal( "/wwpbaseobjects.notauthorized.aspx?WWPBaseObjects.SecUserWW", b.Post( Page, "'DOEXPORT'" ).Location );
         Assert.Equal( files, Directory.GetFiles( host.Db.Dir, "*.xlsx" ).Length );
      }
   }
}

/*
 * Drives the user list page through a running host and an HTTP client, signing in as Administrator
 * and checking the grid's user names, their order and the links shown after each posted event.
 * xUnit builds one UsersHost for the whole class, so every test reads the same ten rows: the
 * Administrator plus the nine users added below. No test changes a row. Filter, sort and page
 * choices carry from one post to the next within a test, so some steps reset a filter before the
 * next check.
 */
using System.Collections.Generic;
using Xunit;

namespace Security.Tests
{
   public class UsersHost : WebHost
   {
      public UsersHost( )
      {
         // Only 'ana' gets a password in stored form, bound as @p0; the other rows hold the plain
         // text 'x'. Only 'ana' and 'anabel' have token times, and only 'ana' and 'carla' have the
         // checkbox column set to 1, which the filter tests rely on.
         Db.Scalar( "INSERT INTO [SecUser]([SecUserName], [SecUserPassword], [SecUserDescripcion], [SecUserCargaPolizas], [SecUserMail], [SecUserTokenFecha]) VALUES " +
                    "('ana', @p0, 'Perez Ana', 1, 'ana@x.test', '2026-01-10 10:00:00'), ('anabel', 'x', 'Ruiz Anabel', 0, 'anabel@y.test', '2026-02-10 18:30:00'), " +
                    "('bob', 'x', 'Marley Bob', 0, 'bob@x.test', NULL), ('carla', 'x', 'Ana Carla', 1, 'carla@x.test', NULL), ('dario', 'x', 'Dario', 0, '', NULL), " +
                    "('elena', 'x', 'Elena', 0, '', NULL), ('fede', 'x', 'Fede', 0, '', NULL), ('gabi', 'x', 'Gabi', 0, '', NULL), ('hugo', 'x', 'Hugo', 0, '', NULL)", TestDb.Password( "x" ) );
      }
   }

   /// <summary>
   /// IClassFixture hands every test in this class the same UsersHost and disposes it after the
   /// last test.
   /// </summary>
   public class SecUserWWTests : IClassFixture<UsersHost>
   {
      const string Page = "wwpbaseobjects.secuserww.aspx";
      const string Option = "DDO_GRID.ONOPTIONCLICKED";
      readonly UsersHost host;

      public SecUserWWTests( UsersHost host )
      {
         this.host = host;
      }

      /// <summary>
      /// A good login answers with a redirect to the home page, not the form again; the list page
      /// is then loaded so that Post has a form to send back.
      /// </summary>
      Browser Administrator( )
      {
         Browser b = host.NewBrowser().SignIn( "Administrator", "Administrator" );
         Assert.Equal( "/wwpbaseobjects.home.aspx", b.Location );
         return b.Get( Page );
      }

      static void AssertNames( Browser b, params string[] names )
      {
         Assert.Equal( new List<string>( names ), b.Names() );
      }

      [Fact]
      public void ListsTheUsersWithTheActionsTheGrantsAllow( )
      {
         Browser b = Administrator();
         AssertNames( b, "Administrator", "ana", "anabel", "bob", "carla", "dario", "elena", "fede", "gabi", "hugo" );
         Assert.Contains( "href=\"wwpbaseobjects.secuser.aspx?UPD,2\"", b.Html );
         Assert.Contains( "href=\"wwpbaseobjects.secuser.aspx?DLT,2\"", b.Html );
         Assert.Contains( "href=\"wwpbaseobjects.secusersecuserroleassociation.aspx?2\"", b.Html );
         // Insert is a posted event rather than a link, and the server answers with a redirect to
         // the edit page in insert mode.
         b.Post( Page, "'DOINSERT'" );
         Assert.Equal( "/wwpbaseobjects.secuser.aspx?INS,0", b.Location );
      }

      [Fact]
      public void DynamicFiltersStartWithOrContainAndCombineRows( )
      {
         Browser b = Administrator();
         // Operator 0 means starts with, so 'ana' keeps 'ana' and 'anabel'.
         AssertNames( b.Post( Page, "REFRESH", "vDYNAMICFILTERSOPERATOR1", "0", "vSECUSERNAME1", "ana" ), "ana", "anabel" );
         // Moving the first filter to the description column needs its own click event before the
         // value is posted. With starts with, 'ana' matches only the description beginning 'Ana',
         // so case is ignored.
         AssertNames( b.Post( Page, "VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "SECUSERDESCRIPCION" ).Post( Page, "REFRESH", "vDYNAMICFILTERSOPERATOR1", "0", "vSECUSERDESCRIPCION1", "ana" ), "carla" );
         // Operator 1 matches the text anywhere, which also brings back the two descriptions that
         // hold it after the surname.
         AssertNames( b.Post( Page, "REFRESH", "vDYNAMICFILTERSOPERATOR1", "1", "vSECUSERDESCRIPCION1", "ana" ), "ana", "anabel", "carla" );
         // Filter rows combine with AND: description contains 'ana' gives three rows, name
         // contains 'rla' gives one, and together they leave only 'carla'.
         b.Post( Page, "'ADDDYNAMICFILTERS1'" ).Post( Page, "REFRESH", "vDYNAMICFILTERSSELECTOR2", "SECUSERNAME", "vDYNAMICFILTERSOPERATOR2", "1", "vSECUSERNAME2", "rla" );
         AssertNames( b, "carla" );
         // Removing row 1 moves the name filter up into its place, so 'carla' still shows.
         // Removing row 1 again leaves no filter and all ten rows.
         AssertNames( b.Post( Page, "'REMOVEDYNAMICFILTERS1'" ), "carla" );
         AssertNames( b.Post( Page, "'REMOVEDYNAMICFILTERS1'" ), "Administrator", "ana", "anabel", "bob", "carla", "dario", "elena", "fede", "gabi", "hugo" );
      }

      [Fact]
      public void ColumnFiltersSelectedValueCheckboxAndDateRange( )
      {
         Browser b = Administrator();
         // Typed text on the name column matches from the start: 'b' keeps 'bob' but not 'anabel',
         // where 'b' comes only later.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserName", "DDO_GRID_Filteredtext_get", "b", "DDO_GRID_Selectedvalue_get", "" ), "bob" );
         // A selected value wins over the typed text and must match exactly, so 'ana' leaves out
         // 'anabel'.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserName", "DDO_GRID_Filteredtext_get", "b", "DDO_GRID_Selectedvalue_get", "ana" ), "ana" );
         // Clears the name filter, which would otherwise still narrow the next checks.
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserName", "DDO_GRID_Filteredtext_get", "", "DDO_GRID_Selectedvalue_get", "" );
         // For the checkbox column, 1 keeps the checked rows and 2 keeps the eight unchecked ones,
         // Administrator included. 0 drops the filter.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserCargaPolizas", "DDO_GRID_Selectedvalue_get", "1" ), "ana", "carla" );
         Assert.Equal( 8, b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserCargaPolizas", "DDO_GRID_Selectedvalue_get", "2" ).Names().Count );
         b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserCargaPolizas", "DDO_GRID_Selectedvalue_get", "0" );
         // The lower bound is inclusive. An upper bound given as a date alone still covers a row
         // stamped 18:30 that day, so both token rows show; rows with no token time never match.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserTokenFecha", "DDO_GRID_Filteredtext_get", "2026-01-10 10:00:00", "DDO_GRID_Filteredtextto_get", "2026-02-10" ), "ana", "anabel" );
         // Moving the lower bound one second past the first token time drops that row, and an
         // empty upper bound leaves the range open.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#Filter#>", "DDO_GRID_Selectedcolumn", "SecUserTokenFecha", "DDO_GRID_Filteredtext_get", "2026-01-10 10:00:01", "DDO_GRID_Filteredtextto_get", "" ), "anabel" );
      }

      [Fact]
      public void SortByAColumnAndReverseIt( )
      {
         Browser b = Administrator();
         // Selected value 2 with the column name picks the description column. Ascending order
         // puts Administrator's row first and last the three rows whose descriptions begin with M,
         // P and R.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#OrderASC#>", "DDO_GRID_Selectedvalue_get", "2", "DDO_GRID_Selectedcolumn", "SecUserDescripcion" ), "Administrator", "carla", "dario", "elena", "fede", "gabi", "hugo", "bob", "ana", "anabel" );
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#OrderDSC#>", "DDO_GRID_Selectedvalue_get", "2", "DDO_GRID_Selectedcolumn", "SecUserDescripcion" ), "anabel", "ana", "bob", "hugo", "gabi", "fede", "elena", "dario", "carla", "Administrator" );
         // A sort on another column replaces the description sort, so descending by name puts
         // 'Administrator' last.
         AssertNames( b.Post( Page, Option, "DDO_GRID_Activeeventkey", "<#OrderDSC#>", "DDO_GRID_Selectedvalue_get", "1", "DDO_GRID_Selectedcolumn", "SecUserName" ), "hugo", "gabi", "fede", "elena", "dario", "carla", "bob", "anabel", "ana", "Administrator" );
      }

      [Fact]
      public void PagesMoveThroughTheRowsAndTheLastPageFollowsTheCount( )
      {
         Browser b = Administrator();
         // Four rows per page over ten rows gives pages of 4, 4 and 2.
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", "4" ), "Administrator", "ana", "anabel", "bob" );
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "Next" ), "carla", "dario", "elena", "fede" );
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "Last" ), "gabi", "hugo" );
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "Previous" ), "carla", "dario", "elena", "fede" );
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "First" ), "Administrator", "ana", "anabel", "bob" );
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "3" ), "gabi", "hugo" );
         // At five rows per page the count gives two pages, so Last shows rows 6 to 10.
         AssertNames( b.Post( Page, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_Rowsperpageselectedvalue", "5" ).Post( Page, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "Last" ), "dario", "elena", "fede", "gabi", "hugo" );
      }

      [Fact]
      public void NotAuthorizedWithoutTheGrantOrWithoutSigningIn( )
      {
         // A new Browser has no session cookie, so the page redirects to the not-authorized page,
         // which receives the object name in its query.
         Browser b = host.NewBrowser();
         Assert.Equal( "/wwpbaseobjects.notauthorized.aspx?WWPBaseObjects.SecUserWW", b.Get( Page ).Location );
         b.Get( b.Location );
         Assert.Contains( "WWPBaseObjects.SecUserWW", b.Html );
         Assert.Contains( "href=\"wwpbaseobjects.seclogin.aspx\"", b.Html );
         // A wrong password gives no redirect. The login page renders again with its error, and
         // the ñ is written as an HTML character reference.
         b.SignIn( "Administrator", "wrong" );
         Assert.Equal( "", b.Location );
         Assert.Contains( "Usuario o contrase&#241;a incorrectos", b.Html );
         // Her password is the one stored in hashed form, so she signs in. The fixture links no
         // role to her, though, and the list page redirects as before.
         Assert.Equal( "/wwpbaseobjects.home.aspx", b.SignIn( "ana", "x" ).Location );
         Assert.Equal( "/wwpbaseobjects.notauthorized.aspx?WWPBaseObjects.SecUserWW", b.Get( Page ).Location );
      }
   }
}

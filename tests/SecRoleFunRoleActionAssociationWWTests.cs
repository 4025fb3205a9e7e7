/*
 * Drives the page that links functionalities to a role, through a browser signed in as
 * Administrator on the RoleHost fixture. Row scrapes each check box together with the key in the
 * next cell, giving the field name to post and whether the box is checked. Links counts a role's
 * rows in SecFunctionalityRole, so saves are verified in the database rather than on the page. The
 * tests cover confirm and cancel, a check kept across grid pages, the dynamic filter and reversed
 * order, an unknown role, and a user without the grant.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Security.Tests
{
   /// <summary>Role Administrator as aSecUpdateFuncionalities leaves it, less the functionality
   /// cuotas; user ana has no role.</summary>
   public class RoleHost : WebHost
   {
      public RoleHost( )
      {
         // The password goes through TestDb.Password so this user can sign in. With no role, the
         // user is refused the page.
         Db.Scalar( "INSERT INTO [SecUser]([SecUserName], [SecUserPassword]) VALUES ('ana', @p0)", TestDb.Password( "x" ) );
         // Unlinking cuotas from role 1 gives the tests one unchecked row beside rows that stay
         // linked.
         Db.Scalar( "DELETE FROM [SecFunctionalityRole] WHERE [SecRoleId] = 1 AND [SecFunctionalityId] = (SELECT [SecFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'cuotas')" );
      }
   }

   public class SecRoleFunRoleActionAssociationWWTests : IClassFixture<RoleHost>
   {
      const string Page = "wwpbaseobjects.secrolefunroleactionassociationww.aspx";
      readonly RoleHost host;

      public SecRoleFunRoleActionAssociationWWTests( RoleHost host )
      {
         this.host = host;
      }

      /// <summary>The page of the role, opened from the users list by Administrator.</summary>
      Browser Open( string roleId )
      {
         // The users list is opened first; the tests expect cancel and confirm to return to it.
         return host.NewBrowser().SignIn( "Administrator", "Administrator" ).Get( "wwpbaseobjects.secuserww.aspx" ).Get( Page + "?" + roleId );
      }

      /// <summary>The row of the functionality key: its check box's name, and " checked" when checked.</summary>
      static Match Row( Browser b, string key )
      {
         // Group 1 is the box's name. Group 2 succeeds only when the box is checked. The key is
         // escaped because it must match literally.
         return Regex.Match( b.Html, "<input type=\"checkbox\" name=\"([^\"]*)\" value=\"true\"( checked)?></td><td>" + Regex.Escape( key ) + "</td>" );
      }

      static bool Checked( Browser b, string key )
      {
         Match row = Row( b, key );
         // Fails, with the key as the message, when the row is not on the current grid page.
         Assert.True( row.Success, key );
         return row.Groups[2].Success;
      }

      static string[] Keys( Browser b )
      {
         return Regex.Matches( b.Html, "value=\"true\"(?: checked)?></td><td>([^<]*)</td>" ).Cast<Match>().Select( m => m.Groups[1].Value ).ToArray();
      }

      long Links( int roleId, string key )
      {
         return host.Db.Count( "SELECT COUNT(*) FROM [SecFunctionalityRole] fr JOIN [SecFunctionality] f ON f.[SecFunctionalityId] = fr.[SecFunctionalityId] WHERE fr.[SecRoleId] = @p0 AND f.[SecFunctionalityKey] = @p1", roleId, key );
      }

      [Fact]
      public void ConfirmSavesTheCheckedAndUncheckedRowsCancelSavesNothing( )
      {
         Browser b = Open( "1" );
         Assert.Contains( "<p id=\"vSECROLENAME\">Administrator</p>", b.Html );
         Assert.False( Checked( b, "cuotas" ) );
         Assert.True( Checked( b, "AddressDisplay" ) );
         // Cancel posts cuotas as checked, yet it must create no link.
         b.Post( Page + "?1", "'DOCANCEL'", Row( b, "cuotas" ).Groups[1].Value, "true" );
         Assert.Equal( "/wwpbaseobjects.secuserww.aspx", b.Location );
         Assert.Equal( 0L, Links( 1, "cuotas" ) );
         b = Open( "1" );
         // An empty value unchecks AddressDisplay. One confirm must both add the cuotas link and
         // delete the AddressDisplay link.
         b.Post( Page + "?1", "'DOCONFIRM'", Row( b, "cuotas" ).Groups[1].Value, "true", Row( b, "AddressDisplay" ).Groups[1].Value, "" );
         Assert.Equal( "/wwpbaseobjects.secuserww.aspx", b.Location );
         Assert.Equal( 1L, Links( 1, "cuotas" ) );
         Assert.Equal( 0L, Links( 1, "AddressDisplay" ) );
      }

      [Fact]
      public void ACheckIsKeptAcrossAPageChange( )
      {
         Browser b = Open( "1" );
         string key = Keys( b )[0];
         bool was = Checked( b, key );
         // The first row's box is flipped in the same post that moves to the next page. Coming
         // back must show the flipped state, so the selection is kept between pages and not reread
         // from the database.
         b.Post( Page + "?1", "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "Next", Row( b, key ).Groups[1].Value, was ? "" : "true" );
         Assert.DoesNotContain( key, Keys( b ) );
         b.Post( Page + "?1", "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_Selectedpage", "Previous" );
         Assert.Equal( ! was, Checked( b, key ) );
      }

      [Fact]
      public void DynamicFilterOnTheParentDescriptionAndTheReversedOrder( )
      {
         Browser b = Open( "1" ).Post( Page + "?1", "VDYNAMICFILTERSSELECTOR1.CLICK", "vDYNAMICFILTERSSELECTOR1", "SECPARENTFUNCTIONALITYDESCRIPTION" );
         Assert.Equal( new[] { "WWSecUser_Delete", "WWSecUser_Insert", "WWSecUser_Update" }, Keys( b.Post( Page + "?1", "REFRESH", "vSECPARENTFUNCTIONALITYDESCRIPTION1", "usu" ) ) );
         // Descending order returns the same filtered rows reversed.
         Assert.Equal( new[] { "WWSecUser_Update", "WWSecUser_Insert", "WWSecUser_Delete" }, Keys( b.Post( Page + "?1", "DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_Activeeventkey", "<#OrderDSC#>" ) ) );
         Assert.Equal( new[] { "RoleModes" }, Keys( b.Post( Page + "?1", "REFRESH", "vDYNAMICFILTERSOPERATOR1", "1", "vSECPARENTFUNCTIONALITYDESCRIPTION1", "ol" ) ) );
      }

      [Fact]
      public void AnUnknownRoleShowsNoLinksAndSavesNone( )
      {
         Browser b = Open( "99" );
         Assert.Contains( "<p id=\"vSECROLENAME\"></p>", b.Html );
         Assert.DoesNotContain( " checked>", b.Html );
         string key = Keys( b )[0];
         b.Post( Page + "?99", "'DOCONFIRM'", Row( b, key ).Groups[1].Value, "true" );
         // There is no redirect: the page stays with its error and the posted check, and nothing
         // is stored for role 99.
         Assert.Equal( "", b.Location );
         Assert.Contains( "No existe el rol 99.", b.Html );
         Assert.True( Checked( b, key ) );
         Assert.Equal( 0L, host.Db.Count( "SELECT COUNT(*) FROM [SecFunctionalityRole] WHERE [SecRoleId] = 99" ) );
      }

      [Fact]
      public void NotAuthorizedWithoutTheGrant( )
      {
         Browser b = host.NewBrowser().SignIn( "ana", "x" );
         Assert.Equal( "/wwpbaseobjects.notauthorized.aspx?WWPBaseObjects.SecRoleFunRoleActionAssociationWW", b.Get( Page + "?1" ).Location );
      }
   }
}

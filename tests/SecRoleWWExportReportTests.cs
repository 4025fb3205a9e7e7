/*
 * Checks the PDF export of the roles list. RolesHost adds four roles and a user without a role.
 * Texts clears UserCustomizations, optionally saves a grid state for Administrator, downloads the
 * report and collects every string from each page's content with PdfSharp. State and Filter build
 * the grid-state XML, and Names picks the role names from the flat text list. The tests compare
 * the title, the filter lines printed under it, and the row order.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;
using Xunit;

namespace Security.Tests
{
   public class RolesHost : WebHost
   {
      public RolesHost( )
      {
         Db.Scalar( "INSERT INTO [SecRole]([SecRoleName], [SecRoleDescription], [SecRoleAsociaCorredor]) VALUES " +
                    "('Corredor', 'Corredores del portal', 1), ('Auditor', 'Revisa pólizas', 0), ('Lector', 'Solo lectura', 0), ('Supervisor', 'Supervisa corredores', 1)" );
         Db.Scalar( "INSERT INTO [SecUser]([SecUserName], [SecUserPassword], [SecUserDescripcion], [SecUserCargaPolizas], [SecUserMail]) VALUES ('ana', @p0, 'Ana', 0, '')", TestDb.Password( "x" ) );
      }
   }

   public class SecRoleWWExportReportTests : IClassFixture<RolesHost>
   {
      const string Report = "wwpbaseobjects.asecrolewwexportreport.aspx";
      readonly RolesHost host;

      public SecRoleWWExportReportTests( RolesHost host )
      {
         this.host = host;
      }

      /// <summary>The texts of the report as the signed-in Administrator gets it with this saved roles grid state (none when null).</summary>
      List<string> Texts( string gridState )
      {
         // Clearing first stops a state saved by an earlier test from applying here; with null,
         // the report uses its defaults.
         host.Db.Scalar( "DELETE FROM [UserCustomizations]" );
         if ( gridState != null )
            host.Db.Scalar( "INSERT INTO [UserCustomizations] SELECT [SecUserId], 'WWPBaseObjects.SecRoleWWGridState', @p0 FROM [SecUser] WHERE [SecUserName] = 'Administrator'", gridState );
         Browser b = host.NewBrowser().SignIn( "Administrator", "Administrator" ).Get( Report );
         List<string> texts = new List<string>();
         foreach ( PdfPage page in PdfReader.Open( new MemoryStream( b.Body ), PdfDocumentOpenMode.Import ).Pages )
            Collect( ContentReader.ReadContent( page ), texts );
         return texts;
      }

      static void Collect( CSequence content, List<string> texts )
      {
         // Strings sit among the operands of content operators, so each operator's operands are
         // searched recursively. Other object kinds are ignored.
         foreach ( CObject o in content )
            if ( o is CString )
               texts.Add( ((CString)o).Value );
            else if ( o is COperator )
               Collect( ((COperator)o).Operands, texts );
      }

      static string State( int orderedBy, bool dsc, string filters )
      {
         return "<WWPGridState><OrderedBy>" + orderedBy + "</OrderedBy><OrderedDsc>" + (dsc ? "true" : "false") + "</OrderedDsc>" + filters + "</WWPGridState>";
      }

      static string Filter( string name, string value )
      {
         return "<FilterValue><Name>" + name + "</Name><Value>" + value + "</Value></FilterValue>";
      }

      /// <summary>The role names: every third text after the column titles.</summary>
      static List<string> Names( List<string> texts )
      {
         // Each row prints three texts: name, description and flag. Starting after the last Asocia
         // Corredor title and keeping indexes 0, 3, 6 and so on yields the names. LastIndexOf
         // matters because a filter line above the table may repeat that title.
         return texts.Skip( texts.LastIndexOf( "Asocia Corredor" ) + 1 ).Where( ( t, i ) => i % 3 == 0 ).ToList();
      }

      [Fact]
      public void PrintsTheRolesWithTheirDescriptionAndAsociaCorredor( )
      {
         Assert.Equal( new List<string> { "Roles", "Name", "Description", "Asocia Corredor", "Administrator", "Administrator", "false", "Corredor", "Corredores del portal", "true",
                                          "Auditor", "Revisa pólizas", "false", "Lector", "Solo lectura", "false", "Supervisor", "Supervisa corredores", "true" },
                       Texts( null ) );
      }

      [Fact]
      public void FiltersAndOrderOfTheSavedGridState( )
      {
         List<string> texts = Texts( State( 0, false, "<DynamicFilter><Selected>SECROLENAME</Selected><Operator>1</Operator><Value>tor</Value></DynamicFilter>" ) );
         // The dynamic filter prints as its column title with the operator's label, then its
         // value. 'tor' keeps Administrator, Auditor and Lector, and drops Corredor and
         // Supervisor.
         Assert.Equal( new[] { "Roles", "Name (Contiene)", "tor" }, texts.Take( 3 ) );
         Assert.Equal( new List<string> { "Administrator", "Auditor", "Lector" }, Names( texts ) );
         // With both a text and a selected value on the name column, only the selected value is
         // printed and applied.
         texts = Texts( State( 0, false, Filter( "TFSECROLENAME", "Cor" ) + Filter( "TFSECROLENAME_SEL", "Lector" ) ) );
         Assert.Equal( new[] { "Roles", "Name", "Lector" }, texts.Take( 3 ) );
         Assert.Equal( new List<string> { "Lector" }, Names( texts ) );
         // Selected value 2 prints as Desmarcado and keeps the three roles without the flag.
         // Descending OrderedBy 1 lists them Lector, Auditor, Administrator.
         texts = Texts( State( 1, true, Filter( "TFSECROLEASOCIACORREDOR_SEL", "2" ) ) );
         Assert.Equal( new[] { "Roles", "Asocia Corredor", "Desmarcado" }, texts.Take( 3 ) );
         Assert.Equal( new List<string> { "Lector", "Auditor", "Administrator" }, Names( texts ) );
      }

      [Fact]
      public void NotAuthorizedWithoutTheGrant( )
      {
         const string NotAuthorized = "/wwpbaseobjects.notauthorized.aspx?WWPBaseObjects.SecRoleWWExportReport";
         Browser b = host.NewBrowser();
         // An anonymous browser and a signed-in user without the grant get the same redirect.
         Assert.Equal( NotAuthorized, b.Get( Report ).Location );
         Assert.Equal( NotAuthorized, b.SignIn( "ana", "x" ).Get( Report ).Location );
      }
   }
}

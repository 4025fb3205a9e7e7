/*
 * Checks the program that syncs the security functionalities into the database. One test runs it
 * as the built executable; the others run it in-process through executeCmdLine. Each test owns a
 * new TestDb, so it starts from an empty folder, and the first run builds the functionalities, the
 * Administrator role and the Administrator user. Later steps edit rows with SQL and run the
 * program again to see how it treats them. One run over an empty database gives 51 functionalities
 * and 52 objects.
 */
using GeneXus.Programs.wwpbaseobjects;
using Xunit;

namespace Security.Tests
{
   public class UpdateFuncionalitiesTests
   {
      /// <summary>
      /// Equals the plain row count only when no key is stored twice.
      /// </summary>
      const string Distinct = "SELECT COUNT(DISTINCT [SecFunctionalityKey]) FROM [SecFunctionality]";

      static void Update( )
      {
         // Exit code 0 means success. The run works in the current directory that TestDb set.
         Assert.Equal( 0, new asecupdatefuncionalities().executeCmdLine( new string[0] ) );
      }

      [Fact]
      public void ExeSyncsFunctionalitiesAndGivesAdministratorEverything( )
      {
         using ( TestDb db = new TestDb() )
         {
            // The executable writes security.db rather than the default file, so the queries below
            // must read that one.
            db.DbName = "security.db";
            string output;
            Assert.Equal( 0, TestDb.Run( db.Dir, out output, TestDb.Bin( "exe", "asecupdatefuncionalities.exe" ) ) );
            Assert.Contains( "Administrator role: 'Administrator'", output );
            Assert.Contains( "Adding functionality 'Home'...", output );
            Assert.Contains( "Creating role 'Administrator'...", output );
            Assert.Contains( "Creating user 'Administrator'...", output );
            Assert.Contains( "Adding role 'Administrator' to user 'Administrator'...", output );
            // Distinct and total counts agree, so the run stores no key twice.
            Assert.Equal( 51L, db.Count( Distinct ) );
            Assert.Equal( 51L, db.Count( "SELECT COUNT(*) FROM [SecFunctionality]" ) );
            Assert.Equal( "WWP_HomeTitle", db.Scalar( "SELECT [SecFunctionalityDescription] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'Home'" ) );
            Assert.Equal( 1L, db.Count( "SELECT COUNT(*) FROM [SecObjectFunctionalities] o JOIN [SecFunctionality] f ON f.[SecFunctionalityId] = o.[SecFunctionalityId] WHERE o.[SecObjectName] = 'wwpbaseobjects.home' AND f.[SecFunctionalityKey] = 'Home'" ) );
            Assert.Equal( 51L, db.Count( "SELECT COUNT(*) FROM [SecFunctionalityRole] fr JOIN [SecRole] r ON r.[SecRoleId] = fr.[SecRoleId] WHERE r.[SecRoleName] = 'Administrator'" ) );
            // The Administrator user gets a role, and its stored password is not the plain text.
            Assert.Equal( 1L, db.Count( "SELECT COUNT(*) FROM [SecUser] u JOIN [SecUserRole] ur ON ur.[SecUserId] = u.[SecUserId] WHERE u.[SecUserName] = 'Administrator' AND u.[SecUserPassword] <> 'Administrator'" ) );
         }
      }

      [Fact]
      public void SecondRunAddsNothingAndStaleKeyGoesWithItsRoleLinks( )
      {
         using ( TestDb db = new TestDb() )
         {
            Update();
            // Adds a key the program does not define, of type 4, and links it to role id 1.
            db.Scalar( "INSERT INTO [SecFunctionality]([SecFunctionalityKey], [SecFunctionalityType]) VALUES('Stale', 4)" );
            db.Scalar( "INSERT INTO [SecFunctionalityRole] SELECT [SecFunctionalityId], 1 FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'Stale'" );
            // The second run deletes the stray key together with its role link and adds nothing.
            // The counts match a single first run, and no row is left behind as inactive.
            Update();
            Assert.Equal( 51L, db.Count( "SELECT COUNT(*) FROM [SecFunctionality]" ) );
            Assert.Equal( 51L, db.Count( "SELECT COUNT(*) FROM [SecFunctionalityRole]" ) );
            Assert.Equal( 52L, db.Count( "SELECT COUNT(*) FROM [SecObject]" ) );
            Assert.Equal( 1L, db.Count( "SELECT COUNT(*) FROM [SecUserRole]" ) );
            Assert.Equal( 0L, db.Count( "SELECT COUNT(*) FROM [SecFunctionality] WHERE [SecFunctionalityActive] = 0" ) );
         }
      }

      [Fact]
      public void TypeOneKeyGetsItsParentAndAConflictingParentDetachesIt( )
      {
         using ( TestDb db = new TestDb() )
         {
            Update();
            // After a run, the type 1 row WWMail_Update has WWMail as its parent, and WWMail has
            // no parent.
            Assert.Equal( db.Scalar( "SELECT [SecFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail'" ),
                          db.Scalar( "SELECT [SecParentFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail_Update' AND [SecFunctionalityType] = 1" ) );
            Assert.Null( db.Scalar( "SELECT [SecParentFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail'" ) );
            // Points the row at a parent other than the one the program assigns.
            db.Scalar( "UPDATE [SecFunctionality] SET [SecParentFunctionalityId] = (SELECT [SecFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'Home') WHERE [SecFunctionalityKey] = 'WWMail_Update'" );
            Update();
            // No active WWMail_Update row remains, and the parent query gives null. This holds
            // whether the row was detached and deactivated or removed.
            Assert.Equal( 0L, db.Count( "SELECT COUNT(*) FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail_Update' AND [SecFunctionalityActive] = 1" ) );
            Assert.Null( db.Scalar( "SELECT [SecParentFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail_Update'" ) );
         }
      }

      [Fact]
      public void KeyUnderAnotherTypeEndsAsTypeFourWithNoParent( )
      {
         using ( TestDb db = new TestDb() )
         {
            Update();
            db.Scalar( "UPDATE [SecFunctionality] SET [SecFunctionalityType] = 2 WHERE [SecFunctionalityKey] = 'WWMail_Update'" );
            Update();
            // Count here only reads the type as a number: the run sets it to 4 and clears the
            // parent.
            Assert.Equal( 4L, db.Count( "SELECT [SecFunctionalityType] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail_Update'" ) );
            Assert.Null( db.Scalar( "SELECT [SecParentFunctionalityId] FROM [SecFunctionality] WHERE [SecFunctionalityKey] = 'WWMail_Update'" ) );
         }
      }

      [Fact]
      public void GrantAllAccessCreatesTheRoleAndGrantsOnlyWhatIsMissing( )
      {
         using ( TestDb db = new TestDb() )
         {
            Update();
            new secgrantallaccesstoadminrole().execute( "Auditor", false, "" );
            // Removes the grant between role id 2 and functionality id 1, leaving one grant for
            // the second call to restore.
            db.Scalar( "DELETE FROM [SecFunctionalityRole] WHERE [SecRoleId] = 2 AND [SecFunctionalityId] = 1" );
            // The second call must add back the missing grant without doubling the others, for
            // exactly 51 links. With true and 'audit' it also leaves a user 'audit' in the role,
            // whose password is not stored as plain text.
            new secgrantallaccesstoadminrole().execute( "Auditor", true, "audit" );
            Assert.Equal( 51L, db.Count( "SELECT COUNT(*) FROM [SecFunctionalityRole] WHERE [SecRoleId] = (SELECT [SecRoleId] FROM [SecRole] WHERE [SecRoleName] = 'Auditor')" ) );
            Assert.Equal( 1L, db.Count( "SELECT COUNT(*) FROM [SecUser] u JOIN [SecUserRole] ur ON ur.[SecUserId] = u.[SecUserId] JOIN [SecRole] r ON r.[SecRoleId] = ur.[SecRoleId] WHERE u.[SecUserName] = 'audit' AND u.[SecUserPassword] <> 'audit' AND r.[SecRoleName] = 'Auditor'" ) );
         }
      }
   }
}

/*
 * Holds the SQL Server statements for roles, users and their grants, with the code that binds
 * their parameters and copies their results. Roles and users each get a TOP 1 lookup by name and
 * an INSERT that returns the new id through SELECT SCOPE_IDENTITY(). Functionality-role and
 * user-role pairs each get an existence lookup and a plain INSERT, and one more cursor lists every
 * functionality. The data store provider calls getCursors, then setParameters before running a
 * cursor and getResults for each row it reads, passing the cursor's position each time. That
 * position has to mean the same statement in def, getCursors and both switches.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// Holds no state of its own apart from the shared def array, so any instance can serve any
   /// provider.
   /// </summary>
   public class secgrantallaccesstoadminrole__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so cursorDefinitions fills it on its first call and every later instance in the
      /// process reuses it.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Wraps the shared definitions in new cursor objects on each call, and the position in this
      /// array is the cursor number. Entries 8 and 10 are UpdateCursor because their INSERTs return
      /// no rows. The INSERTs at 1 and 4 are ForEachCursor because they end with SELECT
      /// SCOPE_IDENTITY(), which yields the new id as a row.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, since def stays null until the first call.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each entry gives the placeholder name, SQL type, length and scale, in the order the
            // placeholders appear. setParameters binds by that same position, so reordering one
            // side without the other binds the wrong values.
            Object[] prmP002V2;
            prmP002V2 = new Object[] {
            new Object[] {"@AV12SecRoleName",SqlDbType.VarChar,40,0}
            } ;
            Object[] prmP002V3;
            prmP002V3 = new Object[] {
            new Object[] {"@SecRoleName",SqlDbType.VarChar,40,0} ,
            new Object[] {"@SecRoleDescription",SqlDbType.VarChar,120,0}
            } ;
            Object[] prmP002V5;
            prmP002V5 = new Object[] {
            new Object[] {"@AV11SecUserName",SqlDbType.VarChar,100,0}
            } ;
            Object[] prmP002V6;
            prmP002V6 = new Object[] {
            new Object[] {"@SecUserName",SqlDbType.VarChar,100,0} ,
            new Object[] {"@SecUserPassword",SqlDbType.VarChar,100,0} ,
            new Object[] {"@SecUserCargaPolizas",SqlDbType.Bit,4,0}
            } ;
            // Cursor 6 takes no parameters, which is why setParameters has no case for it.
            Object[] prmP002V8;
            prmP002V8 = new Object[] {
            } ;
            // SecFunctionalityId is declared Decimal(10,0), but setParameters binds it from a long
            // and getResults reads it with getLong.
            Object[] prmP002V9;
            prmP002V9 = new Object[] {
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV9SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmP002V10;
            prmP002V10 = new Object[] {
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmP002V11;
            prmP002V11 = new Object[] {
            new Object[] {"@AV10SecUserId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@AV9SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            Object[] prmP002V12;
            prmP002V12 = new Object[] {
            new Object[] {"@SecUserId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            // Lookups 2 and 5 repeat the SQL of 0 and 3 word for word and reuse their parameter
            // arrays, so a change to one of the pair should be made to the other.
            def= new CursorDef[] {
                new CursorDef("P002V2", "SELECT TOP 1 [SecRoleName], [SecRoleId] FROM [SecRole] WHERE [SecRoleName] = @AV12SecRoleName ORDER BY [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V2,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P002V3", "INSERT INTO [SecRole]([SecRoleName], [SecRoleDescription]) VALUES(@SecRoleName, @SecRoleDescription); SELECT SCOPE_IDENTITY()", true, GxErrorMask.GX_NOMASK, false, this,prmP002V3,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P002V4", "SELECT TOP 1 [SecRoleName], [SecRoleId] FROM [SecRole] WHERE [SecRoleName] = @AV12SecRoleName ORDER BY [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V2,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P002V5", "SELECT TOP 1 [SecUserName], [SecUserId] FROM [SecUser] WHERE [SecUserName] = @AV11SecUserName ORDER BY [SecUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V5,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P002V6", "INSERT INTO [SecUser]([SecUserName], [SecUserPassword], [SecUserCargaPolizas]) VALUES(@SecUserName, @SecUserPassword, @SecUserCargaPolizas); SELECT SCOPE_IDENTITY()", true, GxErrorMask.GX_NOMASK, false, this,prmP002V6,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P002V7", "SELECT TOP 1 [SecUserName], [SecUserId] FROM [SecUser] WHERE [SecUserName] = @AV11SecUserName ORDER BY [SecUserId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V5,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P002V8", "SELECT [SecFunctionalityId], [SecFunctionalityDescription], [SecFunctionalityKey] FROM [SecFunctionality] ORDER BY [SecFunctionalityId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V8,100, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P002V9", "SELECT TOP 1 [SecFunctionalityId], [SecRoleId] FROM [SecFunctionalityRole] WHERE [SecFunctionalityId] = @SecFunctionalityId and [SecRoleId] = @AV9SecRoleId ORDER BY [SecFunctionalityId], [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V9,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P002V10", "INSERT INTO [SecFunctionalityRole]([SecFunctionalityId], [SecRoleId]) VALUES(@SecFunctionalityId, @SecRoleId)", GxErrorMask.GX_NOMASK,prmP002V10)
               ,new CursorDef("P002V11", "SELECT TOP 1 [SecUserId], [SecRoleId] FROM [SecUserRole] WHERE [SecUserId] = @AV10SecUserId and [SecRoleId] = @AV9SecRoleId ORDER BY [SecUserId], [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V11,1, GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P002V12", "INSERT INTO [SecUserRole]([SecUserId], [SecRoleId]) VALUES(@SecUserId, @SecRoleId)", GxErrorMask.GX_NOMASK,prmP002V12)
             };
         }
      }

      /// <summary>
      /// Copies one fetched row into the caller's buffers. Each buf entry is a one-element typed
      /// array, and column numbers count from 1 in select order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no case for 8 or 10: they are UpdateCursor entries and produce no rows to
         // copy.
         switch ( cursor )
         {
               // All four lookups select a name and then an id, so one mapping serves both the
               // role and the user lookups.
               case 0 :
               case 2 :
               case 3 :
               case 5 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // For the two INSERTs the only column is the SCOPE_IDENTITY() value, read as a
               // short like the SmallInt ids it stands for.
               case 1 :
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursor 6 gives id, description and key for each functionality.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 7 returns the functionality id and role id of a pair that already exists.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Cursor 9 returns the user id and role id of a pair that already exists.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// Binds parms by position before a cursor runs. Each cast must match the type the caller
      /// boxed, or the unboxing throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Each name lookup binds one string, the role name or the user name.
               case 0 :
               case 2 :
               case 3 :
               case 5 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
               // The bool goes to the Bit column SecUserCargaPolizas, the third placeholder of the
               // user INSERT.
               case 4 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (bool)parms[2]);
                  return;
               // Lookup 7 and insert 8 share one layout: the functionality id as a long, then the
               // role id as a short.
               case 7 :
               case 8 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // Lookup 9 and insert 10 share one layout: the user id, then the role id, both
               // SmallInt and bound as short.
               case 9 :
               case 10 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }

}

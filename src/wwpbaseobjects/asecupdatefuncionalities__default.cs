/*
 * Defines the fifteen cursors used to rebuild the security functionality tables. They cover
 * deletes and inserts for SecObject and SecObjectFunctionalities, updates and inserts on
 * SecFunctionality, reads of its inactive rows and of their role links, and a lookup of the lowest
 * id for a key. getCursors wraps the static definitions, in the same index order, as UpdateCursor
 * or ForEachCursor. setParameters binds each cursor's values by position, and getResults copies
 * fetched columns into caller buffers. The cursor index is the only link between the three
 * switches and def, so all of them must agree.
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
   /// Cursors of asecupdatefuncionalities. Cursor 2 marks every functionality as not listed
   /// (inactive, with its type and parent cleared), cursor 3 marks a listed key again, so cursor 5
   /// finds the ones the list no longer has; cursors 9 and 10 then set the listed type, parent
   /// and description.
   /// </summary>
   public class asecupdatefuncionalities__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and filled once by cursorDefinitions, so every instance shares the same fifteen
      /// definitions.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Cursors 4, 5, 6, 9 and 14 are ForEachCursor because they return rows. Cursor 4 is the
      /// insert whose trailing SELECT SCOPE_IDENTITY() yields the new SecFunctionalityId. The rest
      /// are UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         };
      }

      private void cursorDefinitions( )
      {
         // Runs its body once; after that def is set and reused.
         if ( def == null )
         {
            // This empty list serves every cursor with no placeholders: 0, 1, 2, 5 and 11.
            Object[] prmP00312;
            prmP00312 = new Object[] {
            } ;
            // Shared by cursors 3 and 9, which both find a row by @AV11SecFunctionalityKey.
            Object[] prmP00315;
            prmP00315 = new Object[] {
            new Object[] {"@AV11SecFunctionalityKey",SqlDbType.VarChar,100,0}
            } ;
            // Insert parameters for cursor 4. The parent id is a Decimal that setParameters can
            // bind as NULL.
            Object[] prmP00316;
            prmP00316 = new Object[] {
            new Object[] {"@SecFunctionalityKey",SqlDbType.VarChar,100,0} ,
            new Object[] {"@SecFunctionalityDescription",SqlDbType.VarChar,100,0} ,
            new Object[] {"@SecFunctionalityType",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@SecParentFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SecFunctionalityActive",SqlDbType.Bit,4,0}
            } ;
            // Shared by cursors 6 and 8, both keyed by one SecFunctionalityId.
            Object[] prmP00318;
            prmP00318 = new Object[] {
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP00319;
            prmP00319 = new Object[] {
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            // Update parameters for cursor 10. The id comes last because it sits in the WHERE
            // clause after the SET list.
            Object[] prmP003112;
            prmP003112 = new Object[] {
            new Object[] {"@SecFunctionalityDescription",SqlDbType.VarChar,100,0} ,
            new Object[] {"@SecFunctionalityType",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@SecParentFunctionalityId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@SecFunctionalityActive",SqlDbType.Bit,4,0} ,
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP003114;
            prmP003114 = new Object[] {
            new Object[] {"@SecObjectName",SqlDbType.VarChar,100,0}
            } ;
            Object[] prmP003115;
            prmP003115 = new Object[] {
            new Object[] {"@SecObjectName",SqlDbType.VarChar,100,0} ,
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP003117;
            prmP003117 = new Object[] {
            new Object[] {"@AV12SecFunctionalityKeyToFilter",SqlDbType.VarChar,100,0}
            } ;
            // Cursor 0 empties SecObjectFunctionalities and cursor 1 empties SecObject, both with
            // no WHERE; cursors 12 and 13 insert into the same two tables. Cursor 11 turns every
            // type 0 into type 4. Cursors 5 and 9 read with UPDLOCK, taking update locks on the
            // rows they return. Cursor 6 left-joins SecRole, and COALESCE turns a missing role
            // into an empty name.
            def= new CursorDef[] {
                new CursorDef("P00312", "DELETE FROM [SecObjectFunctionalities] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00312)
               ,new CursorDef("P00313", "DELETE FROM [SecObject] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00312)
               ,new CursorDef("P00314", "UPDATE [SecFunctionality] SET [SecFunctionalityActive]=0 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00312)
               ,new CursorDef("P00315", "UPDATE [SecFunctionality] SET [SecFunctionalityActive]=1  WHERE [SecFunctionalityKey] = @AV11SecFunctionalityKey", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00315)
               ,new CursorDef("P00316", "INSERT INTO [SecFunctionality]([SecFunctionalityKey], [SecFunctionalityDescription], [SecFunctionalityType], [SecParentFunctionalityId], [SecFunctionalityActive]) VALUES(@SecFunctionalityKey, @SecFunctionalityDescription, @SecFunctionalityType, @SecParentFunctionalityId, @SecFunctionalityActive); SELECT SCOPE_IDENTITY()", true, GxErrorMask.GX_NOMASK, false, this,prmP00316,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00317", "SELECT [SecFunctionalityId], [SecFunctionalityKey], [SecFunctionalityActive] FROM [SecFunctionality] WITH (UPDLOCK) WHERE [SecFunctionalityActive] = 0 ORDER BY [SecFunctionalityId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00312,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00318", "SELECT T1.[SecFunctionalityId], T1.[SecRoleId], COALESCE(T2.[SecRoleName], '') AS [SecRoleName] FROM ([SecFunctionalityRole] T1 LEFT JOIN [SecRole] T2 ON T2.[SecRoleId] = T1.[SecRoleId]) WHERE T1.[SecFunctionalityId] = @SecFunctionalityId ORDER BY T1.[SecFunctionalityId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00318,1, GxCacheFrequency.OFF,true,false )
               ,new CursorDef("P00319", "DELETE FROM [SecFunctionalityRole]  WHERE [SecFunctionalityId] = @SecFunctionalityId AND [SecRoleId] = @SecRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00319)
               ,new CursorDef("P003110", "DELETE FROM [SecFunctionality]  WHERE [SecFunctionalityId] = @SecFunctionalityId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00318)
               ,new CursorDef("P003111", "SELECT TOP 1 [SecFunctionalityKey], [SecFunctionalityDescription], [SecFunctionalityType], [SecParentFunctionalityId], [SecFunctionalityActive], [SecFunctionalityId] FROM [SecFunctionality] WITH (UPDLOCK) WHERE [SecFunctionalityKey] = @AV11SecFunctionalityKey ORDER BY [SecFunctionalityId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00315,1, GxCacheFrequency.OFF,true,true )
               ,new CursorDef("P003112", "UPDATE [SecFunctionality] SET [SecFunctionalityDescription]=@SecFunctionalityDescription, [SecFunctionalityType]=@SecFunctionalityType, [SecParentFunctionalityId]=@SecParentFunctionalityId, [SecFunctionalityActive]=@SecFunctionalityActive  WHERE [SecFunctionalityId] = @SecFunctionalityId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003112)
               ,new CursorDef("P003113", "UPDATE [SecFunctionality] SET [SecFunctionalityType]=4  WHERE [SecFunctionalityType] = 0", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00312)
               ,new CursorDef("P003114", "INSERT INTO [SecObject]([SecObjectName]) VALUES(@SecObjectName)", GxErrorMask.GX_NOMASK,prmP003114)
               ,new CursorDef("P003115", "INSERT INTO [SecObjectFunctionalities]([SecObjectName], [SecFunctionalityId]) VALUES(@SecObjectName, @SecFunctionalityId)", GxErrorMask.GX_NOMASK,prmP003115)
               ,new CursorDef("P003117", "SELECT MIN([SecFunctionalityId]) FROM [SecFunctionality] WHERE [SecFunctionalityKey] = @AV12SecFunctionalityKeyToFilter ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003117,1, GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Copies result columns into caller buffers by cursor number. Each buf[i] is a one-element
      /// array of the matching type, and cursors that return no rows have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The identity from the insert's SELECT SCOPE_IDENTITY(), read as a long.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Cursor 5 returns the id, key and active flag of a row with SecFunctionalityActive
               // = 0.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  return;
               // Cursor 6 returns the functionality id, the role id and the role name, which is
               // empty when the role row is missing.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((String[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Cursor 9 reads the six columns in SELECT order. buf[4] records whether
               // SecParentFunctionalityId was NULL, so callers should check it before using
               // buf[3].
               case 9 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // MIN returns NULL when no row has the key, so buf[1] is true in that case.
               case 14 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

      /// <summary>
      /// Binds values by position, in the order of each cursor's placeholders in its SQL; cursors
      /// with no parameters have no case.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 3 marks the row with the given key as active again.
               case 3 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  // parms[3] is the null flag for the parent id. When it is true the column is set
                  // to NULL and parms[4] is not bound.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[4]);
                  }
                  stmt.SetParameter(5, (bool)parms[5]);
                  return;
               // Cursor 8 removes the SecFunctionality row itself, while cursor 6 only reads its
               // role links.
               case 6 :
               case 8 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Cursor 7 deletes a single role link, keyed by functionality id and role id
               // together.
               case 7 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // The key lookups (cursors 9 and 14) and the SecObject insert (cursor 12) each bind
               // one string.
               case 9 :
               case 12 :
               case 14 :
                  stmt.SetParameter(1, (String)parms[0]);
                  return;
               // Same null handling as cursor 4, shifted one place: parms[2] is the parent null
               // flag, parms[3] is the parent id, and parms[5] is the id that picks the row.
               case 10 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(3, (long)parms[3]);
                  }
                  stmt.SetParameter(4, (bool)parms[4]);
                  stmt.SetParameter(5, (long)parms[5]);
                  return;
               // Cursor 13 links an object name to a functionality id.
               case 13 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}

/*
 * Builds and runs the SQL for a paged, filtered list of functionalities, plus the role lookups
 * that go with it. conditional_H002W2 builds the list query from three filter rows. addWhere
 * appends each condition that applies and marks each one that doesn't in a short array.
 * getDynamicStatement returns that query, or a COUNT(*) cut out of it, together with the marks.
 * setParameters then reads the same marks so it binds only the values whose conditions are in the
 * SQL. cursorDefinitions fills a static table of five cursors once, and every switch below uses
 * positions in that table.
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
   /// Cursor numbers 0 to 4 mean H002W2, H002W3, H002W4, H002W5 and H002W6, in that order, in every
   /// switch of this class.
   /// </summary>
   public class secrolefunroleactionassociationww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Being static, the definitions are built on the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// H002W2: the functionalities that the three dynamic filter rows select (description, parent
      /// description or key; starts with, or contains through a leading '%'), by key. A condition
      /// that does not apply leaves its parameter out.
      /// </summary>
      protected Object[] conditional_H002W2( IGxContext context ,
                                             String AV37DynamicFiltersSelector1 ,
                                             short AV38DynamicFiltersOperator1 ,
                                             String AV39SecFunctionalityDescription1 ,
                                             String AV53SecParentFunctionalityDescription1 ,
                                             String AV40SecFunctionalityKey1 ,
                                             bool AV41DynamicFiltersEnabled2 ,
                                             String AV42DynamicFiltersSelector2 ,
                                             short AV43DynamicFiltersOperator2 ,
                                             String AV44SecFunctionalityDescription2 ,
                                             String AV54SecParentFunctionalityDescription2 ,
                                             String AV45SecFunctionalityKey2 ,
                                             bool AV46DynamicFiltersEnabled3 ,
                                             String AV47DynamicFiltersSelector3 ,
                                             short AV48DynamicFiltersOperator3 ,
                                             String AV49SecFunctionalityDescription3 ,
                                             String AV55SecParentFunctionalityDescription3 ,
                                             String AV50SecFunctionalityKey3 ,
                                             bool AV36OrderedDsc )
      {
         // Holds only the appended conditions. It stays empty when no filter applies, and that is
         // what decides below whether any WHERE clause is added.
         String sWhereString = "";
         String scmdbuf;
         // There is one slot per candidate condition, indexed 0 to 17 in the order of the addWhere
         // calls. A slot left at 0 means its condition is in the SQL, and 1 means it was left out.
         // The array goes back with the SQL and later drives parameter binding.
         short[] GXv_int1 = new short[18];
         scmdbuf = "SELECT T1.[SecFunctionalityId], T2.[SecFunctionalityDescription] AS [SecParentFunctionalityDescription], T1.[SecFunctionalityActive], T1.[SecParentFunctionalityId] AS [SecParentFunctionalityId], T1.[SecFunctionalityType], T1.[SecFunctionalityDescription], T1.[SecFunctionalityKey] FROM ([SecFunctionality] T1 LEFT JOIN [SecFunctionality] T2 ON T2.[SecFunctionalityId] = T1.[SecParentFunctionalityId])";
         // Filter row 1 has no enabled flag, so its conditions depend only on selector, operator
         // and a value that is non-blank after RTrim; a value made only of spaces drops the
         // condition. Operator 0 matches the value as given, and operator 1 puts '%' in front. An
         // operator can't be both, so at most one call of each pair applies.
         addWhere( ref sWhereString, GXv_int1, 0, ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV38DynamicFiltersOperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SecFunctionalityDescription1)), "(T1.[SecFunctionalityDescription] like @lV39SecFunctionalityDescription1)");
         addWhere( ref sWhereString, GXv_int1, 1, ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV38DynamicFiltersOperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SecFunctionalityDescription1)), "(T1.[SecFunctionalityDescription] like '%' + @lV39SecFunctionalityDescription1)");
         addWhere( ref sWhereString, GXv_int1, 2, ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV38DynamicFiltersOperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV53SecParentFunctionalityDescription1)), "(T2.[SecFunctionalityDescription] like @lV53SecParentFunctionalityDescription1)");
         addWhere( ref sWhereString, GXv_int1, 3, ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV38DynamicFiltersOperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV53SecParentFunctionalityDescription1)), "(T2.[SecFunctionalityDescription] like '%' + @lV53SecParentFunctionalityDescription1)");
         addWhere( ref sWhereString, GXv_int1, 4, ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYKEY") == 0 ) && ( AV38DynamicFiltersOperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40SecFunctionalityKey1)), "(T1.[SecFunctionalityKey] like @lV40SecFunctionalityKey1)");
         addWhere( ref sWhereString, GXv_int1, 5, ( StringUtil.StrCmp(AV37DynamicFiltersSelector1, "SECFUNCTIONALITYKEY") == 0 ) && ( AV38DynamicFiltersOperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40SecFunctionalityKey1)), "(T1.[SecFunctionalityKey] like '%' + @lV40SecFunctionalityKey1)");
         // Rows 2 and 3 also need their enabled flag. With it false, all six of that row's slots
         // are marked as left out, whatever the other fields hold.
         addWhere( ref sWhereString, GXv_int1, 6, AV41DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV43DynamicFiltersOperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SecFunctionalityDescription2)), "(T1.[SecFunctionalityDescription] like @lV44SecFunctionalityDescription2)");
         addWhere( ref sWhereString, GXv_int1, 7, AV41DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV43DynamicFiltersOperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SecFunctionalityDescription2)), "(T1.[SecFunctionalityDescription] like '%' + @lV44SecFunctionalityDescription2)");
         addWhere( ref sWhereString, GXv_int1, 8, AV41DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV43DynamicFiltersOperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54SecParentFunctionalityDescription2)), "(T2.[SecFunctionalityDescription] like @lV54SecParentFunctionalityDescription2)");
         addWhere( ref sWhereString, GXv_int1, 9, AV41DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV43DynamicFiltersOperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV54SecParentFunctionalityDescription2)), "(T2.[SecFunctionalityDescription] like '%' + @lV54SecParentFunctionalityDescription2)");
         addWhere( ref sWhereString, GXv_int1, 10, AV41DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYKEY") == 0 ) && ( AV43DynamicFiltersOperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV45SecFunctionalityKey2)), "(T1.[SecFunctionalityKey] like @lV45SecFunctionalityKey2)");
         addWhere( ref sWhereString, GXv_int1, 11, AV41DynamicFiltersEnabled2 && ( StringUtil.StrCmp(AV42DynamicFiltersSelector2, "SECFUNCTIONALITYKEY") == 0 ) && ( AV43DynamicFiltersOperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV45SecFunctionalityKey2)), "(T1.[SecFunctionalityKey] like '%' + @lV45SecFunctionalityKey2)");
         addWhere( ref sWhereString, GXv_int1, 12, AV46DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV48DynamicFiltersOperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV49SecFunctionalityDescription3)), "(T1.[SecFunctionalityDescription] like @lV49SecFunctionalityDescription3)");
         addWhere( ref sWhereString, GXv_int1, 13, AV46DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV48DynamicFiltersOperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV49SecFunctionalityDescription3)), "(T1.[SecFunctionalityDescription] like '%' + @lV49SecFunctionalityDescription3)");
         addWhere( ref sWhereString, GXv_int1, 14, AV46DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV48DynamicFiltersOperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SecParentFunctionalityDescription3)), "(T2.[SecFunctionalityDescription] like @lV55SecParentFunctionalityDescription3)");
         addWhere( ref sWhereString, GXv_int1, 15, AV46DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECPARENTFUNCTIONALITYDESCRIPTION") == 0 ) && ( AV48DynamicFiltersOperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55SecParentFunctionalityDescription3)), "(T2.[SecFunctionalityDescription] like '%' + @lV55SecParentFunctionalityDescription3)");
         addWhere( ref sWhereString, GXv_int1, 16, AV46DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYKEY") == 0 ) && ( AV48DynamicFiltersOperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV50SecFunctionalityKey3)), "(T1.[SecFunctionalityKey] like @lV50SecFunctionalityKey3)");
         addWhere( ref sWhereString, GXv_int1, 17, AV46DynamicFiltersEnabled3 && ( StringUtil.StrCmp(AV47DynamicFiltersSelector3, "SECFUNCTIONALITYKEY") == 0 ) && ( AV48DynamicFiltersOperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV50SecFunctionalityKey3)), "(T1.[SecFunctionalityKey] like '%' + @lV50SecFunctionalityKey3)");
         // Example: selector 1 is "SECFUNCTIONALITYKEY" with operator 1 and a non-blank key, and
         // rows 2 and 3 are disabled. Only slot 5 stays 0, and the SQL gets " WHERE
         // (T1.[SecFunctionalityKey] like '%' + @lV40SecFunctionalityKey1)".
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // Rows are always sorted on the functionality key; only the direction changes. The
         // OFFSET/FETCH clause below needs an ORDER BY to be valid in SQL Server.
         if ( AV36OrderedDsc )
         {
            scmdbuf += " ORDER BY T1.[SecFunctionalityKey] DESC";
         }
         else
         {
            scmdbuf += " ORDER BY T1.[SecFunctionalityKey]";
         }
         // The paging placeholders come after every filter placeholder, which is why setParameters
         // binds them last.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT @GXPagingTo2 ROWS ONLY";
         // Element 0 is the SQL text and element 1 the 18 flags; case 1 of getDynamicStatement and
         // setParameters both depend on this layout.
         return new Object[] {scmdbuf,GXv_int1} ;
      }

      /// <summary>
      /// Adds one candidate condition. If it applies, it is joined to earlier ones with " and ", or
      /// with a leading space when it is the first. Otherwise slot nParm is set to 1. It never
      /// clears a slot, so it needs a freshly zeroed array.
      /// </summary>
      private static void addWhere( ref String sWhereString ,
                                    short[] GXv_int1 ,
                                    int nParm ,
                                    bool bApplies ,
                                    String sCondition )
      {
         if ( bApplies )
         {
            sWhereString += ((StringUtil.StrCmp("", sWhereString) != 0) ? " and " : " ") + sCondition;
         }
         else
         {
            GXv_int1[nParm] = 1;
         }
      }

      /// <summary>
      /// Maps a cursor number to its runtime SQL and flag array. dynConstraints carries the 17
      /// filter inputs and then the descending flag, cast in exactly that order.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_H002W2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (String)dynConstraints[4] , (bool)dynConstraints[5] , (String)dynConstraints[6] , (short)dynConstraints[7] , (String)dynConstraints[8] , (String)dynConstraints[9] , (String)dynConstraints[10] , (bool)dynConstraints[11] , (String)dynConstraints[12] , (short)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (bool)dynConstraints[17] );
               case 1 :
                     /* H002W3 counts the rows of H002W2's conditions, without its columns, order and paging. */
                     Object[] GXv_Object = getDynamicStatement(0, context, dynConstraints);
                     String scmdbuf = (String)GXv_Object[0];
                     // Cuts the text from " FROM (" up to " ORDER BY", which drops the column
                     // list, the sort and the trailing OFFSET/FETCH. With the example above this
                     // gives "SELECT COUNT(*) FROM ([SecFunctionality] T1 LEFT JOIN ...) WHERE
                     // (T1.[SecFunctionalityKey] like '%' + @lV40SecFunctionalityKey1)". The same
                     // flag array is returned, so the count binds the same filter values, without
                     // paging.
                     return new Object[] {"SELECT COUNT(*)" + scmdbuf.Substring(scmdbuf.IndexOf(" FROM ("), scmdbuf.IndexOf(" ORDER BY") - scmdbuf.IndexOf(" FROM (")), GXv_Object[1]};
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Each call returns new cursor objects over the shared definitions, in table order, so the
      /// index a caller uses picks the matching CursorDef.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only while def is still null; later calls reuse the static table.
         if ( def == null )
         {
            Object[] prmH002W3;
            // One entry per candidate condition, in slot order. Each pair shares a name because
            // both operators of a filter bind the same value, and at most one of the pair is ever
            // bound.
            prmH002W3 = new Object[] {
            new Object[] {"@lV39SecFunctionalityDescription1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV39SecFunctionalityDescription1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV53SecParentFunctionalityDescription1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV53SecParentFunctionalityDescription1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV40SecFunctionalityKey1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV40SecFunctionalityKey1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV44SecFunctionalityDescription2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV44SecFunctionalityDescription2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV54SecParentFunctionalityDescription2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV54SecParentFunctionalityDescription2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV45SecFunctionalityKey2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV45SecFunctionalityKey2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV49SecFunctionalityDescription3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV49SecFunctionalityDescription3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV55SecParentFunctionalityDescription3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV55SecParentFunctionalityDescription3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV50SecFunctionalityKey3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV50SecFunctionalityKey3",SqlDbType.VarChar,100,0}
            } ;
            Object[] prmH002W2;
            // The page query takes the same 18 entries plus the two paging integers at positions
            // 18 and 19, following the placeholder order in its SQL.
            prmH002W2 = new Object[prmH002W3.Length+2] ;
            prmH002W3.CopyTo(prmH002W2, 0);
            prmH002W2[18] = new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ;
            prmH002W2[19] = new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0} ;
            // Shared by H002W4 and H002W5, which look up the same role by id and differ only in
            // the text column they return.
            Object[] prmH002W4;
            prmH002W4 = new Object[] {
            new Object[] {"@AV7SecRoleId",SqlDbType.SmallInt,4,0}
            } ;
            // Role id and functionality id: H002W6 returns a row only when that pair exists in
            // SecFunctionalityRole.
            Object[] prmH002W6;
            prmH002W6 = new Object[] {
            new Object[] {"@AV7SecRoleId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@SecFunctionalityId",SqlDbType.Decimal,10,0}
            } ;
            // H002W2 gets the parameter list with paging and H002W3 the one without, matching the
            // statements getDynamicStatement builds for cases 0 and 1. The three fixed lookups use
            // TOP 1, so each yields at most one row.
            def= new CursorDef[] {
                new CursorDef("H002W2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002W2, 11,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H002W3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002W3, 1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H002W4", "SELECT TOP 1 [SecRoleId], [SecRoleName] FROM [SecRole] WHERE [SecRoleId] = @AV7SecRoleId ORDER BY [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002W4, 1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("H002W5", "SELECT TOP 1 [SecRoleId], [SecRoleDescription] FROM [SecRole] WHERE [SecRoleId] = @AV7SecRoleId ORDER BY [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002W4, 1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("H002W6", "SELECT TOP 1 [SecFunctionalityId], [SecRoleId] FROM [SecFunctionalityRole] WHERE [SecRoleId] = @AV7SecRoleId and [SecFunctionalityId] = @SecFunctionalityId ORDER BY [SecFunctionalityId], [SecRoleId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002W6, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's one-element arrays, with buffer positions
      /// following each cursor's SELECT column order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 2 is the parent's description from the LEFT JOIN. buf[4] records whether
               // column 4, the parent id, was null, so callers can tell a functionality without a
               // parent from the value in buf[3].
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((String[]) buf[6])[0] = rslt.getVarchar(6);
                  ((String[]) buf[7])[0] = rslt.getVarchar(7);
                  return;
               // The COUNT(*) statement returns a single column.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // H002W4 and H002W5 both return the role id and one text column, so one branch
               // reads both.
               case 2 :
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((String[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
               // A row from H002W6 shows the role is linked to the functionality; its two key
               // columns are read back.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      /// <summary>
      /// Binds parameters by position, starting at 1, in the same order as the placeholders in each
      /// cursor's SQL.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               case 1 :
                  /* parms[0..17] tell which conditions are left out; parms[18..35] are their values. */
                  int i1 = 0;
                  // i1 advances only for included conditions, so the numbers stay dense. In the
                  // example above only slot 5 is 0, so parameter 1 gets parms[23], and paging then
                  // takes 2 and 3 from parms[36] and parms[37].
                  for ( int i2 = 0 ; i2 < 18 ; i2++ )
                  {
                     if ( (short)parms[i2] == 0 )
                     {
                        i1 = i1+1;
                        stmt.SetParameter(i1, (String)parms[18+i2]);
                     }
                  }
                  /* Only the page of rows, H002W2, has the paging parameters. */
                  if ( cursor == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (int)parms[36]);
                     i1 = i1+1;
                     stmt.SetParameter(i1, (int)parms[37]);
                  }
                  return;
               // Role id for H002W4 or H002W5.
               case 2 :
               case 3 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // Role id first, then functionality id, matching the order of @AV7SecRoleId and
               // @SecFunctionalityId in H002W6.
               case 4 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

   }

}

/*
 * Builds and reads the query behind the security role export. getDynamicStatement hands cursor 0
 * to conditional_P002Z2, which assembles a SELECT on SecRole from three inputs: up to three
 * dynamic name filters, column filters on name, description and the SecRoleAsociaCorredor flag,
 * and an order choice. Along with the SQL it returns ten skip flags, one per optional parameter.
 * setParameters later reads those same flags and binds only the values whose placeholders made it
 * into the text. getCursors lazily builds the shared cursor definition, and getResults copies each
 * fetched row into the caller's buffers.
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
   /// Data-store helper for the export. The framework asks it for cursors, the dynamic statement
   /// text, parameter binding and row reading, all keyed by cursor number 0.
   /// </summary>
   public class asecrolewwexportreport__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so cursorDefinitions builds the definition once and every instance shares it.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Returns an array whose item 0 is the SQL text and whose item 1 is the short[10] skip-flag
      /// array. Flag i stands for parameter i of cursorDefinitions. Left at 0, the placeholder is
      /// in the text and its value must be bound; set to 1, the placeholder was left out.
      /// </summary>
      protected Object[] conditional_P002Z2( IGxContext context ,
                                             String AV60Wwpbaseobjects_secrolewwds_1_dynamicfiltersselector1 ,
                                             short AV61Wwpbaseobjects_secrolewwds_2_dynamicfiltersoperator1 ,
                                             String AV62Wwpbaseobjects_secrolewwds_3_secrolename1 ,
                                             bool AV63Wwpbaseobjects_secrolewwds_4_dynamicfiltersenabled2 ,
                                             String AV64Wwpbaseobjects_secrolewwds_5_dynamicfiltersselector2 ,
                                             short AV65Wwpbaseobjects_secrolewwds_6_dynamicfiltersoperator2 ,
                                             String AV66Wwpbaseobjects_secrolewwds_7_secrolename2 ,
                                             bool AV67Wwpbaseobjects_secrolewwds_8_dynamicfiltersenabled3 ,
                                             String AV68Wwpbaseobjects_secrolewwds_9_dynamicfiltersselector3 ,
                                             short AV69Wwpbaseobjects_secrolewwds_10_dynamicfiltersoperator3 ,
                                             String AV70Wwpbaseobjects_secrolewwds_11_secrolename3 ,
                                             String AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel ,
                                             String AV71Wwpbaseobjects_secrolewwds_12_tfsecrolename ,
                                             String AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel ,
                                             String AV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription ,
                                             short AV75Wwpbaseobjects_secrolewwds_16_tfsecroleasociacorredor_sel ,
                                             String A148SecRoleName ,
                                             String A147SecRoleDescription ,
                                             bool A162SecRoleAsociaCorredor ,
                                             short AV10OrderedBy ,
                                             bool AV11OrderedDsc )
      {
         String sWhereString = "";
         String scmdbuf;
         // All ten flags start at 0. Each else branch below sets its flag to 1 so that
         // setParameters skips that value.
         short[] GXv_int3 = new short[10];
         scmdbuf = "SELECT [SecRoleAsociaCorredor], [SecRoleDescription], [SecRoleName], [SecRoleId] FROM [SecRole]";
         // Dynamic filter 1 applies whenever three things hold: its selector is "SECROLENAME", its
         // operator is 0, and its value is not blank after trimming the right end. Unlike filters
         // 2 and 3, it is not gated by an enabled flag. Each condition is appended with a leading
         // " and" only when sWhereString already holds something.
         if ( ( StringUtil.StrCmp(AV60Wwpbaseobjects_secrolewwds_1_dynamicfiltersselector1, "SECROLENAME") == 0 ) && ( AV61Wwpbaseobjects_secrolewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Wwpbaseobjects_secrolewwds_3_secrolename1)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like @lV62Wwpbaseobjects_secrolewwds_3_secrolename1)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like @lV62Wwpbaseobjects_secrolewwds_3_secrolename1)";
            }
         }
         else
         {
            GXv_int3[0] = 1;
         }
         // Operator 1 puts '%' before the bound value, so the name may have any text ahead of it.
         // Flags 0 and 1 bind the same variable; since the operator cannot be both 0 and 1, at
         // most one of the two is kept.
         if ( ( StringUtil.StrCmp(AV60Wwpbaseobjects_secrolewwds_1_dynamicfiltersselector1, "SECROLENAME") == 0 ) && ( AV61Wwpbaseobjects_secrolewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV62Wwpbaseobjects_secrolewwds_3_secrolename1)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like '%' + @lV62Wwpbaseobjects_secrolewwds_3_secrolename1)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like '%' + @lV62Wwpbaseobjects_secrolewwds_3_secrolename1)";
            }
         }
         else
         {
            GXv_int3[1] = 1;
         }
         // Filters 2 and 3 repeat the same pair of checks, but only when their enabled flag is
         // true. A disabled row sets both of its flags to 1, whatever its selector says.
         if ( AV63Wwpbaseobjects_secrolewwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV64Wwpbaseobjects_secrolewwds_5_dynamicfiltersselector2, "SECROLENAME") == 0 ) && ( AV65Wwpbaseobjects_secrolewwds_6_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Wwpbaseobjects_secrolewwds_7_secrolename2)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like @lV66Wwpbaseobjects_secrolewwds_7_secrolename2)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like @lV66Wwpbaseobjects_secrolewwds_7_secrolename2)";
            }
         }
         else
         {
            GXv_int3[2] = 1;
         }
         if ( AV63Wwpbaseobjects_secrolewwds_4_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV64Wwpbaseobjects_secrolewwds_5_dynamicfiltersselector2, "SECROLENAME") == 0 ) && ( AV65Wwpbaseobjects_secrolewwds_6_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV66Wwpbaseobjects_secrolewwds_7_secrolename2)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like '%' + @lV66Wwpbaseobjects_secrolewwds_7_secrolename2)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like '%' + @lV66Wwpbaseobjects_secrolewwds_7_secrolename2)";
            }
         }
         else
         {
            GXv_int3[3] = 1;
         }
         if ( AV67Wwpbaseobjects_secrolewwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV68Wwpbaseobjects_secrolewwds_9_dynamicfiltersselector3, "SECROLENAME") == 0 ) && ( AV69Wwpbaseobjects_secrolewwds_10_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70Wwpbaseobjects_secrolewwds_11_secrolename3)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like @lV70Wwpbaseobjects_secrolewwds_11_secrolename3)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like @lV70Wwpbaseobjects_secrolewwds_11_secrolename3)";
            }
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( AV67Wwpbaseobjects_secrolewwds_8_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV68Wwpbaseobjects_secrolewwds_9_dynamicfiltersselector3, "SECROLENAME") == 0 ) && ( AV69Wwpbaseobjects_secrolewwds_10_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70Wwpbaseobjects_secrolewwds_11_secrolename3)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like '%' + @lV70Wwpbaseobjects_secrolewwds_11_secrolename3)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like '%' + @lV70Wwpbaseobjects_secrolewwds_11_secrolename3)";
            }
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // The name column filter is a like match on the typed text. It is used only when no exact
         // selection (_sel) is set, so a selection overrides the typed text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71Wwpbaseobjects_secrolewwds_12_tfsecrolename)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] like @lV71Wwpbaseobjects_secrolewwds_12_tfsecrolename)";
            }
            else
            {
               sWhereString += " ([SecRoleName] like @lV71Wwpbaseobjects_secrolewwds_12_tfsecrolename)";
            }
         }
         else
         {
            GXv_int3[6] = 1;
         }
         // An exact selection compares with =. When it is blank, flag 7 is set and nothing is
         // bound for it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleName] = @AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel)";
            }
            else
            {
               sWhereString += " ([SecRoleName] = @AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel)";
            }
         }
         else
         {
            GXv_int3[7] = 1;
         }
         // The description filter follows the same rule as the name filter: an exact selection
         // wins over the typed like text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleDescription] like @lV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription)";
            }
            else
            {
               sWhereString += " ([SecRoleDescription] like @lV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription)";
            }
         }
         else
         {
            GXv_int3[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleDescription] = @AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel)";
            }
            else
            {
               sWhereString += " ([SecRoleDescription] = @AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel)";
            }
         }
         else
         {
            GXv_int3[9] = 1;
         }
         // The SecRoleAsociaCorredor filter takes 1 for rows where the flag is true and 2 for rows
         // where it is false; any other value, such as 0, adds no condition. These tests use
         // literals, so they need no parameter and no skip flag.
         if ( AV75Wwpbaseobjects_secrolewwds_16_tfsecroleasociacorredor_sel == 1 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleAsociaCorredor] = 1)";
            }
            else
            {
               sWhereString += " ([SecRoleAsociaCorredor] = 1)";
            }
         }
         if ( AV75Wwpbaseobjects_secrolewwds_16_tfsecroleasociacorredor_sel == 2 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecRoleAsociaCorredor] = 0)";
            }
            else
            {
               sWhereString += " ([SecRoleAsociaCorredor] = 0)";
            }
         }
         // WHERE is added only if at least one condition was built; sWhereString already begins
         // with a space.
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // OrderedBy 1 sorts by name, 2 by description and 3 by SecRoleAsociaCorredor, each
         // descending when OrderedDsc is true. Any other value adds no ORDER BY.
         if ( ( AV10OrderedBy == 1 ) && ! AV11OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecRoleName]";
         }
         else if ( ( AV10OrderedBy == 1 ) && ( AV11OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecRoleName] DESC";
         }
         else if ( ( AV10OrderedBy == 2 ) && ! AV11OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecRoleDescription]";
         }
         else if ( ( AV10OrderedBy == 2 ) && ( AV11OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecRoleDescription] DESC";
         }
         else if ( ( AV10OrderedBy == 3 ) && ! AV11OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecRoleAsociaCorredor]";
         }
         else if ( ( AV10OrderedBy == 3 ) && ( AV11OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecRoleAsociaCorredor] DESC";
         }
         // Example: selector1 "SECROLENAME", operator1 1 and name1 "adm", with every other filter
         // blank or disabled and OrderedBy 2 ascending. This gives "... FROM [SecRole] WHERE
         // ([SecRoleName] like '%' + @lV62...) ORDER BY [SecRoleDescription]" with flags
         // {1,0,1,1,1,1,1,1,1,1}.
         return new Object[] {scmdbuf,GXv_int3} ;
      }

      /// <summary>
      /// Only cursor 0 has a dynamic statement. Its 21 constraints are cast by position, so the
      /// caller must pass them in exactly this order. That order puts the name selection (AV72)
      /// before the typed name (AV71), and the description selection before the typed description.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P002Z2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (bool)dynConstraints[3] , (String)dynConstraints[4] , (short)dynConstraints[5] , (String)dynConstraints[6] , (bool)dynConstraints[7] , (String)dynConstraints[8] , (short)dynConstraints[9] , (String)dynConstraints[10] , (String)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (short)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (bool)dynConstraints[18] , (short)dynConstraints[19] , (bool)dynConstraints[20] );
         }
         // Any other cursor number falls back to the base helper.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Makes sure the static definition exists before wrapping it. Each call returns a new
      /// one-element array holding a ForEachCursor for the query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse def.
         if ( def == null )
         {
            Object[] prmP002Z2;
            // Ten parameters, in the same order as the skip flags. The two dynamic-name slots of a
            // filter row repeat one name, because only one of them can be kept. Names and exact
            // name selections are VarChar 40; description values are VarChar 120.
            prmP002Z2 = new Object[] {
            new Object[] {"@lV62Wwpbaseobjects_secrolewwds_3_secrolename1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV62Wwpbaseobjects_secrolewwds_3_secrolename1",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV66Wwpbaseobjects_secrolewwds_7_secrolename2",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV66Wwpbaseobjects_secrolewwds_7_secrolename2",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV70Wwpbaseobjects_secrolewwds_11_secrolename3",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV70Wwpbaseobjects_secrolewwds_11_secrolename3",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV71Wwpbaseobjects_secrolewwds_12_tfsecrolename",SqlDbType.VarChar,40,0} ,
            new Object[] {"@AV72Wwpbaseobjects_secrolewwds_13_tfsecrolename_sel",SqlDbType.VarChar,40,0} ,
            new Object[] {"@lV73Wwpbaseobjects_secrolewwds_14_tfsecroledescription",SqlDbType.VarChar,120,0} ,
            new Object[] {"@AV74Wwpbaseobjects_secrolewwds_15_tfsecroledescription_sel",SqlDbType.VarChar,120,0}
            } ;
            // The cursor takes the ten parameters above, and the text it runs is the one
            // getDynamicStatement returns for cursor 0.
            def= new CursorDef[] {
                new CursorDef("P002Z2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP002Z2, 100,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies one row into single-element arrays in SELECT order. SecRoleAsociaCorredor
               // goes into buf[0] with its null flag in buf[1], the description into buf[2], the
               // name into buf[3], and SecRoleId, read as a short, into buf[4].
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2);
                  ((String[]) buf[3])[0] = rslt.getVarchar(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  return;
         }
      }

      /// <summary>
      /// Binds cursor 0's values: parms[0] to parms[9] are the skip flags from conditional_P002Z2,
      /// and parms[10] to parms[19] are the matching values.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // i3 counts the placeholders actually in the text, so each kept value gets the
                  // next position. In the example above only flag 1 is 0, so parms[11] is bound as
                  // parameter 1 and nothing else is bound.
                  int i3 = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[10]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[11]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[12]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[13]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[14]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[15]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[16]);
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[17]);
                  }
                  if ( (short)parms[8] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[18]);
                  }
                  if ( (short)parms[9] == 0 )
                  {
                     i3 = i3+1;
                     stmt.SetParameter(i3, (String)parms[19]);
                  }
                  return;
         }
      }

   }

}

/*
 * Supplies the SQL and the parameter bindings for two queries over the SecUser table: a filtered,
 * sorted page of user rows, and a count of all rows that pass the same filters. conditional_H002T2
 * builds the SELECT text from the filter values, adding one WHERE clause per active filter. It
 * returns that text together with 24 flags that record which clauses with parameters were left
 * out. getDynamicStatement hands that text out for cursor 0 and derives the COUNT text for cursor
 * 1 from it, so both queries share one set of conditions and one flag array. setParameters uses
 * those flags to bind only the values whose clauses are present, and getResults copies each
 * fetched row into the caller's buffers by column position.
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
   /// Data-store helper for the two SecUser cursors. In every switch below, and in the array
   /// getCursors returns, cursor number 0 is the page query and cursor number 1 is the count query.
   /// </summary>
   public class secuserww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances because it is static. It stays null until cursorDefinitions first
      /// runs, and after that it holds the page definition at index 0 and the count definition at
      /// index 1.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Builds the page query text from three dynamic filter rows (selector, operator, value),
      /// per-column filters, a yes/no selector, a date range, a sort code and a direction. Each
      /// clause that uses a parameter owns one slot in the returned flag array. The slot is set to
      /// 1 when the clause is skipped and stays 0 when the clause is written. Slot order matches
      /// prmH002T2 and the checks in setParameters, so adding or moving a clause means changing all
      /// three together.
      /// </summary>
      protected Object[] conditional_H002T2( IGxContext context ,
                                             String AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1 ,
                                             short AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 ,
                                             String AV115Wwpbaseobjects_secuserwwds_3_secusername1 ,
                                             String AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1 ,
                                             bool AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 ,
                                             String AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2 ,
                                             short AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 ,
                                             String AV120Wwpbaseobjects_secuserwwds_8_secusername2 ,
                                             String AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2 ,
                                             bool AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 ,
                                             String AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3 ,
                                             short AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 ,
                                             String AV125Wwpbaseobjects_secuserwwds_13_secusername3 ,
                                             String AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3 ,
                                             String AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel ,
                                             String AV127Wwpbaseobjects_secuserwwds_15_tfsecusername ,
                                             String AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel ,
                                             String AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion ,
                                             short AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel ,
                                             String AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel ,
                                             String AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail ,
                                             String AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel ,
                                             String AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey ,
                                             String AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel ,
                                             String AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken ,
                                             DateTime AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha ,
                                             DateTime AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to ,
                                             String A149SecUserName ,
                                             String A151SecUserDescripcion ,
                                             bool A166SecUserCargaPolizas ,
                                             String A216SecUserMail ,
                                             String A217SecUserKey ,
                                             String A218SecUserToken ,
                                             DateTime A219SecUserTokenFecha ,
                                             short AV23OrderedBy ,
                                             bool AV24OrderedDsc )
      {
         // Stays empty until the first clause is written. Every clause tests it to decide whether
         // to start with " and ", so the first condition never begins with a dangling AND.
         String sWhereString = "";
         String scmdbuf;
         // Holds 24 slots, one per clause with a parameter below. A new short array starts at 0,
         // so a slot becomes 1 only through an else branch.
         short[] GXv_int1 = new short[24];
         // getResults reads these columns by position in this order (1 = SecUserTokenFecha through
         // 9 = SecUserId). The count query keeps only the text from " FROM [SecUser]" onward, so
         // this exact FROM text must stay as it is.
         scmdbuf = "SELECT [SecUserTokenFecha], [SecUserToken], [SecUserKey], [SecUserMail], [SecUserCargaPolizas], [SecUserPadre], [SecUserDescripcion], [SecUserName], [SecUserId] FROM [SecUser]";
         // The first filter row has no enabled switch. It applies whenever its selector is exactly
         // SECUSERNAME, its operator is 0 and its value is not blank once trailing spaces are
         // trimmed. Operator 0 uses the bound value itself as the LIKE pattern.
         if ( ( StringUtil.StrCmp(AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, "SECUSERNAME") == 0 ) && ( AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Wwpbaseobjects_secuserwwds_3_secusername1)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like @lV115Wwpbaseobjects_secuserwwds_3_secusername1)";
            }
            else
            {
               sWhereString += " ([SecUserName] like @lV115Wwpbaseobjects_secuserwwds_3_secusername1)";
            }
         }
         else
         {
            // Slot 0 set to 1 tells setParameters to bind nothing for this clause. A blank value,
            // a different selector or a different operator all end up here.
            GXv_int1[0] = 1;
         }
         // Operator 1 puts '%' in front of the same value, so any text may come before it. The
         // operator holds only one value, so at most one of slots 0 and 1 stays 0, even though
         // both clauses use the same parameter name.
         if ( ( StringUtil.StrCmp(AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, "SECUSERNAME") == 0 ) && ( AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Wwpbaseobjects_secuserwwds_3_secusername1)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like '%' + @lV115Wwpbaseobjects_secuserwwds_3_secusername1)";
            }
            else
            {
               sWhereString += " ([SecUserName] like '%' + @lV115Wwpbaseobjects_secuserwwds_3_secusername1)";
            }
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // Applies the same two operators to SecUserDescripcion with the row's description value,
         // using slots 2 and 3.
         if ( ( StringUtil.StrCmp(AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, "SECUSERDESCRIPCION") == 0 ) && ( AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like @lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like @lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1)";
            }
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV113Wwpbaseobjects_secuserwwds_1_dynamicfiltersselector1, "SECUSERDESCRIPCION") == 0 ) && ( AV114Wwpbaseobjects_secuserwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like '%' + @lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like '%' + @lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1)";
            }
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // The second filter row counts only while its enabled flag is true. When the flag is
         // false, all four of its slots (4 to 7) become 1, whatever its selector and value hold.
         if ( AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, "SECUSERNAME") == 0 ) && ( AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Wwpbaseobjects_secuserwwds_8_secusername2)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like @lV120Wwpbaseobjects_secuserwwds_8_secusername2)";
            }
            else
            {
               sWhereString += " ([SecUserName] like @lV120Wwpbaseobjects_secuserwwds_8_secusername2)";
            }
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, "SECUSERNAME") == 0 ) && ( AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120Wwpbaseobjects_secuserwwds_8_secusername2)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like '%' + @lV120Wwpbaseobjects_secuserwwds_8_secusername2)";
            }
            else
            {
               sWhereString += " ([SecUserName] like '%' + @lV120Wwpbaseobjects_secuserwwds_8_secusername2)";
            }
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, "SECUSERDESCRIPCION") == 0 ) && ( AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like @lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like @lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2)";
            }
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( AV117Wwpbaseobjects_secuserwwds_5_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV118Wwpbaseobjects_secuserwwds_6_dynamicfiltersselector2, "SECUSERDESCRIPCION") == 0 ) && ( AV119Wwpbaseobjects_secuserwwds_7_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like '%' + @lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like '%' + @lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2)";
            }
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // The third row follows the same pattern, with its own enabled flag and slots 8 to 11.
         if ( AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, "SECUSERNAME") == 0 ) && ( AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Wwpbaseobjects_secuserwwds_13_secusername3)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like @lV125Wwpbaseobjects_secuserwwds_13_secusername3)";
            }
            else
            {
               sWhereString += " ([SecUserName] like @lV125Wwpbaseobjects_secuserwwds_13_secusername3)";
            }
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, "SECUSERNAME") == 0 ) && ( AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV125Wwpbaseobjects_secuserwwds_13_secusername3)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like '%' + @lV125Wwpbaseobjects_secuserwwds_13_secusername3)";
            }
            else
            {
               sWhereString += " ([SecUserName] like '%' + @lV125Wwpbaseobjects_secuserwwds_13_secusername3)";
            }
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, "SECUSERDESCRIPCION") == 0 ) && ( AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like @lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like @lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3)";
            }
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( AV122Wwpbaseobjects_secuserwwds_10_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV123Wwpbaseobjects_secuserwwds_11_dynamicfiltersselector3, "SECUSERDESCRIPCION") == 0 ) && ( AV124Wwpbaseobjects_secuserwwds_12_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like '%' + @lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like '%' + @lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3)";
            }
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // Name column filter: the free-text value is used with LIKE only when no exact selection
         // is set. Example: text "ad" with an empty selection writes this clause and leaves slot
         // 12 at 0. Selection "admin" skips this clause (slot 12 = 1) and writes the equality
         // clause below instead (slot 13 = 0).
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV127Wwpbaseobjects_secuserwwds_15_tfsecusername)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] like @lV127Wwpbaseobjects_secuserwwds_15_tfsecusername)";
            }
            else
            {
               sWhereString += " ([SecUserName] like @lV127Wwpbaseobjects_secuserwwds_15_tfsecusername)";
            }
         }
         else
         {
            GXv_int1[12] = 1;
         }
         // An exact selection takes precedence over the free text and compares with =, so the two
         // name-column clauses never appear together.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserName] = @AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel)";
            }
            else
            {
               sWhereString += " ([SecUserName] = @AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel)";
            }
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // The description column repeats the text-versus-selection rule, using slots 14 and 15.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] like @lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] like @lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion)";
            }
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserDescripcion] = @AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel)";
            }
            else
            {
               sWhereString += " ([SecUserDescripcion] = @AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel)";
            }
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // This column filter uses fixed literals instead of parameters, so it has no slot. Value
         // 1 keeps rows with SecUserCargaPolizas set and value 2 keeps rows with it cleared. Any
         // other value, such as 0, adds no clause.
         if ( AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel == 1 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserCargaPolizas] = 1)";
            }
            else
            {
               sWhereString += " ([SecUserCargaPolizas] = 1)";
            }
         }
         if ( AV131Wwpbaseobjects_secuserwwds_19_tfsecusercargapolizas_sel == 2 )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserCargaPolizas] = 0)";
            }
            else
            {
               sWhereString += " ([SecUserCargaPolizas] = 0)";
            }
         }
         // The mail column follows the same text-versus-selection rule, using slots 16 and 17. Its
         // values are declared 100 characters wide in the parameter lists.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132Wwpbaseobjects_secuserwwds_20_tfsecusermail)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserMail] like @lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail)";
            }
            else
            {
               sWhereString += " ([SecUserMail] like @lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail)";
            }
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserMail] = @AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel)";
            }
            else
            {
               sWhereString += " ([SecUserMail] = @AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel)";
            }
         }
         else
         {
            GXv_int1[17] = 1;
         }
         // The key column uses slots 18 and 19. Its values are declared 400 characters wide in
         // both parameter lists.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserKey] like @lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey)";
            }
            else
            {
               sWhereString += " ([SecUserKey] like @lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey)";
            }
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserKey] = @AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel)";
            }
            else
            {
               sWhereString += " ([SecUserKey] = @AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel)";
            }
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // The token column uses slots 20 and 21, and its values are also declared 400 characters
         // wide.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken)) ) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserToken] like @lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken)";
            }
            else
            {
               sWhereString += " ([SecUserToken] like @lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken)";
            }
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel)) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserToken] = @AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel)";
            }
            else
            {
               sWhereString += " ([SecUserToken] = @AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel)";
            }
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // DateTime.MinValue marks an unset bound, so each side of the date range is optional. A
         // lower bound on its own gives an open-ended >= filter. Both bounds are inclusive.
         if ( ! (DateTime.MinValue==AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserTokenFecha] >= @AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha)";
            }
            else
            {
               sWhereString += " ([SecUserTokenFecha] >= @AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha)";
            }
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // Upper bound, slot 23. When both bounds are set the two clauses combine with AND, so a
         // lower bound later than the upper bound returns no rows.
         if ( ! (DateTime.MinValue==AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to) )
         {
            if ( StringUtil.StrCmp("", sWhereString) != 0 )
            {
               sWhereString += " and ([SecUserTokenFecha] <= @AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to)";
            }
            else
            {
               sWhereString += " ([SecUserTokenFecha] <= @AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to)";
            }
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // WHERE is added only when at least one clause was written. With no filters, the query
         // reads the whole table before sorting and paging. Each clause already starts with a
         // space, which is why none follows WHERE.
         if ( StringUtil.StrCmp("", sWhereString) != 0 )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         // Sort codes 1 to 7 pick the sort column, and the descending flag reverses only that
         // column. SecUserId is always the last key, ascending, so rows with equal values keep a
         // fixed order from page to page. Example: code 4 with the flag set gives ORDER BY
         // [SecUserMail] DESC, [SecUserId].
         if ( ( AV23OrderedBy == 1 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserName], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 1 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserName] DESC, [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 2 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserDescripcion], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 2 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserDescripcion] DESC, [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 3 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserCargaPolizas], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 3 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserCargaPolizas] DESC, [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 4 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserMail], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 4 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserMail] DESC, [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 5 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserKey], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 5 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserKey] DESC, [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 6 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserToken], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 6 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserToken] DESC, [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 7 ) && ! AV24OrderedDsc )
         {
            scmdbuf += " ORDER BY [SecUserTokenFecha], [SecUserId]";
         }
         else if ( ( AV23OrderedBy == 7 ) && ( AV24OrderedDsc ) )
         {
            scmdbuf += " ORDER BY [SecUserTokenFecha] DESC, [SecUserId]";
         }
         else
         {
            // Any other code, such as 0 or 8, sorts by SecUserId alone and ignores the descending
            // flag. Every branch writes an ORDER BY, so the count query can always find that text
            // to cut at.
            scmdbuf += " ORDER BY [SecUserId]";
         }
         // In SQL Server, OFFSET/FETCH needs an ORDER BY, and every branch above supplies one.
         // FETCH NEXT takes its value as a row count, not an end position. Example: from 20 with a
         // value of 10 returns rows 21 to 30 of the sorted result. These two values have no slots
         // in the flag array.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT @GXPagingTo2 ROWS ONLY";
         // Element 0 is the statement text and element 1 is the flag array. getDynamicStatement
         // passes both on, and setParameters reads 24 such flags from the front of its parms.
         return new Object[] {scmdbuf,GXv_int1} ;
      }

      /// <summary>
      /// Resolves the SQL for a cursor at run time from the caller's constraint values. Those
      /// values must arrive in the order and types that the casts in case 0 expect; a wrong type at
      /// any index throws InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     // Passes the 36 constraints straight through by position. Indices 34 and 35
                     // carry the sort code and the descending flag.
                     return conditional_H002T2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] , (bool)dynConstraints[4] , (String)dynConstraints[5] , (short)dynConstraints[6] , (String)dynConstraints[7] , (String)dynConstraints[8] , (bool)dynConstraints[9] , (String)dynConstraints[10] , (short)dynConstraints[11] , (String)dynConstraints[12] , (String)dynConstraints[13] , (String)dynConstraints[14] , (String)dynConstraints[15] , (String)dynConstraints[16] , (String)dynConstraints[17] , (short)dynConstraints[18] , (String)dynConstraints[19] , (String)dynConstraints[20] , (String)dynConstraints[21] , (String)dynConstraints[22] , (String)dynConstraints[23] , (String)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (String)dynConstraints[27] , (String)dynConstraints[28] , (bool)dynConstraints[29] , (String)dynConstraints[30] , (String)dynConstraints[31] , (String)dynConstraints[32] , (DateTime)dynConstraints[33] , (short)dynConstraints[34] , (bool)dynConstraints[35] );
               case 1 :
                     /* H002T3 counts the rows of H002T2's conditions, without its columns, order and paging. */
                     Object[] GXv_Object = getDynamicStatement(0, context, dynConstraints);
                     String scmdbuf = (String)GXv_Object[0];
                     // Keeps the text from " FROM [SecUser]" up to, but not including, " ORDER
                     // BY". This drops the column list, the sort and the paging but keeps any
                     // WHERE clause. Example: "SELECT ... FROM [SecUser] WHERE
                     // ([SecUserCargaPolizas] = 1) ORDER BY [SecUserId] OFFSET ..." becomes
                     // "SELECT COUNT(*) FROM [SecUser] WHERE ([SecUserCargaPolizas] = 1)". Filter
                     // values are bound as parameters and never appear in the text, so both
                     // searches only meet fixed SQL. The flag array is returned unchanged, so the
                     // count binds the same filter values.
                     return new Object[] {"SELECT COUNT(*)" + scmdbuf.Substring(scmdbuf.IndexOf(" FROM [SecUser]"), scmdbuf.IndexOf(" ORDER BY") - scmdbuf.IndexOf(" FROM [SecUser]")), GXv_Object[1]};
         }
         // Cursor numbers other than 0 and 1 go to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Returns the cursors in the same index order as def, so cursor number n in the switches
      /// refers to element n here.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and the indexing
         // below would throw.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Builds the parameter lists and cursor definitions for both queries once. Later calls do
      /// nothing because def is already set.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002T2;
            // Each entry pairs a parameter name with its SQL type and size. The 24 filter entries
            // follow the slot order of the flag array, which is why each LIKE parameter of the
            // filter rows appears twice, once per operator branch. The two paging integers close
            // the list.
            prmH002T2 = new Object[] {
            new Object[] {"@lV115Wwpbaseobjects_secuserwwds_3_secusername1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV115Wwpbaseobjects_secuserwwds_3_secusername1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV120Wwpbaseobjects_secuserwwds_8_secusername2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV120Wwpbaseobjects_secuserwwds_8_secusername2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV125Wwpbaseobjects_secuserwwds_13_secusername3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV125Wwpbaseobjects_secuserwwds_13_secusername3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV127Wwpbaseobjects_secuserwwds_15_tfsecusername",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey",SqlDbType.VarChar,400,0} ,
            new Object[] {"@AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel",SqlDbType.VarChar,400,0} ,
            new Object[] {"@lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken",SqlDbType.VarChar,400,0} ,
            new Object[] {"@AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel",SqlDbType.VarChar,400,0} ,
            new Object[] {"@AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to",SqlDbType.DateTime,8,0} ,
            new Object[] {"@GXPagingFrom2",SqlDbType.Int,9,0} ,
            new Object[] {"@GXPagingTo2",SqlDbType.Int,9,0}
            } ;
            // The count query's list holds the same 24 filter entries without the paging pair,
            // matching the text that getDynamicStatement cuts off before OFFSET.
            Object[] prmH002T3;
            prmH002T3 = new Object[] {
            new Object[] {"@lV115Wwpbaseobjects_secuserwwds_3_secusername1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV115Wwpbaseobjects_secuserwwds_3_secusername1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV116Wwpbaseobjects_secuserwwds_4_secuserdescripcion1",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV120Wwpbaseobjects_secuserwwds_8_secusername2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV120Wwpbaseobjects_secuserwwds_8_secusername2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV121Wwpbaseobjects_secuserwwds_9_secuserdescripcion2",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV125Wwpbaseobjects_secuserwwds_13_secusername3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV125Wwpbaseobjects_secuserwwds_13_secusername3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV126Wwpbaseobjects_secuserwwds_14_secuserdescripcion3",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV127Wwpbaseobjects_secuserwwds_15_tfsecusername",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV128Wwpbaseobjects_secuserwwds_16_tfsecusername_sel",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV129Wwpbaseobjects_secuserwwds_17_tfsecuserdescripcion",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV130Wwpbaseobjects_secuserwwds_18_tfsecuserdescripcion_sel",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV132Wwpbaseobjects_secuserwwds_20_tfsecusermail",SqlDbType.VarChar,100,0} ,
            new Object[] {"@AV133Wwpbaseobjects_secuserwwds_21_tfsecusermail_sel",SqlDbType.VarChar,100,0} ,
            new Object[] {"@lV134Wwpbaseobjects_secuserwwds_22_tfsecuserkey",SqlDbType.VarChar,400,0} ,
            new Object[] {"@AV135Wwpbaseobjects_secuserwwds_23_tfsecuserkey_sel",SqlDbType.VarChar,400,0} ,
            new Object[] {"@lV136Wwpbaseobjects_secuserwwds_24_tfsecusertoken",SqlDbType.VarChar,400,0} ,
            new Object[] {"@AV137Wwpbaseobjects_secuserwwds_25_tfsecusertoken_sel",SqlDbType.VarChar,400,0} ,
            new Object[] {"@AV138Wwpbaseobjects_secuserwwds_26_tfsecusertokenfecha",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV139Wwpbaseobjects_secuserwwds_27_tfsecusertokenfecha_to",SqlDbType.DateTime,8,0}
            } ;
            // Index 0 is the page query and index 1 is the count query, each with its own
            // parameter list from above. Their SQL text is produced by getDynamicStatement for the
            // same cursor numbers.
            def= new CursorDef[] {
                new CursorDef("H002T2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002T2, 11,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("H002T3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH002T3, 1,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into the caller's buffers. Each buffer is a one-element
      /// array, so the value is written in place. Column numbers are 1-based positions in the
      /// SELECT list, not names.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1, 2, 3, 4 and 6 each fill two slots: the value, then the wasNull result
               // for that same column. Columns 5, 7, 8 and 9 fill one slot each, giving 14 slots
               // for 9 columns. Reordering the SELECT list in conditional_H002T2 means renumbering
               // every read here.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1, true);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((String[]) buf[6])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((bool[]) buf[8])[0] = rslt.getBool(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((String[]) buf[11])[0] = rslt.getVarchar(7);
                  ((String[]) buf[12])[0] = rslt.getVarchar(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  return;
               // The count query returns a single column, read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// Binds the parameters for either query. parms holds 24 short flags at indices 0 to 23 and
      /// the matching filter values at 24 to 47, so flag k pairs with value 24 + k. For the page
      /// query, the paging values sit at 48 and 49.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
               // Both cursors share one binding routine because the count query gets the same flag
               // array and filter values.
               case 1 :
                  // Running 1-based position that advances only for flags equal to 0, so skipped
                  // clauses leave no gap. Example: with only the row-one name filter (operator 0)
                  // and the lower date bound active, flags 0 and 22 are 0. parms[24] then binds at
                  // position 1 and parms[46] at position 2, and for cursor 0 the paging values
                  // take positions 3 and 4.
                  int i1 = 0;
                  // The checks run in slot order 0 to 23, the same order as the clauses in
                  // conditional_H002T2 and the entries of both parameter lists, so each value
                  // lands on its matching active entry.
                  if ( (short)parms[0] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[24]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[25]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[26]);
                  }
                  if ( (short)parms[3] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[27]);
                  }
                  if ( (short)parms[4] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[28]);
                  }
                  if ( (short)parms[5] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[29]);
                  }
                  if ( (short)parms[6] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[30]);
                  }
                  if ( (short)parms[7] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[31]);
                  }
                  if ( (short)parms[8] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[32]);
                  }
                  if ( (short)parms[9] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[33]);
                  }
                  if ( (short)parms[10] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[34]);
                  }
                  if ( (short)parms[11] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[35]);
                  }
                  if ( (short)parms[12] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[36]);
                  }
                  if ( (short)parms[13] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[37]);
                  }
                  if ( (short)parms[14] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[38]);
                  }
                  if ( (short)parms[15] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[39]);
                  }
                  if ( (short)parms[16] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[40]);
                  }
                  if ( (short)parms[17] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[41]);
                  }
                  if ( (short)parms[18] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[42]);
                  }
                  if ( (short)parms[19] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[43]);
                  }
                  if ( (short)parms[20] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[44]);
                  }
                  if ( (short)parms[21] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameter(i1, (String)parms[45]);
                  }
                  // The two date bounds bind through SetParameterDatetime instead of SetParameter,
                  // as DateTime values taken from indices 46 and 47.
                  if ( (short)parms[22] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameterDatetime(i1, (DateTime)parms[46], true);
                  }
                  if ( (short)parms[23] == 0 )
                  {
                     i1 = i1+1;
                     stmt.SetParameterDatetime(i1, (DateTime)parms[47], true);
                  }
                  /* Only the page of rows, H002T2, has the paging parameters. */
                  if ( cursor == 0 )
                  {
                     // The paging pair is bound after every filter value, so it always takes the
                     // last two positions, matching its place at the end of the SQL text and of
                     // prmH002T2.
                     i1 = i1+1;
                     stmt.SetParameter(i1, (int)parms[48]);
                     i1 = i1+1;
                     stmt.SetParameter(i1, (int)parms[49]);
                  }
                  return;
         }
      }

   }

}

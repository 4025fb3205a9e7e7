/*
 * Narrows the grid's user query for the export by reusing the inherited dynamic SQL builder. It
 * strips the SecUserPadre column and the paging tail from that SQL, exposes only the inherited
 * second cursor, and routes parameter binding and column reading to match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>P00322, the users that the export writes: the conditions and order of the grid's
   /// H002T2 (secuserww__default), its columns without SecUserPadre, every row, no paging.</summary>
   public class secuserwwexport__default : secuserww__default, IDataStoreHelper
   {
      /// <summary>
      /// The cursor number passed in is ignored; the text is always built from the base's cursor 0.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         Object[] GXv_Object = base.getDynamicStatement(0, context, dynConstraints);
         String scmdbuf = (String)GXv_Object[0];
         // Every occurrence of the column is removed together with its leading comma, so the later
         // result columns shift one place left.
         scmdbuf = StringUtil.StringReplace( scmdbuf, ", [SecUserPadre]", "");
         // Keeps only the text before " OFFSET "; if the base text lacked it, IndexOf would give
         // -1 and Substring would throw. The parameter part is passed through unchanged.
         return new Object[] {scmdbuf.Substring(0, scmdbuf.IndexOf(" OFFSET ")), GXv_Object[1]} ;
      }

      /// <summary>
      /// Because the class lists IDataStoreHelper again, calls through that interface reach these
      /// new members rather than the base ones.
      /// </summary>
      public new ICursor[] getCursors( )
      {
         /* H002T3's parameters are H002T2's without the paging ones. */
         return new ICursor[] {base.getCursors()[1]} ;
      }

      /// <summary>
      /// Column order follows the SELECT after the removal; only the first four columns also record
      /// a null flag.
      /// </summary>
      public new void getResults( int cursor ,
                                  IFieldGetter rslt ,
                                  Object[] buf )
      {
         ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1, true);
         ((bool[]) buf[1])[0] = rslt.wasNull(1);
         ((String[]) buf[2])[0] = rslt.getVarchar(2);
         ((bool[]) buf[3])[0] = rslt.wasNull(2);
         ((String[]) buf[4])[0] = rslt.getVarchar(3);
         ((bool[]) buf[5])[0] = rslt.wasNull(3);
         ((String[]) buf[6])[0] = rslt.getVarchar(4);
         ((bool[]) buf[7])[0] = rslt.wasNull(4);
         ((bool[]) buf[8])[0] = rslt.getBool(5);
         ((String[]) buf[9])[0] = rslt.getVarchar(6);
         ((String[]) buf[10])[0] = rslt.getVarchar(7);
         ((short[]) buf[11])[0] = rslt.getShort(8);
      }

      public new void setParameters( int cursor ,
                                     IFieldSetter stmt ,
                                     Object[] parms )
      {
         // Binds as the base's cursor 1, whatever cursor is asked for.
         base.setParameters(1, stmt, parms);
      }

   }

}

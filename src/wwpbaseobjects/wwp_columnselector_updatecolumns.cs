using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>Merges a saved layout into the default one: each default column that the saved
   /// layout names takes its visibility; the default column list, its order and the default of
   /// the columns it does not name stay.</summary>
   public class wwp_columnselector_updatecolumns : GXProcedure
   {
      public wwp_columnselector_updatecolumns( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelectorSaved ,
                           ref SdtWWPColumnsSelector aP1_ColumnsSelector )
      {
         foreach ( SdtWWPColumnsSelector_Column AV8Column in aP1_ColumnsSelector.gxTpr_Columns )
         {
            foreach ( SdtWWPColumnsSelector_Column AV9SavedColumn in aP0_ColumnsSelectorSaved.gxTpr_Columns )
            {
               if ( StringUtil.StrCmp(AV9SavedColumn.gxTpr_Columnname, AV8Column.gxTpr_Columnname) == 0 )
               {
                  AV8Column.gxTpr_Isvisible = AV9SavedColumn.gxTpr_Isvisible;
               }
            }
         }
         cleanup();
      }
   }
}

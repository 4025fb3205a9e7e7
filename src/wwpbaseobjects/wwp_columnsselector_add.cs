/*
 * Builds a new column entry from a name and a visibility flag and adds it to the given selector's
 * columns, changing that selector in place.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>Adds a column, shown or hidden, at the end of a columns selector.</summary>
   public class wwp_columnsselector_add : GXProcedure
   {
      public wwp_columnsselector_add( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref SdtWWPColumnsSelector aP0_ColumnsSelector ,
                           string aP1_ColumnName ,
                           bool aP2_IsVisible )
      {
         // A fresh object is made on each call, so every call adds a distinct entry, even for a
         // name already in the list; duplicates are not checked.
         AV8ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
         AV8ColumnsSelector_Column.gxTpr_Columnname = aP1_ColumnName;
         AV8ColumnsSelector_Column.gxTpr_Isvisible = aP2_IsVisible;
         aP0_ColumnsSelector.gxTpr_Columns.Add(AV8ColumnsSelector_Column, 0);
         cleanup();
      }

      private SdtWWPColumnsSelector_Column AV8ColumnsSelector_Column ;
   }
}

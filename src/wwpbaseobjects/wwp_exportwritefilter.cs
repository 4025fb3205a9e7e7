using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>Writes a filter's label on the row after the one given and hands that row back. With
   /// the style flag the label is bold and coloured and the value that the caller writes beside it
   /// comes out in italics, as the export's dynamic filter lines are.</summary>
   public class wwp_exportwritefilter : GXProcedure
   {
      public wwp_exportwritefilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
                           bool aP1_WithStyle ,
                           ref short aP2_CellRow ,
                           short aP3_FirstColumn ,
                           string aP4_Title )
      {
         aP2_CellRow = (short)(aP2_CellRow+1);
         aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Text = aP4_Title;
         if ( aP1_WithStyle )
         {
            aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Bold = 1;
            aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Color = 3;
            aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn+1, 1, 1).Italic = 1;
         }
         cleanup();
      }
   }
}

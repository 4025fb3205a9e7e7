// Stand-in for the runtime's office documents (GeneXus.Office): the spreadsheet document that the
// export procedures write, a real .xlsx through NPOI. Only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.Office
{
   /// <summary>A workbook file: Open names it (relative to the current directory), the cells of its
   /// first sheet are written through get_Cells, Save writes it. A failure sets ErrCode and
   /// ErrDescription.</summary>
   public class ExcelDocumentI
   {
      string file;
      internal IWorkbook Workbook;
      internal string DateFormat = "dd/MM/yy HH:mm";
      internal readonly Dictionary<string, ICellStyle> Styles = new Dictionary<string, ICellStyle>();

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      public short Open( string fileName )
      {
         return Try( ( ) => {
            file = Path.GetFullPath( fileName );
            if ( File.Exists( file ) )
               using ( FileStream s = File.OpenRead( file ) )
                  Workbook = new XSSFWorkbook( s );
            else
               Workbook = new XSSFWorkbook();
         } );
      }

      public void Clear( )
      {
         Workbook = new XSSFWorkbook();
         Styles.Clear();
      }

      /// <summary>The cell at a 1-based row and column.</summary>
      public ExcelCells get_Cells( int row, int col, int height, int width )
      {
         ISheet sheet = Workbook.NumberOfSheets > 0 ? Workbook.GetSheetAt( 0 ) : Workbook.CreateSheet( "Sheet1" );
         IRow r = sheet.GetRow( row - 1 ) ?? sheet.CreateRow( row - 1 );
         return new ExcelCells( this, r.GetCell( col - 1 ) ?? r.CreateCell( col - 1 ) );
      }

      /// <summary>The format of the dates written next: day, month and year (two digits for a date
      /// length of 8), then hours and minutes (and seconds for a time length of 8), with the
      /// separators given.</summary>
      public void SetDateFormat( IGxContext context, int lenDate, int lenTime, int ampm, int dateFormat, string dateSep, string timeSep, string dateTimeSep )
      {
         DateFormat = "dd" + dateSep + "MM" + dateSep + (lenDate > 8 ? "yyyy" : "yy") + (lenTime > 0 ? dateTimeSep + "HH" + timeSep + "mm" + (lenTime > 5 ? timeSep + "ss" : "") : "");
      }

      public short Save( )
      {
         return Try( ( ) => {
            using ( FileStream s = File.Create( file ) )
               Workbook.Write( s, false );
         } );
      }

      public void Close( )
      {
         Workbook = null;
      }

      short Try( Action action )
      {
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            action();
         }
         catch ( Exception e )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         return ErrCode;
      }
   }

   /// <summary>A cell: its value (text, number or date) and its font (bold, italic, colour index of
   /// the spreadsheet's palette: 1 black, 2 white, 3 red, ...).</summary>
   public class ExcelCells
   {
      readonly ExcelDocumentI doc;
      readonly ICell cell;

      internal ExcelCells( ExcelDocumentI doc, ICell cell )
      {
         this.doc = doc;
         this.cell = cell;
      }

      public string Text { set { cell.SetCellValue( value ); } }
      public short Bold { set { Style( value != 0, null, null, null ); } }
      public short Italic { set { Style( null, value != 0, null, null ); } }
      public int Color { set { Style( null, null, (short)(value + 7), null ); } }

      /// <summary>An empty date leaves the cell empty.</summary>
      public DateTime Date
      {
         set
         {
            if ( value == DateTime.MinValue )
               return;
            cell.SetCellValue( value );
            Style( null, null, null, doc.DateFormat );
         }
      }

      void Style( bool? bold, bool? italic, short? color, string format )
      {
         IWorkbook wb = doc.Workbook;
         IFont f = cell.CellStyle.GetFont( wb );
         bool b = bold ?? f.IsBold, i = italic ?? f.IsItalic;
         short c = color ?? f.Color;
         string fmt = format ?? cell.CellStyle.GetDataFormatString();
         string key = b + "|" + i + "|" + c + "|" + fmt;
         ICellStyle s;
         if ( ! doc.Styles.TryGetValue( key, out s ) )
         {
            IFont nf = wb.CreateFont();
            nf.IsBold = b;
            nf.IsItalic = i;
            nf.Color = c;
            s = wb.CreateCellStyle();
            s.SetFont( nf );
            s.DataFormat = wb.CreateDataFormat().GetFormat( fmt );
            doc.Styles[key] = s;
         }
         cell.CellStyle = s;
      }
   }
}

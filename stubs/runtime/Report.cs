// Stand-in for the runtime's web report base (GeneXus.Procedure): a program served at its URL like
// a page that writes lines of text on pages and answers them as a PDF. The PDF is made by PDFsharp
// 6.2.4 (NuGet, MIT) in the DejaVu fonts of Debian's fonts-dejavu-core
// (/usr/share/fonts/truetype/dejavu), which a font resolver hands it.
using System;
using System.IO;
using System.Web;
using GeneXus.Http;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GeneXus.Procedure
{
   public abstract class GXWebReport : GXHttpHandler
   {
      const int Margin = 40;
      PdfDocument document;
      XGraphics gfx;
      /// <summary>The top of the line being written, in points from the top of the page.</summary>
      protected int Gx_line;

      static GXWebReport( )
      {
         GlobalFontSettings.FontResolver = new DejaVuFontResolver();
      }

      /// <summary>Writes text on the current line from left, cut to width (points); a new page when the last is full.</summary>
      protected void GxDrawText( string text, int left, int width, int size, bool bold )
      {
         if ( gfx == null )
         {
            document = document ?? new PdfDocument();
            PdfPage page = document.AddPage();
            page.Size = PdfSharp.PageSize.A4;
            gfx = XGraphics.FromPdfPage( page );
            Gx_line = Margin;
         }
         XFont font = new XFont( "DejaVu Sans", size, bold ? XFontStyleEx.Bold : XFontStyleEx.Regular, new XPdfFontOptions( PdfFontEncoding.WinAnsi ) );
         text = text ?? "";
         while ( text.Length > 0 && gfx.MeasureString( text, font ).Width > width )
            text = text.Substring( 0, text.Length - 1 );
         gfx.DrawString( text, font, XBrushes.Black, Margin + left, Gx_line, XStringFormats.TopLeft );
      }

      /// <summary>Moves down by height points; past the bottom margin the next text starts a page.</summary>
      protected void GxEndLine( int height )
      {
         Gx_line += height;
         if ( gfx != null && Gx_line + height > gfx.PageSize.Height - Margin )
         {
            gfx.Dispose();
            gfx = null;
         }
      }

      /// <summary>Answers the pages written as a PDF (one empty page when nothing was written).</summary>
      protected void GxEndDocument( )
      {
         if ( document == null )
            GxDrawText( "", 0, 0, 10, false );
         if ( gfx != null )
            gfx.Dispose();
         gfx = null;
         using ( MemoryStream pdf = new MemoryStream() )
         {
            document.Save( pdf );
            HttpResponse response = HttpContext.Current.Response;
            response.ContentType = "application/pdf";
            response.BinaryWrite( pdf.ToArray() );
         }
      }

      class DejaVuFontResolver : IFontResolver
      {
         public FontResolverInfo ResolveTypeface( string familyName, bool isBold, bool isItalic )
         {
            return new FontResolverInfo( isBold ? "DejaVuSans-Bold" : "DejaVuSans" );
         }

         public byte[] GetFont( string faceName )
         {
            return File.ReadAllBytes( Path.Combine( "/usr/share/fonts/truetype/dejavu", faceName + ".ttf" ) );
         }
      }
   }
}

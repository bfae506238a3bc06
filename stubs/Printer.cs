// Stand-in for the runtime library's web report (GeneXus.Procedure): a procedure served as a page,
// whose printer draws text on A4 landscape pages of a PDF, handing on to PdfSharpCore, and sends the
// PDF to the browser.
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace GeneXus.Procedure
{
   public abstract class GXWebReport : GXProcedure, IHttpHandler, IRequiresSessionState
   {
      GxReportPrinter printer;

      public bool IsReusable
      {
         get {
            return false;
         }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         webExecute( );
      }

      public abstract void webExecute( );

      protected GxReportPrinter getPrinter( )
      {
         if ( printer == null )
         {
            printer = new GxReportPrinter( );
         }
         return printer;
      }
   }

   /// <summary>
   /// Positions are points from the page's top left corner.
   /// </summary>
   public class GxReportPrinter
   {
      PdfDocument document = new PdfDocument( );
      XGraphics graphics;

      public void GxStartPage( )
      {
         GxEndPage( );
         PdfPage page = document.AddPage( );
         page.Size = PdfSharpCore.PageSize.A4;
         page.Orientation = PdfSharpCore.PageOrientation.Landscape;
         graphics = XGraphics.FromPdfPage( page );
      }

      public void GxEndPage( )
      {
         if ( graphics != null )
         {
            graphics.Dispose( );
            graphics = null;
         }
      }

      /// <summary>
      /// Draws the text inside the rectangle, cut at its edges.
      /// </summary>
      public void GxDrawText( string text, int left, int top, int right, int bottom, int bold )
      {
         graphics.Save( );
         XRect rect = new XRect( left, top, right - left, bottom - top );
         graphics.IntersectClip( rect );
         graphics.DrawString( text ?? "", new XFont( "DejaVu Sans", 8, bold != 0 ? XFontStyle.Bold : XFontStyle.Regular ), XBrushes.Black, rect, XStringFormats.TopLeft );
         graphics.Restore( );
      }

      /// <summary>
      /// Ends the document and sends it to the browser.
      /// </summary>
      public void GxEndDocument( )
      {
         GxEndPage( );
         MemoryStream pdf = new MemoryStream( );
         document.Save( pdf, false );
         HttpContext.Current.Response.ContentType = "application/pdf";
         HttpContext.Current.Response.BinaryWrite( pdf.ToArray( ) );
      }
   }
}

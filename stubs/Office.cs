// Stand-in for the runtime library's spreadsheet document (GeneXus.Office), handing on to
// ClosedXML. Errors are kept in ErrCode and ErrDescription instead of being thrown.
using System;
using System.IO;
using ClosedXML.Excel;

namespace GeneXus.Office
{
   public class ExcelDocumentI
   {
      XLWorkbook workbook;
      string path;

      public short ErrCode { get; private set; }

      public string ErrDescription { get; private set; }

      public ExcelDocumentI( )
      {
         ErrDescription = "";
      }

      void Fail( Exception e )
      {
         ErrCode = 1;
         ErrDescription = e.Message;
      }

      /// <summary>
      /// Opens the file if it exists, else starts a new one; a relative name is taken from the
      /// application's folder.
      /// </summary>
      public void Open( string fileName )
      {
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            path = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, fileName );
            workbook = File.Exists( path ) ? new XLWorkbook( path ) : new XLWorkbook( );
            if ( workbook.Worksheets.Count == 0 )
            {
               workbook.AddWorksheet( "Sheet1" );
            }
         }
         catch ( Exception e )
         {
            Fail( e );
         }
      }

      public void Clear( )
      {
         workbook.Worksheet( 1 ).Clear( );
      }

      public void Save( )
      {
         try
         {
            workbook.SaveAs( path );
         }
         catch ( Exception e )
         {
            Fail( e );
         }
      }

      public void Close( )
      {
         if ( workbook != null )
         {
            workbook.Dispose( );
            workbook = null;
         }
      }

      public ExcelCells get_Cells( int row, int column, int height, int width )
      {
         return new ExcelCells( workbook.Worksheet( 1 ).Range( row, column, row + height - 1, column + width - 1 ) );
      }
   }

   public class ExcelCells
   {
      IXLRange range;

      public ExcelCells( IXLRange range )
      {
         this.range = range;
      }

      public string Text
      {
         set {
            range.SetValue( value );
            range.DataType = XLDataType.Text;
         }
      }

      public int Bold
      {
         set {
            range.Style.Font.Bold = value != 0;
         }
      }

      /// <summary>
      /// A color number of the classic 56-color list; in the file's indexed palette it lies 7 further on.
      /// </summary>
      public int Color
      {
         set {
            range.Style.Font.FontColor = XLColor.FromIndex( value + 7 );
         }
      }
   }
}

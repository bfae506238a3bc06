/*
 * End-to-end tests of the contact list's two export buttons, run through Browser against the
 * served application. Each test starts from Db.Reset with twelve more contacts of U1 and a login
 * as U1. Filtered brings the list to a set state by a chain of posts, each carrying the fields of
 * the page before it. Download follows the spreadsheet export's redirect and reads the workbook;
 * Report follows the link the page shows, converts the PDF to text with pdftotext and keeps its
 * non-blank lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Xunit;

namespace Contatos.Tests
{
   public class ExportButtonsTests
   {
      readonly Browser browser = new Browser( );
      static readonly string WebRoot = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "web" );

      public ExportButtonsTests( )
      {
         Db.Reset( );
         // Codes 010 to 021, stores L1, L2 and L0 by i % 3, all PF in Rio/RJ, so U1 has sixteen
         // contacts.
         for ( int i = 10 ; i < 22 ; i++ )
            Db.Contact( "U1", "0" + i, "L" + i % 3, "Nome " + i, "PF", "Rio", "RJ" );
         browser.Get( "login.aspx?usuario=U1" );
      }

      /// <summary>The list with a search text, a text filter on the type, names descending and the store hidden.</summary>
      Page Filtered( string search )
      {
         var page = browser.Post( browser.Open( ), "REFRESH", "vFILTERFULLTEXT", search );
         page = browser.Post( page, "DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_ActiveEventKey", "<#Filter#>", "DDO_GRID_SelectedColumn", "ContatosTipo", "DDO_GRID_FilteredText_get", "P" );
         page = browser.Post( page, "DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_ActiveEventKey", "<#OrderDSC#>", "DDO_GRID_SelectedColumn", "ContatosNome" );
         // Marks the store column not visible by editing the selector's XML as the page rendered
         // it; the replacement matches only that exact element order with an empty Displayname.
         string selector = page.Fields( )["DDO_GRIDCOLUMNSSELECTOR_ColumnsSelectorValues"].Replace( "<Columnname>Loja</Columnname><Displayname></Displayname><Isvisible>true", "<Columnname>Loja</Columnname><Displayname></Displayname><Isvisible>false" );
         return browser.Post( page, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_ColumnsSelectorValues", selector );
      }

      string[][] Download( Page page )
      {
         var export = browser.Post( page, "'DOEXPORT'" );
         // The export answers with a redirect to the file it wrote, which the test then downloads.
         string location = export.Response.Headers.Location.ToString( );
         Assert.Matches( @"/ContatosWWExport-\d+\.xlsx$", location );
         using ( var stream = browser.Get( location ).Content.ReadAsStreamAsync( ).Result )
         using ( var book = new XLWorkbook( stream ) )
            return Db.Rows( book );
      }

      /// <summary>
      /// Set by Report: the number of form feeds, which pdftotext writes after each page.
      /// </summary>
      int pages;

      string[] Report( Page page )
      {
         var shown = browser.Post( page, "'DOEXPORTREPORT'" );
         string url = Regex.Match( shown.Html, "<a href=\"([^\"]*)\" target=\"_blank\">" ).Groups[1].Value;
         Assert.Equal( "contatoswwexportreport.aspx", url );
         var response = browser.Get( url );
         Assert.Equal( "application/pdf", response.Content.Headers.ContentType.MediaType );
         string file = Path.GetTempFileName( );
         File.WriteAllBytes( file, response.Content.ReadAsByteArrayAsync( ).Result );
         // -layout keeps a row's cells on one line, and "-" sends the text to standard output.
         var text = Process.Start( new ProcessStartInfo( "pdftotext", "-layout " + file + " -" ) { RedirectStandardOutput = true, UseShellExecute = false } ).StandardOutput.ReadToEnd( );
         pages = text.Count( c => c == '\f' );
         // Spaces are collapsed and blank lines dropped, so each report row compares as one
         // single-spaced line.
         return text.Split( '\n', '\f' ).Select( l => Regex.Replace( l.Trim( ), @"\s+", " " ) ).Where( l => l != "" ).ToArray( );
      }

      [Fact]
      public void TheSpreadsheetButtonDownloadsTheWholeGridWithItsFiltersColumnsAndOrder( )
      {
         var rows = Download( Filtered( "Rio" ) );
         Assert.Equal( new[] { "Filter", "Rio" }, rows[1] );
         Assert.Equal( new[] { "Tipo", "P" }, rows[2] );
         // The store is hidden, so nine column titles remain.
         Assert.Equal( new[] { "Cod", "Nome", "Telefone", "Celular", "E-mail", "CEP", "Cidade", "Uf", "Tipo" }, rows[4] );
         // U1's contacts in Rio with "P" in their type are 001, 002 and 010 to 021, fourteen in
         // all; by name descending, "Nome 21" comes first and "Ana Souza" last.
         Assert.Equal( new[] { "021", "020", "019" }, rows.Skip( 5 ).Take( 3 ).Select( r => r[0] ) );
         Assert.Equal( 14, rows.Length - 5 );
         Assert.Equal( "Nome 21", rows[5][1] );
      }

      [Fact]
      public void TheReportButtonOpensAPdfWithTheSameLines( )
      {
         for ( int i = 30 ; i < 60 ; i++ )
            Db.Contact( "U1", "0" + i, "L1", "Outro " + i, "PF", "Rio", "RJ" );
         var lines = Report( Filtered( "Rio" ) );
         Assert.Equal( new[] { "Filter Rio", "Tipo P", "Cod Nome Telefone Celular E-mail CEP Cidade Uf Tipo" }, lines.Take( 3 ) );
         Assert.StartsWith( "059 Outro 59 11 059", lines[3] );
         Assert.StartsWith( "001 Ana Souza", lines.Last( ) );
         // Thirty more contacts give 44 lines after the 3 heading lines, and "Outro 59" sorts
         // above "Nome 21" by name descending.
         Assert.Equal( 47, lines.Length );
         Assert.Equal( 2, pages );
      }

      [Fact]
      public void WithNoContactLeftBothStillGiveTheirFiltersAndTitles( )
      {
         var page = Filtered( "Zzz" );
         // "Zzz" leaves no contact, so the column titles are the sheet's last row and the report
         // has only its heading lines.
         Assert.Equal( new[] { "Cod", "Nome", "Telefone", "Celular", "E-mail", "CEP", "Cidade", "Uf", "Tipo" }, Download( page ).Last( ) );
         Assert.Equal( new[] { "Filter Zzz", "Tipo P", "Cod Nome Telefone Celular E-mail CEP Cidade Uf Tipo" }, Report( page ) );
      }

      [Fact]
      public void AnExportThatCannotBeWrittenShowsItsErrorOnThePage( )
      {
         var page = browser.Open( );
         Db.WithExportFilesBlocked( WebRoot, ( ) =>
         {
            // Every file name the export could use is a directory, so no redirect comes back and
            // the page shows a message and ten of the grid's rows.
            var export = browser.Post( page, "'DOEXPORT'" );
            Assert.Null( export.Response.Headers.Location );
            Assert.Matches( "<p class=\"gx-message\">[^<]+</p>", export.Html );
            Assert.Equal( 10, export.Rows( ).Length );
         } );
      }
   }
}

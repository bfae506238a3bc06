/*
 * Tests the contact-list export to an .xlsx workbook by calling contatoswwexport's execute,
 * executeUdp and executeSubmit, then reading the written workbook back. Each test first sets grid
 * state or column choices, either in the session or as stored UserCustomizations rows. It then
 * checks the written file row by row through Sheet. Export files land in the application base
 * directory, named ContatosWWExport- followed by digits. The expected sheet has one blank row, one
 * title/value row per active filter, another blank row, the column titles, and then the contacts.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Contatos.Tests
{
   public class ExportTests
   {
      /// <summary>
      /// xUnit makes a new instance for every fact, so each test starts from Db.Reset followed by
      /// Db.SignIn("U1"). Tests that need another state change it after this point.
      /// </summary>
      public ExportTests( )
      {
         Db.Reset( );
         Db.SignIn( "U1" );
      }

      /// <summary>
      /// Earlier tests leave their export files behind, so the worker-thread test clears them
      /// first. Otherwise its Single() would find more than one match and throw.
      /// </summary>
      static void DeleteFiles( )
      {
         foreach ( var old in Directory.GetFiles( AppDomain.CurrentDomain.BaseDirectory, "ContatosWWExport-*.xlsx" ) )
            File.Delete( old );
      }

      /// <summary>
      /// Db.Rows is evaluated before the using block disposes the workbook, so the file is released
      /// once the rows are returned.
      /// </summary>
      static string[][] Sheet( string fileName )
      {
         using ( var book = new XLWorkbook( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, fileName ) ) )
            return Db.Rows( book );
      }

      [Fact]
      public void ExecuteWritesFiltersTitlesAndTheUsersMatchingContactsInOrder( )
      {
         var session = new GxContext( ).GetSession( );
         // The full-text filter "Rio" and the Tipo filter "P" each become a title/value row. The P
         // filter still lets a PJ row through, and contact 002 comes out ahead of 001.
         session.Set( "ContatosWWGridState", Db.GridState( 3, true, "FILTERFULLTEXT", "Rio", "TFCONTATOSTIPO", "P" ) );
         string fileName, error;
         new contatoswwexport( ).execute( out fileName, out error );
         Assert.Equal( "", error );
         Assert.Matches( @"^ContatosWWExport-\d+\.xlsx$", fileName );
         var rows = Sheet( fileName );
         // With two filters the layout is blank, Filter, Tipo, blank, titles at index 4, and data
         // from index 5. That gives 7 rows for two contacts.
         Assert.Empty( rows[0] );
         Assert.Equal( new[] { "Filter", "Rio" }, rows[1] );
         Assert.Equal( new[] { "Tipo", "P" }, rows[2] );
         Assert.Empty( rows[3] );
         Assert.Equal( new[] { "Cod", "Loja", "Nome", "Telefone", "Celular", "E-mail", "CEP", "Cidade", "Uf", "Tipo" }, rows[4] );
         Assert.Equal( new[] { "002", "L2", "Bruno Lima", "11 002", "99 002", "bruno002@mail.br", "0002-000", "Rio", "RJ", "PJ" }, rows[5] );
         Assert.Equal( "001", rows[6][0] );
         Assert.Equal( 7, rows.Length );
         // Cell(5, 10) is 1-based, so it is the last title, Tipo, in the title row at rows[4]. The
         // assertion requires title cells to be bold.
         using ( var book = new XLWorkbook( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, fileName ) ) )
            Assert.True( book.Worksheet( 1 ).Cell( 5, 10 ).Style.Font.Bold );
      }

      /// <summary>
      /// executeUdp returns the error text and gives the file name as an out value. Here it runs in
      /// a context whose session hides Loja, so Loja is dropped from both the titles and the rows.
      /// </summary>
      [Fact]
      public void ExecuteUdpInTheCallersContextLeavesOutTheHiddenColumn( )
      {
         var context = new GxContext( );
         context.GetSession( ).Set( "ContatosWWColumnsSelector", Db.ColumnsSelector( "Loja" ) );
         string fileName;
         string error = new contatoswwexport( context ).executeUdp( out fileName );
         Assert.Equal( "", error );
         var rows = Sheet( fileName );
         Assert.Equal( new[] { "Cod", "Nome", "Telefone", "Celular", "E-mail", "CEP", "Cidade", "Uf", "Tipo" }, rows[2] );
         // With no filters, index 0 and index 1 are blank and the titles sit at index 2. All four
         // of U1's contacts follow in code order.
         Assert.Equal( new[] { "001", "002", "003", "004" }, rows.Skip( 3 ).Select( r => r[0] ) );
         Assert.Equal( new[] { "001", "Ana Souza" }, rows[3].Take( 2 ) );
      }

      /// <summary>
      /// A chosen value for Nome replaces the typed text "Bruno". Only "Ana Souza" gets a filter
      /// row, and only contact 001 is exported, for 5 rows in total.
      /// </summary>
      [Fact]
      public void ChosenValueWinsOverTypedTextInFiltersAndRows( )
      {
         new GxContext( ).GetSession( ).Set( "ContatosWWGridState", Db.GridState( 0, false, "TFCONTATOSNOME", "Bruno", "TFCONTATOSNOME_SEL", "Ana Souza" ) );
         string fileName, error;
         new contatoswwexport( ).execute( out fileName, out error );
         var rows = Sheet( fileName );
         Assert.Equal( new[] { "Nome", "Ana Souza" }, rows[1] );
         Assert.Empty( rows[2] );
         Assert.Equal( "001", rows[4][0] );
         Assert.Equal( 5, rows.Length );
      }

      [Fact]
      public void WithoutSessionValuesTheUsersStoredGridStateAndColumnsApply( )
      {
         // Only U1's stored rows apply: the Uf=SP grid state and hiding Cod. U2's stored choice to
         // hide Nome is ignored, because names still sit at index 1 once Cod is gone.
         Db.Run( "INSERT INTO UserCustomizations VALUES ('U1', 'ContatosWWGridState', @p0), ('U1', 'ContatosWWColumnsSelector', @p1), ('U2', 'ContatosWWColumnsSelector', @p2)",
                 Db.GridState( 0, false, "TFCONTATOSUF_SEL", "SP" ), Db.ColumnsSelector( "Cod" ), Db.ColumnsSelector( "Nome" ) );
         string fileName, error;
         new contatoswwexport( ).execute( out fileName, out error );
         var rows = Sheet( fileName );
         Assert.Equal( new[] { "Uf", "SP" }, rows[1] );
         Assert.Equal( "Loja", rows[3][0] );
         Assert.Equal( new[] { "Ana Paula", "Carlos" }, rows.Skip( 4 ).Select( r => r[1] ) );
      }

      /// <summary>
      /// Removing sdtSessao from the session leaves the export with no user. It writes the two
      /// blank rows and the titles, and no contacts.
      /// </summary>
      [Fact]
      public void NoSignedInUserGivesTitlesAndNoRows( )
      {
         new GxContext( ).GetSession( ).Remove( "sdtSessao" );
         string fileName, error;
         new contatoswwexport( ).execute( out fileName, out error );
         var rows = Sheet( fileName );
         Assert.Equal( 3, rows.Length );
         Assert.Equal( "Cod", rows[2][0] );
      }

      /// <summary>
      /// When the file cannot be written, executeUdp reports an empty file name and a non-empty
      /// error instead of throwing.
      /// </summary>
      [Fact]
      public void ADocumentThatCannotBeWrittenGivesNoFileAndItsErrorText( )
      {
         Db.WithExportFilesBlocked( AppDomain.CurrentDomain.BaseDirectory, ( ) =>
         {
            string fileName;
            string error = new contatoswwexport( ).executeUdp( out fileName );
            Assert.Equal( "", fileName );
            Assert.NotEqual( "", error );
         } );
      }

      /// <summary>
      /// executeSubmit returns without a file name, so the test has to find the file by polling the
      /// directory.
      /// </summary>
      [Fact]
      public void ExecuteSubmitWritesTheFileOnAWorkerThread( )
      {
         string dir = AppDomain.CurrentDomain.BaseDirectory;
         DeleteFiles( );
         string fileName, error;
         new contatoswwexport( ).executeSubmit( out fileName, out error );
         Assert.True( string.IsNullOrEmpty( fileName ) );
         // The test polls up to 100 times at 100 ms, about ten seconds. Single throws
         // InvalidOperationException while no file exists yet, and opening the workbook can throw
         // IOException while the writer still holds it. The expected 7 rows are two blanks, the
         // titles and four contacts.
         for ( int i = 0 ; i < 100 ; i++ )
         {
            Thread.Sleep( 100 );
            try
            {
               Assert.Equal( 7, Sheet( Path.GetFileName( Directory.GetFiles( dir, "ContatosWWExport-*.xlsx" ).Single( ) ) ).Length );
               return;
            }
            catch ( Exception e ) when ( e is IOException || e is InvalidOperationException )
            {
            }
         }
         Assert.Fail( "no file was written" );
      }
   }
}

/*
 * Sets up test data: rows in the PostgreSQL database named by the Connection-Default setting, and
 * keys in the session reached through a new GxContext. It also builds the XML texts of a grid
 * state and a columns selector, reads a workbook's first sheet, and blocks the file names an
 * export may pick. Reset gives each test the same start: four contacts of U1 and one of U2. Test
 * parallelization is turned off because all tests share these tables and this session.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs.wwpbaseobjects;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Contatos.Tests
{
   /// <summary>Test data in the test database and in the process session.</summary>
   public static class Db
   {
      public static void Run( string sql, params object[] values )
      {
         using ( var cn = new NpgsqlConnection( ConfigurationManager.AppSettings["Connection-Default"] ) )
         {
            cn.Open( );
            using ( var cmd = new NpgsqlCommand( sql, cn ) )
            {
               // Values are bound in order as @p0, @p1 and so on, matching the names in the SQL.
               for ( int i = 0 ; i < values.Length ; i++ )
                  cmd.Parameters.AddWithValue( "p" + i, values[i] );
               cmd.ExecuteNonQuery( );
            }
         }
      }

      /// <summary>Empties the tables and the session, then adds the contacts of two users.</summary>
      public static void Reset( )
      {
         Run( "DELETE FROM Contatos; DELETE FROM UserCustomizations" );
         foreach ( var key in new[] { "sdtSessao", "ContatosWWGridState", "ContatosWWColumnsSelector" } )
            new GxContext( ).GetSession( ).Remove( key );
         Contact( "U1", "001", "L1", "Ana Souza", "PF", "Rio", "RJ" );
         Contact( "U1", "002", "L2", "Bruno Lima", "PJ", "Rio", "RJ" );
         Contact( "U1", "003", "L1", "Ana Paula", "PF", "Santos", "SP" );
         Contact( "U1", "004", "L3", "Carlos", "XX", "Rio", "SP" );
         Contact( "U2", "101", "L1", "Ana Maria", "PF", "Rio", "RJ" );
      }

      public static void Contact( string user, string cod, string loja, string nome, string tipo, string cidade, string uf )
      {
         Run( "INSERT INTO Contatos VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
              cod, loja, nome, "11 " + cod, "99 " + cod, nome.Split( ' ' )[0].ToLower( ) + cod + "@mail.br", "0" + cod + "-000", cidade, uf, tipo, user );
      }

      public static void SignIn( string user )
      {
         // The session holds the user as the text of an sdtSessao element with a Usuariocod child.
         new GxContext( ).GetSession( ).Set( "sdtSessao", new XElement( "sdtSessao", new XElement( "Usuariocod", user ) ).ToString( ) );
      }

      public static string GridState( short orderedBy, bool dsc, params string[] nameValues )
      {
         var state = new SdtWWPGridState( new GxContext( ) ) { gxTpr_Orderedby = orderedBy, gxTpr_Ordereddsc = dsc };
         // nameValues alternate a filter's name and its value.
         for ( int i = 0 ; i < nameValues.Length ; i += 2 )
            state.gxTpr_Filtervalues.Add( new SdtWWPGridState_FilterValue( new GxContext( ) ) { gxTpr_Name = nameValues[i], gxTpr_Value = nameValues[i + 1] } );
         return state.ToXml( false, true, "WWPGridState", "FenralixAppU8" );
      }

      /// <summary>Runs the action while every name the export may pick in the folder is a directory.</summary>
      public static void WithExportFilesBlocked( string dir, Action action )
      {
         // Export files already there are deleted first, so every name from
         // ContatosWWExport-0.xlsx to ContatosWWExport-9999.xlsx can be taken by a directory.
         foreach ( var old in Directory.GetFiles( dir, "ContatosWWExport-*.xlsx" ) )
            File.Delete( old );
         for ( int i = 0 ; i < 10000 ; i++ )
            Directory.CreateDirectory( Path.Combine( dir, "ContatosWWExport-" + i + ".xlsx" ) );
         try
         {
            action( );
         }
         finally
         {
            // This runs even when the action fails, so later tests find the folder free again.
            for ( int i = 0 ; i < 10000 ; i++ )
               Directory.Delete( Path.Combine( dir, "ContatosWWExport-" + i + ".xlsx" ) );
         }
      }

      /// <summary>The first sheet's rows, each the texts of its non-empty cells.</summary>
      public static string[][] Rows( XLWorkbook book )
      {
         var sheet = book.Worksheet( 1 );
         // Only columns 1 to 10 are read, from row 1 to the last used row; empty cells are
         // dropped, so a row's array can be shorter than the sheet's row and a blank row gives an
         // empty array.
         return Enumerable.Range( 1, sheet.LastRowUsed( ).RowNumber( ) ).Select( r => Enumerable.Range( 1, 10 ).Select( c => sheet.Cell( r, c ).GetString( ) ).Where( v => v != "" ).ToArray( ) ).ToArray( );
      }

      public static string ColumnsSelector( params string[] hidden )
      {
         var selector = new SdtWWPColumnsSelector( new GxContext( ) );
         // All ten columns are listed in this order; a column named in hidden, matched exactly,
         // gets Isvisible false, so ColumnsSelector("Loja") hides only the store.
         foreach ( var name in new[] { "Cod", "Loja", "Nome", "Telefone", "Celular", "E-mail", "CEP", "Cidade", "Uf", "Tipo" } )
            selector.gxTpr_Columns.Add( new SdtWWPColumnsSelector_Column( new GxContext( ) ) { gxTpr_Columnname = name, gxTpr_Isvisible = System.Array.IndexOf( hidden, name ) < 0 } );
         return selector.ToXml( false, true, "WWPColumnsSelector", "FenralixAppU8" );
      }
   }
}

/*
 * Drives the contatosww page through a Browser helper that opens the page and posts grid events
 * with field values, then checks the rendered rows and text. Signing in goes through login.aspx,
 * and the list always follows the user signed in on that browser. The tests cover paging,
 * full-text search, column sorting and filtering, hiding columns, and saved filters. Row arrays
 * hold the code at index 2, the name at 4 and the city at 9.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Contatos.Tests
{
   public class PageTests
   {
      public PageTests( )
      {
         // The loop adds contacts "010" to "021" for U1. Because % binds tighter than +, i = 10
         // gives store "L1", and the stores cycle L1, L2, L0. Together with the contacts 001 to
         // 004 the tests expect, U1 has 16 contacts.
         Db.Reset( );
         for ( int i = 10 ; i < 22 ; i++ )
            Db.Contact( "U1", "0" + i, "L" + i % 3, "Nome " + i, "PF", "Rio", "RJ" );
      }

      /// <summary>
      /// One Browser per test instance, so a SignIn carries over to the later Open and Post calls
      /// in the same test.
      /// </summary>
      readonly Browser browser = new Browser( );

      Page Open( )
      {
         return browser.Open( );
      }

      Page Post( Page page, string gxevent, params string[] fieldValues )
      {
         return browser.Post( page, gxevent, fieldValues );
      }

      void SignIn( string user )
      {
         // A successful sign-in answers with a 302 Found redirect. Any other status fails the
         // calling test right here.
         Assert.Equal( System.Net.HttpStatusCode.Found, browser.Get( "login.aspx?usuario=" + user ).StatusCode );
      }

      static IEnumerable<string> Codes( Page page )
      {
         return page.Rows( ).Select( r => r[2] );
      }

      [Fact]
      public void ListsOnlyTheSignedInUsersContactsAPageAtATimeWithTheirLinks( )
      {
         SignIn( "U1" );
         var page = Open( );
         Assert.Contains( "Página 1 de 2", page.Text );
         // At 10 rows per page, 16 contacts give two pages. The first page holds 001 to 004 and
         // then 010 to 015.
         Assert.Equal( new[] { "001", "002", "003", "004", "010", "011", "012", "013", "014", "015" }, Codes( page ) );
         Assert.Contains( "<a href=\"contatos.aspx?DSP,001\">", page.Text );
         // The new-approach link carries the contact code and today's date in yyyy-MM-dd form.
         Assert.Contains( "<a href=\"abordagem.aspx?001," + System.DateTime.Today.ToString( "yyyy-MM-dd" ) + "\"><img src=\"Resources/abordagem.png\" title=\"Nova abordagem\"", page.Text );
         Assert.Contains( "<a href=\"loja.aspx?DSP,L1\">L1</a>", page.Text );
         // Signing in as U2 on the same browser and refreshing the already-open page shows only
         // U2's contact 101. The filter by user is applied at each request.
         SignIn( "U2" );
         Assert.Equal( new[] { "101" }, Codes( Post( page, "REFRESH" ) ) );
      }

      [Fact]
      public void WithoutASignedInUserTheListIsEmpty( )
      {
         Assert.Empty( Open( ).Rows( ) );
      }

      [Fact]
      public void SearchKeepsContactsWithAColumnStartingWithTheText( )
      {
         SignIn( "U1" );
         var page = Post( Open( ), "REFRESH", "vFILTERFULLTEXT", "Ana" );
         Assert.Equal( new[] { "001", "003" }, Codes( page ) );
         Assert.Contains( "<title>Contatos</title>", page.Html );
         // Clearing the search text brings back a full first page of 10 rows.
         Assert.Equal( 10, Post( page, "REFRESH", "vFILTERFULLTEXT", "" ).Rows( ).Length );
      }

      [Fact]
      public void PagingMovesThroughThePages( )
      {
         SignIn( "U1" );
         var next = Post( Open( ), "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Next" );
         // Page 2 holds the remaining 16 - 10 = 6 contacts. Asking for Next again keeps that page
         // rather than moving past the end.
         Assert.Equal( new[] { "016", "017", "018", "019", "020", "021" }, Codes( next ) );
         Assert.Contains( "Página 2 de 2", next.Text );
         Assert.Equal( Codes( next ), Codes( Post( next, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Next" ) ) );
         Assert.Equal( "001", Codes( Post( next, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Previous" ) ).First( ) );
         var last = Post( Open( ), "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Last" );
         Assert.Equal( "016", Codes( last ).First( ) );
         Assert.Equal( "001", Codes( Post( last, "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "First" ) ).First( ) );
         // A numeric page value such as "2" jumps straight to that page, the same as Last does
         // here.
         Assert.Equal( "016", Codes( Post( Open( ), "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "2" ) ).First( ) );
         // A search posted while on page 2 still shows both matches, so a new search does not
         // leave the grid past its last page.
         Assert.Equal( new[] { "001", "003" }, Codes( Post( next, "REFRESH", "vFILTERFULLTEXT", "Ana" ) ) );
      }

      [Fact]
      public void RowsPerPageGoesBackToTheFirstPage( )
      {
         SignIn( "U1" );
         var next = Post( Open( ), "GRIDPAGINATIONBAR.CHANGEPAGE", "GRIDPAGINATIONBAR_SelectedPage", "Next" );
         // Changing the rows per page returns to page 1. With 4 per page, 16 contacts make 4
         // pages.
         var page = Post( next, "GRIDPAGINATIONBAR.CHANGEROWSPERPAGE", "GRIDPAGINATIONBAR_RowsPerPageSelectedValue", "4" );
         Assert.Equal( new[] { "001", "002", "003", "004" }, Codes( page ) );
         Assert.Contains( "Página 1 de 4", page.Text );
      }

      [Fact]
      public void TypeValidationTakesAndGivesNothing( )
      {
         SignIn( "U1" );
         var page = Open( );
         // Posting the NULL event leaves the listed rows unchanged.
         Assert.Equal( Codes( page ), Codes( Post( page, "NULL" ) ) );
      }
   
      Page Option( Page page, string key, string column, string text = "", string value = "" )
      {
         // Text and value default to empty, so sort options post only a key and a column.
         return Post( page, "DDO_GRID.ONOPTIONCLICKED", "DDO_GRID_ActiveEventKey", key, "DDO_GRID_SelectedColumn", column, "DDO_GRID_FilteredText_get", text, "DDO_GRID_SelectedValue_get", value );
      }

      [Fact]
      public void ColumnSortReordersTheRowsAndShowsInTheHeader( )
      {
         SignIn( "U1" );
         var page = Option( Open( ), "<#OrderDSC#>", "ContatosNome" );
         Assert.Equal( new[] { "Nome 21", "Nome 20" }, page.Rows( ).Take( 2 ).Select( r => r[4] ) );
         Assert.Contains( "SortedStatus: 3:DSC", page.Text );
         page = Option( page, "<#OrderASC#>", "ContatosCidade" );
         Assert.Equal( new[] { "001", "002", "004" }, Codes( page ).Take( 3 ) );
         // After sorting by city ascending, 001, 002 and 004 come first, and sorting descending
         // puts a Santos row first.
         Assert.Equal( "Santos", Option( page, "<#OrderDSC#>", "ContatosCidade" ).Rows( )[0][9] );
      }

      [Fact]
      public void ColumnFiltersNarrowTheRowsAndShowInTheHeader( )
      {
         SignIn( "U1" );
         // The Nome filter text "Ana" and the selected Uf value "SP" combine, narrowing the rows
         // to 001 and 003 and then to 003 alone.
         var page = Option( Open( ), "<#Filter#>", "ContatosNome", "Ana" );
         Assert.Equal( new[] { "001", "003" }, Codes( page ) );
         page = Option( page, "<#Filter#>", "ContatosUf", "", "SP" );
         Assert.Equal( new[] { "003" }, Codes( page ) );
         // The header lists one value per column, separated by "|", across ten slots. "Ana" sits
         // in slot 2 (Nome) and "SP" in slot 8 (Uf), matching the export column order Cod, Loja,
         // Nome, ..., Uf, Tipo.
         Assert.Contains( "FilteredText_set: ||Ana|||||||", page.Text );
         Assert.Contains( "SelectedValue_set: ||||||||SP|", page.Text );
      }

      [Fact]
      public void HiddenColumnsLeaveTheTableAndStayHiddenForTheUsersNextSession( )
      {
         SignIn( "U1" );
         var page = Open( );
         string selector = page.Fields( )["DDO_GRIDCOLUMNSSELECTOR_ColumnsSelectorValues"];
         foreach ( var column in new[] { "Telefone", "CEP" } )
            selector = selector.Replace( "<Columnname>" + column + "</Columnname><Displayname></Displayname><Isvisible>true", "<Columnname>" + column + "</Columnname><Displayname></Displayname><Isvisible>false" );
         page = Post( page, "DDO_GRIDCOLUMNSSELECTOR.ONCOLUMNSCHANGED", "DDO_GRIDCOLUMNSSELECTOR_ColumnsSelectorValues", selector );
         // A full row has two cells before Cod plus ten data columns, twelve in all. Hiding two
         // columns leaves 10 cells.
         Assert.Equal( 10, page.Rows( )[0].Length );
         Assert.DoesNotContain( "<th>Telefone</th>", page.Html );
         // A second browser has its own sign-in. It still lacks the CEP header, so the choice is
         // kept for the user and not just for the first browser's session.
         var other = new Browser( );
         Assert.Equal( System.Net.HttpStatusCode.Found, other.Get( "login.aspx?usuario=U1" ).StatusCode );
         Assert.DoesNotContain( "<th>CEP</th>", other.Open( ).Html );
      }

      [Fact]
      public void SavedFiltersAreSavedCleanedAndLoadedByName( )
      {
         SignIn( "U1" );
         var page = Post( Open( ), "REFRESH", "vFILTERFULLTEXT", "Ana" );
         page = Post( page, "DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "<#Save#>" );
         // Saving opens a popup whose link is taken from the page HTML. Its form is filled in and
         // posted to save the current search under the name "Rio".
         var popup = System.Text.RegularExpressions.Regex.Match( page.Html, "gx-popup\" href=\"([^\"]*)\"" ).Groups[1].Value;
         var ask = browser.Open( popup );
         var fields = ask.Fields( );
         fields["gxcaller"] = "contatosww.aspx";
         fields["vFILTERNAME"] = "Rio";
         fields["gxevent"] = "'DOSAVE'";
         var saved = browser.Post( "wwpbaseobjects.savefilteras.aspx", fields );
         // Saving redirects back to contatosww.aspx.
         Assert.EndsWith( "/contatosww.aspx", saved.Response.Headers.Location.ToString( ) );
         page = Post( page, "DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "<#Clean#>" );
         // Clean drops the search and the grid returns to a full first page of 10 rows.
         Assert.Equal( 10, page.Rows( ).Length );
         Assert.Contains( "Rio / Rio", page.Text );
         // Choosing the saved name "Rio" restores the full-text search "Ana", both in the rows and
         // in the vFILTERFULLTEXT field.
         page = Post( page, "DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "Rio" );
         Assert.Equal( new[] { "001", "003" }, Codes( page ) );
         Assert.Equal( "Ana", page.Fields( )["vFILTERFULLTEXT"] );
         // An unknown name such as "Nope" keeps the current filter and shows a message that the
         // chosen filter no longer exists.
         page = Post( page, "DDO_MANAGEFILTERS.ONOPTIONCLICKED", "DDO_MANAGEFILTERS_ActiveEventKey", "Nope" );
         Assert.Equal( new[] { "001", "003" }, Codes( page ) );
         Assert.Contains( "O filtro selecionado não existe mais.", page.Text );
      }
   }
}

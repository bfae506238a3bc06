/*
 * An HTTP client with its own cookie store that follows no redirects, so a test can read a
 * Location header itself, and a Page that reads a response's body once and pulls from its HTML the
 * form's fields, the grid's rows and the decoded text. Browser.Post makes a form post from a
 * page's rendered fields, as the list page would get it.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Contatos.Tests
{
   /// <summary>A browser of the application served for the tests, with its own cookies.</summary>
   public class Browser
   {
      /// <summary>
      /// Redirects are left to the caller, so a redirect comes back as its own response; the base
      /// address comes from the Url setting.
      /// </summary>
      readonly HttpClient client = new HttpClient( new HttpClientHandler { CookieContainer = new CookieContainer( ), AllowAutoRedirect = false } ) { BaseAddress = new System.Uri( ConfigurationManager.AppSettings["Url"] ) };

      public HttpResponseMessage Get( string url )
      {
         return client.GetAsync( url ).Result;
      }

      public Page Open( string url = "contatosww.aspx" )
      {
         return new Page( this, Get( url ) );
      }

      /// <summary>
      /// fieldValues alternate name and value, so ("vFILTERFULLTEXT", "Rio") sets one field over
      /// what the page rendered; an odd count makes the last name read past the end.
      /// </summary>
      public Page Post( Page page, string gxevent, params string[] fieldValues )
      {
         var fields = page.Fields( );
         fields["gxevent"] = gxevent;
         for ( int i = 0 ; i < fieldValues.Length ; i += 2 )
            fields[fieldValues[i]] = fieldValues[i + 1];
         // Every event post goes to contatosww.aspx, whatever page gave the fields.
         return Post( "contatosww.aspx", fields );
      }

      public Page Post( string url, Dictionary<string, string> fields )
      {
         return new Page( this, client.PostAsync( url, new FormUrlEncodedContent( fields ) ).Result );
      }
   }

   public class Page
   {
      public readonly HttpResponseMessage Response;
      public readonly string Html;

      public Page( Browser browser, HttpResponseMessage response )
      {
         Response = response;
         Html = response.Content.ReadAsStringAsync( ).Result;
      }

      /// <summary>The form's fields as the page rendered them.</summary>
      public Dictionary<string, string> Fields( )
      {
         // Only text and hidden inputs written with name before value are found; a name that
         // appears twice keeps its first value.
         return Regex.Matches( Html, "<input type=\"(?:hidden|text)\" name=\"([^\"]+)\" value=\"([^\"]*)\"" ).Cast<Match>( )
            .GroupBy( m => m.Groups[1].Value ).ToDictionary( g => g.Key, g => WebUtility.HtmlDecode( g.First( ).Groups[2].Value ) );
      }

      /// <summary>The grid's rows, each a list of its cells' texts.</summary>
      public string[][] Rows( )
      {
         // A row must start with a td, so the header row of th cells is left out; tags inside a
         // cell are stripped, so a link gives its text and an image gives "".
         return Regex.Matches( Html, "<tr><td>.*?</tr>" ).Cast<Match>( )
            .Select( r => Regex.Matches( r.Value, "<td>(.*?)</td>" ).Cast<Match>( ).Select( c => WebUtility.HtmlDecode( Regex.Replace( c.Groups[1].Value, "<[^>]*>", "" ) ) ).ToArray( ) ).ToArray( );
      }

      public string Text
      {
         get { return WebUtility.HtmlDecode( Html ); }
      }
   }
}

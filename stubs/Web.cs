// Stand-in for the runtime library's web page support (GeneXus, GeneXus.Http, GeneXus.Http.Server,
// GeneXus.WebControls, msglist, DateTimeUtil). The vendor's browser script and grid controls are
// not to be had: a page renders as plain server-side HTML, one form that posts to the page itself.
// A post names its event in the field gxevent; the event's metadata says which posted fields set
// which members, and which method handles it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus
{
   public static class GxWebStd
   {
      static GXDataArea Page( IGxContext context )
      {
         return ((GxContext)context).Page;
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         Page( context ).hiddens[name] = value;
      }

      public static void gx_label_ctrl( IGxContext context, string name, string caption )
      {
         Page( context ).html.Append( "<span id=\"" + name + "\">" + HttpUtility.HtmlEncode( caption ) + "</span>\n" );
      }

      public static void gx_single_line_edit( IGxContext context, string name, string value )
      {
         Page( context ).inputs.Add( name );
         Page( context ).html.Append( "<input type=\"text\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode( value ) + "\">\n" );
      }

      public static void gx_button_ctrl( IGxContext context, string name, string eventKey, string caption )
      {
         Page( context ).html.Append( "<button type=\"submit\" id=\"" + name + "\" name=\"gxevent\" value=\"" + HttpUtility.HtmlAttributeEncode( eventKey ) + "\">" + HttpUtility.HtmlEncode( caption ) + "</button>\n" );
      }
   }
}

namespace GeneXus.Application
{
   public class msglist
   {
      internal List<string> items = new List<string>( );

      public void addItem( string text )
      {
         items.Add( text );
      }
   }
}

namespace GeneXus.Utils
{
   public static class DateTimeUtil
   {
      public static DateTime Today( IGxContext context )
      {
         return DateTime.Today;
      }

      public static string FormatDateParm( DateTime date )
      {
         return date.ToString( "yyyy-MM-dd", CultureInfo.InvariantCulture );
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      public GxHttpRequest( IGxContext context )
      {
      }

      public string Method
      {
         get {
            return HttpContext.Current.Request.HttpMethod;
         }
      }
   }
}

namespace GeneXus.Http
{
   public abstract class GXDataArea : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected GXWebForm Form;
      protected msglist GX_msglist = new msglist( );
      internal StringBuilder html = new StringBuilder( );
      internal Dictionary<string, string> hiddens = new Dictionary<string, string>( );
      internal HashSet<string> inputs = new HashSet<string>( );
      Dictionary<string, string> metadata = new Dictionary<string, string>( );
      string redirect;
      internal string popup;
      int nextPar;

      public bool IsReusable
      {
         get {
            return false;
         }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         ((GxContext)context).Page = this;
         string caller = httpContext.Request.HttpMethod == "POST" ? httpContext.Request.Unvalidated.Form["gxcaller"] : (httpContext.Request.UrlReferrer == null ? null : httpContext.Request.UrlReferrer.ToString( ));
         if ( caller != null )
         {
            hiddens["gxcaller"] = caller;
         }
         initialize( );
         InitializeDynEvents( );
         webExecute( );
         cleanup( );
      }

      public abstract void webExecute( );

      public virtual void initialize( )
      {
      }

      public virtual void cleanup( )
      {
      }

      public virtual void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Keeps an event's metadata; its two parts come under the same key, one after the other.
      /// </summary>
      protected void setEventMetadata( string key, string part )
      {
         string before;
         metadata[key] = (metadata.TryGetValue( key, out before ) ? before : "") + part;
      }

      protected bool isFullAjaxMode( )
      {
         return false;
      }

      protected bool isAjaxCallMode( )
      {
         return HttpContext.Current.Request.HttpMethod == "POST";
      }

      /// <summary>
      /// The whole page renders again after each post, from the members, so a property needs no
      /// sending of its own.
      /// </summary>
      protected void AssignProp( string prefix, bool isMasterPage, string control, string property, string value, bool sendAjax )
      {
      }

      protected string formatLink( string page )
      {
         return page;
      }

      protected string formatLink( string page, object[] parms )
      {
         return page + "?" + string.Join( ",", parms.Select( p => HttpUtility.UrlEncode( p is DateTime ? DateTimeUtil.FormatDateParm( (DateTime)p ) : StringUtil.RTrim( Convert.ToString( p, CultureInfo.InvariantCulture ) ) ) ) );
      }

      /// <summary>
      /// The next of the page's parameters, which the query string gives separated by commas.
      /// </summary>
      protected string GetNextPar( )
      {
         string[] parms = (HttpContext.Current.Request.Url.Query.TrimStart( '?' )).Split( ',' );
         return nextPar < parms.Length ? HttpUtility.UrlDecode( parms[nextPar++] ) : "";
      }

      internal void ReturnToCaller( )
      {
         string caller;
         if ( hiddens.TryGetValue( "gxcaller", out caller ) )
         {
            redirect = caller;
         }
      }

      protected void CallWebObject( string url )
      {
         redirect = url;
      }

      protected void flushBuffer( )
      {
         if ( redirect != null )
         {
            HttpContext.Current.Response.Redirect( redirect, false );
         }
         else
         {
            HttpContext.Current.Response.ContentType = "text/html";
            HttpContext.Current.Response.Write( html.ToString( ) );
         }
      }

      List<Dictionary<string, string>> Parms( string key )
      {
         string meta;
         metadata.TryGetValue( key, out meta );
         List<Dictionary<string, string>> parms = new List<Dictionary<string, string>>( );
         foreach ( Match item in Regex.Matches( Regex.Match( meta ?? "", @"iparms:\[(.*?)\]" ).Groups[1].Value, @"\{(.*?)\}" ) )
         {
            Dictionary<string, string> parm = new Dictionary<string, string>( );
            foreach ( Match pair in Regex.Matches( item.Groups[1].Value, @"(\w+):(?:'([^']*)'|(\w+))" ) )
            {
               parm[pair.Groups[1].Value] = pair.Groups[2].Success ? pair.Groups[2].Value : pair.Groups[3].Value;
            }
            parm["field"] = parm.ContainsKey( "fld" ) ? parm["fld"] : parm.ContainsKey( "ctrl" ) ? parm["ctrl"] + "_" + parm["prop"] : parm["av"];
            parms.Add( parm );
         }
         return parms;
      }

      FieldInfo Member( string name )
      {
         return GetType( ).GetField( name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
      }

      string MemberText( string name )
      {
         object value = Member( name ).GetValue( this );
         if ( value is GxUserType )
         {
            return ((GxUserType)value).ToXml( false, true, value.GetType( ).Name.Substring( 3 ), "" );
         }
         if ( value is DateTime )
         {
            return ((DateTime)value).ToString( "yyyy-MM-dd" );
         }
         return value is bool ? ((bool)value ? "true" : "false") : Convert.ToString( value, CultureInfo.InvariantCulture );
      }

      /// <summary>
      /// Sets each member that the event's inputs name from its posted field. Values protected by a
      /// hash stay the server's own, and a value that does not fit the member's type is left out.
      /// </summary>
      void ReadParms( string key )
      {
         foreach ( Dictionary<string, string> parm in Parms( key ) )
         {
            string value = HttpContext.Current.Request.Unvalidated.Form[parm["field"]];
            FieldInfo member = Member( parm["av"] );
            if ( value == null || parm.ContainsKey( "hsh" ) || member == null )
            {
               continue;
            }
            object current = member.GetValue( this );
            try
            {
               if ( current is GxUserType )
               {
                  ((GxUserType)current).FromXml( value, null, "", "" );
               }
               else if ( member.FieldType == typeof( string ) )
               {
                  member.SetValue( this, value );
               }
               else
               {
                  member.SetValue( this, value.Trim( ) == "" ? Activator.CreateInstance( member.FieldType ) : Convert.ChangeType( value.Trim( ), member.FieldType, CultureInfo.InvariantCulture ) );
               }
            }
            catch ( Exception e ) when ( e is FormatException || e is OverflowException || e is System.Xml.XmlException )
            {
            }
         }
      }

      /// <summary>
      /// Runs the posted event: the form's caption and the page's state from the inputs of REFRESH,
      /// then the event's own inputs, then its handler; the refresh that follows every post is
      /// REFRESH's own handler.
      /// </summary>
      protected void dispatchEvents( )
      {
         string key = HttpContext.Current.Request.Unvalidated.Form["gxevent"] ?? "REFRESH";
         Form.Caption = HttpContext.Current.Request.Unvalidated.Form["FORM_Caption"] ?? Form.Caption;
         ReadParms( "REFRESH" );
         if ( key != "REFRESH" && metadata.ContainsKey( key ) )
         {
            ReadParms( key );
            GetType( ).GetMethod( Regex.Match( metadata[key], @"handler:'(\w+)'" ).Groups[1].Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic ).Invoke( this, null );
         }
      }

      protected void RenderHtmlOpenForm( string page )
      {
         html.Append( "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + HttpUtility.HtmlEncode( Form.Caption ) + "</title></head><body>\n" );
         html.Append( "<form method=\"post\" action=\"" + page + "\">\n" );
         if ( popup != null )
         {
            html.Append( "<a class=\"gx-popup\" href=\"" + HttpUtility.HtmlAttributeEncode( popup ) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode( popup ) + "</a>\n" );
         }
         foreach ( string text in GX_msglist.items )
         {
            html.Append( "<p class=\"gx-message\">" + HttpUtility.HtmlEncode( text ) + "</p>\n" );
         }
      }

      /// <summary>
      /// Writes a hidden field for the form's caption and for every input of the events that the page
      /// did not show, holding its member's value, and closes the form.
      /// </summary>
      protected void RenderHtmlCloseForm( )
      {
         Dictionary<string, string> fields = new Dictionary<string, string>( hiddens );
         fields["FORM_Caption"] = Form.Caption;
         foreach ( string key in metadata.Keys )
         {
            foreach ( Dictionary<string, string> parm in Parms( key ) )
            {
               if ( ! parm.ContainsKey( "hsh" ) && Member( parm["av"] ) != null )
               {
                  fields[parm["field"]] = MemberText( parm["av"] );
               }
            }
         }
         foreach ( KeyValuePair<string, string> field in fields.Where( f => ! inputs.Contains( f.Key ) ) )
         {
            html.Append( "<input type=\"hidden\" name=\"" + field.Key + "\" value=\"" + HttpUtility.HtmlAttributeEncode( field.Value ) + "\">\n" );
         }
         html.Append( "</form>\n</body></html>\n" );
      }

      /// <summary>
      /// A user control: its properties as text, a "Target" as a link that opens in a new window; for
      /// each of its events, an input per property that the event reads, and the event's button.
      /// </summary>
      internal void RenderUserControl( GXUserControl control, string name )
      {
         html.Append( "<fieldset id=\"" + name + "\"><legend>" + name + "</legend>\n" );
         foreach ( KeyValuePair<string, string> property in control.properties )
         {
            html.Append( property.Key == "Target" && property.Value != "" ? "<a href=\"" + HttpUtility.HtmlAttributeEncode( property.Value ) + "\" target=\"_blank\">" + HttpUtility.HtmlEncode( property.Value ) + "</a>\n" : "<div>" + property.Key + ": " + HttpUtility.HtmlEncode( property.Value ) + "</div>\n" );
         }
         foreach ( string key in metadata.Keys.Where( k => k.StartsWith( name + "." ) ) )
         {
            foreach ( Dictionary<string, string> parm in Parms( key ).Where( p => p.ContainsKey( "ctrl" ) && p["ctrl"] == name && ! inputs.Contains( p["field"] ) ) )
            {
               inputs.Add( parm["field"] );
               html.Append( "<label>" + parm["prop"] + " <input type=\"text\" name=\"" + parm["field"] + "\" value=\"" + HttpUtility.HtmlAttributeEncode( MemberText( parm["av"] ) ) + "\"></label>\n" );
            }
            html.Append( "<button type=\"submit\" name=\"gxevent\" value=\"" + key + "\">" + key.Substring( name.Length + 1 ) + "</button>\n" );
         }
         html.Append( "</fieldset>\n" );
      }
   }
}

namespace GeneXus.WebControls
{
   public class GXWebForm
   {
      public string Caption = "";
   }

   public class GXUserControl
   {
      internal Dictionary<string, string> properties = new Dictionary<string, string>( );

      /// <summary>
      /// A list of structured items shows an item's values separated by " / ", items by " | ".
      /// </summary>
      public void SetProperty( string name, object value )
      {
         properties[name] = value is IGxCollection ? string.Join( " | ", ((IGxCollection)value).Cast<GxUserType>( ).Select( i => string.Join( " / ", System.Xml.Linq.XElement.Parse( i.ToXml( false, true, "Item", "" ) ).Elements( ).Select( e => e.Value ) ) ) ) : Convert.ToString( value, CultureInfo.InvariantCulture );
      }

      public void Render( IGxContext context, string type, string internalName, string containerName )
      {
         ((GxContext)context).Page.RenderUserControl( this, internalName );
      }
   }

   public class GXWebColumn
   {
      internal Dictionary<string, object> properties = new Dictionary<string, object>( );

      public static GXWebColumn GetNew( bool isAjaxCallMode )
      {
         return new GXWebColumn( );
      }

      public void AddObjectProperty( string name, object value )
      {
         properties[name] = value;
      }
   }

   public class GXWebRow
   {
      internal List<object[]> cells = new List<object[]>( );

      public static GXWebRow GetNew( IGxContext context, GXWebGrid grid )
      {
         return new GXWebRow( );
      }

      /// <summary>
      /// A cell: for "edit" its name, text and link; for "bitmap" its name, image URL, link and tooltip.
      /// </summary>
      public void AddColumnProperties( string type, object[] properties )
      {
         cells.Add( new object[] { type, properties } );
      }
   }

   /// <summary>
   /// A grid, rendered as a table of its visible columns and the rows that the page added.
   /// </summary>
   public class GXWebGrid
   {
      List<GXWebColumn> columns = new List<GXWebColumn>( );
      List<GXWebRow> rows = new List<GXWebRow>( );
      Dictionary<string, object> properties = new Dictionary<string, object>( );

      public GXWebGrid( IGxContext context )
      {
      }

      public void AddObjectProperty( string name, object value )
      {
         properties[name] = value;
      }

      public void AddColumnProperties( GXWebColumn column )
      {
         columns.Add( column );
      }

      public void AddRow( GXWebRow row )
      {
         rows.Add( row );
      }

      bool Visible( int column )
      {
         object visible;
         return ! columns[column].properties.TryGetValue( "Visible", out visible ) || Convert.ToInt32( visible ) != 0;
      }

      public void Render( IGxContext context, string name )
      {
         StringBuilder html = new StringBuilder( "<table id=\"" + name + "\" border=\"1\">\n<tr>" );
         for ( int i = 0 ; i < columns.Count ; i++ )
         {
            object title;
            html.Append( Visible( i ) ? "<th>" + HttpUtility.HtmlEncode( columns[i].properties.TryGetValue( "Title", out title ) ? title : "" ) + "</th>" : "" );
         }
         html.Append( "</tr>\n" );
         foreach ( GXWebRow row in rows )
         {
            html.Append( "<tr>" );
            for ( int i = 0 ; i < row.cells.Count && i < columns.Count ; i++ )
            {
               object[] cell = (object[])row.cells[i][1];
               string text = (string)row.cells[i][0] == "bitmap" ? "<img src=\"" + HttpUtility.HtmlAttributeEncode( (string)cell[1] ) + "\" title=\"" + HttpUtility.HtmlAttributeEncode( (string)cell[3] ) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode( (string)cell[3] ) + "\">" : HttpUtility.HtmlEncode( (string)cell[1] );
               string link = (string)cell[2];
               html.Append( Visible( i ) ? "<td>" + (string.IsNullOrEmpty( link ) ? text : "<a href=\"" + HttpUtility.HtmlAttributeEncode( link ) + "\">" + text + "</a>") + "</td>" : "" );
            }
            html.Append( "</tr>\n" );
         }
         ((GxContext)context).Page.html.Append( html ).Append( "</table>\n" );
      }
   }
}

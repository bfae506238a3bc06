// Stand-in for the runtime library's utilities (GeneXus.Utils): strings, numbers, dates,
// collections and the structured-type base with its XML form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class TypeConstants
   {
      public const int SHORT = 2;
      public const int STRING = 7;
      public const int BOOLEAN = 10;
   }

   public static class StringUtil
   {
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal( RTrim( a ), RTrim( b ) );
      }

      public static string RTrim( string s )
      {
         return (s ?? "").TrimEnd( );
      }

      public static string LTrim( string s )
      {
         return (s ?? "").TrimStart( );
      }

      public static string Trim( string s )
      {
         return (s ?? "").Trim( );
      }

      /// <summary>
      /// The text from a position (1 for the first character) on, to its end when the length is -1.
      /// </summary>
      public static string Substring( string s, int start, int length )
      {
         s = s ?? "";
         start = Math.Min( Math.Max( start - 1, 0 ), s.Length );
         return length < 0 ? s.Substring( start ) : s.Substring( start, Math.Min( length, s.Length - start ) );
      }

      public static int Len( string s )
      {
         return (s ?? "").Length;
      }

      public static string Concat( string a, string b, string separator )
      {
         return a + separator + b;
      }

      public static string PadR( string s, int length, string fill )
      {
         return (s ?? "").PadRight( length, fill[0] );
      }

      /// <summary>
      /// The number with the given decimals, right-aligned in a field of the given width.
      /// </summary>
      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).PadLeft( length );
      }

      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandSeparator )
      {
         return Str( value, length, decimals ).Replace( ".", decimalPoint );
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return LTrim( Str( value, length, decimals ) );
      }
   }

   public static class NumberUtil
   {
      static Random random = new Random( );

      public static decimal Random( )
      {
         lock ( random )
         {
            return (decimal)random.NextDouble( );
         }
      }

      public static long Int( long value )
      {
         return value;
      }

      /// <summary>
      /// The number at the start of the text; 0 when there is none.
      /// </summary>
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         string number = System.Text.RegularExpressions.Regex.Match( (text ?? "").Trim( ).Replace( decimalPoint, "." ), @"^[-+]?\d*\.?\d*" ).Value;
         return decimal.TryParse( number, NumberStyles.Number, CultureInfo.InvariantCulture, out value ) ? value : 0;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Trace.TraceError( source + ": " + e );
      }
   }

   public interface IGxCollection : IEnumerable
   {
      string ItemName { get; }
      Type ItemType { get; }
      void AddItem( object item );
      void Clear( );
   }

   /// <summary>
   /// A list of structured items, numbered from 1.
   /// </summary>
   public class GXBaseCollection<T> : IGxCollection
   {
      List<T> items = new List<T>( );
      string itemName;

      public GXBaseCollection( IGxContext context, string itemName, string nameSpace )
      {
         this.itemName = itemName;
      }

      public int Count
      {
         get {
            return items.Count;
         }
      }

      public T Item( int index )
      {
         return items[index - 1];
      }

      public void Add( T item )
      {
         items.Add( item );
      }

      public void Clear( )
      {
         items.Clear( );
      }

      public string ItemName
      {
         get {
            return itemName;
         }
      }

      public Type ItemType
      {
         get {
            return typeof( T );
         }
      }

      public void AddItem( object item )
      {
         items.Add( (T)item );
      }

      public IEnumerator GetEnumerator( )
      {
         return items.GetEnumerator( );
      }
   }

   /// <summary>
   /// Base of the structured types: their gxTpr_ properties, read and written as XML elements
   /// named after the property.
   /// </summary>
   public abstract class GxUserType
   {
      protected IGxContext context;

      protected GxUserType( IGxContext context )
      {
         this.context = context;
      }

      IEnumerable<PropertyInfo> Members( )
      {
         return GetType( ).GetProperties( ).Where( p => p.Name.StartsWith( "gxTpr_" ) );
      }

      /// <summary>
      /// includeHeader and includeState are not used in this stub, so no XML declaration is ever
      /// written; the runtime library prepends one when includeHeader is true.
      /// </summary>
      public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
      {
         return ToElement( XNamespace.Get( nameSpace ) + name ).ToString( SaveOptions.DisableFormatting );
      }

      XElement ToElement( XName name )
      {
         XElement element = new XElement( name );
         foreach ( PropertyInfo p in Members( ) )
         {
            object value = p.GetValue( this );
            XElement child = new XElement( name.Namespace + p.Name.Substring( 6 ) );
            if ( value is IGxCollection )
            {
               foreach ( GxUserType item in (IGxCollection)value )
               {
                  child.Add( item.ToElement( name.Namespace + ((IGxCollection)value).ItemName ) );
               }
            }
            else if ( value is bool )
            {
               child.Value = (bool)value ? "true" : "false";
            }
            else
            {
               child.Value = Convert.ToString( value, CultureInfo.InvariantCulture );
            }
            element.Add( child );
         }
         return element;
      }

      /// <summary>
      /// Loads the values of an XML text made by ToXml; an empty text leaves the values as they are.
      /// </summary>
      public bool FromXml( string xml, object messages, string name, string nameSpace )
      {
         if ( string.IsNullOrWhiteSpace( xml ) )
         {
            return false;
         }
         FromElement( XElement.Parse( xml ) );
         return true;
      }

      void FromElement( XElement element )
      {
         foreach ( PropertyInfo p in Members( ) )
         {
            XElement child = element.Elements( ).FirstOrDefault( e => string.Equals( e.Name.LocalName, p.Name.Substring( 6 ), StringComparison.OrdinalIgnoreCase ) );
            if ( child == null )
            {
               continue;
            }
            object value = p.GetValue( this );
            if ( value is IGxCollection )
            {
               IGxCollection collection = (IGxCollection)value;
               collection.Clear( );
               foreach ( XElement itemElement in child.Elements( ) )
               {
                  GxUserType item = (GxUserType)Activator.CreateInstance( collection.ItemType, context );
                  item.FromElement( itemElement );
                  collection.AddItem( item );
               }
            }
            else
            {
               p.SetValue( this, Convert.ChangeType( child.Value, p.PropertyType, CultureInfo.InvariantCulture ) );
            }
         }
      }
   }
}

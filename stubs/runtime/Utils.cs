// Stand-in for the runtime's utilities (GeneXus.Utils): string and number helpers, the 1-based
// collection and the base of the structured data types, whose JSON goes through Newtonsoft.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using Newtonsoft.Json;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string Format( string format, params string[] args )
      {
         for ( int i = args.Length; i >= 1; i-- )
            format = format.Replace( "%" + i, args[i - 1] );
         return format;
      }

      public static string RTrim( string s ) { return (s ?? "").TrimEnd( ' ' ); }
      public static string LTrim( string s ) { return (s ?? "").TrimStart( ' ' ); }
      public static string Trim( string s ) { return (s ?? "").Trim( ' ' ); }
      public static string Lower( string s ) { return (s ?? "").ToLower(); }
      public static string Upper( string s ) { return (s ?? "").ToUpper(); }

      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal( RTrim( a ), RTrim( b ) );
      }

      public static string Concat( string a, string b, string separator )
      {
         return a + separator + b;
      }

      public static string StringReplace( string s, string from, string to )
      {
         return (s ?? "").Replace( from, to );
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return Str( value, length, decimals ).TrimStart();
      }

      /// <summary>
      /// The thousands argument is ignored in this stub, so the text never has group separators;
      /// the runtime's NToC puts the given thousands separator between digit groups.
      /// </summary>
      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousands )
      {
         return Str( value, length, decimals ).Replace( ".", decimalPoint );
      }

      public static bool StrToBool( string s )
      {
         return (s ?? "").Trim().ToLower() == "true" || (s ?? "").Trim() == "1";
      }

      public static string BoolToStr( bool b )
      {
         return b ? "true" : "false";
      }

      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).PadLeft( length );
      }
   }

   /// <summary>Dates as text, one format for every date format number: yyyy-MM-dd HH:mm:ss.</summary>
   public class LocalUtil
   {
      public DateTime CToT( string s, int dateFormat )
      {
         DateTime d;
         return DateTime.TryParse( (s ?? "").Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d ) ? d : DateTime.MinValue;
      }

      public string TToC( DateTime d, int dateFormat )
      {
         return d == DateTime.MinValue ? "" : d.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture );
      }

      /// <summary>A number under a picture such as "Z,ZZZ,ZZ9.99": thousands separators when the
      /// picture has them, its decimals, right-aligned to its length.</summary>
      public string Format( decimal value, string picture )
      {
         int point = picture.IndexOf( '.' );
         string decimals = point < 0 ? "" : "." + new string( '0', picture.Length - point - 1 );
         return value.ToString( (picture.Contains( "," ) ? "#,##0" : "0") + decimals, CultureInfo.InvariantCulture ).PadLeft( picture.Length );
      }
   }

   public static class NumberUtil
   {
      static readonly Random random = new Random();

      /// <summary>A random number from 0 up to, not including, 1.</summary>
      public static double Random( )
      {
         lock ( random )
            return random.NextDouble();
      }

      /// <summary>
      /// This stub takes a long and returns it unchanged; the runtime's Int takes a number with
      /// decimals and drops its fractional part.
      /// </summary>
      public static long Int( long value )
      {
         return value;
      }

      public static decimal Val( string s, string decimalPoint )
      {
         decimal d;
         return decimal.TryParse( (s ?? "").Trim().Replace( decimalPoint, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out d ) ? d : 0;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine( source + ": " + e.Message );
      }

      public static string UrlEncode( string s )
      {
         return Uri.EscapeDataString( s ?? "" );
      }
   }

   /// <summary>The collection of the generated code: items are numbered from 1.</summary>
   public class GXBaseCollection<T> : IEnumerable<T>
   {
      readonly List<T> items = new List<T>();

      public GXBaseCollection( )
      {
      }

      public GXBaseCollection( IGxContext context, string type, string nameSpace )
      {
      }

      /// <summary>The collection of the items given: what JSON reads an array into.</summary>
      public GXBaseCollection( IEnumerable<T> items )
      {
         this.items.AddRange( items );
      }

      [JsonIgnore]
      public int Count { get { return items.Count; } }

      public T Item( int index )
      {
         return items[index - 1];
      }

      public void Add( T item )
      {
         items.Add( item );
      }

      public void Add( T item, int index )
      {
         if ( index == 0 )
            items.Add( item );
         else
            items.Insert( index - 1, item );
      }

      public IEnumerator<T> GetEnumerator( )
      {
         return items.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator( )
      {
         return items.GetEnumerator();
      }
   }

   /// <summary>Base of the structured data types: their gxTpr_ properties carry the JSON names.</summary>
   [JsonObject( MemberSerialization.OptIn )]
   public class GxUserType
   {
      protected IGxContext context;

      public GxUserType( )
      {
      }

      public GxUserType( IGxContext context )
      {
         this.context = context;
      }

      public virtual string ToJSonString( bool includeState, bool includeNonInitialized )
      {
         return JsonConvert.SerializeObject( this );
      }

      public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
      {
         XmlSerializer serializer = new XmlSerializer( GetType(), new XmlRootAttribute( name ) );
         using ( StringWriter w = new StringWriter() )
         {
            serializer.Serialize( w, this );
            return w.ToString();
         }
      }

      /// <summary>Takes the values of the XML that ToXml wrote; none from an empty one.</summary>
      public bool FromXml( string xml, object messages, string name, string nameSpace )
      {
         if ( string.IsNullOrEmpty( xml ) )
            return false;
         XmlSerializer serializer = new XmlSerializer( GetType(), new XmlRootAttribute( name ) );
         object read = serializer.Deserialize( new StringReader( xml ) );
         foreach ( System.Reflection.PropertyInfo p in GetType().GetProperties() )
            if ( p.CanWrite )
               p.SetValue( this, p.GetValue( read ) );
         return true;
      }

      public virtual bool FromJSonString( string s, object messages )
      {
         try
         {
            JsonConvert.PopulateObject( s, this );
            return true;
         }
         catch ( JsonException )
         {
            return false;
         }
      }
   }
}

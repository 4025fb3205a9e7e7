// Stand-in for two types of the runtime's GeneXus.Utils: the collection of simple values, which a
// page keeps between post-backs as XML in a hidden field, and the message that a business
// component returns.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
   /// <summary>Values numbered from 1; IndexOf gives 0 for a value it does not hold.</summary>
   public class GxSimpleCollection<T>
   {
      List<T> items = new List<T>();

      public int Count { get { return items.Count; } }

      public T Item( int index )
      {
         return items[index - 1];
      }

      public void Add( T item, int index )
      {
         if ( index == 0 )
            items.Add( item );
         else
            items.Insert( index - 1, item );
      }

      public int IndexOf( T item )
      {
         return items.IndexOf( item ) + 1;
      }

      public void RemoveItem( int index )
      {
         items.RemoveAt( index - 1 );
      }

      /// <summary>The values as a JSON array.</summary>
      public string ToJSonString( bool includeState )
      {
         return Newtonsoft.Json.JsonConvert.SerializeObject( items );
      }

      public string ToXml( bool includeHeader, bool includeState, string name, string nameSpace )
      {
         StringBuilder sb = new StringBuilder();
         using ( XmlWriter w = XmlWriter.Create( sb, new XmlWriterSettings { OmitXmlDeclaration = ! includeHeader } ) )
            new XmlSerializer( typeof( List<T> ), new XmlRootAttribute( name ) ).Serialize( w, items );
         return sb.ToString();
      }

      /// <summary>Takes the values of the XML that ToXml wrote; none from an empty one.</summary>
      public bool FromXml( string xml, object messages, string name, string nameSpace )
      {
         items = string.IsNullOrEmpty( xml ) ? new List<T>() : (List<T>)new XmlSerializer( typeof( List<T> ), new XmlRootAttribute( name ) ).Deserialize( new StringReader( xml ) );
         return true;
      }
   }

   /// <summary>A message of a business component.</summary>
   public class SdtMessages_Message : GxUserType
   {
      public SdtMessages_Message( IGxContext context ) : base( context )
      {
         gxTv_SdtMessages_Message_Description = "";
      }

      public string gxTpr_Description
      {
         get { return gxTv_SdtMessages_Message_Description ; }
         set { gxTv_SdtMessages_Message_Description = value; }
      }

      protected string gxTv_SdtMessages_Message_Description ;
   }
}

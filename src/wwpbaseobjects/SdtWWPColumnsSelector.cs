/*
 * Holds the chosen columns as one collection, serialized as Columns in JSON and as repeated Column
 * elements in XML.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>The columns of a grid that the user chose to see.</summary>
   public class SdtWWPColumnsSelector : GxUserType
   {
      /// <summary>
      /// The parameterless constructor passes a null context, so the object can be built without
      /// one, as XmlSerializer requires.
      /// </summary>
      public SdtWWPColumnsSelector( ) : this( null )
      {
      }

      public SdtWWPColumnsSelector( IGxContext context ) : base( context )
      {
         // Starts empty; each Column element read from XML becomes one item.
         gxTv_SdtWWPColumnsSelector_Columns = new GXBaseCollection<SdtWWPColumnsSelector_Column>( context, "Column", "PortalCorredores");
      }

      [XmlElement( "Column" )]
      [JsonProperty( "Columns" )]
      public GXBaseCollection<SdtWWPColumnsSelector_Column> gxTpr_Columns
      {
         get { return gxTv_SdtWWPColumnsSelector_Columns ; }
         set { gxTv_SdtWWPColumnsSelector_Columns = value; }
      }

      protected GXBaseCollection<SdtWWPColumnsSelector_Column> gxTv_SdtWWPColumnsSelector_Columns ;
   }
}

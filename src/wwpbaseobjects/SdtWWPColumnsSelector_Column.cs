/*
 * Holds one column entry of a columns selector as a GeneXus user type. It serializes to both XML
 * and JSON under the names ColumnName, DisplayName and IsVisible. The getters and setters only
 * read and write the protected fields and make no checks.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A column of a columns selector: its name, the title shown instead when set, and
   /// whether it is shown.</summary>
   public class SdtWWPColumnsSelector_Column : GxUserType
   {
      /// <summary>
      /// Chains to the context constructor, passing a null context.
      /// </summary>
      public SdtWWPColumnsSelector_Column( ) : this( null )
      {
      }

      /// <summary>
      /// Both string fields start as empty strings, so a new column reads back "" rather than null.
      /// IsVisible starts as false, the bool default.
      /// </summary>
      public SdtWWPColumnsSelector_Column( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPColumnsSelector_Column_Columnname = "";
         gxTv_SdtWWPColumnsSelector_Column_Displayname = "";
      }

      [XmlElement( "ColumnName" )]
      [JsonProperty( "ColumnName" )]
      public string gxTpr_Columnname
      {
         get { return gxTv_SdtWWPColumnsSelector_Column_Columnname ; }
         set { gxTv_SdtWWPColumnsSelector_Column_Columnname = value; }
      }

      [XmlElement( "DisplayName" )]
      [JsonProperty( "DisplayName" )]
      public string gxTpr_Displayname
      {
         get { return gxTv_SdtWWPColumnsSelector_Column_Displayname ; }
         set { gxTv_SdtWWPColumnsSelector_Column_Displayname = value; }
      }

      [XmlElement( "IsVisible" )]
      [JsonProperty( "IsVisible" )]
      public bool gxTpr_Isvisible
      {
         get { return gxTv_SdtWWPColumnsSelector_Column_Isvisible ; }
         set { gxTv_SdtWWPColumnsSelector_Column_Isvisible = value; }
      }

      protected string gxTv_SdtWWPColumnsSelector_Column_Columnname ;
      protected string gxTv_SdtWWPColumnsSelector_Column_Displayname ;
      protected bool gxTv_SdtWWPColumnsSelector_Column_Isvisible ;
   }
}

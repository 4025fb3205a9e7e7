/*
 * Holds one column filter of a grid state as three strings, Name, Value and ValueTo, under
 * matching XML element names. The properties only pass values through.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>A column filter of a grid state: its name, value and upper bound.</summary>
   public class SdtWWPGridState_FilterValue : GxUserType
   {
      public SdtWWPGridState_FilterValue( ) : this( null )
      {
      }

      /// <summary>
      /// All three strings start empty, so a filter that was never set reads back "" for each, not
      /// null.
      /// </summary>
      public SdtWWPGridState_FilterValue( IGxContext context ) : base( context )
      {
         gxTv_SdtWWPGridState_FilterValue_Name = "";
         gxTv_SdtWWPGridState_FilterValue_Value = "";
         gxTv_SdtWWPGridState_FilterValue_Valueto = "";
      }

      [XmlElement( "Name" )]
      public string gxTpr_Name
      {
         get { return gxTv_SdtWWPGridState_FilterValue_Name ; }
         set { gxTv_SdtWWPGridState_FilterValue_Name = value; }
      }

      [XmlElement( "Value" )]
      public string gxTpr_Value
      {
         get { return gxTv_SdtWWPGridState_FilterValue_Value ; }
         set { gxTv_SdtWWPGridState_FilterValue_Value = value; }
      }

      /// <summary>
      /// ValueTo is a string separate from Value; nothing here checks that it is set or that it
      /// follows Value.
      /// </summary>
      [XmlElement( "ValueTo" )]
      public string gxTpr_Valueto
      {
         get { return gxTv_SdtWWPGridState_FilterValue_Valueto ; }
         set { gxTv_SdtWWPGridState_FilterValue_Valueto = value; }
      }

      protected string gxTv_SdtWWPGridState_FilterValue_Name ;
      protected string gxTv_SdtWWPGridState_FilterValue_Value ;
      protected string gxTv_SdtWWPGridState_FilterValue_Valueto ;
   }
}
